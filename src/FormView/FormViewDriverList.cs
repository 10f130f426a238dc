/*
 * Windows Forms screen that lists drivers in a DevExpress grid, filtered by a chosen company, a
 * work state, one free-text search field and several combo and check filters. A search copies the
 * controls into the filter_* properties, passes them to the stored procedure ccp_Driver_List6, and
 * binds the returned table to the grid. The Excel export log later reads that same snapshot.
 * Custom draw and display-text handlers turn raw codes and flags into formatted text or a check
 * icon, and the Excel export repeats that mapping with "V" marks. Double-clicks and the context
 * menu open per-driver dialogs gated by the login user's authorities, and onChangeObj merges a
 * reloaded driver back into the bound table.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using static BelleNor.CompanyUserPc.Model.ModelDBServer;
using BelleNor.CompanyUserPc.Object;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections;
using DevExpress.Export;
using DevExpress.Export.Xl;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.Properties;

namespace BelleNor.CompanyUserPc.FormView
{
    public class FormViewDriverList : FormViewBase
    {
        #region [Define]
        /// <summary>
        /// Column captions keyed by member name. InitGridView uses each member name through nameof
        /// as the grid field name, so a name must match the DataTable column produced by
        /// ObjDriver.makeTableSchema and the field-name strings in the draw, display-text and
        /// export switches. Renaming a member silently breaks those matches.
        /// </summary>
        internal class Columns
        {
            public const string display_index = "순번";
            public const string company_name = "소속회사";
            public const string state_cd = "상태";

            public const string driver_id = "기사ID";
            public const string driver_name = "닉네임";
            public const string driver_name_2 = "기사실명";
            public const string nation_code = "국적";
            public const string driver_company_id = "소속회사ID";
            public const string driver_social_num = "주민(외국인)등록번호";
            public const string driver_name_verified = "실명인증";

            public const string driver_contact_num = "휴대폰번호";
            public const string driver_device_num = "단말기번호";

            public const string driver_cash_amount = "기사적립금";
            public const string driver_order_fee_group_name = "콜수수료그룹";
            public const string driver_order_fee = "콜수수료";
            public const string is_use_tax_withholding = "원천세";
            public const string is_employee_insurance = "고용보험";
            public const string accident_insurance_type_cd = "산재보험";
            public const string driver_cash_deduct_group_name = "적립금차감그룹";

            public const string memo = "메모";

            public const string account_bank_name = "출금은행";
            public const string account_num = "계좌번호";
            public const string account_person_name = "예금주";

            public const string join_datetime = "입사일";
            public const string work_begin_datetime = "근무시작일";
            public const string work_end_datetime = "업무정지일";
            public const string out_datetime = "퇴사일";

            public const string license_num = "면허번호";
            public const string safety_checked_datetime = "안전점검일";
            public const string helmet_checked = "안전모";
            public const string license_checked = "면허증";
            public const string direct_management_agreed = "계약서 동의";
            public const string work_type_flag = "고용보험신고제외";
        }
        internal class Consts
        {
            /// <summary>
            /// Context-menu entries. Only the member names are read, through nameof, as the menu
            /// item names that popupMenu_ItemClick switches on; the menu captions are passed as
            /// separate literals in initPopupMenu.
            /// </summary>
            internal class Popups
            {
                internal const string driver_info = "기사상세";
                internal const string driver_cash_tongjang = "기사적립금 변동내역";
                internal const string driver_cash_misu_log = "기사적립금 미수내역";
                internal const string driver_run = "기사진행";
                internal const string driver_batch_deny = "배차제한 일괄등록";
                internal const string driver_message_send = "기사메세지 발송";
                internal const string driver_message_recv = "기사메세지 수신내역";
                internal const string driver_penalty_log = "기사 페널티 내역";
            }
        }
        #endregion [Define]

        //Control List
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panel_top;
        /// <summary>
        /// Bound to a DataTable through getGridViewDataSource and setGridViewDataSource.
        /// getGridViewDataSource casts DataSource back to DataTable, so any other source type would
        /// throw there.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Filled by initPopupMenu according to the login user's authorities and shown on
        /// right-click from gridView_RowClick.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        /// <summary>
        /// Hosts the popup menu; the check edits also name it as their MenuManager in the designer
        /// code.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Close and export are also reachable by F12 and F11 through ProcessCmdKey.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_driver_state;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit check_is_include_sub;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_driver_name_verified;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_nation_code;
        private DevExpress.XtraEditors.CheckButton check_is_employee_insurance;
        /// <summary>
        /// Holds the selected company's name for display only. The company id used by the search
        /// lives in _selectedCompany.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.CheckEdit check_is_representative_driver;

        #region [Control Events]
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }
        /// <summary>
        /// The Plus button opens the company picker, and the Delete button resets the selection to
        /// the login user's own company through selectCompany(0).
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A disabled or read-only editor ignores button clicks, so the company stays fixed
            // when the editor is locked.
            if (!ctr_tbx_company_select.Enabled || ctr_tbx_company_select.Properties.ReadOnly)
            {
                return;
            }
            if (!e.Button.Enabled)
            {
                return;
            }
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                    searchCompany();
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    // Zero is the reset signal: selectCompany treats any id <= 0 as "back to the
                    // login company", not as "no company".
                    selectCompany(0);
                    break;
            }
        }
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }
        /// <summary>
        /// Swaps the button glyph on each click. While btn.Checked is true the image is removed and
        /// glyph skinning is on; otherwise the apply icon is shown with skinning off. The filter
        /// value itself is read later from Checked in loadDriverList.
        /// </summary>
        private void check_is_employee_insurance_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckButton btn = sender as DevExpress.XtraEditors.CheckButton;
            if (btn.Checked)
            {
                btn.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
                btn.ImageOptions.Image = null;
            }
            else
            {
                btn.ImageOptions.AllowGlyphSkinning = DefaultBoolean.False;
                btn.ImageOptions.Image = Resources.apply_16x16;
            }
        }
        /// <summary>
        /// Toggling "include sub" reruns the search at once. The designer assigns EditValue before
        /// it subscribes this handler, so the initial value does not trigger a query.
        /// </summary>
        private void check_is_include_sub_CheckedChanged(object sender, EventArgs e)
        {
            searchViewData();
        }
        /// <summary>
        /// Enter in the search box runs the same search as the search button.
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchViewData();
            }
        }
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (!ctr_tbx_company_select.Enabled || ctr_tbx_company_select.Properties.ReadOnly)
            {
                return;
            }
            // Enter or Tab opens the company picker pre-filtered with the typed text, after the
            // same enabled/read-only guard as the button handler.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        /// <summary>
        /// Turns stored values into display text without changing the bound data, so sorting and
        /// filtering still use the raw values. Any exception is logged and the cell keeps its
        /// default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Returns early only when no row is focused and the sender is not exactly a GridView.
            // Events raised by gridView itself always pass this check.
            if (gridView.FocusedRowHandle < 0 && (sender.GetType() != typeof(GridView)))
            {
                return;
            }
            try
            {
                switch (e.Column.FieldName)
                {
                    case "driver_cash_amount":
                        if (e.Value != null)
                        {
                            // The value is parsed to an int and then formatted as money. This is
                            // display only; the footer sum registered in InitGridView works on the
                            // raw column.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;
                    case "driver_contact_num":
                    case "driver_device_num":
                        if (e.Value != null)
                        {
                            // The stored number is normalised with parseNormalString first, then
                            // formatted as a phone number. Search input for these fields goes
                            // through the same normaliser in setStringFilter.
                            e.DisplayText = KnUtil.formatTelNumber(KnUtil.parseNormalString(e.Value.ToString()));
                        }
                        break;
                    case "driver_social_num":
                        if (e.Value != null)
                        {
                            e.DisplayText = KnUtil.formatSocialNum(KnUtil.parseNormalString(e.Value.ToString()));
                        }
                        break;
                    // The three date columns share one rule. A value that parses to
                    // DateTime.MinValue shows "-", and any other value shows only the date part in
                    // yyyy-MM-dd form.
                    case "work_end_datetime":
                    case "out_datetime":
                    case "safety_checked_datetime":
                        if (e.Value != null)
                        {
                            DateTime dt = KnUtil.parseDateTime(e.Value.ToString());
                            e.DisplayText = DateTime.MinValue == dt ? "-" : dt.ToString("yyyy-MM-dd");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// Paints individual cells. Setting e.Handled = true means the handler drew the cell itself
        /// and the grid skips default drawing. Clearing DisplayText instead lets the grid draw an
        /// empty cell. An ObjDriver is rebuilt from the row for every painted cell, and any
        /// exception is logged while the cell falls back to default drawing.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && (sender.GetType() != typeof(GridView)))
            {
                return;
            }
            try
            {
                // Obj stays null when GetDataRow returns null, for example for a handle without a
                // data row. Cases that read Obj must handle that.
                ObjDriver Obj = null;
                DataRow row = gridView.GetDataRow(e.RowHandle);
                if (row != null)
                {
                    Obj = new ObjDriver();
                    Obj.setObj(row);
                }

                switch (e.Column.FieldName)
                {
                    case "display_index":
                        // Numbers rows in reverse of their visible position. With 10 rows, handle
                        // 0 shows 10 and handle 9 shows 1. Because RowHandle follows the current
                        // sort, the numbers restart from the top after re-sorting.
                        e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                        break;
                    // Draws the state icon left-aligned, then the state text to its right. The
                    // state code is unboxed straight from the cell value.
                    case "state_cd":
                        {
                            int cd = (int)e.CellValue;
                            string name = ObjDriver.getStateString(cd);
                            Bitmap image = ObjDriver.getStateImage(cd);

                            // Text offset starts at 4 px and grows by the icon width. A 16 px icon
                            // puts the text 20 px in, while the icon itself sits 2 px in and is
                            // vertically centred. With a 20 px high cell, (20 - 16) / 2 = 2 px
                            // from the top.
                            int padding_width = 4;
                            if (image != null)
                            {
                                padding_width += image.Width;
                                Point p = new Point();
                                p.X = e.Bounds.Location.X + 2;
                                p.Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2;
                                e.Graphics.DrawImage(image, p.X, p.Y, image.Width, image.Height);
                            }
                            Rectangle r = new Rectangle(e.Bounds.X + padding_width, e.Bounds.Y, e.Bounds.Width - padding_width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, name, r);
                            // Handled is set even without an icon, because the text has already
                            // been drawn by DrawString above.
                            e.Handled = true;
                        }
                        break;
                    // Shows "name(code)" when ObjDriver has a nation name, and an empty cell when
                    // the name is empty. Rows without data keep the default text.
                    case "nation_code":
                        {
                            if (Obj == null)
                            {
                                break;
                            }
                            if (Obj.nation_name != "")
                            {
                                e.DisplayText = string.Format("{0}({1})", Obj.nation_name, Obj.nation_code);
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    // A verified driver (value 1) gets the apply icon centred in the cell; every
                    // other value leaves the cell blank.
                    case "driver_name_verified":
                        {
                            Image image = null;
                            if (Obj.driver_name_verified == 1)
                            {
                                image = Resources.apply_16x16;
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                            if (image != null)
                            {
                                Point p = new Point();
                                // Centres the icon horizontally and vertically. For a 16 px icon
                                // in an 80 x 20 cell the offset is (80 - 16) / 2 = 32 and (20 -
                                // 16) / 2 = 2.
                                p.X = e.Bounds.Location.X + (e.Bounds.Width - image.Width) / 2;
                                p.Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2;
                                e.Graphics.DrawImage(image, p.X, p.Y, image.Width, image.Height);
                                e.Handled = true;
                            }
                        }
                        break;
                    // Shows the icon when either withholding flag is set in the driver's config:
                    // the all-shop flag first, then the tax-shop-only flag as a fallback. A row
                    // without data never shows it.
                    case "is_use_tax_withholding":
                        {
                            bool flag = false;
                            Image image = null;
                            if (Obj != null)
                            {
                                flag = Obj.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ALL_SHOP);
                                if (!flag)
                                {
                                    flag = Obj.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ONLY_TAX_SHOP);
                                }
                            }
                            if (flag)
                            {
                                image = Resources.apply_16x16;
                            }
                            if (image != null)
                            {
                                Point p = new Point();
                                p.X = e.Bounds.Location.X + (e.Bounds.Width - image.Width) / 2;
                                p.Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2;
                                e.Graphics.DrawImage(image, p.X, p.Y, image.Width, image.Height);
                                e.Handled = true;
                            }
                        }
                        break;
                    // The employee-insurance mark is not read from its own cell. It comes from the
                    // hidden work_type_flag column of the same row and is shown only when that
                    // flag parses to exactly 0.
                    case "is_employee_insurance":
                        {
                            int cc = 0;
                            // A DBNull value formats to an empty string, so TryParse fails and the
                            // cell is blank. The same happens for any non-numeric or non-zero
                            // value.
                            if (int.TryParse(string.Format("{0}", row["work_type_flag"]), out cc) && cc == 0)
                            {
                                Image image = Resources.apply_16x16;
                                Point p = new Point();
                                p.X = e.Bounds.Location.X + (e.Bounds.Width - image.Width) / 2;
                                p.Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2;
                                e.Graphics.DrawImage(image, p.X, p.Y, image.Width, image.Height);
                                e.Handled = true;
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    // The mark is shown when the code parses to any number other than 9. A code of
                    // 9, an empty value or a non-numeric value leaves the cell blank.
                    case "accident_insurance_type_cd":
                        {
                            int cd = 0;
                            if (int.TryParse(string.Format("{0}", row["accident_insurance_type_cd"]), out cd) && cd != 9)
                            {
                                Image image = Resources.apply_16x16;
                                Point p = new Point();
                                p.X = e.Bounds.Location.X + (e.Bounds.Width - image.Width) / 2;
                                p.Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2;
                                e.Graphics.DrawImage(image, p.X, p.Y, image.Width, image.Height);
                                e.Handled = true;
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    // Three 0/1 flag columns share one rule: 1 draws the centred apply icon,
                    // anything else draws nothing.
                    case "helmet_checked":
                    case "license_checked":
                    case "direct_management_agreed":
                        {
                            Image image = null;
                            // Unboxes the cell value directly as int. A value of another boxed
                            // type throws InvalidCastException, which the catch below logs, and
                            // the cell is then drawn by default.
                            if (((int)(e.CellValue)) == 1)
                            {
                                image = Resources.apply_16x16;
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                            if (image != null)
                            {
                                Point p = new Point();
                                p.X = e.Bounds.Location.X + (e.Bounds.Width - image.Width) / 2;
                                p.Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2;
                                e.Graphics.DrawImage(image, p.X, p.Y, image.Width, image.Height);
                                e.Handled = true;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are logged by message only, so one bad cell does not stop the
                // grid from painting.
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// A left double-click opens the driver detail dialog, and a right click opens the context
        /// menu.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && (sender.GetType() != typeof(GridView)))
            {
                return;
            }
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // Clicks that hit no column, such as empty space or the area past the last
                        // column, are ignored.
                        GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);
                        if (hitInfo.Column == null)
                        {
                            break;
                        }
                        // Double-clicks on the multi-select checkbox column are excluded so that
                        // ticking rows does not open a dialog. A single click does nothing here.
                        if (!hitInfo.Column.FieldName.Equals("DX$CheckboxSelectorColumn") && 2 == e.Clicks)
                        {
                            // Focuses the clicked row first, because the context menu and the
                            // dialog logic read the focused row.
                            gridView.FocusedRowHandle = e.RowHandle;
                            if (gridView.GetDataRow(e.RowHandle) != null && gridView.GetDataRow(e.RowHandle)["driver_id"] != null)
                            {
                                int driver_id = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["driver_id"].ToString());
                                showDlgModifyObj(driver_id);
                            }
                        }
                    }
                    break;
                case MouseButtons.Right:
                    // e.Location is relative to the grid, so the form's screen point is offset by
                    // the grid's position inside the form. A click at (10, 5) with the grid at top
                    // 54 lands at form point (10, 59) before the conversion to screen space.
                    Point p = base.PointToScreen(e.Location);
                    p.X += this.gridControl.Left;
                    p.Y += this.gridControl.Top;
                    popupMenu.ShowPopup(p);
                    break;
            }
        }
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                if (sender.GetType() != typeof(GridView))
                    return;
            }
        }
        /// <summary>
        /// After every sort the focus jumps to the first row.
        /// </summary>
        private void gridView_EndSorting(object sender, EventArgs e)
        {
            gridView.MoveFirst();
        }
        #endregion [Control Events]

        #region [Contextmenu Events]
        /// <summary>
        /// Exports the grid as it currently stands (rows, visible columns and order) to an .xlsx
        /// file. Steps run in order: authority check, confirmation through the export-log object,
        /// save dialog, export, log entry, then opening the file. Leaving at any step writes no
        /// file and no log.
        /// </summary>
        private void ExportToExcel()
        {
            // Repeats the authority check here because F11 reaches this method even when the
            // button is hidden.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
                return;

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // The log object is built before the save dialog, from the filter snapshot of the last
            // search rather than the current control values. Cancelling its confirmation aborts
            // the whole export.
            ObjLogExportExcel objLog = createObjLogExportExcel();
            if (!objLog.OpenExportExcelConfirm())
            {
                return;
            }

            DialogResult dlg_result = saveFileDialog.ShowDialog();
            if (DialogResult.OK != dlg_result)
            {
                return;
            }
            string file_url = saveFileDialog.FileName;
            if (string.IsNullOrEmpty(file_url))
            {
                return;
            }
            try
            {
                // Turns off fitting columns to page width so exported columns keep their own
                // widths.
                gridView.OptionsPrint.AutoWidth = false;
                XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
                // A data-aware export writes real cell values, not drawn images. The icons from
                // CustomDrawCell therefore do not carry over, and CustomizeCell below supplies
                // text instead.
                exportOptions.ExportType = ExportType.DataAware;
                // Runs once per exported cell. It only rewrites cells in the data area for the
                // columns named in the switch; all other cells keep the exporter's default value
                // and formatting.
                exportOptions.CustomizeCell += (args) =>
                {
                    ObjDriver Obj = null;
                    DataRow row = gridView.GetDataRow(args.RowHandle);
                    if (row != null)
                    {
                        Obj = new ObjDriver();
                        Obj.setObj(gridView.GetDataRow(args.RowHandle));
                    }
                    // Header and other non-data areas are left as they are. The ObjDriver above
                    // has already been built even for those cells.
                    if (args.AreaType != SheetAreaType.DataArea)
                    {
                        return;
                    }
                    switch (args.ColumnFieldName)
                    {
                        // Uses the same "name(code)" text as the grid and left-aligns it. When no
                        // data row exists, the value is left as exported but still aligned.
                        case "nation_code":
                            {
                                if (Obj != null)
                                {
                                    if (Obj.nation_name != "")
                                    {
                                        args.Value = string.Format("{0}({1})", Obj.nation_name, Obj.nation_code);
                                    }
                                    else
                                    {
                                        args.Value = "";
                                    }
                                }
                                args.Formatting.Alignment = new XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Left;
                                // Handled tells the exporter to use the value and formatting set
                                // here instead of its own.
                                args.Handled = true;
                            }
                            break;
                        case "driver_name_verified":
                            {
                                if (Obj.driver_name_verified == 1)
                                {
                                    args.Value = "V";
                                }
                                else
                                {
                                    args.Value = "";
                                }
                                args.Formatting.Alignment = new XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                                args.Handled = true;
                            }
                            break;
                        // Marks "V" when either of the two withholding flags is set, with the same
                        // fallback order as the on-screen cell drawing.
                        case "is_use_tax_withholding":
                            {
                                bool flag = false;
                                if (Obj != null)
                                {
                                    flag = Obj.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ALL_SHOP);
                                    if (!flag)
                                    {
                                        flag = Obj.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ONLY_TAX_SHOP);
                                    }
                                }
                                if (flag)
                                {
                                    args.Value = "V";
                                }
                                else
                                {
                                    args.Value = "";
                                }
                                args.Formatting.Alignment = new XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                                args.Handled = true;
                            }
                            break;
                        // Reads the raw cell value again and marks "V" only for 1. A null cell
                        // value would throw on ToString, and the catch around the export would
                        // then report the failure.
                        case "helmet_checked":
                        case "license_checked":
                        case "direct_management_agreed":
                            {
                                if (KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString()) == 1)
                                {
                                    args.Value = "V";
                                }
                                else
                                {
                                    args.Value = "";
                                }
                                args.Formatting.Alignment = new XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                                args.Handled = true;
                            }
                            break;
                    }
                };
                // Any exception from the export itself lands in the catch below. In that case
                // neither the log entry nor the opening of the file happens.
                gridControl.ExportToXlsx(file_url, exportOptions);
                // The export is logged only after the file was written successfully.
                objLog.ExportExcelLog();
                // Passes the saved path to Process.Start so the new workbook opens right away.
                Process.Start(file_url);
            }
            catch (Exception ex)
            {
                // Failures are shown to the user in a message box instead of being logged, since
                // the user chose the file.
                KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds a comma-separated key:value summary of the last search's filters for the export
        /// log. For search type "1" with id 123 it contains "company_id:…, state_cd:…,
        /// driver_id:123, nation_code:…, …, is_include_sub:1". Only the one search field that
        /// matches the stored search type is included.
        /// </summary>
        private ObjLogExportExcel createObjLogExportExcel()
        {
            string param_json = "";
            param_json += string.Format("company_id:{0}, ", filter_company_id);
            param_json += string.Format("state_cd:{0}, ", filter_state_cd);
            // filter_search_type still holds "" before the first search, so no search field is
            // written in that case.
            switch (filter_search_type)
            {
                case "0": param_json += "driver_name:" + filter_driver_name + ", "; break;
                case "1": param_json += string.Format("driver_id:{0}, ", filter_driver_id); break;
                case "2": param_json += "driver_social_num:" + filter_driver_social_num + ", "; break;
                case "3": param_json += "memo:" + filter_memo + ", "; break;
                case "4": param_json += "driver_contact_num:" + filter_driver_contact_num + ", "; break;
                case "5": param_json += "driver_device_num:" + filter_driver_device_num + ", "; break;
            }
            param_json += "nation_code:" + filter_nation_code + ", ";
            param_json += string.Format("driver_name_verified:{0}, ", filter_driver_name_verified);
            param_json += string.Format("is_employee_insurance:{0}, ", filter_is_employee_insurance);
            param_json += string.Format("is_representative_driver:{0}, ", filter_is_representative_driver);
            param_json += string.Format("is_include_sub:{0}", filter_is_include_sub);
            // Passes the form, its caption, the number of data rows currently in the grid, 0 and
            // the summary text.
            return new ObjLogExportExcel(this, this.Text, gridView.DataRowCount, 0, param_json);
        }
        private void saveExportLog()
        {
            string screen_name = this.Text;
            int company_id = _selectedCompany.company_id;
            int state_cd = -1;
            state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_state));

            JObject param = new JObject();
            param.Add("company_id", company_id);
            param.Add("state_cd", state_cd);
            if (ctr_tbx_search_text.Text != "")
            {
                string search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
                string search_value = ctr_tbx_search_text.Text;
                switch (search_type)
                {
                    case "0":
                        param.Add("driver_name", search_value);
                        break;
                    case "1":
                        param.Add("driver_id", search_value);
                        break;
                    case "2":
                        search_value = KnUtil.parseNormalString(search_value);
                        param.Add("driver_social_num", search_value);
                        break;
                    case "3":
                        param.Add("memo", search_value);
                        break;
                    case "4":
                        search_value = KnUtil.parseNormalString(search_value);
                        param.Add("driver_contact_num", search_value);
                        break;
                    case "5":
                        search_value = KnUtil.parseNormalString(search_value);
                        param.Add("driver_device_num", search_value);
                        break;
                }
            }
            param.Add("nation_code", KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_nation_code));
            param.Add("driver_name_verified", KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_name_verified)));
            param.Add("is_employee_insurance", (check_is_employee_insurance.Checked ? 1 : 0));
            param.Add("is_representative_driver", (check_is_representative_driver.Checked ? 1 : 0));
            param.Add("is_include_sub", (check_is_include_sub.Checked ? 1 : 0));

            int row_count = gridView.RowCount;
            ObjExcelExportLog log = new ObjExcelExportLog();
            log.saveToDB(company_id, param, screen_name, row_count);
        }
        #endregion [Contextmenu Events]

        //Variables
        private int filter_company_id { get; set; }
        /// <summary>
        /// Filter snapshot taken by the last search. loadDriverList sends it as procedure
        /// parameters, and createObjLogExportExcel records it. Changing a control therefore has no
        /// effect until the next search.
        /// </summary>
        private int filter_state_cd { get; set; }
        private int filter_driver_id { get; set; }
        private int filter_driver_name_verified { get; set; }
        private int filter_is_employee_insurance { get; set; }
        private int filter_is_representative_driver { get; set; }
        private int filter_is_include_sub { get; set; }
        /// <summary>
        /// True while a query is running. searchViewData returns immediately during that time,
        /// which prevents overlapping searches.
        /// </summary>
        private bool isProcessing { get; set; }
        private string filter_driver_name { get; set; } = "";
        private string filter_memo { get; set; } = "";
        private string filter_driver_contact_num { get; set; } = "";
        private string filter_driver_device_num { get; set; } = "";
        private string filter_driver_social_num { get; set; } = "";
        private string filter_nation_code { get; set; } = "";
        /// <summary>
        /// Key of the search-type combo at the last search, "0" to "5". It decides which one of the
        /// string or id filters is filled.
        /// </summary>
        private string filter_search_type { get; set; } = "";
        /// <summary>
        /// The field itself is never replaced; loadFromDB refills it in place. Its company_id
        /// becomes filter_company_id on each search.
        /// </summary>
        private readonly ObjCompany _selectedCompany = new ObjCompany();

        //Methods
        public FormViewDriverList()
        {
            // Sets the base form data before InitializeComponent creates the controls.
            this.setBaseFormData(null, VIEW_TYPE.DRIVER_LIST);
            this.InitializeComponent();

            // These three setup calls all use the designer controls, so they must come after
            // InitializeComponent. No search runs here, and the grid stays empty until the user
            // searches.
            this.initMenuPanel();
            this.initPopupMenu();
            this.InitGridView();

            // Without export authority the button is hidden, and ExportToExcel refuses F11 too.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
                this.ctr_btn_export_excel.Visible = false;
        }
        #region [Init MenuPanel]
        /// <summary>
        /// Selects the login user's company and fills the four combo boxes with string keys.
        /// ComboBoxGetSelectedItemKey later returns those keys to the filter code. Each combo also
        /// gets a default selection, so a first search has a complete set of filters.
        /// </summary>
        public void initMenuPanel()
        {
            // Loads the login company into _selectedCompany, and selectCompany then loads the same
            // company again and shows its name.
            _selectedCompany.loadFromDB(AppCore.Instance.LoginUserCompanyID);
            selectCompany(AppCore.Instance.LoginUserCompanyID);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "기사(닉네임/실명)");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "기사ID");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "주민(외국인)등록번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "3", "기사메모");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "4", "휴대폰번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "5", "단말기번호");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // One entry per value of ObjDriver.STATE_TYPE, keyed by its integer value as text,
            // with the label from getStateString. New enum members appear here automatically.
            foreach (int value in Enum.GetValues(typeof(ObjDriver.STATE_TYPE)))
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_state, value.ToString(), ObjDriver.getStateString(value));
            }
            // The search starts filtered to RUNNING drivers.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_state, ((int)ObjDriver.STATE_TYPE.RUNNING).ToString(), true);

            // Nation filter keys go to the procedure unchanged as text. "000" is the all entry and
            // the default.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_nation_code, "000", "전체");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_nation_code, "100", "국내");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_nation_code, "999", "외국인");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_nation_code, "000", true);

            // Name-verification keys are parsed to int at search time. -1 is the all entry and the
            // default.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_name_verified, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_name_verified, "1", "인증");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_name_verified, "0", "미인증");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_name_verified, "-1", true);
        }
        #endregion [Init MenuPanel]
        #region [Init PopupMenu]
        /// <summary>
        /// Builds the context menu. Entries that need an authority are added only when the login
        /// user has it, so the menu size varies by user. The detail and penalty entries are always
        /// present.
        /// </summary>
        private void initPopupMenu()
        {
            try
            {
                ArrayList popItemList = new ArrayList();
                popItemList.Clear();

                // The second argument is the nameof the Popups member, which is the same text
                // popupMenu_ItemClick compares e.Item.Name against. All items share that single
                // click handler.
                popItemList.Add(KnDevexpressFunc.createPopupmenuButton("기사상세", nameof(Consts.Popups.driver_info), Resources.driver_list_16x16, new ItemClickEventHandler(popupMenu_ItemClick), false));
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
                {
                    popItemList.Add(KnDevexpressFunc.createPopupmenuButton("기사적립금 변동내역", nameof(Consts.Popups.driver_cash_tongjang), Resources.driver_cash_list_16x16, new ItemClickEventHandler(popupMenu_ItemClick), false));
                    popItemList.Add(KnDevexpressFunc.createPopupmenuButton("기사적립금 미수내역", nameof(Consts.Popups.driver_cash_misu_log), Resources.deletedatasource_16x16, new ItemClickEventHandler(popupMenu_ItemClick), false));
                }
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_LOG_LIST))
                {
                    popItemList.Add(KnDevexpressFunc.createPopupmenuButton("기사진행", nameof(Consts.Popups.driver_run), Resources.driver_run_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));
                }
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
                {
                    popItemList.Add(KnDevexpressFunc.createPopupmenuButton("배차제한 일괄등록", nameof(Consts.Popups.driver_batch_deny), Resources.driver_shop_deny_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));
                }
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
                {
                    popItemList.Add(KnDevexpressFunc.createPopupmenuButton("기사메세지 발송", nameof(Consts.Popups.driver_message_send), Resources.talk_message_to_driver_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));
                }
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER))
                {
                    popItemList.Add(KnDevexpressFunc.createPopupmenuButton("기사메세지 수신내역", nameof(Consts.Popups.driver_message_recv), Resources.talk_message_from_driver_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));
                }
                popItemList.Add(KnDevexpressFunc.createPopupmenuButton("기사 페널티 내역", nameof(Consts.Popups.driver_penalty_log), Resources.driver_list_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                // Replaces the menu contents with the assembled list in the order it was added.
                KnDevexpressFunc.setPopupmenuItems(popupMenu, popItemList);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Acts on the focused row only, so nothing happens when no row is focused. The driver and
        /// company ids are read as cell values and fall back to 0 when missing. Most entries ignore
        /// id 0 and re-check the same authority that controlled their menu entry.
        /// </summary>
        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                int driver_id = 0;
                var id_sender = gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id");
                if (id_sender != null)
                {
                    driver_id = KnUtil.parseInt32(string.Format("{0}", id_sender));
                }
                int company_id = 0;
                var c_id_sender = gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_company_id");
                if (c_id_sender != null)
                {
                    company_id = KnUtil.parseInt32(string.Format("{0}", c_id_sender));
                }

                // Matches the item name set through nameof in initPopupMenu. An unknown name falls
                // through and does nothing.
                switch (e.Item.Name)
                {
                    // No id check here: showDlgModifyObj itself warns when the id is 0 or less.
                    case nameof(Consts.Popups.driver_info):
                        showDlgModifyObj(driver_id);
                        break;
                    case nameof(Consts.Popups.driver_cash_tongjang):
                        if (driver_id <= 0)
                        {
                            break;
                        }
                        if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
                        {
                            break;
                        }
                        {
                            // The cash-point list is scoped by the focused row's own company id
                            // and driver id, and opens without blocking the grid.
                            FormDlgCashPointList dialog = new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.DRIVER, company_id, driver_id);
                            dialog.Show();
                        }
                        break;
                    case nameof(Consts.Popups.driver_cash_misu_log):
                        if (driver_id <= 0)
                        {
                            break;
                        }
                        if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
                        {
                            break;
                        }
                        {
                            FormDlgCashMisuList dialog = new FormDlgCashMisuList(this, FormDlgCashMisuList.TARGET_TYPE.DRIVER, FormDlgCashMisuList.TARGET_TYPE.DRIVER, driver_id);
                            dialog.Show();
                        }
                        break;
                    case nameof(Consts.Popups.driver_run):
                        if (driver_id <= 0)
                        {
                            break;
                        }
                        if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_LOG_LIST))
                        {
                            break;
                        }
                        {
                            FormDlgDriverRun dialog = new FormDlgDriverRun(this);
                            dialog.selectDriver(driver_id);
                            dialog.Show();
                        }
                        break;
                    // Builds an ObjDriver from the whole focused row instead of just the id, and
                    // opens the batch-deny popup modally. This is the only entry without an id or
                    // authority check.
                    case nameof(Consts.Popups.driver_batch_deny):
                        {
                            ObjDriver obj = new ObjDriver();
                            DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
                            if (row != null)
                            {
                                obj.setObj(row);
                                FormPopupDriverBatchDeny popup = new FormPopupDriverBatchDeny(this, obj);
                                popup.ShowDialog();
                            }
                        }
                        break;
                    case nameof(Consts.Popups.driver_message_send):
                        if (driver_id <= 0)
                        {
                            break;
                        }
                        if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
                        {
                            break;
                        }
                        {
                            FormDlgTalkMessageToDriver dialog = new FormDlgTalkMessageToDriver(this, driver_id);
                            dialog.Show();
                        }
                        break;
                    case nameof(Consts.Popups.driver_message_recv):
                        if (driver_id <= 0)
                        {
                            break;
                        }
                        if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER))
                        {
                            break;
                        }
                        {
                            FormDlgTalkMessageFromDriver dialog = new FormDlgTalkMessageFromDriver(this, driver_id);
                            dialog.Show();
                        }
                        break;
                    case nameof(Consts.Popups.driver_penalty_log):
                        if (driver_id <= 0)
                        {
                            break;
                        }
                        {
                            FormDlgDriverPenalty dialog = new FormDlgDriverPenalty(this, driver_id);
                            dialog.Show();
                        }
                        break;
                }
            }
        }
        #endregion [Init PopupMenu]
        #region [Init DevexGridView]
        /// <summary>
        /// Sets the grid style and then rebuilds every column from scratch. The arguments are
        /// caption, field name, width, a flag that is true for every column except work_type_flag,
        /// alignment and three further flags. The column order here is the display order and the
        /// export order.
        /// </summary>
        public void InitGridView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            gridView.OptionsView.ShowIndicator = false;
            // Multi-select lets the user select several rows. The dialogs and menu entries here
            // still act only on the focused row.
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.EnableAppearanceOddRow = true;

            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // The field name comes from nameof, so it equals the Columns member name, e.g.
            // "display_index". That is the text the custom draw switch matches.
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.display_index, nameof(Columns.display_index), 60, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.company_name, nameof(Columns.company_name), 170, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.state_cd, nameof(Columns.state_cd), 60, true, HorzAlignment.Near, true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.driver_id, nameof(Columns.driver_id), 70, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.driver_name, nameof(Columns.driver_name), 100, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.driver_name_2, nameof(Columns.driver_name_2), 100, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.nation_code, nameof(Columns.nation_code), 140, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.driver_social_num, nameof(Columns.driver_social_num), 160, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.driver_name_verified, nameof(Columns.driver_name_verified), 80, true, HorzAlignment.Center, true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.driver_contact_num, nameof(Columns.driver_contact_num), 100, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.driver_device_num, nameof(Columns.driver_device_num), 100, true, HorzAlignment.Center, true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.driver_cash_amount, nameof(Columns.driver_cash_amount), 80, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.driver_order_fee_group_name, nameof(Columns.driver_order_fee_group_name), 100, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.driver_order_fee, nameof(Columns.driver_order_fee), 70, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.is_use_tax_withholding, nameof(Columns.is_use_tax_withholding), 70, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.is_employee_insurance, nameof(Columns.is_employee_insurance), 70, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.accident_insurance_type_cd, nameof(Columns.accident_insurance_type_cd), 70, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.driver_cash_deduct_group_name, nameof(Columns.driver_cash_deduct_group_name), 170, true, HorzAlignment.Default, true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.memo, nameof(Columns.memo), 280, true, HorzAlignment.Near, true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.account_bank_name, nameof(Columns.account_bank_name), 100, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.account_num, nameof(Columns.account_num), 120, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.account_person_name, nameof(Columns.account_person_name), 90, true, HorzAlignment.Default, true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.join_datetime, nameof(Columns.join_datetime), 80, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.work_begin_datetime, nameof(Columns.work_begin_datetime), 80, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.work_end_datetime, nameof(Columns.work_end_datetime), 80, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.out_datetime, nameof(Columns.out_datetime), 80, true, HorzAlignment.Center, true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.license_num, nameof(Columns.license_num), 120, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.safety_checked_datetime, nameof(Columns.safety_checked_datetime), 80, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.helmet_checked, nameof(Columns.helmet_checked), 80, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.license_checked, nameof(Columns.license_checked), 80, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.direct_management_agreed, nameof(Columns.direct_management_agreed), 110, true, HorzAlignment.Center, true, false, true);
            // work_type_flag differs from the others in its fifth argument. Its value is read by
            // the is_employee_insurance drawing, so the column must stay in the grid's schema.
            KnDevexpressFunc.gridviewColumnAdd(gridView, Columns.work_type_flag, nameof(Columns.work_type_flag), 140, false, HorzAlignment.Center, true, false, true);

            gridView.OptionsView.ShowFooter = true;
            // Shows a footer sum of driver_cash_amount with thousands separators, so 1234567
            // displays as "1,234,567".
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, nameof(Columns.driver_cash_amount), SummaryItemType.Sum, "{0:#,##0}");

            // Gives the verification column a plain text editor. CustomDrawCell paints the icon
            // over it or blanks its text.
            gridView.Columns[nameof(Columns.driver_name_verified)].ColumnEdit = new RepositoryItemTextEdit();

            // Starts unsorted, so display_index numbering follows the order the procedure
            // returned.
            gridView.ClearSorting();
        }
        #endregion [Init DevexGridView]
        #region [Inner Method]
        /// <summary>
        /// Entry point for every search trigger: the button, Enter in the search box, and toggling
        /// "include sub". The two filter setters must run before loadDriverList, which sends the
        /// filter properties as procedure parameters.
        /// </summary>
        private void searchViewData()
        {
            if (isProcessing)
            {
                return;
            }
            setStringFilter();
            setComboBoxFilter();
            loadDriverList();
        }
        /// <summary>
        /// Resets all six search-field filters and then fills only the one chosen by the search
        /// type. The procedure therefore always receives empty strings or 0 for the unused fields.
        /// </summary>
        private void setStringFilter()
        {
            filter_driver_name = "";
            filter_driver_id = 0;
            filter_driver_social_num = "";
            filter_memo = "";
            filter_driver_contact_num = "";
            filter_driver_device_num = "";
            // Keys "0" to "5" match the items added in initMenuPanel. An unknown key leaves all
            // six fields cleared.
            filter_search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_value = ctr_tbx_search_text.Text;
            switch (filter_search_type)
            {
                case "0":
                    filter_driver_name = search_value;
                    break;
                case "1":
                    // The id text is parsed with parseInt32. An empty box gives whatever that
                    // helper returns for empty text.
                    filter_driver_id = KnUtil.parseInt32(search_value);
                    break;
                case "2":
                    // Social, contact and device numbers are normalised with parseNormalString,
                    // the same helper the display code uses for these columns.
                    search_value = KnUtil.parseNormalString(search_value);
                    filter_driver_social_num = search_value;
                    break;
                case "3":
                    filter_memo = search_value;
                    break;
                case "4":
                    search_value = KnUtil.parseNormalString(search_value);
                    filter_driver_contact_num = search_value;
                    break;
                case "5":
                    search_value = KnUtil.parseNormalString(search_value);
                    filter_driver_device_num = search_value;
                    break;
            }
        }
        private void setComboBoxFilter()
        {
            filter_nation_code = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_nation_code);
            // The combo key "-1", "1" or "0" becomes the int sent to the procedure.
            filter_driver_name_verified = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_name_verified));
        }
        /// <summary>
        /// Captures the remaining filters, clears the grid and runs ccp_Driver_List6. The result is
        /// bound as the new grid source. The busy flag and the cursor are reset in finally on every
        /// exit path, including the early returns.
        /// </summary>
        private void loadDriverList()
        {
            // The company id comes from _selectedCompany, which selectCompany keeps loaded. After
            // a reset this is the login company.
            filter_company_id = _selectedCompany.company_id;
            filter_state_cd = -1;
            filter_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_state));
            filter_is_employee_insurance = (check_is_employee_insurance.Checked?1:0);
            filter_is_representative_driver = (check_is_representative_driver.Checked ? 1 : 0);
            filter_is_include_sub = (check_is_include_sub.Checked?1:0);

            // The wait cursor and isProcessing are set before the try, so the finally block below
            // always undoes them.
            this.Cursor = Cursors.WaitCursor;
            isProcessing = true;
            try
            {
                // Clearing the current table empties the grid first. When the connection fails or
                // returns nothing, the grid stays empty instead of showing stale rows.
                DataTable dt_DS = getGridViewDataSource();
                dt_DS.Clear();

                // The connection is disposed when the using block ends, including after the early
                // returns.
                using (MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == false)
                    {
                        // A connection that fails to open ends the search quietly; the finally
                        // block still resets the busy state.
                        return;
                    }

                    // call procedure.
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    // Parameter names must match the procedure's parameter names. Each filter goes
                    // in as its snapshot value: strings are empty and ids are 0 when unused.
                    conn.addParameter("company_id", filter_company_id);
                    conn.addParameter("state_cd", filter_state_cd);

                    conn.addParameter("driver_name", filter_driver_name);
                    conn.addParameter("driver_id", filter_driver_id);
                    conn.addParameter("driver_social_num", filter_driver_social_num);
                    conn.addParameter("memo", filter_memo);
                    conn.addParameter("driver_contact_num", filter_driver_contact_num);
                    conn.addParameter("driver_device_num", filter_driver_device_num);

                    conn.addParameter("nation_code", filter_nation_code);
                    conn.addParameter("driver_name_verified", filter_driver_name_verified);
                    conn.addParameter("is_employee_insurance", filter_is_employee_insurance);
                    conn.addParameter("is_representative_driver", filter_is_representative_driver);
                    conn.addParameter("is_include_sub", filter_is_include_sub);

                    // The procedure returns either the driver rows or a result row that
                    // ObjProcedureResult interprets as a status.
                    DataTable result = conn.execDatatableProcedure("ccp_Driver_List6");

                    if (result != null)
                    {
                        ObjProcedureResult procedure_result = new ObjProcedureResult();
                        procedure_result.setResult(result);
                        // An error is reported only when the code is not RESULT_OK and a message
                        // exists. A non-OK code without a message falls through and the table is
                        // bound as returned.
                        if (procedure_result.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(procedure_result.ResultMessage))
                        {
                            // The busy state is reset before the modal message box so the form is
                            // not left with a wait cursor while the message is open. The finally
                            // block repeats this harmlessly.
                            isProcessing = false;
                            this.Cursor = Cursors.Default;
                            KnDevexpressFunc.showMessage(procedure_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The returned table replaces the cleared one as the data source instead
                        // of being copied into it.
                        setGridViewDataSource(result);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unexpected errors are handed to the application's central handler by message.
                AppCore.detectException(ex.Message);
            }
            finally
            {
                isProcessing = false;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Returns the table currently bound to the grid. When nothing is bound yet, it creates an
        /// empty table with ObjDriver's schema and binds that, so callers never get null.
        /// </summary>
        private DataTable getGridViewDataSource()
        {
            DataTable dt_DS = (DataTable)gridControl.DataSource;
            if (dt_DS != null)
            {
                return dt_DS;
            }
            dt_DS = new DataTable();
            ObjDriver.makeTableSchema(ref dt_DS);
            gridControl.SetDataSourceAllowNullAndReadOnly(dt_DS);
            return dt_DS;
        }
        private void setGridViewDataSource(DataTable _dt)
        {
            // Applies ObjDriver's schema to the procedure result before binding, so every column
            // the handlers read is present.
            ObjDriver.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }
        #region [onChangeObj]
        /// <summary>
        /// Opens the driver detail dialog without blocking. Its owner and change callback belong to
        /// the main form rather than to this view, and an id of 0 or less shows a warning instead.
        /// </summary>
        private void showDlgModifyObj(int _driver_id = 0)
        {
            if (_driver_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 기사가 없습니다.", MessageBoxIcon.Warning);
                return;
            }
            FormDlgDriver dialog = new FormDlgDriver(AppCore.Instance.MainForm, new FormDlgDriver.OnChangeObjectDelegate(AppCore.Instance.MainForm.onChangeDriverObject), _driver_id);
            dialog.Show();
        }
        /// <summary>
        /// Reloads one driver from the database and merges it into the bound table. The existing
        /// row is overwritten, or the driver is inserted at the top when it is not listed. The row
        /// is added even if it does not match the current filters, and it stays until the next
        /// search.
        /// </summary>
        public void onChangeObj(int _obj_id)
        {
            ObjDriver Obj = new ObjDriver();
            Obj.loadFromDB(_obj_id);
            // A negative driver_id after loadFromDB means no driver was loaded, and the table is
            // left untouched.
            if (Obj.driver_id < 0) // nullData
            {
                return;
            }
            try
            {
                DataTable dt_DS = getGridViewDataSource();
                if (dt_DS == null)
                {
                    return;
                }
                // The filter expression uses the integer id unquoted, e.g. "driver_id = 42". Only
                // the first matching row is updated.
                DataRow[] rows = dt_DS.Select(string.Format("driver_id = {0}", Obj.driver_id));
                if (rows == null || rows.Length == 0)
                {
                    DataRow newRow = dt_DS.NewRow();
                    ObjDriver.setTableData(ref newRow, Obj);
                    // Index 0 is the top of the underlying table. Once the grid is sorted, the row
                    // appears wherever the sort places it.
                    dt_DS.Rows.InsertAt(newRow, 0);
                }
                else
                {
                    ObjDriver.setTableData(ref rows[0], Obj);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            // Refreshes the view so the drawn icons and texts reflect the changed row. This runs
            // even after a caught exception.
            gridView.RefreshData();
        }
        #endregion [onChangeObj]
        #region [대리점 선택 하기]
        /// <summary>
        /// Opens the company picker modally, pre-filtered with the trimmed editor text. A company
        /// is applied only when the user confirms with OK and the chosen id is positive.
        /// </summary>
        private void searchCompany()
        {
            string search_company_name = ctr_tbx_company_select.Text.Trim();
            FormPopupCompanySelect popup = new FormPopupCompanySelect(this, -1, 0, 0);
            // The editor's Location is relative to panel_top, which sits at the form's origin, so
            // converting it through the form places the popup over the editor, e.g. at form point
            // (79, 8).
            Point p = base.PointToScreen(ctr_tbx_company_select.Location);
            popup.Location = p;
            popup.setFilterInfo(search_company_name);
            DialogResult result = popup.ShowDialog();
            if (DialogResult.OK != result)
            {
                return;
            }
            if (popup.SelectedCompany == null || popup.SelectedCompany.company_id <= 0)
            {
                return;
            }
            selectCompany(popup.SelectedCompany.company_id);
        }
        /// <summary>
        /// Loads the given company into _selectedCompany and shows its name. Any id of 0 or less
        /// falls back to the login user's company and shows the login company name from AppCore
        /// instead.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (_company_id <= 0)
            {
                _selectedCompany.loadFromDB(AppCore.Instance.LoginUserCompanyID);
                ctr_tbx_company_select.Text = AppCore.Instance.LoginUserCompanyName;
                return;
            }
            _selectedCompany.loadFromDB(_company_id);
            ctr_tbx_company_select.Text = _selectedCompany.company_name;
        }
        #endregion [대리점 선택 하기]
        #endregion [Inner Method]

        //Events
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys the base form handles take priority. F11 and F12 act only when the base did not
            // consume the key, and then report it as handled.
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F11:
                        // Export still checks the authority inside ExportToExcel, so F11 does
                        // nothing for users without it.
                        ExportToExcel();
                        return true;
                    case Keys.F12:
                        base.Close();
                        return true;
                    default:
                        return false;
                }
            }
            // True means the base form already handled the key.
            return true;
        }
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container, which owns barManager and popupMenu, before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-built layout: a top filter panel docked above a fill-docked grid, with bar dock
        /// controls for barManager and the event subscriptions for the handlers above.
        /// check_is_include_sub gets its initial EditValue before its CheckedChanged subscription,
        /// so setting it does not start a search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.check_is_representative_driver = new DevExpress.XtraEditors.CheckEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.check_is_employee_insurance = new DevExpress.XtraEditors.CheckButton();
            this.ctr_cbx_driver_name_verified = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_nation_code = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_is_include_sub = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_driver_state = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_is_representative_driver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_name_verified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_nation_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.check_is_representative_driver);
            this.panel_top.Controls.Add(this.ctr_tbx_company_select);
            this.panel_top.Controls.Add(this.check_is_employee_insurance);
            this.panel_top.Controls.Add(this.ctr_cbx_driver_name_verified);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.ctr_cbx_nation_code);
            this.panel_top.Controls.Add(this.check_is_include_sub);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_cbx_driver_state);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1213, 54);
            this.panel_top.TabIndex = 6;
            // 
            // check_is_representative_driver
            // 
            this.check_is_representative_driver.Location = new System.Drawing.Point(477, 30);
            this.check_is_representative_driver.MenuManager = this.barManager;
            this.check_is_representative_driver.Name = "check_is_representative_driver";
            this.check_is_representative_driver.Properties.Caption = "사업주";
            this.check_is_representative_driver.Size = new System.Drawing.Size(64, 19);
            this.check_is_representative_driver.TabIndex = 21;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1213, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1213, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 461);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1213, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(79, 8);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(159, 18);
            this.ctr_tbx_company_select.TabIndex = 0;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // check_is_employee_insurance
            // 
            this.check_is_employee_insurance.AllowFocus = false;
            this.check_is_employee_insurance.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.check_is_employee_insurance.Location = new System.Drawing.Point(547, 29);
            this.check_is_employee_insurance.Name = "check_is_employee_insurance";
            this.check_is_employee_insurance.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.check_is_employee_insurance.Size = new System.Drawing.Size(165, 20);
            this.check_is_employee_insurance.TabIndex = 9;
            this.check_is_employee_insurance.Text = "고용보험대상제외";
            this.check_is_employee_insurance.Click += new System.EventHandler(this.check_is_employee_insurance_Click);
            // 
            // ctr_cbx_driver_name_verified
            // 
            this.ctr_cbx_driver_name_verified.Location = new System.Drawing.Point(391, 29);
            this.ctr_cbx_driver_name_verified.Name = "ctr_cbx_driver_name_verified";
            this.ctr_cbx_driver_name_verified.Properties.AutoHeight = false;
            this.ctr_cbx_driver_name_verified.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_name_verified.Properties.DropDownRows = 15;
            this.ctr_cbx_driver_name_verified.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_driver_name_verified.Size = new System.Drawing.Size(80, 20);
            this.ctr_cbx_driver_name_verified.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(327, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 20);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "실명인증";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(178, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "내외국인";
            // 
            // ctr_cbx_nation_code
            // 
            this.ctr_cbx_nation_code.Location = new System.Drawing.Point(241, 29);
            this.ctr_cbx_nation_code.Name = "ctr_cbx_nation_code";
            this.ctr_cbx_nation_code.Properties.AutoHeight = false;
            this.ctr_cbx_nation_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_nation_code.Properties.DropDownRows = 15;
            this.ctr_cbx_nation_code.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_nation_code.Size = new System.Drawing.Size(80, 20);
            this.ctr_cbx_nation_code.TabIndex = 5;
            // 
            // check_is_include_sub
            // 
            this.check_is_include_sub.EditValue = true;
            this.check_is_include_sub.Location = new System.Drawing.Point(241, 8);
            this.check_is_include_sub.MenuManager = this.barManager;
            this.check_is_include_sub.Name = "check_is_include_sub";
            this.check_is_include_sub.Properties.Caption = "하위 대리점 포함";
            this.check_is_include_sub.Size = new System.Drawing.Size(130, 19);
            this.check_is_include_sub.TabIndex = 1;
            this.check_is_include_sub.CheckedChanged += new System.EventHandler(this.check_is_include_sub_CheckedChanged);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(1105, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 11;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.AllowFocus = false;
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = Resources.ExportToXls_32x32;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(999, 7);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 10;
            this.ctr_btn_export_excel.Text = "엑셀저장\r\n(F11)";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(5, 7);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(72, 20);
            this.ctr_label_sel_company.TabIndex = 9;
            this.ctr_label_sel_company.Text = "대리점";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.ImageOptions.Image = Resources.zoom_32x32;
            this.ctr_btn_search.Location = new System.Drawing.Point(715, 7);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(107, 42);
            this.ctr_btn_search.TabIndex = 8;
            this.ctr_btn_search.Text = "조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(17, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "근무상태";
            // 
            // ctr_cbx_driver_state
            // 
            this.ctr_cbx_driver_state.Location = new System.Drawing.Point(79, 29);
            this.ctr_cbx_driver_state.Name = "ctr_cbx_driver_state";
            this.ctr_cbx_driver_state.Properties.AutoHeight = false;
            this.ctr_cbx_driver_state.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_state.Properties.DropDownRows = 15;
            this.ctr_cbx_driver_state.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_driver_state.Size = new System.Drawing.Size(93, 20);
            this.ctr_cbx_driver_state.TabIndex = 4;
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(391, 7);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(139, 20);
            this.ctr_cbx_search_type.TabIndex = 2;
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(531, 7);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(181, 20);
            this.ctr_tbx_search_text.TabIndex = 3;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 54);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1213, 407);
            this.gridControl.TabIndex = 7;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.EndSorting += new System.EventHandler(this.gridView_EndSorting);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // FormViewDriverList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1213, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewDriverList";
            this.Text = "기사관리";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check_is_representative_driver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_name_verified.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_nation_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
