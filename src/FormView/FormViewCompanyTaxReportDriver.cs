/*
 * Lets the user pick an agency and date range, load that agency's drivers into the left grid, and
 * then load per-order settlement and tax rows for the focused driver into the right grid, which
 * can be exported to an xlsx file. The driver button fills the driver grid through one stored
 * procedure and reapplies the text-box find filter. Enter, the tax button or a double-click on a
 * driver cell all call searchViewData, which copies the current control values into the filter_
 * fields and calls a second procedure. Those fields are also read by createObjLogExportExcel, so
 * the export log records the last tax search. A tax search does nothing until the driver grid has
 * a focused row with a non-zero driver_id.
 */
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using BelleNor.CompanyUserPc.UserControl;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewCompanyTaxReportDriver : FormViewBase
    {
        #region declareVariable
        /// <summary>
        /// The five filter_ fields hold the parameters of the most recent tax search; they stay 0
        /// until searchViewData first runs, and the export log reads them instead of the live
        /// controls.
        /// </summary>
        private int filter_sel_company_id = 0;
        private int filter_sel_driver_id = 0;
        private int filter_from_dt = 0;
        private int filter_to_dt = 0;
        private int filter_is_include_b2b = 0;
        #region  enum GRID_VIEW_TYPE
        private enum GRID_VIEW_TYPE
        {
            REPORT
            , DETAIL
        };
        #endregion
        #endregion


        #region constructor
        /// <summary>
        /// setBaseFormData runs before InitializeComponent; the init calls come after it because
        /// they use controls that InitializeComponent creates, and they define the grid columns
        /// before any data is bound.
        /// </summary>
        public FormViewCompanyTaxReportDriver()
        {
            setBaseFormData(null, VIEW_TYPE.COMPANY_TAX_REPORT_DRIVER);
            InitializeComponent();

            initMenuPanel();
            initViewDriver();
            initView();
        }
        #endregion


        #region initializeControlValue
        /////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// init menu control data and value
        /// </summary>
        /////////////////////////////////////////////////////////////////////////
        public void initMenuPanel()
        {
            // The default range is the whole previous month, from its first day to its last day.
            DateTime now_date_time = AppCore.Instance.LocalDateTime;

            // With today on day 15, AddDays(-14) reaches day 1 of this month, and AddMonths(-1)
            // then moves to day 1 of the previous month.
            this.ctr_dte_from.EditValue = now_date_time.AddDays(-now_date_time.Day + 1).AddMonths(-1);
            // With today on day 15, AddDays(-15) reaches the last day of the previous month,
            // whatever that month's length.
            this.ctr_dte_to.EditValue = now_date_time.AddDays(-now_date_time.Day);
            // Preselects the logged-in company, so the first driver search is limited to it.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.LoginCompanyObj;
        }
        #endregion

        #region initView Driver
        /////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// init view
        /// </summary>
        /////////////////////////////////////////////////////////////////////////
        public void initViewDriver()
        {
            // Column field names must match the columns of the table bound in
            // setGridViewDriverDataSource; any other name shows as an empty column.
            this.gridViewDriver.gridviewSetCommonStyle(this.Font);
            this.gridViewDriver.OptionsView.ColumnAutoWidth = true;

            this.gridViewDriver.gridviewColumnClearAll();

            // display_index is not read from the data; gridViewDriver_CustomDrawCell fills in its
            // text as the row handle plus one.
            this.gridViewDriver.gridviewColumnAdd("순번", "display_index", 50, true, HorzAlignment.Center);
            this.gridViewDriver.gridviewColumnAdd("기사닉네임", "driver_name", 80, true, HorzAlignment.Near);
            this.gridViewDriver.gridviewColumnAdd("기사실명", "driver_name_2", 80, true, HorzAlignment.Near);
        }
        #endregion

        #region initView Order
        /////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// init view
        /// </summary>
        /////////////////////////////////////////////////////////////////////////
        public void initView()
        {
            // These field names must match the schema built by
            // ObjCompanyTaxReportDriver.makeTableSchema and the procedure's result columns, since
            // both go through the same bound table.
            this.gridView.gridviewSetCommonStyle(this.Font);

            this.gridView.gridviewColumnClearAll();

            this.gridView.gridviewColumnAdd("상호(성명)", "driver_name", 90, true, HorzAlignment.Center);
            this.gridView.gridviewColumnAdd("주민등록번호", "driver_social_num", 120, true, HorzAlignment.Center);
            this.gridView.gridviewColumnAdd("내/외", "fix_text_0", 60, true, HorzAlignment.Center);
            this.gridView.gridviewColumnAdd("소득구분코드", "fix_text_1", 100, true, HorzAlignment.Center);
            this.gridView.gridviewColumnAdd("업무일", "order_biz_date", 100, true, HorzAlignment.Center);
            // A narrow untitled column: gridView_CustomDrawCell draws the order type icon and text
            // in it, and the export writes the type text instead of the code.
            this.gridView.gridviewColumnAdd("", "order_type_cd", 23, true, HorzAlignment.Center);
            this.gridView.gridviewColumnAdd("오더번호", "order_num", 80, true, HorzAlignment.Center);
            this.gridView.gridviewColumnAdd("대리점명", "company_name", 120, true, HorzAlignment.Near);
            // The amount columns from here to text_13 are shown with money formatting by
            // gridView_CustomColumnDisplayText and written to Excel as integer numbers.
            this.gridView.gridviewColumnAdd("배달요금", "shop_cost", 80, true, HorzAlignment.Far);
            this.gridView.gridviewColumnAdd("콜수수료", "driver_order_fee", 80, true, HorzAlignment.Far);
            this.gridView.gridviewColumnAdd("실소득액", "income_amount", 80, true, HorzAlignment.Far);
            this.gridView.gridviewColumnAdd("원천세", "shop_cost_tax_withholding_amount", 80, true, HorzAlignment.Far);
            this.gridView.gridviewColumnAdd("귀속년", "text_year_0", 80, true, HorzAlignment.Center);
            this.gridView.gridviewColumnAdd("귀속월", "text_month_0", 80, true, HorzAlignment.Center);
            this.gridView.gridviewColumnAdd("지급월", "text_month_1", 80, true, HorzAlignment.Center);
            this.gridView.gridviewColumnAdd("지급일", "text_day_1", 80, true, HorzAlignment.Center);
            this.gridView.gridviewColumnAdd("세율(%)", "text_11", 80, true, HorzAlignment.Center);
            this.gridView.gridviewColumnAdd("소득세", "text_12", 80, true, HorzAlignment.Center);
            this.gridView.gridviewColumnAdd("지방소득세", "text_13", 80, true, HorzAlignment.Center);

            this.gridView.ClearSorting();

            // footer 처리
            this.gridView.OptionsView.ShowFooter = true;            // summary implemented to footer

            // Only these three columns get footer sums; shop_cost is shown and exported but not
            // totalled.
            this.gridView.gridviewViewSummaryAdd("driver_order_fee", SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.gridviewViewSummaryAdd("income_amount", SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.gridviewViewSummaryAdd("shop_cost_tax_withholding_amount", SummaryItemType.Sum, "{0:#,##0}");
        }
        #endregion


        #region event handler
        #region form
        /////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// form closing event
        /// </summary>
        /////////////////////////////////////////////////////////////////////////
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// The base class gets the key first, and a key it handles is not processed here. Return,
        /// F11 and F12 run the same actions as the tax search, Excel and close buttons.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (base.ProcessCmdKey(ref msg, keyData))
            {
                return true;
            }

            switch (keyData)
            {
                // 엔터키
                case Keys.Return:
                    this.searchViewData();
                    return true;
                // F11
                case Keys.F11:
                    this.ExportToExcel();
                    return true;
                case Keys.F12:
                    this.Close();
                    return true;
                default:
                    return false;
            }
        }

        #region menu control panel
        /////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// menu panel click event
        /// </summary>
        /////////////////////////////////////////////////////////////////////////
        #region ctr_btn_export_excel : Excel 출력
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void ExportToExcel()
        {
            // Users without the Excel export authority get no message; the method just returns.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                return;
            };

            // Excel 기본저장경로 설정.
            saveFileDialog.Title = "엑셀 저장";
            // The dialog keeps its settings between calls, so these are set again on each export.
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // 엑셀 저장 Log 기본값.
            ObjLogExportExcel obj_log_excel = createObjLogExportExcel();
            // The log object asks the user to confirm first; if they decline, no file dialog opens
            // and nothing is logged.
            if (!obj_log_excel.OpenExportExcelConfirm()) return;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // 파일이름.
                string str_file_name = saveFileDialog.FileName;
                // Even after OK, an empty file name leads to no export.
                if (!str_file_name.Equals(""))
                {
                    try
                    {
                        gridView.OptionsPrint.AutoWidth = false;

                        // 파일 생성.
                        XlsxExportOptionsEx exportOptions1 = new XlsxExportOptionsEx();
                        // A data-aware export writes cell values instead of drawn pixels, so the
                        // on-screen custom drawing and display text are not used; CustomizeCell
                        // below sets those columns itself.
                        exportOptions1.ExportType = DevExpress.Export.ExportType.DataAware;

                        // 사용자 정의 출력만들기
                        exportOptions1.CustomizeCell += (args) =>
                        {
                            // Only data cells are rewritten; headers and the footer sums are
                            // exported as the grid provides them.
                            if (args.AreaType == SheetAreaType.DataArea)
                            {


                                switch (args.ColumnFieldName)
                                {
                                    case "order_type_cd":
                                        {
                                            // The value is read back from the grid by row handle;
                                            // a null cell becomes "0" before parsing, and the cell
                                            // gets the same type text that is drawn on screen,
                                            // centered, but without the icon.
                                            int order_type = KnUtil.parseInt32((gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0"));
                                            args.Value = ObjOrder.getOrderTypeString(order_type);
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    // These columns are written as integer numeric cells instead
                                    // of the formatted strings seen on screen.
                                    case "driver_order_fee":
                                    case "shop_cost":
                                    case "income_amount":
                                    case "shop_cost_tax_withholding_amount":
                                    case "text_11":
                                    case "text_12":
                                    case "text_13":
                                        {
                                            // A null cell exports as 0. The "0" number format
                                            // makes Excel show plain digits, so 12345 appears
                                            // without the thousands separators used in the grid.
                                            int number_value = KnUtil.parseInt32((gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0"));
                                            args.Value = number_value;
                                            args.Formatting.FormatType = FormatType.Numeric;
                                            args.Formatting.FormatString = "c0";
                                            args.Formatting.NumberFormat = @"0";
                                            args.Handled = true;
                                        }
                                        break;
                                }
                            }
                        };
                        // The export log is written only after ExportToXlsx returns, and the saved
                        // file is then opened with the program associated with xlsx files. An
                        // exception at any of these steps is shown in a message box, and the steps
                        // after it are skipped.
                        gridControl.ExportToXlsx(str_file_name, exportOptions1);

                        // excel 출력 로그 남기기
                        obj_log_excel.ExportExcelLog();

                        // 출력된 파일 띄우기
                        System.Diagnostics.Process.Start(str_file_name);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the log entry from the last tax search's filter values. For example, company 5
        /// and driver 12 give "sel_company_id:5, sel_driver_id:12, from_dt:..., ..., search_all:"
        /// followed by the text box's current contents.
        /// </summary>
        private ObjLogExportExcel createObjLogExportExcel()
        {

            // 검색조건 문자열 만들기
            string search_condition = "";
            search_condition += String.Format("sel_company_id:{0}, ", filter_sel_company_id);
            search_condition += String.Format("sel_driver_id:{0}, ", filter_sel_driver_id);
            search_condition += String.Format("from_dt:{0}, ", filter_from_dt);
            search_condition += String.Format("to_dt:{0}, ", filter_to_dt);
            search_condition += String.Format("is_include_b2b:{0}, ", filter_is_include_b2b);
            // Unlike the other parts, the search text is read live from the box rather than from a
            // saved filter field.
            search_condition += "search_all:" + ctr_tbx_search_all.Text;

            // The row count is the grid's current data row count and the page is always 0.
            return new ObjLogExportExcel(
                this
                , this.Text            // formview text
                , this.gridView.DataRowCount     // rowcount
                , 0             // page
                , search_condition                       // search param
                );
        }
        #endregion

        #region ctr_btn_close : 창닫기
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #endregion
        private void gridViewDriver_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The method returns early only when no driver row is focused and the sender is not
            // exactly of type GridView.
            if (gridViewDriver.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            try
            {
                if (e.Column.FieldName == "display_index")
                {
                    // Row handles start at 0, so the first visible row shows "1"; the number
                    // follows the displayed order, not any stored value.
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridViewDriver_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// A left double-click on a driver cell starts a tax search for that driver; the first
        /// click of the pair has already focused the row.
        /// </summary>
        private void gridViewDriver_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridViewDriver.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            MouseButtons mouse_btn = e.Button;
            if (mouse_btn != MouseButtons.Left) return;

            GridHitInfo hitInfo = gridViewDriver.CalcHitInfo(e.Location);

            GridColumn gc = hitInfo.Column;
            // Clicks that hit no column, such as on the row indicator or empty space, do nothing.
            if (gc == null) return;


            int clicks = e.Clicks;
            if (clicks == 2)
            {
                searchViewData();
            }

        }

        /// <summary>
        /// Changes only the displayed text; the cell values, sorting and footer sums still use the
        /// raw numbers.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "driver_order_fee":
                    case "shop_cost":
                    case "income_amount":
                    case "shop_cost_tax_withholding_amount":
                    case "text_11":
                    case "text_12":
                    case "text_13":
                        {
                            // A null or empty value shows as blank. A value that does not parse as
                            // Int64, such as one with decimals, keeps the grid's default text.
                            if (String.IsNullOrEmpty(String.Format("{0}", e.Value))) e.DisplayText = "";
                            else
                            { 
                                long long_value = 0;
                                if (Int64.TryParse(String.Format("{0}", e.Value), out long_value))
                                {
                                    e.DisplayText = KnUtil.formatMoney(long_value);
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(String.Format("{0}", ex));
            }
        }

        /// <summary>
        /// Paints the order type cell by hand: an optional icon followed by the type text. Errors
        /// are logged and the grid's default drawing is used for that cell.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        {
                            e.DisplayText = (e.RowHandle + 1).ToString();
                        }
                    break;
                    case "order_type_cd":
                        {
                            // A null CellValue throws on ToString; the catch logs it, and because
                            // Handled is still false the default drawing runs.
                            int order_type = Lanlabex.Utility.KnUtil.parseInt32((e.CellValue).ToString());

                            string text = Object.ObjOrder.getOrderTypeString(order_type);
                            Bitmap oder_type_image = ObjOrder.getOrderTypeImage(order_type);
                            // The text starts 4 pixels in, plus the icon width when there is an
                            // icon: with a 16-pixel icon, the text starts 20 pixels from the left
                            // edge of the cell.
                            int adjust_width = 4; // 4 = 처음 시작위치를 띄우자

                            if (oder_type_image != null)
                            {
                                adjust_width += oder_type_image.Width;
                                Point oder_type_image_point = new Point();
                                oder_type_image_point.X = e.Bounds.Location.X + 2;
                                // Vertically centers the icon: a 20-pixel cell and a 16-pixel icon
                                // give an offset of (20-16)/2 = 2 from the top, and the icon sits
                                // 2 pixels from the left edge.
                                oder_type_image_point.Y = e.Bounds.Location.Y + (e.Bounds.Height - oder_type_image.Height) / 2;
                                e.Graphics.DrawImage(oder_type_image, oder_type_image_point.X, oder_type_image_point.Y, oder_type_image.Width, oder_type_image.Height);
                            }

                            Rectangle rect = new Rectangle(e.Bounds.X + adjust_width, e.Bounds.Y, e.Bounds.Width - adjust_width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, text, rect);
                            // Handled stops the grid from drawing the raw numeric code over the
                            // icon and text.
                            e.Handled = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(String.Format("{0}", ex));
            }
        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);
                int row_handle = hitInfo.RowHandle;
                GridColumn gc = hitInfo.Column;
                if (gc == null) return;
            }
            else
            {
                return;
            }
        }
        #endregion


        #region ctr_btn_driver_search Click
        /// <summary>
        /// The find filter is applied again after reloading so that the current search text still
        /// narrows the new driver list.
        /// </summary>
        private void ctr_btn_driver_search_Click(object sender, EventArgs e)
        {
            searchViewDriverData();
            setViewDriverFilter();
        }
        #endregion

        #region ctr_tbx_search_all KeyDown => ENTER
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewDriverFilter();
            }
        }

        /// <summary>
        /// Clears column filters and applies the text box contents as the grid's find-panel filter
        /// over the driver grid.
        /// </summary>
        private void setViewDriverFilter()
        {
            this.gridViewDriver.ClearColumnsFilter();

            string search_all = this.ctr_tbx_search_all.Text;
            this.gridViewDriver.ApplyFindFilter(search_all);
        }
        #endregion
        /////////////////////////////////////////////////////////////////////////

        #region search data Driver
        /////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 검색
        /// </summary>
        /////////////////////////////////////////////////////////////////////////
        private void searchViewDriverData()
        {
            int company_id = 0;
            // A null selection, allowed because the combo permits an empty pick, is sent as
            // company 0.
            company_id = this.ctr_cbx_company_select.UCSelectedObject == null ? 0 : this.ctr_cbx_company_select.UCSelectedObject.company_id;

            int sel_from_dt = ctr_dte_from.DateTime.getIntDateYMD();
            int sel_to_dt = ctr_dte_to.DateTime.getIntDateYMD();

            this.Cursor = Cursors.WaitCursor;

            try
            {
                // clear result
                DataTable ds = this.getGridViewDriverDataSource();
                ds.Clear();

                DataTable dt = null;
                // The connection is disposed when the using block ends. If openDB fails, dt stays
                // null and the grid stays empty with no message.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("sel_company_id", company_id);
                        dt = conn.execDatatableProcedure("ccp_CompanyTaxReportDriver_DriverList");

                    }
                }

                if (dt != null)
                {
                    // An error is shown only when the result code is not OK and a message is
                    // present; a non-OK result with an empty message is bound like data.
                    ObjProcedureResult ret_proc = new ObjProcedureResult(0, 0, "");
                    ret_proc.setResult(dt);
                    if (ret_proc.ResultCode != ObjProcedureResult.RESULT_OK && !String.IsNullOrEmpty(ret_proc.ResultMessage))
                    {
                        // The cursor is reset before the message because this return skips the
                        // reset at the end of the method.
                        this.Cursor = Cursors.Default;
                        KnDevexpressFunc.showMessage(ret_proc.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    setGridViewDriverDataSource(dt);
                }
            }
            catch (Exception ex)
            {
                // After an exception, the method falls through to the final cursor reset, leaving
                // the driver grid cleared.
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            this.Cursor = Cursors.Default;
        }
        #endregion

        #region getGridViewDriverDataSource
        /////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// grid 데이터 원본 가져오기 (Table 구조 만들기 포함)
        /// </summary>
        /////////////////////////////////////////////////////////////////////////
        public DataTable getGridViewDriverDataSource()
        {
            // Creates the table the first time: if nothing is bound yet, it binds an empty table
            // with the driver schema, so callers can always Clear the result.
            DataTable dt = (DataTable)this.gridControlDriver.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjDriver.makeTableSchema(ref dt);
                    gridControlDriver.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }
        #endregion

        #region setGridViewDriverDataSource
        /////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// grid 데이터 원본 DataTable 로 설정하기 (Table 구조 만들기 포함)
        /// </summary>
        /////////////////////////////////////////////////////////////////////////
        public void setGridViewDriverDataSource(DataTable dt)
        {
            // The schema is applied to the incoming table by ref before binding. Focusing row 0
            // gives searchViewData a driver to use right away.
            ObjDriver.makeTableSchema(ref dt);
            gridControlDriver.SetDataSourceAllowNullAndReadOnly(dt);
            if (dt.Rows.Count > 0)
            {
                this.gridViewDriver.FocusedRowHandle = 0;
            }
            this.gridViewDriver.ExpandAllGroups();
        }
        #endregion

        private void ctr_btn_tax_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        private int getFocusedDriverID()
        {
            // GetDataRow returns null for a negative handle, so 0 here means no driver is focused,
            // and searchViewData treats that as a reason to stop.
            DataRow row_focused = gridViewDriver.GetDataRow(gridViewDriver.FocusedRowHandle);
            if (row_focused != null) return KnUtil.getDataRowInt32(row_focused, "driver_id");
            return 0;
        }

        #region search data Order
        /////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 검색
        /// </summary>
        /////////////////////////////////////////////////////////////////////////
        private void searchViewData()
        {
            // The company and driver filter fields are overwritten before the driver id check, so
            // even a search that stops here changes what the export log reports.
            if (gridViewDriver.FocusedRowHandle < 0) return;

            filter_sel_company_id = this.ctr_cbx_company_select.UCSelectedObject == null ? 0 : this.ctr_cbx_company_select.UCSelectedObject.company_id;
            filter_sel_driver_id = getFocusedDriverID();
            if (filter_sel_driver_id == 0) return;

            filter_from_dt = ctr_dte_from.DateTime.getIntDateYMD();
            filter_to_dt = ctr_dte_to.DateTime.getIntDateYMD();
            // The checkbox is sent to the procedure as 1 or 0.
            filter_is_include_b2b = this.ctr_chk_is_include_b2b.Checked ? 1 : 0;

            this.Cursor = Cursors.WaitCursor;

            try
            {
                // clear result
                DataTable ds = this.getGridViewDataSource();
                ds.Clear();

                DataTable dt = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("sel_company_id", filter_sel_company_id);
                        conn.addParameter("sel_driver_id", filter_sel_driver_id);
                        conn.addParameter("from_dt", filter_from_dt);
                        conn.addParameter("to_dt", filter_to_dt);
                        conn.addParameter("is_include_b2b", filter_is_include_b2b);
                        dt = conn.execDatatableProcedure("ccp_CompanyTaxReportDriver_TaxList2");

                    }
                }

                if (dt != null)
                {
                    ObjProcedureResult ret_proc = new ObjProcedureResult(0, 0, "");
                    ret_proc.setResult(dt);
                    if (ret_proc.ResultCode != ObjProcedureResult.RESULT_OK && !String.IsNullOrEmpty(ret_proc.ResultMessage))
                    {
                        // This early return skips the no-data message, so the user sees only the
                        // procedure's error.
                        this.Cursor = Cursors.Default;
                        KnDevexpressFunc.showMessage(ret_proc.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    setGridViewDataSource(dt);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
            if (this.gridView != null)
            {
                this.gridView.ExpandAllGroups();
            }

            this.Cursor = Cursors.Default;

            // setGridViewDataSource focuses row 0 only when rows exist, so a negative handle here
            // means nothing was returned; this includes the exception and failed-connection cases.
            if (gridView.FocusedRowHandle < 0)
            {
                KnDevexpressFunc.showMessage("조회된 데이터가 없습니다.", MessageBoxIcon.Information);
                return;
            }
        }
        #endregion

        #region getGridViewDataSource
        /////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// grid 데이터 원본 가져오기 (Table 구조 만들기 포함)
        /// </summary>
        /////////////////////////////////////////////////////////////////////////
        public DataTable getGridViewDataSource()
        {
            // Works like getGridViewDriverDataSource, but uses the tax report schema for the right
            // grid.
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjCompanyTaxReportDriver.makeTableSchema(ref dt);
                    gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }
        #endregion

        #region setGridViewDataSource
        /////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// grid 데이터 원본 DataTable 로 설정하기 (Table 구조 만들기 포함)
        /// </summary>
        /////////////////////////////////////////////////////////////////////////
        public void setGridViewDataSource(DataTable _dt)
        {
            // Works like setGridViewDriverDataSource; focusing row 0 also lets the no-data check
            // in searchViewData tell a filled grid from an empty one.
            ObjCompanyTaxReportDriver.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
            if (_dt.Rows.Count > 0)
            {
                this.gridView.FocusedRowHandle = 0;
            }
            this.gridView.ExpandAllGroups();
        }
        #endregion

      

        private void ctr_dte_to_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void ctr_dte_from_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl2_Click(object sender, EventArgs e)
        {

        }

        private void labelControl3_Click(object sender, EventArgs e)
        {

        }
    }
}
