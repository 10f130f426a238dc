/*
 * Searches past calls by date range and search text and lists them in a grid. The search button or
 * Enter in the text box runs loadObjList. loadObjList checks the range and calls
 * ccp_Order_List_Past2, mostly with fixed filter values plus the login company's path, and binds
 * page 1 of up to PAGE_SIZE rows. The display handler formats state, customer cost and reception
 * time. A double click hands the focused order id to the main form's order dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 이전콜 조회: 기간과 검색어로 지난 주문을 찾아 보여준다 (ccp_Order_List_Past2, 이전콜 목록과 같은 조회).
    /// 더블클릭하면 주문 내용을 연다.
    /// </summary>
    public partial class FormDlgOrderPast : FormDlgBase
    {
        /// <summary>
        /// Inclusive day count. The 1st through the 31st of a month is 31 days and allowed; the 1st
        /// through the 1st of the next 31-day month is 32 and rejected.
        /// </summary>
        private const int MAX_SEARCH_DATES = 31;
        /// <summary>
        /// Only page 1 is requested with this size, so one search lists at most what the procedure
        /// returns for that page.
        /// </summary>
        private const int PAGE_SIZE = 1000;

        public FormDlgOrderPast(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.ORDER_PAST, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // Both ends default to yesterday, a one-day range.
            ctr_dte_from_ymd.DateTime = DateTime.Today.AddDays(-1);
            ctr_dte_to_ymd.DateTime = DateTime.Today.AddDays(-1);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "shop_name", "가맹점명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "order_group", "오더번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "driver_name", "기사닉네임");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "all", "기타");
            // The keys added above, not the captions, are what loadObjList sends as search_type.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "shop_name", true);

            initListView();
        }

        private void initListView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "접수일", "order_biz_date", 70, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "콜번호", "order_num", 90, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "state_cd", 60, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "가맹점", "shop_name", 120, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지", "arv_locate_address", 200, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "기사", "driver_name", 80, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "고객요금", "customer_cost", 70, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "접수시간", "reg_datetime", 110, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "콜ID", "order_id", 1, false, HorzAlignment.Default, true, false, true);
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            loadObjList();
        }

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                loadObjList();
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void loadObjList()
        {
            // .Date strips the time part so the order check and the day count work on whole days.
            DateTime from_ymd = ctr_dte_from_ymd.DateTime.Date;
            DateTime to_ymd = ctr_dte_to_ymd.DateTime.Date;
            if (from_ymd > to_ymd)
            {
                KnDevexpressFunc.showMessage("조회 시작일이 종료일보다 늦습니다.", MessageBoxIcon.Warning);
                return;
            }
            // Adding 1 counts both ends, so a same-day range counts as 1.
            if (MAX_SEARCH_DATES < (to_ymd - from_ymd).TotalDays + 1)
            {
                KnDevexpressFunc.showMessage(string.Format("이전콜은 최대 {0}일 까지 한번에 조회 가능합니다.", MAX_SEARCH_DATES), MessageBoxIcon.Warning);
                return;
            }

            // A null company is allowed; company_node is then sent as an empty string.
            ObjCompany login_company = AppCore.Instance.CompanyManager.getCompany(AppCore.Instance.LoginUserCompanyID);

            // The wait cursor is reset on every path after this point: before the error message
            // below, or at the end of the method after success, a failed open or a caught
            // exception.
            this.Cursor = Cursors.WaitCursor;
            DataTable resultTable = null;
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("closed_at_on", 0);
                        conn.addParameter("from_ymd", KnUtil.formatDateTimeYMD(from_ymd, false));
                        conn.addParameter("to_ymd", KnUtil.formatDateTimeYMD(to_ymd, false));
                        conn.addParameter("page_no", 1);
                        conn.addParameter("page_size", PAGE_SIZE);
                        conn.addParameter("company_role", 0);
                        conn.addParameter("company_node", null == login_company ? "" : login_company.company_path);
                        conn.addParameter("order_state_cd", -1);
                        conn.addParameter("order_type_cd", -1);
                        conn.addParameter("order_flag", -1);
                        conn.addParameter("shop_type", -1);
                        conn.addParameter("shop_cost_pay_type_cd", -1);
                        conn.addParameter("customer_pay_type_cd", -1);
                        conn.addParameter("customer_cash_forwarded", -1);
                        conn.addParameter("call_type", 7);
                        conn.addParameter("search_type", KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type));
                        conn.addParameter("search_value", ctr_tbx_search_text.Text.Trim());

                        resultTable = conn.execDatatableProcedure("ccp_Order_List_Past2");
                    }
                }

                if (null != resultTable)
                {
                    ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                    result.setResult(resultTable);
                    // A non-OK code with a message returns before binding, so the grid keeps its
                    // earlier contents. A non-OK code without a message still binds the table.
                    if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                    {
                        this.Cursor = Cursors.Default;
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The returned table goes through ObjOrder.makeTableSchema, the same helper
                    // the link dialog uses for its own table, before it is bound.
                    ObjOrder.makeTableSchema(ref resultTable);
                    gridControl.SetDataSourceAllowNullAndReadOnly(resultTable);
                    // The caption count is the number of rows bound from this single page.
                    groupControl_list.Text = string.Format("이전콜 목록 ({0}건)", resultTable.Rows.Count);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            this.Cursor = Cursors.Default;
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (null == e.Value)
                return;

            // Parse or format errors are only logged, leaving the grid's default text for that
            // cell.
            try
            {
                switch (e.Column.FieldName)
                {
                    case "state_cd":
                        e.DisplayText = ObjOrder.getStateString(KnUtil.parseInt32(e.Value.ToString()));
                        break;
                    case "customer_cost":
                        // Cost is parsed as Int32 and shown through KnUtil.formatMoney.
                        e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        break;
                    case "reg_datetime":
                        DateTime reg_datetime = KnUtil.parseDateTime(e.Value.ToString());
                        // A value that parses to DateTime.MinValue shows as blank.
                        e.DisplayText = (DateTime.MinValue == reg_datetime) ? "" : reg_datetime.ToString("MM-dd HH:mm:ss");
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = gridView.GetFocusedDataRow();
            if (null == row)
                return;

            long order_id = KnUtil.getDataRowInt64(row, "order_id");
            // Nothing opens for a row without a positive id or when no main form is registered.
            if (0 < order_id && null != AppCore.Instance.MainForm)
            {
                AppCore.Instance.MainForm.showDlgOrder("주문내용 수정", order_id, false);
            }
        }
    }
}
