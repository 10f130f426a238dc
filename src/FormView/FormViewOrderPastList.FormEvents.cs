/*
 * Handles the events and helper work of a past-orders list form. It builds an export-log record
 * from the current view filter and formats spreadsheet cells and merged ranges. It saves a cancel
 * reason through a stored procedure and wires up buttons, keyboard shortcuts and panel centering.
 * The progress panel's visibility decides whether the search, export and close buttons can be
 * used. F11 and F12 are handled only after the base form declines the key, and the grid layout is
 * written to a per-user XML file when the form closes.
 */
using Lanlabex.Utility;
using DevExpress.Spreadsheet;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraSpreadsheet;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : FormViewBase
    {
        /// <summary>
        /// Joins every view-filter field into one "name:value, " string, with no separator after
        /// the last field, and passes it with the form, its title, the grid's DataRowCount and 0 to
        /// the log object. For example, an order_flag of 1 adds "order_flag:1, ".
        /// </summary>
        private ObjLogExportExcel createObjLogExportExcel()
        {
            string addInfo = "";
            addInfo += String.Format("from_ymd:{0}, ", m_view_filter.from_ymd);
            addInfo += String.Format("to_ymd:{0}, ", m_view_filter.to_ymd);
            addInfo += String.Format("company_role:{0}, ", m_view_filter.company_role);
            // The label written here is company_node, while the value comes from company_path.
            addInfo += "company_node:" + m_view_filter.company_path + ", ";
            addInfo += String.Format("order_state_cd:{0}, ", m_view_filter.order_state_cd);
            addInfo += String.Format("order_type_cd:{0}, ", m_view_filter.order_type_cd);
            addInfo += String.Format("order_flag:{0}, ", m_view_filter.order_flag);
            addInfo += String.Format("shop_type:{0}, ", m_view_filter.shop_type);
            addInfo += String.Format("shop_cost_pay_type_cd:{0}, ", m_view_filter.shop_cost_pay_type_cd);
            addInfo += String.Format("customer_pay_type_cd:{0}, ", m_view_filter.customer_pay_type_cd);
            addInfo += String.Format("customer_cash_forwarded:{0}, ", m_view_filter.customer_cash_forwarded);
            addInfo += String.Format("call_type:{0}, ", m_view_filter.call_type);
            addInfo += "search_type:" + m_view_filter.search_type + ", ";
            addInfo += "search_value:" + m_view_filter.search_value;

            ObjLogExportExcel objLogExportExcel = new ObjLogExportExcel(this, this.Text, this.gridView.DataRowCount, 0, addInfo);
            return objLogExportExcel;
        }
        /// <summary>
        /// Writes the value and then styles the single cell. The defaults are centered, not bold
        /// and 9 point, and a thin black border goes on all sides.
        /// </summary>
        private void setCellAttribute(Cell _cell, string _value, SpreadsheetHorizontalAlignment _alignment = SpreadsheetHorizontalAlignment.Center, bool _isBold = false, int _fontSize = 9)
        {
            _cell.SetValue(_value);
            _cell.Alignment.Horizontal = _alignment;
            _cell.Font.Bold = _isBold;
            _cell.Font.Size = _fontSize;

            _cell.Borders.SetAllBorders(System.Drawing.Color.Black, BorderLineStyle.Thin);
        }

        /// <summary>
        /// The range is merged before the value is set, so the text lands in one merged cell
        /// spanning the whole range. The thin black border is then drawn around that range.
        /// </summary>
        private void setCellAttribute(Range _range, string _value, SpreadsheetHorizontalAlignment _alignment = SpreadsheetHorizontalAlignment.Center, bool _isBold = false, int _fontSize = 9)
        {
            _range.Merge();
            _range.SetValue(_value);
            _range.Alignment.Horizontal = _alignment;
            _range.Font.Bold = _isBold;
            _range.Font.Size = _fontSize;

            _range.Borders.SetAllBorders(System.Drawing.Color.Black, BorderLineStyle.Thin);
        }

        #region ======== private function =========
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchViewData();
            }
        }
        #endregion

        #region ======== private function =========
        private void showDlgModifyObj(long _order_id = 0)
        {
            // Any id of zero or less, including the default, shows an information message and
            // returns without opening the edit dialog.
            if (_order_id <= 0) { KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Information); return; }
            AppCore.Instance.MainForm.showDlgOrder("주문내용 수정", _order_id, false);
        }

        /// <summary>
        /// Returns the result object created here as (0, 0, ""). It keeps that default when the
        /// connection fails to open or when an exception is caught; in the exception case, only the
        /// message is logged.
        /// </summary>
        private ObjProcedureResult cancelReasonSave(long _order_id, int _cancel_type_code, string _cancel_reason)
        {
            ObjProcedureResult objsResultObject = new ObjProcedureResult(0, 0, "");
            try
            {

                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (connection.openDB())
                    {
                        // The procedure receives the current session's login key along with the
                        // order id and the cancel details.
                        connection.addParameter("login_key", AppCore.Instance.LoginKey);
                        connection.addParameter("order_id", _order_id);
                        connection.addParameter("cancel_type_code", _cancel_type_code);
                        connection.addParameter("cancel_reason", _cancel_reason);

                        System.Data.DataTable dataTable = connection.execDatatableProcedure("ccp_OldOrder_ChangeCancelInfo");
                        objsResultObject.setResult(dataTable);

                    }
                }
            }
            catch (Exception exceptionErr) { KnLog.writeLog(exceptionErr.Message); }
            return objsResultObject;
        }
        #endregion

        #region ======== simple button event =========
        private void ctr_progress_panel_VisibleChanged(object sender, EventArgs e)
        {
            ProgressPanel progressPanel = sender as ProgressPanel;
            // While the panel is shown, search, export and close are disabled, and hiding the
            // panel enables them again.
            this.ctr_btn_search.Enabled = !progressPanel.Visible;
            this.ctr_btn_export_excel.Enabled = !progressPanel.Visible;
            this.ctr_btn_close.Enabled = !progressPanel.Visible;
        }

        private void ctr_filter_check_CheckedChanged(object sender, EventArgs e)
        {
            CheckButton checkButton = sender as CheckButton;
            // Only the state 6 and state 7 buttons change: when checked, glyph skinning is turned
            // off, and when unchecked, it is turned back on.
            if(new CheckButton[] { ctr_check_state_6, ctr_check_state_7 }.Contains(checkButton))
            {
                checkButton.ImageOptions.AllowGlyphSkinning = checkButton.Checked ? DefaultBoolean.False : DefaultBoolean.True;
            }
        }

        private void ctr_check_closed_at_on_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit checkEdit = sender as CheckEdit;
            // Relabels the same order_biz_date column as either a completion date or a reception
            // date, depending on the check state.
            this.gridView.Columns["order_biz_date"].Caption = checkEdit.Checked ? "완료일" : "접수일";
        }
        #endregion 

        #region ======== base form event ========
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.gridView == null) { return; }
            // The layout file name combines the login id, form name and grid name, so each user
            // gets a separate layout per form and grid.
            KnDevexpressFunc.bandedGridViewLayoutSaveToXml(gridView, AppCore.Instance.LoginUser.m_login_id + "_" + this.Name + "_" + gridView.Name + ".xml");
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base class gets the key first, and a key it handles returns true without
            // reaching the switch. F11 exports, F12 closes, and any other key returns false.
            if (base.ProcessCmdKey(ref msg, keyData) == false)
            {
                switch (keyData)
                {
                    case Keys.F11:
                        ExportToExcel();
                        return true;
                    case Keys.F12:
                        this.Close();
                        return true;
                    default:
                        return false;
                };
            }
            return true;
        }

        private void FormViewOrderPastList_SizeChanged(object sender, EventArgs e)
        {
            // Centers the panel using the form's outer Height and Width with integer division. For
            // example, a height of 600 and a panel height of 100 give a Top of 250.
            ctr_progress_panel.Top = this.Height / 2 - ctr_progress_panel.Height / 2;
            ctr_progress_panel.Left = this.Width / 2 - ctr_progress_panel.Width / 2;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only when it
            // exists; the base dispose always runs afterward.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
