/*
 * Shows a per-company savings-point report as a summary grid and a detail grid side by side. A
 * search, from the button or the Enter key, reads the company selector and the two date editors
 * and runs the report procedure into the summary grid. A left click on a summary row takes that
 * row's deposit_type_cd and runs the detail procedure into the detail grid. The detail procedure
 * uses the same selector and dates, read again at click time. F11 or the export button writes
 * either grid to an .xlsx file, and F12 or the close button closes the form.
 */
using DevExpress.Export;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using Lanlabex.Utility;
using DevExpress.XtraEditors;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;


namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewCompanCashPointReport : FormViewBase
    {
        public FormViewCompanCashPointReport()
        {
            // The base form data is set before InitializeComponent. The two init calls must come
            // after it, because they write to the editors and grid views that InitializeComponent
            // creates.
            base.setBaseFormData(null, VIEW_TYPE.COMPANY_CASH_POINT_REPORT);
            InitializeComponent();
            initMenuPanel();
            initView();
        }
        /// <summary>
        /// The integer values of these members (REPORT = 0, DETAIL = 1) become the combo item keys
        /// in ExportToExcel and are parsed back from the chosen item, so their order must not
        /// change.
        /// </summary>
        private enum GRID_VIEW_TYPE
        {
            REPORT,
            DETAIL,
        }
        public void initMenuPanel()
        {            
            // Both date editors start on the day before the local time, so the first search covers
            // a single day. The company selector starts on the logged-in company rather than on
            // all companies.
            ctr_dte_from.EditValue = AppCore.Instance.LocalDateTime.AddDays(-1);
            ctr_dte_to.EditValue = AppCore.Instance.LocalDateTime.AddDays(-1);            
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.LoginCompanyObj;
        }

        public void initView()
        {           
            // Each field name given here must match a column in the table the report procedure
            // returns and makeTableSchema shapes. The display-text handler and the Excel
            // CustomizeCell code also switch on these same names.
            var gview = this.gridView_company;
            KnDevexpressFunc.gridviewSetCommonStyle(gview, this.Font);
            gview.OptionsView.ColumnAutoWidth = true;  
            KnDevexpressFunc.gridviewColumnClearAll(gview);
            KnDevexpressFunc.gridviewColumnAdd(gview, "조회 기간", "search_term", 155, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gview, "대리점명", "company_name", 180);            
            KnDevexpressFunc.gridviewColumnAdd(gview, "적립금항목", "deposit_type_name", 120);
            KnDevexpressFunc.gridviewColumnAdd(gview, "입금", "sum_in_amount", 90, true, DevExpress.Utils.HorzAlignment.Far);
            // This call and the next one pass three more flags than the other columns. Their
            // meaning is set inside KnDevexpressFunc, not here.
            KnDevexpressFunc.gridviewColumnAdd(gview, "출금", "sum_out_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gview, "합계", "sum_deposit_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);

            gview.ClearSorting(); // 정렬
            // Summary
            gview.OptionsView.ShowFooter = true;
            KnDevexpressFunc.gridviewViewSummaryAdd(gview, "sum_in_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gview, "sum_out_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gview, "sum_deposit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gview.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_in_amount", gview.Columns["sum_in_amount"], "{0:#,##0}");
            gview.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_out_amount", gview.Columns["sum_out_amount"], "{0:#,##0}");
            gview.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_deposit_amount", gview.Columns["sum_deposit_amount"], "{0:#,##0}");


            // The detail grid has no footer or summaries. It lists one row per entry with its
            // time, type, amount and memo.
            var gview_d = this.gridView_detail;
            KnDevexpressFunc.gridviewSetCommonStyle(gview_d, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gview_d);
            KnDevexpressFunc.gridviewColumnAdd(gview_d, "일시", "reg_datetime", 100, true, DevExpress.Utils.HorzAlignment.Center);            
            KnDevexpressFunc.gridviewColumnAdd(gview_d, "항목", "deposit_type_name", 120, true, DevExpress.Utils.HorzAlignment.Center);            
            KnDevexpressFunc.gridviewColumnAdd(gview_d, "금액", "deposit_amount", 90, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gview_d, "메모", "deposit_memo", 700);
            gview_d.ClearSorting(); // 정렬
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form gets the first chance at every key. Only keys it leaves unhandled
            // reach this switch, and any key the base handles returns true without running these
            // shortcuts.
            if(false == base.ProcessCmdKey(ref msg, keyData))
            {
                switch(keyData)
                {
                    case Keys.Return:
                        // Enter only runs the query. It does not clear the column filters the way
                        // the search button does, so filters set earlier stay applied to the new
                        // rows.
                        searchViewData();
                        return true;
                    case Keys.F11:
                        ExportToExcel();
                        return true;
                    case Keys.F12:
                        this.Close();
                        return true;

                }
                // Any other key is returned as unhandled, so the control with focus processes it
                // normally.
                return false;
            }
            return true;
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void ExportToExcel()
        {
            // User 엑셀 권한
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                // A user without the Excel-export authority gets no dialog and no message. The
                // method simply returns.
                return;
            }

            // 엑셀 종류 선택
            GRID_VIEW_TYPE iSelectedGrid = GRID_VIEW_TYPE.REPORT;
            // 묻기
            var _input_args = new XtraInputBoxArgs();
            _input_args.Caption = "엑셀저장 선택";
            _input_args.Prompt = "엑셀 파일로 저장 할 내용을 선택 하세요!";
            // The input box shows a combo box whose items carry GRID_VIEW_TYPE values as string
            // keys. The first item (summary) is selected by default.
            _input_args.DefaultButtonIndex = 0;
            // combobox edit 생성
            DevExpress.XtraEditors.ComboBoxEdit comboBox = new DevExpress.XtraEditors.ComboBoxEdit()
            {
                Properties = { TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor }
            };
            KnDevexpressFunc.ComboBoxAddItem(comboBox, ((int)GRID_VIEW_TYPE.REPORT).ToString(), "☜ 통계화면");
            KnDevexpressFunc.ComboBoxAddItem(comboBox, ((int)GRID_VIEW_TYPE.DETAIL).ToString(), "☞ 상세화면");

            comboBox.SelectedIndex = 0;
            _input_args.Editor = comboBox;
            // 텍스트 박스에 입력 된 정보 받아오기
            object _input = null;
            _input = XtraInputBox.Show(_input_args);
            // XtraInputBox.Show returns null when the user cancels, and nothing is exported in
            // that case. Otherwise the result is the selected combo item, whose key is parsed back
            // into a GRID_VIEW_TYPE.
            if (null == _input)
            {
                return;
            }
            iSelectedGrid = (GRID_VIEW_TYPE)KnUtil.parseInt32(((KnDevexpressFunc.KnDevExpressComboItem)_input).m_key);
                      
            
            // 엑셀 저장
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            
            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                String filename = saveFileDialog.FileName;
                // An empty file name is skipped silently, even after the dialog returned OK.
                if ("" != filename)
                {
                    try
                    {

                        switch (iSelectedGrid)
                        {
                            case GRID_VIEW_TYPE.REPORT:
                                // AutoWidth is turned off so the exported columns keep their set
                                // widths instead of being squeezed to the page width.
                                gridView_company.OptionsPrint.AutoWidth = false;
                                XlsxExportOptionsEx xlsxExportOptionsEx__1 = new XlsxExportOptionsEx();
                                // The export is data-aware, so cells would normally take the
                                // grid's display text. The CustomizeCell handler below overrides
                                // this for the amount columns.
                                xlsxExportOptionsEx__1.ExportType = ExportType.DataAware;
                                xlsxExportOptionsEx__1.CustomizeCell += new CustomizeCellEventHandler((CustomizeCellEventArgs args) =>
                                {
                                    #region CustomizeCell DATA 영역
                                    // Only data cells are changed; header and footer cells keep
                                    // the default export. For the three amount columns, the value
                                    // is read again from the view by row handle and parsed as an
                                    // integer, with null becoming "0". It is then written as a
                                    // plain number with format "0", so the sheet holds a numeric
                                    // value and not the comma-grouped display text.
                                    if (args.AreaType == SheetAreaType.DataArea)
                                    {
                                        string fieldName = args.ColumnFieldName;
                                        if (fieldName == "sum_in_amount"
                                        || fieldName == "sum_out_amount"
                                        || fieldName == "sum_deposit_amount")
                                        {
                                            long _value = KnUtil.parseInt32(gridView_company.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_company.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                            args.Value = _value;
                                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                            args.Formatting.NumberFormat = "0";
                                            args.Handled = true;
                                        }
                                    }
                                    #endregion DATA 영역
                                });
                                gridControl_company.ExportToXlsx(filename, xlsxExportOptionsEx__1);
                                // After the file is written, it is opened with the shell's default
                                // program for .xlsx. A failure in that step is also caught below
                                // and reported as a save failure.
                                System.Diagnostics.Process.Start(filename);
                                break;
                            case GRID_VIEW_TYPE.DETAIL:
                                gridView_detail.OptionsPrint.AutoWidth = false;
                                XlsxExportOptionsEx xlsxExportOptionsEx__2 = new XlsxExportOptionsEx();                                
                                xlsxExportOptionsEx__2.ExportType = ExportType.DataAware;
                                xlsxExportOptionsEx__2.CustomizeCell += new CustomizeCellEventHandler((CustomizeCellEventArgs args) =>
                                {
                                    #region CustomizeCell DATA 영역
                                    if (args.AreaType == SheetAreaType.DataArea)
                                    {
                                        string fieldName = args.ColumnFieldName;
                                        if (fieldName == "deposit_amount")
                                        {
                                            // The detail export follows the same rule as the
                                            // summary export, for its single amount column
                                            // deposit_amount.
                                            long _value = KnUtil.parseInt64(gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                            args.Value = _value;
                                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                            args.Formatting.NumberFormat = "0";
                                            args.Handled = true;
                                        }
                                    }
                                    #endregion DATA 영역
                                });
                                gridControl_detail.ExportToXlsx(filename, xlsxExportOptionsEx__2);
                                System.Diagnostics.Process.Start(filename);
                                break;
                        }
                    }
                    catch (Exception _e)
                    {
                        // Any exception from export or opening the file is shown to the user in an
                        // error box. The method then ends, and the form stays open.
                        KnDevexpressFunc.showMessage(_e.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region GirdView UI event
        private void gridView_detail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only GridView senders are formatted. Any other view type returns here and keeps its
            // default text.
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            try
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    case "deposit_amount":
                        if (null != e.Value)
                        {
                            // The stored value is converted to a string, parsed to a 64-bit
                            // integer and then formatted by KnUtil.formatMoney. A null value keeps
                            // the grid's default display text.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt64(e.Value.ToString()));
                        }
                        break;
                 
                    case "reg_datetime":
                        {
                            // A null value, or one whose string form is shorter than 8 characters,
                            // is shown as blank. Any other value is cast to DateTime and shown as
                            // month-day and time, without the year.
                            DateTime _datetimeValue = (null == e.Value || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;                            
                            e.DisplayText = (DateTime.MinValue == _datetimeValue) ? "" : _datetimeValue.ToString("MM-dd HH:mm:ss");
                        }
                        break;
                }
            }
            catch(Exception _e) 
            {
                // If the cast or parse throws, the error is only logged. The cell then keeps the
                // display text it already had.
                KnLog.writeLog(_e.Message);  
            }
        }

        private void gridView_detail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // This handler only checks the sender type. The cell is drawn by the grid's default
            // drawing either way.
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
        }

        private void gridView_detail_RowStyle(object sender, RowStyleEventArgs e)
        {
            // The type check only runs for negative row handles, such as group rows. Rows get the
            // default style in every case.
            if(0> e.RowHandle)
            {
                if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                {
                    return;
                }

            }            
        }

        private void gridView_company_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Because the two conditions are joined with AND, this returns only when there is no
            // focused row and the sender is not a GridView. In every other case the formatting
            // below runs.
            if(0> gridView_company.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            try
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    case "sum_deposit_amount":
                    case "sum_in_amount":
                    case "sum_out_amount":
                        // Null or empty values are shown as "0". Any other value is cast directly
                        // to int before formatting, so the column must hold boxed ints. A value of
                        // another type throws, is logged below and keeps its default text.
                        e.DisplayText = (null == e.Value || ("" == e.Value.ToString())) ? "0" : KnUtil.formatMoney((int)e.Value);
                        break;
                    case "reg_datetime":
                        {
                            // This uses the same blank-or-month-day-time rule as the detail grid's
                            // reg_datetime column.
                            DateTime _datetimeValue = (null == e.Value || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = (DateTime.MinValue == _datetimeValue) ? "" : _datetimeValue.ToString("MM-dd HH:mm:ss");
                        }
                        break;
                }
            }
            catch (Exception _e)
            {
                KnLog.writeLog(_e.Message);
            }
        }

        private void gridView_company_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // This handler only checks state. The cell is drawn by the grid's default drawing.
            if (0 > gridView_company.FocusedRowHandle)
            {
                if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                {
                    return;
                }

            }
        }
        private void gridView_company_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The focused handle is copied into a local variable only. The detail grid is not
            // reloaded when the focus moves; it only reloads on a row click.
            int iSelectedRowHandle = 0;
            if (0 <= this.gridView_company.FocusedRowHandle)
            {
                iSelectedRowHandle = this.gridView_company.FocusedRowHandle;
            }
        }
        private void gridView_company_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // As in the display-text handler, AND means this exits only when both conditions hold.
            if (0 > gridView_company.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            // 마우스 클릭의 경우만 선택 된 목록을 보여준다.              
            var buttonsClick = e.Button;
            // Only a left click loads details. Right and middle clicks, and keyboard focus moves,
            // leave the detail grid as it is.
            if (buttonsClick == MouseButtons.Left)
            {

                #region 체크 확인
                // A click that hits no column, for example on a group row or an empty area, gives
                // a null Column and loads nothing.
                GridHitInfo _info = gridView_company.CalcHitInfo(e.Location);
                if (_info.Column == null)
                {
                    return;
                }
                #endregion
                // deposit_type_cd is read from the focused row's data, not from a visible column.
                // The value is parsed to an integer, and only non-negative codes start a detail
                // query.
                var deposit_type_cd = gridView_company.GetFocusedRowCellValue("deposit_type_cd");
                if (deposit_type_cd != null)
                {
                    var _deposit_type_cd = KnUtil.parseInt32(deposit_type_cd.ToString());
                    if (0 <= _deposit_type_cd)
                    {
                        this.loadDetailView(_deposit_type_cd);
                    }
                }
            }
        }
        #endregion



        
        #region MainView
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
            // The button clears all column filters after the query. The Enter-key path does not do
            // this.
            setViewFilter();
        }
        private void searchViewData()
        {
            // 대리점
            int _sel_company_id = 0;
            // When no company is selected, company id 0 is sent to the procedure.
            _sel_company_id = ctr_cbx_company_select.UCSelectedObject == null ? 0 : ctr_cbx_company_select.UCSelectedObject.company_id;
            // 검색 날짜
            int _search_df = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            // The date editors' values are turned into integers by KnUtil.getIntDateYMD. The
            // to-date is not checked against the from-date here.
            int _search_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);
     
            // 조회...
            Cursor = Cursors.WaitCursor;
            try
            {
                // The old rows are cleared before the query, so if openDB fails or an exception is
                // thrown, the grid stays empty instead of showing stale results. A new search does
                // not touch the detail grid, which keeps its previous rows until the next row
                // click.
                getGridViewDataSource().Clear();
                System.Data.DataTable _dt = null;
                using (var _db = ModelDBServer.getConnection())
                {
                    if (_db.openDB())
                    {
                        _db.addParameter("login_key", AppCore.Instance.LoginKey);
                        _db.addParameter("sel_company_id", _sel_company_id);
                        _db.addParameter("search_df", _search_df);
                        _db.addParameter("search_dt", _search_dt);
                        // The login key travels with every call, next to the company id and the
                        // two integer dates.
                        _dt = _db.execDatatableProcedure("ccp_CompanyCashpoint_Report");
                    }
                }
                if (null != _dt)
                {
                    // A null result, for example when the connection did not open, leaves the
                    // cleared table in place.
                    setGridViewDataSource(_dt);
                }
            }
            catch (Exception _e)
            {
                // Errors are passed to AppCore.detectException and not shown here. The cursor is
                // reset on the next lines on both the success and the error path.
                AppCore.detectException(_e.Message);
                Cursor = Cursors.Default;
            }
            if(null != gridView_company)
                this.gridView_company.ExpandAllGroups();
            Cursor = Cursors.Default;
        }

        private void setViewFilter()
        {
            // This removes every column filter on the summary grid, so all rows returned by the
            // last query become visible.
            this.gridView_company.ClearColumnsFilter();
        }


        #endregion

        public DataTable getGridViewDataSource()
        {
            // The table is created and bound on first use when the grid has no data source yet.
            // Callers can therefore always call Clear() on the result without a null check.
            var _dt = (DataTable)(gridControl_company.DataSource);
            if (null == _dt)
            {
                _dt = new DataTable();
                if (null != _dt)
                {
                    ObjCompanyCashPointReport.makeTableSchema(ref _dt);
                    gridControl_company.SetDataSourceAllowNullAndReadOnly(_dt);
                }
            }
            return _dt;
        }
        public void setGridViewDataSource(DataTable dt)
        {
            // makeTableSchema is applied to the procedure's table before binding, and it takes the
            // table by ref. The grid is bound to whatever table the variable holds after that
            // call.
            ObjCompanyCashPointReport.makeTableSchema(ref dt);
            gridControl_company.SetDataSourceAllowNullAndReadOnly(dt); 
            
            if (0 < dt.Rows.Count)
            {
                // The first row is focused only when rows exist. With zero rows the focus handle
                // is left unchanged.
                gridView_company.FocusedRowHandle = 0;
            }
            this.gridView_company.ExpandAllGroups();
        }


        private void loadDetailView(int _deposit_type_cd)
        {
            // The detail grid is cleared first, so each early return below leaves it empty instead
            // of showing rows for another type.
            getGridDetailViewDataSource().Clear();
            if (0 > this.gridView_company.FocusedRowHandle)
            {
                return;
            }
            // 대리점
            int _sel_company_id = 0;
            // The company and dates are read again from the controls at click time. If the user
            // changed them after the last search, the detail rows can cover a different range than
            // the summary row clicked.
            _sel_company_id = ctr_cbx_company_select.UCSelectedObject == null ? 0 : ctr_cbx_company_select.UCSelectedObject.company_id;
            // 검색 날짜
            int _search_df = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            int _search_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);

            // The query runs only when the focused row has a DataRow behind it.
            if (null != gridView_company.GetFocusedDataRow())
            {
                // 조회...
                Cursor = Cursors.WaitCursor;
                try
                {
                    System.Data.DataTable _dt = null;
                    using (var _db = ModelDBServer.getConnection())
                    {
                        if (_db.openDB())
                        {
                            _db.addParameter("login_key", AppCore.Instance.LoginKey);
                            _db.addParameter("sel_company_id", _sel_company_id);
                            _db.addParameter("search_df", _search_df);
                            _db.addParameter("search_dt", _search_dt);
                            _db.addParameter("deposit_type_cd", _deposit_type_cd);
                            // This uses the same parameters as the summary query, plus the clicked
                            // row's deposit type code.
                            _dt = _db.execDatatableProcedure("ccp_CompanyCashpoint_ReportDetail");
                        }
                    }
                    if (null != _dt)
                    {
                        setGridDetailViewDataSource(_dt);
                    }
                }
                catch (Exception _e)
                {
                    // Errors are handled as in searchViewData: reported to AppCore and followed by
                    // a cursor reset.
                    AppCore.detectException(_e.Message);
                    Cursor = Cursors.Default;
                }
                Cursor = Cursors.Default;
            }
        }

        public DataTable getGridDetailViewDataSource()
        {
            // This lazily creates and binds a table with the detail schema, like
            // getGridViewDataSource does for the summary grid.
            var _dt = (DataTable)(gridControl_detail.DataSource);
            if (null == _dt)
            {
                _dt = new DataTable();
                if (null != _dt)
                {
                    ObjCompanyCashPointReportDetail.makeTableSchema(ref _dt);
                    gridControl_detail.SetDataSourceAllowNullAndReadOnly(_dt);
                }
            }
            return _dt;
        }
        public void setGridDetailViewDataSource(DataTable dt)
        {
            // The detail procedure's table is shaped by the detail schema and then bound. Unlike
            // the summary grid, no row is focused afterwards.
            ObjCompanyCashPointReportDetail.makeTableSchema(ref dt);
            gridControl_detail.SetDataSourceAllowNullAndReadOnly(dt);
            this.gridView_detail.ExpandAllGroups();
        }
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in this handler only clears the summary grid's column filters. It does not run
            // a query.
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }
    }
}
