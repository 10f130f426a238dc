/*
 * Lists PG card payment requests for a chosen date range in a read-only DevExpress grid. The
 * constructor sets up the form, defaults both dates to today and defines the columns with a footer
 * sum of the amount. The search button runs searchViewData. It empties the grid, calls the list
 * procedure with the login key and both dates, and binds the rows unless the procedure reports an
 * error. The search box's text then filters those loaded rows, both after a search and when Enter
 * is pressed, without querying again.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraGrid.Views.Base;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    /// <summary>
    /// PG 카드결제 요청 내역
    /// </summary>
    public partial class FormViewPgCardPayRequestList : FormViewBase
    {
        public FormViewPgCardPayRequestList()
        {
            this.setBaseFormData(null, FormViewBase.VIEW_TYPE.PG_CARD_PAY_REQUEST_LIST);
            this.InitializeComponent();
            this.initMenuPanel();
            // initMenuPanel and initView use controls created by InitializeComponent, so they must
            // run after it.
            this.initView();
        }

        private void initMenuPanel()
        {
            // 처음 조회는 오늘 하루
            this.ctr_dte_from.EditValue = AppCore.Instance.LocalDateTime;
            this.ctr_dte_to.EditValue = AppCore.Instance.LocalDateTime;
        }

        private void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);

            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
            // With this overload, true as the fifth argument makes the column visible and the last
            // true makes it read-only. Every column here is shown, focusable and not editable.
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "요청일시", "reg_datetime", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "요청구분", "req_type_name", 90, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            // Far alignment right-aligns the amounts.
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "결제금액", "req_card_amt", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "카드번호", "req_card_no", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "매입사", "res_acquirer_nm", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "결과", "res_cd_name", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "결과메세지", "res_msg", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "승인일시", "res_datetime", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "거래번호", "res_cno", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "취소여부", "is_cancel_type_name", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "취소일시", "cancel_datetime", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "요청자", "reg_user_name", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);

            // No sort is applied, so rows keep the order the procedure returned.
            this.gridView.ClearSorting();
            this.gridView.OptionsView.ShowFooter = true;
            // The footer sums the amounts, for example 1234500 in total shows as "1,234,500".
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView, "req_card_amt", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form handles the key first. F12 closes the form only when the base did not
            // take the key, and any other key returns false so normal processing continues.
            if (false == base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F12:
                        this.Close();
                        return true;
                    default:
                        return false;
                }
            }
            return true;
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.searchViewData();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // 검색어는 읽어 둔 행만 거른다.
                this.setViewFilter();
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Null and DBNull cells keep the grid's default text.
            if (e.Value == null || e.Value == DBNull.Value)
            {
                return;
            }

            switch (e.Column.FieldName)
            {
                case "reg_datetime":
                case "res_datetime":
                case "cancel_datetime":
                    // A date equal to DateTime.MinValue shows as blank instead of "0001-01-01
                    // 00:00:00". A value that is not a DateTime keeps its default text.
                    if (e.Value is DateTime)
                    {
                        DateTime dt = (DateTime)e.Value;
                        e.DisplayText = DateTime.MinValue == dt ? "" : dt.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    break;
                case "req_card_amt":
                    // The amount is parsed as an Int32 and shown as money text.
                    e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                    break;
            }
        }

        private void searchViewData()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // 조회 실패시 이전 행이 남지 않도록 먼저 비운다.
                this.gridControl.DataSource = null;

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // Dates are passed as integers made from the date part of each editor.
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("from_dt", KnUtil.getIntDateYMD(this.ctr_dte_from.DateTime));
                        conn.addParameter("to_dt", KnUtil.getIntDateYMD(this.ctr_dte_to.DateTime));

                        DataTable results = conn.execDatatableProcedure("ccp_PgCardPayRequest_List");
                        // A null table leaves the grid empty without a message.
                        if (null != results)
                        {
                            ObjProcedureResult procResult = new ObjProcedureResult(0, 0L, "");
                            procResult.setResult(results);
                            // An error is shown only when the code is not OK and a message is
                            // present. A non-OK code with an empty message still binds the rows.
                            if (ObjProcedureResult.RESULT_OK != procResult.ResultCode && !string.IsNullOrEmpty(procResult.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(procResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Returning here skips setViewFilter, but the finally block still
                                // restores the cursor.
                                return;
                            }

                            ObjPgCardPayRequestData.makeTableSchema(ref results);
                            this.gridControl.SetDataSourceAllowNullAndReadOnly(results);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After a caught exception the grid stays empty and execution continues to
                // setViewFilter.
                AppCore.detectException(ex.Message, false, false);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            this.setViewFilter();
        }

        private void setViewFilter()
        {
            // Column filters are cleared so only the find text applies. Empty text shows every
            // loaded row.
            this.gridView.ClearColumnsFilter();
            this.gridView.ApplyFindFilter(this.ctr_tbx_search_all.Text);
        }
    }
}
