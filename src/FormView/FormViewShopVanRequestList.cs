/*
 * Lists payment VAN requests in a grid, lets the user set a request's processing state, and
 * exports the list to Excel. The constructor builds the menu panel, the state popup menu and the
 * grid columns, but loads no rows; rows come only from searchViewData, which runs on the search
 * button, the Enter key or a change of the company combo. searchViewData records the filter values
 * it used in the filter_ fields, and createObjLogExportExcel later writes those same values into
 * the export log. CustomDrawCell formats cells on screen, and the CustomizeCell handler in
 * ExportToExcel repeats most of that formatting for the exported sheet. Setting a state from the
 * popup menu writes it with ObjShopPaymentVanRequest.setProcState and then searches again, so the
 * grid shows the new state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewShopVanRequestList : FormViewBase
    {
        /// <summary>
        /// Filter values from the last searchViewData call, kept apart from the controls so the
        /// export log shows what the grid was actually loaded with, even if the user has edited the
        /// controls since.
        /// </summary>
        private string filter_from_dt;
        private string filter_to_dt;
        /// <summary>
        /// Zero when no company is selected in the combo.
        /// </summary>
        private int filter_company_id;
        /// <summary>
        /// Set by setViewFilter rather than searchViewData, so pressing Enter in the search box
        /// updates it without running a new query.
        /// </summary>
        private string filter_search_all;

        public FormViewShopVanRequestList()
        {
            // Runs before InitializeComponent, so it cannot depend on any designer control.
            setBaseFormData(null, VIEW_TYPE.SHOP_VAN_REQUEST_LIST);

            InitializeComponent();

            // These three calls come after InitializeComponent because they set up designer
            // controls. No search runs here, so the grid starts empty.
            initMenuPanel();
            initPopupMenu();
            initView();
        }

        public void initMenuPanel()
        {
            // The default range is the seven days up to the current local time, e.g. from the 3rd
            // to the 10th.
            ctr_dte_from.DateTime = AppCore.Instance.LocalDateTime.AddDays(-7);
            ctr_dte_to.DateTime = AppCore.Instance.LocalDateTime;

            // Hides the export button for users without the export authority. ExportToExcel checks
            // the same authority again, because F11 reaches it without going through the button.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPORT))
            {
                ctr_btn_export_excel.Visible = false;
            }
        }

        private void initPopupMenu()
        {
            try
            {
                // Builds one popup item per processing state, 0 to 2. Each item gets the caption
                // and image for that state value, and all items share one click handler.
                ArrayList items = new ArrayList();
                items.Clear();

                // The item names "popup_btn_proc_0" to "popup_btn_proc_2" must match the switch
                // cases in popupmenu_state_ItemClick, or the click falls back to REQUEST.
                items.Add(KnDevexpressFunc.createPopupmenuButton(ObjShopPaymentVanRequest.getProcStateString(0), "popup_btn_proc_0", ObjShopPaymentVanRequest.getProcStateImage(0, false),     new ItemClickEventHandler(this.popupmenu_state_ItemClick)));
                items.Add(KnDevexpressFunc.createPopupmenuButton(ObjShopPaymentVanRequest.getProcStateString(1), "popup_btn_proc_1", ObjShopPaymentVanRequest.getProcStateImage(1, false),     new ItemClickEventHandler(this.popupmenu_state_ItemClick)));
                items.Add(KnDevexpressFunc.createPopupmenuButton(ObjShopPaymentVanRequest.getProcStateString(2), "popup_btn_proc_2", ObjShopPaymentVanRequest.getProcStateImage(2, false),     new ItemClickEventHandler(this.popupmenu_state_ItemClick)));

                KnDevexpressFunc.setPopupmenuItems(popupmenu_state, items);
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Changes the processing state of the focused request to the state of the clicked menu
        /// item, then searches again so the grid shows the new value.
        /// </summary>
        private void popupmenu_state_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Used when the item name matches no case below.
            ObjShopPaymentVanRequest.PROC_STATE proc_state = ObjShopPaymentVanRequest.PROC_STATE.REQUEST;

            // A negative handle means there is no focused data row, so nothing is written.
            if (gridView.FocusedRowHandle >= 0)
            {
                Int64 req_id = KnUtil.parseInt64(gridView.GetRowCellValue(gridView.FocusedRowHandle, "req_id").ToString());

                // A request id of zero or less is treated as no request, so no state is written.
                if (0 < req_id)
                {
                    switch (e.Item.Name)
                    {
                        case "popup_btn_proc_0":    proc_state = ObjShopPaymentVanRequest.PROC_STATE.REQUEST;    break;
                        case "popup_btn_proc_1":    proc_state = ObjShopPaymentVanRequest.PROC_STATE.DONE;       break;
                        case "popup_btn_proc_2":    proc_state = ObjShopPaymentVanRequest.PROC_STATE.FAILED;     break;
                    }

                    // Writes the new state through ObjShopPaymentVanRequest before the list is
                    // reloaded.
                    ObjShopPaymentVanRequest.setProcState(req_id, (int)proc_state);

                    // Reloads the list with the current control values, which also resets the
                    // filter_ fields and the find filter.
                    searchViewData();
                }

            }
        }

        /// <summary>
        /// Rebuilds the grid columns from scratch. The field names here are the ones CustomDrawCell
        /// and the export CustomizeCell handler switch on.
        /// </summary>
        public void initView()
        {
            GridView gridView = this.gridView;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);

            // display_index has no matching data value; CustomDrawCell computes its number from
            // the row position.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번",            "display_index",                    50, true,  HorzAlignment.Center,   true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "소속대리점",       "shop_company_name",             150, true,  HorzAlignment.Near,     true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상점명",          "shop_name",                    230, true,  HorzAlignment.Near,     true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상점전화",         "tel_num",                      100, true,  HorzAlignment.Center,   true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "요청VAN",         "req_van_company_name",         120, true,  HorzAlignment.Near,     true, false, true);
            // The login_id column can also show login_pw, depending on req_van_company_id; see
            // CustomDrawCell.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "TID",            "login_id",                     100, true,  HorzAlignment.Center,   true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "이용동의",         "shop_agreement_flag",          80, true,  HorzAlignment.Center,   true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리상태",         "proc_state",                   90, true,  HorzAlignment.Center,   true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리메모",         "proc_memo",                    230, true,  HorzAlignment.Default,  true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "요청대리점",        "reg_company",                 150, true,  HorzAlignment.Near,     true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "요청사용자",        "reg_company_user",            140, true,  HorzAlignment.Near,     true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "요청일시",         "reg_datetime",                140, true,  HorzAlignment.Center,   true, false, true);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리대리점",        "proc_company",                 150, true,  HorzAlignment.Near,     true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리사용자",        "proc_company_user",            140, true,  HorzAlignment.Near,     true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리일시",         "proc_datetime",                140, true,  HorzAlignment.Center,   true, false, true);


            // Clears any sorting so rows keep the order returned by the stored procedure.
            gridView.ClearSorting();
        }

        #region 이벤트 처리기 - FormClosing

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        #region 핸들러 - 키다운 처리기

        /// <summary>
        /// Lets the base class handle the key first; the keys below are used only when the base
        /// does not consume them. Returning true stops further processing of the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    // F11 calls ExportToExcel directly, which is why ExportToExcel repeats the
                    // authority check.
                    case Keys.F11:    ExportToExcel();       return true;
                    case Keys.F12:    this.Close();          return true;
                    // Enter runs a full database search from any control on the form that does not
                    // consume the key first.
                    case Keys.Return: searchViewData();      return true;
                    default:
                        return false;
                }
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region 이벤트 처리기 - 엑셀저장 버튼

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        #endregion

        #region 기능 메서드 - 엑셀저장

        /// <summary>
        /// Exports the grid to an .xlsx file. It checks authority, asks for confirmation through
        /// the log object, asks for a file name, exports with cell formatting, writes the export
        /// log and opens the file.
        /// </summary>
        private void ExportToExcel()
        {
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPORT)) return;

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // Built before the dialog so the confirmation below can use it. It holds the filters
            // of the last search, not the current values in the controls.
            var objLogExportExcel = createObjLogExportExcel();

            // If the user declines the confirmation, the method returns before the save dialog
            // opens.
            if (!objLogExportExcel.OpenExportExcelConfirm()) return;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDialog.FileName;

                if (fileName != "")
                {
                    try
                    {
                        // Turns off automatic column widths for printing before the export; it is
                        // not restored afterwards.
                        gridView.OptionsPrint.AutoWidth = false;

                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOpt = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // A data-aware export writes the underlying cell values, not the text
                        // drawn by CustomDrawCell, so CustomizeCell below converts the same
                        // columns again.
                        exportOpt.ExportType = DevExpress.Export.ExportType.DataAware;

                        exportOpt.CustomizeCell += (args) =>
                        {
                            // Only cells in the data area are changed; header cells and other
                            // sheet areas keep their default output.
                            if (args.AreaType != DevExpress.Export.SheetAreaType.DataArea) return;
                            {
                                switch (args.ColumnFieldName)
                                {
                                    case "shop_agreement_flag": {
                                        int agreement_flag = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                        // Any positive flag becomes "V"; zero or a value that
                                        // fails to parse becomes "-". On screen the same flag is
                                        // shown as an icon or "-".
                                        args.Value = (agreement_flag > 0) ? "V" : "-";
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                    }
                                    case "login_id": {
                                        // An empty login_id cell is left as exported and not
                                        // marked as handled.
                                        if (gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() != "")
                                        {
                                            string disp_str = string.Empty;

                                            string tid = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString();
                                            string login_pw = gridView.GetRowCellValue(args.RowHandle, "login_pw").ToString();

                                            int req_van_company_id = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "req_van_company_id").ToString());

                                            // Same rule as CustomDrawCell: when req_van_company_id
                                            // equals 7 the cell shows "tid / login_pw", e.g. "T100
                                            // / pw1"; otherwise it shows only the TID.
                                            if (req_van_company_id == 7)
                                            {
                                                disp_str = string.Format("{0} / {1}", tid, login_pw);
                                            }
                                            else
                                            {
                                                disp_str = tid;
                                            }

                                            args.Value = disp_str;
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;                                            
                                            args.Handled = true;
                                        }

                                        break;
                                    }
                                    case "proc_state": {
                                        
                                        int proc_state = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                        // Replaces the stored state number with its display
                                        // string.
                                        args.Value = ObjShopPaymentVanRequest.getProcStateString(proc_state);

                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                    }
                                    case "reg_company": {
                                        // The company cell is rewritten only when the row has a
                                        // positive reg_company_id; otherwise the raw value stays.
                                        int reg_company_id   = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "reg_company_id").ToString());

                                        if (0 < reg_company_id)
                                        {
                                            string company_name     = gridView.GetDataRow(args.RowHandle)["reg_company_name"]   != null ? gridView.GetDataRow(args.RowHandle)["reg_company_name"].ToString()    : "";
                                            string company_biz_no   = gridView.GetDataRow(args.RowHandle)["reg_company_num"]    != null ? gridView.GetDataRow(args.RowHandle)["reg_company_num"].ToString()     : "";

                                            // Formats the cell as "name [number]", e.g. "Shop A
                                            // [1234567890]".
                                            string disp_str = string.Format("{0} [{1}]", company_name, company_biz_no);

                                            args.Value = disp_str;

                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.General;
                                            args.Handled = true;
                                        }

                                        break;
                                    }
                                    case "reg_company_user": {
                                        // Same pattern as reg_company, but with the user's name
                                        // and login id, e.g. "Kim [kim01]".
                                        int reg_company_user_id   = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "reg_company_user_id").ToString());

                                        if (0 < reg_company_user_id)
                                        {
                                            string user_name     = gridView.GetDataRow(args.RowHandle)["reg_company_user_name"]         != null ? gridView.GetDataRow(args.RowHandle)["reg_company_user_name"].ToString()            : "";
                                            string user_login_id = gridView.GetDataRow(args.RowHandle)["reg_company_user_login_id"]    != null ? gridView.GetDataRow(args.RowHandle)["reg_company_user_login_id"].ToString()       : "";

                                            string disp_str = string.Format("{0} [{1}]", user_name, user_login_id);

                                            args.Value = disp_str;

                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.General;
                                            args.Handled = true;
                                        }

                                        break;
                                    }
                                    case "proc_company": {
                                        // Same as reg_company, using the proc_ columns for the
                                        // company that processed the request.
                                        int proc_company_id   = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "proc_company_id").ToString());

                                        if (0 < proc_company_id)
                                        {
                                            string company_name     = gridView.GetDataRow(args.RowHandle)["proc_company_name"]   != null ? gridView.GetDataRow(args.RowHandle)["proc_company_name"].ToString()    : "";
                                            string company_biz_no   = gridView.GetDataRow(args.RowHandle)["proc_company_num"]    != null ? gridView.GetDataRow(args.RowHandle)["proc_company_num"].ToString()     : "";

                                            string disp_str = string.Format("{0} [{1}]", company_name, company_biz_no);

                                            args.Value = disp_str;

                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.General;
                                            args.Handled = true;
                                        }

                                        break;
                                    }
                                    case "proc_company_user": {
                                        // Same as reg_company_user, using the proc_ columns for
                                        // the user who processed the request.
                                        int proc_company_user_id   = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "proc_company_user_id").ToString());

                                        if (0 < proc_company_user_id)
                                        {
                                            string user_name     = gridView.GetDataRow(args.RowHandle)["proc_company_user_name"]         != null ? gridView.GetDataRow(args.RowHandle)["proc_company_user_name"].ToString()            : "";
                                            string user_login_id = gridView.GetDataRow(args.RowHandle)["proc_company_user_login_id"]    != null ? gridView.GetDataRow(args.RowHandle)["proc_company_user_login_id"].ToString()       : "";

                                            string disp_str = string.Format("{0} [{1}]", user_name, user_login_id);

                                            args.Value = disp_str;

                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.General;
                                            args.Handled = true;
                                        }

                                        break;
                                    }
                                }
                            }
                        };

                        // If this or a later step throws, the exception is caught below and shown
                        // in a message box, and the export log is not written.
                        gridControl.ExportToXlsx(fileName, exportOpt);

                        // The log is written only after the file has been saved without an
                        // exception.
                        objLogExportExcel.ExportExcelLog();

                        // Opens the saved file with the program the shell links to .xlsx.
                        System.Diagnostics.Process.Start(fileName);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the log entry for an export. Example: "from_datetime:X, to_datatime:Y,
        /// reg_company_id:3, search_all:abc", with X and Y the formatted dates of the last search.
        /// </summary>
        private ObjLogExportExcel createObjLogExportExcel()
        {
            string add_log = "";

            add_log += "from_datetime:"    + filter_from_dt      + ", ";
            add_log += "to_datatime:"      + filter_to_dt        + ", ";
            add_log += string.Format       ("reg_company_id:{0}, ", filter_company_id);
            add_log += "search_all:"       + filter_search_all;

            // Passes the form, its caption and the number of rows after the current filter.
            return new ObjLogExportExcel(this, Text, gridView.DataRowCount, 0, add_log);
        }

        #endregion

        #region 이벤트 처리기 - 닫기 버튼

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 이벤트 처리기 - 그리드뷰 핸들러 - DisplayText  

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }
        }
        #endregion

        #region 이벤트 처리기 - 그리드뷰 핸들러 - CustomDraw        

        /// <summary>
        /// Formats cells on screen by their field name. Any exception is written to the log instead
        /// of being thrown, so one bad cell does not stop the grid from painting.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if ((gridView.FocusedRowHandle < 0) && (sender.GetType() != typeof(GridView)))
            {
                return;
            }

            try
            {
                string column_name = e.Column.FieldName;

                switch (column_name)
                {
                    case "display_index": {
                        // Numbers rows in reverse order: with 10 rows, handle 0 shows 10 and
                        // handle 9 shows 1.
                        e.DisplayText = (gridControl.FocusedView.RowCount - e.RowHandle).ToString();
                        break;
                    }
                    case "tel_num": {
                        if (e.CellValue != null)
                        {
                            e.DisplayText = KnUtil.formatTelNumber(e.CellValue.ToString());
                        }

                        break;
                    }
                    case "login_id": {
                        if (e.CellValue != null && e.CellValue.ToString() != "")
                        {
                            string disp_str = string.Empty;

                            string tid = e.CellValue.ToString();
                            // Shows the same "tid / login_pw" or TID-only text as the Excel
                            // export, based on req_van_company_id.
                            string login_pw = gridView.GetRowCellValue(e.RowHandle, "login_pw").ToString();

                            int req_van_company_id = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "req_van_company_id").ToString());

                            if (req_van_company_id == 7)
                            {
                                disp_str = string.Format("{0} / {1}", tid, login_pw);
                            }
                            else
                            {
                                disp_str = tid;
                            }

                            e.DisplayText = disp_str;
                        }

                        break;
                    }
                    case "shop_agreement_flag": {
                        int agreement_flag = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "shop_agreement_flag").ToString());
                        
                        Bitmap bmp = null;
                        // A positive flag draws the apply icon; any other value draws the text
                        // "-".
                        if (agreement_flag > 0)
                        {
                            bmp = Resources.apply_16x16;
                        }

                        if (bmp != null)
                        {
                            Point imgPoint;

                            imgPoint = new Point();
                            // Centers the bitmap in the cell. For an 80 px wide cell and a 16 px
                            // icon, X = left + (80 - 16) / 2 = left + 32.
                            imgPoint.X = (e.Bounds.Location.X + (e.Bounds.Width  - bmp.Width)  / 2);
                            imgPoint.Y = (e.Bounds.Location.Y + (e.Bounds.Height - bmp.Height) / 2);

                            e.Graphics.DrawImage(bmp, imgPoint.X, imgPoint.Y, bmp.Width, bmp.Height);

                            // Marks the cell as drawn so the default painter does not draw the raw
                            // value over the icon.
                            e.Handled = true;
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }

                        break;
                    }
                    case "proc_state": {
                        if (e.CellValue != null && "" != e.CellValue.ToString())
                        {
                            // Assumes the cell holds a boxed int. Any other type throws here, and
                            // the catch below writes it to the log.
                            int proc_state = (int)e.CellValue;

                            string draw_str = ObjShopPaymentVanRequest.getProcStateString(proc_state);
                            Bitmap draw_img = ObjShopPaymentVanRequest.getProcStateImage(proc_state, true);

                            // The text starts 4 px from the left edge, moved further right by the
                            // image width when there is an image. With a 16 px image it starts 20
                            // px in, and the image itself is drawn at 2 px.
                            int img_padding = 4;

                            if (draw_img != null)
                            {
                                img_padding += draw_img.Width;

                                Point imgPoint;

                                imgPoint = new Point();
                                imgPoint.X = e.Bounds.Location.X + 2;
                                imgPoint.Y = e.Bounds.Location.Y + (e.Bounds.Height - draw_img.Height) / 2;

                                e.Graphics.DrawImage(draw_img, imgPoint.X, imgPoint.Y, draw_img.Width, draw_img.Height);
                            }

                            // The text rectangle is narrowed by the same padding so the text does
                            // not overlap the image.
                            Rectangle rect = new Rectangle(e.Bounds.X + img_padding, e.Bounds.Y, e.Bounds.Width - img_padding, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, draw_str, rect);

                            // The image and the text are drawn manually, so default drawing is
                            // suppressed.
                            e.Handled = true;
                        }

                        break;
                    }
                    case "reg_company": {
                        // Reads the id from the DataRow. When it is zero or less, DisplayText is
                        // left as the raw cell value.
                        int reg_company_id   = gridView.GetDataRow(e.RowHandle)["reg_company_id"]   != null ? KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["reg_company_id"].ToString()) : 0;

                        if (0 < reg_company_id)
                        {
                            string company_name     = gridView.GetDataRow(e.RowHandle)["reg_company_name"]   != null ? gridView.GetDataRow(e.RowHandle)["reg_company_name"].ToString()    : "";
                            string company_biz_no   = gridView.GetDataRow(e.RowHandle)["reg_company_num"]    != null ? gridView.GetDataRow(e.RowHandle)["reg_company_num"].ToString()     : "";

                            // Same "name [number]" format as in the Excel export.
                            string disp_str = string.Format("{0} [{1}]", company_name, company_biz_no);

                            e.DisplayText = disp_str;
                        }

                        break;
                    }
                    case "reg_company_user": {
                        int reg_company_user_id   = gridView.GetDataRow(e.RowHandle)["reg_company_user_id"]   != null ? KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["reg_company_user_id"].ToString()) : 0;

                        if (0 < reg_company_user_id)
                        {
                            string user_name     = gridView.GetDataRow(e.RowHandle)["reg_company_user_name"]         != null ? gridView.GetDataRow(e.RowHandle)["reg_company_user_name"].ToString()            : "";
                            string user_login_id = gridView.GetDataRow(e.RowHandle)["reg_company_user_login_id"]    != null ? gridView.GetDataRow(e.RowHandle)["reg_company_user_login_id"].ToString()       : "";

                            string disp_str = string.Format("{0} [{1}]", user_name, user_login_id);

                            e.DisplayText = disp_str;
                        }

                        break;
                    }
                    case "proc_company": {
                        int proc_company_id   = gridView.GetDataRow(e.RowHandle)["proc_company_id"]   != null ? KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["proc_company_id"].ToString()) : 0;

                        if (0 < proc_company_id)
                        {
                            string company_name     = gridView.GetDataRow(e.RowHandle)["proc_company_name"]   != null ? gridView.GetDataRow(e.RowHandle)["proc_company_name"].ToString()    : "";
                            string company_biz_no   = gridView.GetDataRow(e.RowHandle)["proc_company_num"]    != null ? gridView.GetDataRow(e.RowHandle)["proc_company_num"].ToString()     : "";

                            string disp_str = string.Format("{0} [{1}]", company_name, company_biz_no);

                            e.DisplayText = disp_str;
                        }

                        break;
                    }
                    case "proc_company_user": {
                        // Reads the id of the user who processed the request. For rows not yet
                        // processed this is zero or less, and the cell keeps its raw value.
                        int proc_company_user_id   = gridView.GetDataRow(e.RowHandle)["proc_company_user_id"]   != null ? KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["proc_company_user_id"].ToString()) : 0;

                        if (0 < proc_company_user_id)
                        {
                            string user_name     = gridView.GetDataRow(e.RowHandle)["proc_company_user_name"]         != null ? gridView.GetDataRow(e.RowHandle)["proc_company_user_name"].ToString()            : "";
                            string user_login_id = gridView.GetDataRow(e.RowHandle)["proc_company_user_login_id"]    != null ? gridView.GetDataRow(e.RowHandle)["proc_company_user_login_id"].ToString()       : "";

                            string disp_str = string.Format("{0} [{1}]", user_name, user_login_id);

                            e.DisplayText = disp_str;
                        }

                        break;
                    }
                    case "reg_datetime":
                    case "proc_datetime": {
                        if (e.CellValue != null && "" != e.CellValue.ToString())
                        {
                            // Assumes a DateTime value. It is shown in YMDHMS format by KnUtil.
                            DateTime dtm = (DateTime)e.CellValue;
                            e.DisplayText = KnUtil.formatDateTimeYMDHMS(dtm);
                        }

                        break;
                    }
                }

            }
            catch (Exception ex) { KnLog.writeLog(ex.Message); }
        }

        #endregion

        #region 이벤트 처리기 - 그리드뷰 핸들러 - RowClick

        /// <summary>
        /// Left double-click opens the detail dialog for the clicked row; a single right-click
        /// shows popupMenu at the cursor.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            // 더블클릭
            if (2 == e.Clicks && MouseButtons.Left == e.Button)
            {
                // Reads from the clicked row (e.RowHandle), not from the focused row. A missing
                // value gives 0.
                Int64 req_id   = (gridView.GetDataRow(e.RowHandle)["req_id"]     != null) ? KnUtil.parseInt64(gridView.GetDataRow(e.RowHandle)["req_id"].ToString()) : 0;
                int shop_company_id = (gridView.GetDataRow(e.RowHandle)["shop_company_id"]   != null) ? KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["shop_company_id"].ToString()) : 0;
                int req_van_company_id = (gridView.GetDataRow(e.RowHandle)["req_van_company_id"]   != null) ? KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["req_van_company_id"].ToString()) : 0;

                // No dialog opens for rows without a positive req_id.
                if (0 < req_id)
                {
                    showDlgModifyObj(req_id, shop_company_id, req_van_company_id);
                    return;
                }
            }

            // 오른쪽 마우스 클릭
            else if (1 == e.Clicks && MouseButtons.Right == e.Button)
            {
                // e.Location is relative to the grid, so the grid's offset inside the form is
                // added to get the screen position of the click.
                Point p = PointToScreen(e.Location);
                p.X = p.X + this.gridControl.Left;
                p.Y = p.Y + this.gridControl.Top;
                popupMenu.ShowPopup(p);
            }

        }

        #endregion

        #region 이벤트 처리기 - 그리드뷰 핸들러 - RowStyle        

        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                if (sender.GetType() != typeof(GridView))
                    return;
            }
        }

        #endregion

        #region 기능함수 - 상세 정보 화면 띄우기

        /// <summary>
        /// Opens the request dialog. The defaults of 0 fall into the warning branch below.
        /// </summary>
        private void showDlgModifyObj(Int64 _req_id=0
                                    , int _shop_company_id=0
                                    , int _req_van_company_id=0
        )
        {
            if (_req_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 요청이 없습니다.", MessageBoxIcon.Warning);

                return;
            }

            // Loads the VAN entries of the shop's company so the dialog gets only the entry for
            // the requested VAN.
            ObjShopPaymentVanCompany objShopPaymentVanCompany = new ObjShopPaymentVanCompany();
            objShopPaymentVanCompany.loadFromDB(_shop_company_id);

            // Keeps only the items whose key equals the requested VAN id as a string. The list is
            // empty if no entry matches.
            List<KnDevexpressFunc.KnDevExpressCheckedListBoxItem> list_van_item = objShopPaymentVanCompany.vanItemList.Where(w => w.m_key.Equals(_req_van_company_id.ToString())).ToList();

            FormDlgShopVanRequest frm = new FormDlgShopVanRequest(AppCore.Instance.MainForm, _req_id, 0, list_van_item);
            // Modal. The list is not reloaded after the dialog closes.
            frm.ShowDialog();
        }

        #endregion

        #region 이벤트 처리기 - 조회 버튼

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        #endregion

        #region 기능 메서드 - 조건에 맞춰 정보 가져오기

        /// <summary>
        /// Reads the filters from the controls, runs the list procedure and binds its result. The
        /// free-text search is not sent to the database; setViewFilter applies it to the grid
        /// afterwards.
        /// </summary>
        private void searchViewData()
        {
            filter_from_dt = KnUtil.formatDateTimeYMD(ctr_dte_from.DateTime, true);
            filter_to_dt   = KnUtil.formatDateTimeYMD(ctr_dte_to.DateTime, true);

            // No selection gives company id 0.
            filter_company_id = ((ctr_cbx_company_select.UCSelectedObject != null) ? ctr_cbx_company_select.UCSelectedObject.company_id : 0);

            Cursor = Cursors.WaitCursor;

            try
            {
                // Empties the grid first, so if the query fails or returns early the grid stays
                // empty but keeps its schema.
                this.getGridViewDataSource().Clear();

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If the connection cannot open, the method returns; the finally block still
                    // applies the find filter and restores the cursor.
                    if (!conn.openDB()) return;

                    conn.addParameter("login_key",      AppCore.Instance.LoginKey);
                    conn.addParameter("from_datetime",  filter_from_dt);
                    conn.addParameter("to_datetime",    filter_to_dt);
                    conn.addParameter("reg_company_id", filter_company_id);

                    // A null result leaves the grid empty.
                    DataTable dt = conn.execDatatableProcedure("ccp_ShopPaymentVanRequest_List");
                    if (dt == null) return;

                    ObjProcedureResult objProcResult = new ObjProcedureResult(0, 0, "");
                    objProcResult.setResult(dt);

                    // An error is shown only when the result code is not OK and there is a
                    // message. A non-OK code with an empty message still binds the table.
                    if ((objProcResult.ResultCode != ObjProcedureResult.RESULT_OK) && !string.IsNullOrEmpty(objProcResult.ResultMessage))
                    {
                        KnDevexpressFunc.showMessage(objProcResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    this.setGridViewDataSource(dt);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            finally
            {
                // Runs on every path, including early returns and exceptions, so the text filter
                // and the cursor are always reset.
                setViewFilter();

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies the search box text as the grid's find filter on the rows already loaded, and
        /// stores that text for the export log.
        /// </summary>
        private void setViewFilter()
        {
            gridView.ClearColumnsFilter();
            filter_search_all = ctr_tbx_search_all.Text;
            gridView.ApplyFindFilter(filter_search_all);
        }

        #endregion

        #region 기능 메서드 - VAN 요청 목록 접근자

        /// <summary>
        /// Returns the bound table. If none is bound yet, it creates an empty table with the
        /// request schema, binds it and returns it, so callers such as Clear never get null.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;

            if (dt == null)
            {
                dt = new DataTable();
                ObjShopPaymentVanRequest.makeTableSchema(ref dt);
                gridControl.SetDataSourceAllowNullAndReadOnly(dt);
            }

            return dt;
        }

        public void setGridViewDataSource(DataTable _dt)
        {
            // Applies the request schema to the procedure result before binding, so the columns
            // that CustomDrawCell and the export read are present.
            ObjShopPaymentVanRequest.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        #endregion

        #region 이벤트 처리기 - 대리점설정 변경

        /// <summary>
        /// Any change of the selected company runs a new database search at once.
        /// </summary>
        private void ctr_cbx_company_select_ValueChanged(object sender, object args)
        {
            searchViewData();
        }

        #endregion

        #region 이벤트 처리기 - 전체검색 창 내 텍스트

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here only filters the loaded rows again; it does not query the database.
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        #endregion

    }
}
