/*
 * Shows past call-receipt rows for a chosen date range and opens an order from a row. The form's
 * Load and the search button both run loadObjList, which checks the range, calls the
 * ccp_CtiList_List procedure with the login key, company and dates, and copies the result into the
 * ObjCtiList schema bound to the grid. CustomColumnDisplayText formats the time and phone columns,
 * and a double click hands the row to the main form's order dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormPopup
{
    /// <summary>
    /// CTI 과거 수신목록: 기간으로 지난 수신 내역을 조회한다. 더블클릭하면 연결된 주문(없으면 신규주문 창)을 연다.
    /// </summary>
    public partial class FormPopupCtiListPast : FormPopupBase
    {
        /// <summary>
        /// Main form that opens the order dialogs; when it is null, double clicks on the grid do
        /// nothing.
        /// </summary>
        private readonly FormMain m_mainForm;

        public FormPopupCtiListPast(FormMain _mainForm)
        {
            InitializeComponent();
            setBaseFormData(null);

            m_mainForm = _mainForm;

            // The default range is yesterday through today, so the first load from the Load event
            // covers two days.
            ctr_dte_from_ymd.DateTime = DateTime.Today.AddDays(-1);
            ctr_dte_to_ymd.DateTime = DateTime.Today;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록일시", "reg_datetime", 120, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "직원", "user_info", 110, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "signal_nm", 65, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "전화번호", "cid", 100, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "PRI", "pri", 55, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "업체명", "pri_company_nm", 135, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "주문정보", "order_info", 60, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "고객정보", "cid_customer_info", 300, true, HorzAlignment.Near, true, false, true);
        }

        private void FormPopupCtiListPast_Load(object sender, EventArgs e)
        {
            loadObjList();
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            loadObjList();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void loadObjList()
        {
            // Only the date parts are compared, so a same-day range passes and the times of day
            // are ignored.
            if (ctr_dte_from_ymd.DateTime.Date > ctr_dte_to_ymd.DateTime.Date)
            {
                KnDevexpressFunc.showMessage("조회 시작일이 종료일보다 늦습니다.", MessageBoxIcon.Warning);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            DataTable resultTable = null;
            try
            {
                // The connection is disposed before the result is processed; if openDB fails,
                // resultTable stays null and the grid keeps its previous data.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", AppCore.Instance.LoginUserCompanyID);
                        conn.addParameter("from_ymd", KnUtil.formatDateTimeYMD(ctr_dte_from_ymd.DateTime.Date, false));
                        conn.addParameter("to_ymd", KnUtil.formatDateTimeYMD(ctr_dte_to_ymd.DateTime.Date, false));
                        resultTable = conn.execDatatableProcedure("ccp_CtiList_List");
                    }
                }

                if (null != resultTable)
                {
                    ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                    result.setResult(resultTable);
                    // An error is shown only when the code is not RESULT_OK and a message exists;
                    // a failing code with an empty message falls through and the table is still
                    // shown.
                    if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                    {
                        // The cursor is reset here because the early return skips the reset at the
                        // end of the method.
                        this.Cursor = Cursors.Default;
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // 목록 스키마로 옮겨 담는다 (없는 컬럼은 빈 값)
                    DataTable viewTable = new DataTable();
                    // Copies by column name: a view column missing from the result, or holding
                    // DBNull there, is left unset in the new row, and result columns outside the
                    // schema are dropped.
                    ObjCtiList.makeTableSchema(ref viewTable);
                    foreach (DataRow src_row in resultTable.Rows)
                    {
                        DataRow row = viewTable.NewRow();
                        foreach (DataColumn column in viewTable.Columns)
                        {
                            if (resultTable.Columns.Contains(column.ColumnName) && !(src_row[column.ColumnName] is DBNull))
                            {
                                row[column.ColumnName] = src_row[column.ColumnName];
                            }
                        }
                        viewTable.Rows.Add(row);
                    }
                    gridControl.DataSource = viewTable;
                }
            }
            catch (Exception ex)
            {
                // The exception is handed to AppCore and not rethrown, so the cursor reset below
                // still runs.
                AppCore.detectException(ex.Message, false, false);
            }

            this.Cursor = Cursors.Default;
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (0 > e.ListSourceRowIndex || null == e.Value)
                return;

            if (e.Column.FieldName.Equals("reg_datetime"))
            {
                // Values whose text is shorter than 8 characters, such as DBNull whose text is
                // empty, display blank; anything longer must be a boxed DateTime for the cast to
                // succeed.
                DateTime value = 8 > e.Value.ToString().Length ? DateTime.MinValue : (DateTime)e.Value;
                e.DisplayText = (DateTime.MinValue == value) ? "" : value.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else if (e.Column.FieldName.Equals("cid"))
            {
                string value = e.Value.ToString();
                // Numbers under 8 characters, e.g. "1234", are shown as stored; longer ones go
                // through formatTelNumber.
                e.DisplayText = (8 > value.Length) ? value : KnUtil.formatTelNumber(value);
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = gridView.GetFocusedDataRow();
            if (null == row || null == m_mainForm)
                return;

            // A positive linked order id opens that order for editing; otherwise a new order
            // dialog opens for the login company, prefilled with the row's pri and cid.
            long order_id = KnUtil.parseInt64(row["link_order_id"].ToString());
            if (0 < order_id)
            {
                m_mainForm.showDlgOrder("주문 내용수정", order_id, false);
            }
            else
            {
                m_mainForm.showDlgOrder("신규주문 등록", AppCore.Instance.LoginUserCompanyID, row["pri"].ToString(), row["cid"].ToString());
            }
        }
    }
}
