/*
 * Loads a driver's deposit and withdrawal history page by page and shows it in a grid. The search
 * button builds parameters from the date range, company and type boxes, then calls a stored
 * procedure in a loop on a worker thread. Each call passes the smallest nid seen so far, and the
 * rows are merged into the grid's bound table until a batch comes back empty, an error is returned
 * or the form closes. Display text, row colours and the Excel export each rewrite the same columns
 * by field name. F11 and F12 route to export and close.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BelleNor.CompanyUserPc.Properties;
using DevExpress.Utils;
using System.Diagnostics;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewDriverCashPointList : FormViewBase
    {
        /// <summary>
        /// Shared stop signal between the search loop and FormClosing; the loop only checks it
        /// after each awaited call, so closing the form ends the fetch at the next batch boundary
        /// rather than mid-call.
        /// </summary>
        bool return_flag = false;               // 프로시저 반복 호출 중단

        #region 생성자
        /// <summary>
        /// Order matters: InitializeComponent must run before the init methods because they touch
        /// designer controls, and initDlgControls runs last so it can override the defaults set in
        /// initMenuPanel, such as the include-sub checkbox.
        /// </summary>
        public FormViewDriverCashPointList()
        {
            setBaseFormData(null, FormViewBase.VIEW_TYPE.DRIVER_CASH_POINT_LIST);
            InitializeComponent();
            initMenuPanel();
            initView();
            initDlgControls();
        }
        #endregion

        #region 컨트롤 초기화

        /// <summary>
        /// Fills the search bar with defaults: both dates start at the current local time, so a
        /// first search covers a single day, and the company box starts on the login company.
        /// </summary>
        public void initMenuPanel()
        {
            ctr_date_search_f.EditValue = AppCore.Instance.LocalDateTime;
            ctr_date_search_t.EditValue = AppCore.Instance.LocalDateTime;
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.LoginCompanyObj;

            // 조건 검색
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "기사이름");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "기사ID");
            // Keys "0" and "1" here must match the cases in setViewFilter, which map them to
            // driver_name and driver_id; passing "0" makes driver name the default condition.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // 변동 타입
            ObjCommonCode obj = new ObjCommonCode();
            // Fills the change-type combo from the common code table; the selected item's key is
            // later parsed into the deposit_type procedure parameter.
            obj.loadFromDB("TONGJANG_DEPOSIT_TYPE", "전체내역", "-1", ObjCommonCode.VIEW_FLAG.DRIVER, ref ctr_cbx_deposit_type);

            // 엑셀 저장 권한
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT) == false)
            {
                // Hiding the button is not the only guard; ExportToExcel repeats the authority
                // check because F11 reaches it without the button.
                ctr_btn_export_excel.Visible = false; 
            }
        }

        /// <summary>
        /// Rebuilds the grid columns from scratch. The field names given here are the ones the
        /// display-text, custom-draw and export handlers switch on, so renaming a field means
        /// changing those switches too.
        /// </summary>
        public void initView()
        {
            // This local shadows the field, but both refer to the grid's MainView, which the
            // designer sets to the same gridView.
            GridView gridView = (GridView)gridControl.MainView;

            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
            this.gridView.OptionsView.EnableAppearanceOddRow = false;

            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
            // The stored display_index value is not shown; CustomDrawCell replaces it with a
            // countdown number computed from the row position.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록일시", "reg_datetime", 100, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점ID", "company_id", 100, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점명", "company_name", 150, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "기사ID", "driver_id", 70, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "기사이름", "driver_name", 180, true, HorzAlignment.Near, true, false, true);            
            KnDevexpressFunc.gridviewColumnAdd(gridView, "변동타입", "deposit_type_name", 80, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "입금", "deposit", 90, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "출금", "withdraw", 90, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "잔액", "new_amount", 90, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "메모", "memo", 500, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록자", "reg_person_name", 120, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대상타입", "counterparty_type", 100, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대상ID", "counterparty_id", 80, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대상명", "counterparty_name", 150, true, HorzAlignment.Near, true, false, true);            
            KnDevexpressFunc.gridviewColumnAdd(gridView, "기준일자", "standard_datetime", 100, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "오더번호", "order_num", 120, true, HorzAlignment.Center, true, false, true);
            // Dropping any sort leaves rows in the order they were merged into the table.
            this.gridView.ClearSorting();

            // 합계
            this.gridView.OptionsView.ShowFooter = true;
            // Footer totals formatted with thousands separators, for example a sum of 1234567
            // shows as 1,234,567.
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView, "deposit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView, "deposit", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView, "withdraw", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView, "new_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");            
            
        }

        /// <summary>
        /// Applies settings that depend on the login user's authority and on the login company's
        /// level.
        /// </summary>
        private void initDlgControls()
        {
            // 전체 값 설정
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_ALL_STATE_LIST))
            {
                // Enabling the all-companies option only takes effect after setControlData
                // rebuilds the box.
                ctr_cbx_company_select.UCAllCompanyAble = true;
                ctr_cbx_company_select.setControlData();
            }

            // 1레벨 대리점은 하위 대리점 포함 임의 설정
            if (AppCore.Instance.LoginCompanyObj.IsLevel_0_Company == false && AppCore.Instance.LoginCompanyObj.IsLevel_1_Company == true)
            {
                // For a company that is level 1 and not level 0, sub-companies are included by
                // default; the user can still clear the box.
                check_is_include_sub.Checked = true;
            }
        }
        #endregion

        #region 컨트롤 이벤트
        /// <summary>
        /// Returns the table bound to the grid, creating and binding an empty one with the cash
        /// point schema on first use. Later calls return the same bound table, so a search can
        /// clear and refill it in place without rebinding.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable data_table = (DataTable)gridControl.DataSource;
            if (data_table == null)
            {
                data_table = new DataTable();
                if (data_table != null)
                {
                    ObjDriverCashPoint.makeTableSchema(ref data_table);
                    gridControl.SetDataSourceAllowNullAndReadOnly(data_table);
                }
            }
            return data_table;
        }


        // 조회 파라미터 설정
        Dictionary<string, object> setProcedureParameters()
        {
            // Every key is pre-seeded with 0, so the search loop can always read all five keys
            // even before the controls fill them in.
            Dictionary<string, object> ProcParam = new Dictionary<string, object>
            {
                { "sel_company_id", 0 },
                { "is_include_sub", 0 },                
                { "search_df", 0 },
                { "search_dt", 0 },
                { "deposit_type", 0 }
            };            

            // Reads company_id from the selected company object directly.
            ProcParam["sel_company_id"] = ctr_cbx_company_select.UCSelectedObject.company_id;
            ProcParam["is_include_sub"] = check_is_include_sub.Checked == true ? 1 : 0;

            // A date is formatted as yyyyMMdd and parsed as an integer, giving an 8-digit number
            // whose numeric order matches date order; the time part of the picker value is
            // dropped.
            ProcParam["search_df"] = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            ProcParam["search_dt"] = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));
                        
            // The combo's item key string, such as "-1" for the entry added with that key, is
            // converted to an int for the procedure.
            string item_key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_type);
            ProcParam["deposit_type"] = KnUtil.parseInt32(item_key);            

            return (ProcParam);
        }

        // 뷰 필터 제어
        void setViewFilter()
        {
            // Column filters are cleared first so a new condition replaces the old one instead of
            // adding to it, and an empty condition box removes the filter entirely.
            gridView.ClearColumnsFilter();
            string cmb_key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_text = ctr_tbx_search_text.Text;

            string column_fieldname = "";

            // Any other key leaves the field name empty; the Columns lookup then finds no column
            // and the condition filter is skipped.
            switch (cmb_key)
            {
                case "0": column_fieldname = "driver_name"; break;
                case "1": column_fieldname = "driver_id"; break;
            }

            // 조건검색
            if (gridView.Columns[column_fieldname] != null && "" != search_text)
            {
                // Single quotes are doubled so the text stays inside the LIKE literal; for example
                // O'Neil becomes O''Neil, giving [driver_name] LIKE '%O''Neil%'.
                var filter_string = string.Format("[{0}] LIKE '%{1}%'", column_fieldname, search_text.Replace("'", "''"));
                // The match runs against the shown text rather than the raw value, so searching
                // driver_id works as a substring of the displayed number.
                gridView.Columns[column_fieldname].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[column_fieldname].FilterInfo = new ColumnFilterInfo(filter_string);
            }

            // 전체 필터
            string filter_text = ctr_tbx_search_all.Text;
            // The find filter is applied every time, including with empty text, so it always
            // mirrors the current content of the box.
            gridView.ApplyFindFilter(filter_text);
        }
        #endregion




        #region 컨트롤 이벤트

        // 폼 종료
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting the flag lets a running search loop stop after its current call instead of
            // requesting more batches.
            this.return_flag = true;
        }

        // 기능키 ( F11 : 엑셀저장, F12 : 창닫기 )
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base class gets the key first; only keys it does not handle fall through to F11
            // and F12, and true tells WinForms the key was consumed.
            if (base.ProcessCmdKey(ref msg, keyData) == false)
            {
                switch (keyData)
                {
                    case Keys.F11:
                        {
                            // Calls the export directly, not through the button, so it still works
                            // when the button is hidden; the method's own authority check then
                            // decides.
                            ExportToExcel();
                            return true;
                        }

                    case Keys.F12:
                        {
                            // Goes through the button click so closing has one code path.
                            this.ctr_btn_close.PerformClick();
                            return true;
                        }

                    default:
                        return false;
                }
            }
            else
            {
                return true;
            }
        }


        // 조건 검색어
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Filtering runs only on Enter, not on each keystroke; both search boxes share
            // setViewFilter, so Enter in either applies both filters.
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        // 전체 검색어
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        // 조회 (프로시저 반복 호출 후 그리드 테이블 머지)
        async private void ctr_btn_search_Click(object sender, EventArgs e)
        {            
            // Any exception from the worker call resurfaces at the await and lands in the catch,
            // which hides the progress panel so the buttons are enabled again.
            try
            {
                // 레벨 선택 오류                                
                if (ctr_cbx_company_select.UCSelectedObject.company_level_cd == 2 && check_is_include_sub.Checked == true)
                {
                    KnDevexpressFunc.showMessage("[지역] 레벨 대리점은 하위 대리점을 포함하여 조회 하실 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                #region 쿼리준비

                // Parameters are read from the controls once, before the loop, so changing the
                // boxes during a running search does not affect later batches.
                Dictionary<string, object> _params = setProcedureParameters();

                if (_params == null)
                {
                    return;
                }

                // Wait Form 실행
                ctr_progress_panel.Visible = true;

                // 그리드 테이블 초기화
                DataTable view_table = getGridViewDataSource();
                // Rows from an earlier search are removed before the first batch is merged.
                view_table.Clear();

                DataTable result_dt = null;
                // Paging cursor: starts at 0 for the first call and is then set to the smallest
                // nid of the last batch.
                long _min_nid = 0;
                #endregion

                // Reset because a previous search or error may have left it true.
                return_flag = false;
                do
                {
                    #region 프로시저
                    // 프로시저 호출                    
                    result_dt = null;
                    // The database call runs on a thread-pool thread so the form keeps repainting;
                    // result_dt is written there and read back on the UI thread after the await.
                    await Task.Run(() =>
                    {
                        using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                        {
                            if (Conn.openDB())
                            {
                                Conn.addParameter("login_key", AppCore.Instance.LoginKey);
                                Conn.addParameter("sel_company_id", KnUtil.parseInt32(_params["sel_company_id"].ToString()));
                                Conn.addParameter("is_include_sub", KnUtil.parseInt32(_params["is_include_sub"].ToString()));                                
                                Conn.addParameter("search_df", KnUtil.parseInt32(_params["search_df"].ToString()));
                                Conn.addParameter("search_dt", KnUtil.parseInt32(_params["search_dt"].ToString()));
                                Conn.addParameter("deposit_type", KnUtil.parseInt32(_params["deposit_type"].ToString()));
                                // The cursor is what makes each call return the next batch;
                                // without it the loop would keep asking for the same rows.
                                Conn.addParameter("min_nid", _min_nid);

                                // If openDB fails, result_dt stays null from the reset above, and
                                // the loop ends as if no rows came back.
                                result_dt = Conn.execDatatableProcedure("ccp_DriverCashPoint_List3");
                            }
                        }
                    });
                    #endregion

                    #region 그리드 대입
                    // 결과 처리
                    if (result_dt != null && result_dt.Rows.Count > 0)
                    {
                        ObjProcedureResult result = new ObjProcedureResult();
                        result.setResult(result_dt);

                        // A batch whose parsed result code is not RESULT_OK and that carries a
                        // message is treated as an error; otherwise every row is treated as data.
                        if (result.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(result.ResultMessage))
                        {
                            // Stops the loop after an error; the panel is hidden before the
                            // message box so the buttons are already enabled when it appears.
                            return_flag = true;

                            ctr_progress_panel.Visible = false;
                            KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // 가장 작은 nid 저장 (다음 호출 기준)
                            _min_nid = KnUtil.parseInt64(result_dt.AsEnumerable().Min(row => row["nid"]).ToString());

                            // 그리드 테이블에 담기
                            view_table.PrimaryKey = new DataColumn[] { view_table.Columns["nid"] };
                            // With nid as primary key, Merge updates a row whose nid already
                            // exists instead of adding a duplicate. The line above stores the
                            // batch minimum as the next cursor; for example, a batch with nids 900
                            // down to 801 sends min_nid 801 on the next call.
                            view_table.Merge(result_dt);
                        }
                    }
                    else
                    {
                        // An empty or null batch is the normal end of paging.
                        return_flag = true;
                    }
                    #endregion
                }
                while (return_flag == false);

                // Filters are reapplied after loading so the current search boxes apply to the new
                // rows.
                ctr_progress_panel.Visible = false;
                setViewFilter();
            }
            catch (Exception ex)
            {
                // Same cleanup as the normal path, so a failed search never leaves the buttons
                // disabled.
                ctr_progress_panel.Visible = false;
                AppCore.detectException(ex.Message);
            }
        }

        // 버튼 클릭 이벤트 - 엑셀 저장
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            // Shares the F11 path so both routes go through the same authority check.
            ExportToExcel();
        }

        // 엑셀 저장        
        private void ExportToExcel()
        {
            // 엑셀 권한
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT) == false)
            {
                // Returns silently; the user gets no message when export is refused.
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // Runs modally; nothing is exported unless the user confirms with OK.
            DialogResult saveexcel = saveFileDialog.ShowDialog();

            if (saveexcel == DialogResult.OK)
            {
                string file_path_name = saveFileDialog.FileName;

                // Guards against an empty file name even though OK was pressed.
                if (file_path_name != "")
                {
                    try
                    {
                        gridView.OptionsPrint.AutoWidth = false;
                        XlsxExportOptionsEx xlsExportOptions = new XlsxExportOptionsEx();
                        // Data-aware export writes cell values rather than a picture of the grid,
                        // which is why the CustomizeCell handler below has to redo the display
                        // formatting that the grid events do on screen.
                        xlsExportOptions.ExportType = DevExpress.Export.ExportType.DataAware;

                        // Called for each exported cell; only data-area cells are rewritten. Each
                        // handled case sets Handled so the exporter keeps the value and format
                        // given here; unmatched columns export unchanged.
                        xlsExportOptions.CustomizeCell += (args) =>
                        {
                            if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                            {
                                string column_fieldname = args.ColumnFieldName;
                                switch (column_fieldname)
                                {
                                    case "display_index":                                        
                                        {
                                            // Same countdown as on screen: with 5 rows, row handle
                                            // 0 exports 5 and handle 4 exports 1.
                                            int rev_number = gridView.RowCount - args.RowHandle;                                            
                                            args.Value = rev_number.ToString();

                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;

                                    // 금액
                                    case "deposit_amount":
                                    case "deposit":
                                    case "withdraw":
                                        {
                                            // Null cells become "0", so empty amounts export as 0
                                            // rather than a blank; values are written as numbers
                                            // with currency format c0 so Excel can sum them.
                                            int value_int = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                            args.Value = value_int;
                                            args.Formatting.FormatType = FormatType.Numeric;
                                            args.Formatting.FormatString = "c0";
                                            args.Handled = true;
                                        }
                                        break;

                                    // 금액
                                    case "new_amount":
                                        {
                                            // Parsed as 64-bit because the balance is handled as
                                            // long, matching the Int64 path in the display-text
                                            // handler.
                                            long value_int = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                            args.Value = value_int;
                                            args.Formatting.FormatType = FormatType.Numeric;
                                            args.Formatting.FormatString = "c0";
                                            args.Handled = true;
                                        }
                                        break;
                                    case "reg_datetime":
                                        {
                                            // The raw value is written as is, with an explicit
                                            // date format and centered alignment.
                                            object dt = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                            args.Value = dt;
                                            args.Formatting.FormatType = FormatType.DateTime;
                                            args.Formatting.FormatString = "yyyy-MM-dd HH:mm:ss";
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "counterparty_type":
                                        {
                                            if (gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null)
                                            {
                                                // Codes are exported as the same labels the grid
                                                // shows; any other code keeps the raw cell value
                                                // because Handled is still set.
                                                switch (gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString())
                                                {
                                                    case "COM": args.Value = "대리점"; break;
                                                    case "SHP": args.Value = "가맹점"; break;
                                                    case "DRV": args.Value = "기사"; break;
                                                    default: break;
                                                }
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }

                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "counterparty_id":
                                        {
                                            // Zero or negative IDs export as blank, matching
                                            // CustomDrawCell.
                                            if (KnUtil.parseInt32((gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName)).ToString()) > 0)
                                            {
                                                args.Value = KnUtil.parseInt32((gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName)).ToString());
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }

                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "standard_datetime":
                                        {
                                            // The base date is uncollected_date when it parses to
                                            // something other than DateTime.MinValue, otherwise
                                            // reg_datetime; both are read from the underlying data
                                            // row, not from grid columns.
                                            DateTime uncollected_date = KnUtil.parseDateTime(gridView.GetDataRow(args.RowHandle)["uncollected_date"].ToString());
                                            DateTime reg_datetime = KnUtil.parseDateTime(gridView.GetDataRow(args.RowHandle)["reg_datetime"].ToString());
                                            
                                            if (uncollected_date != DateTime.MinValue)
                                            {
                                                args.Value = uncollected_date;
                                            }
                                            else
                                            {
                                                args.Value = reg_datetime;
                                            }

                                            args.Formatting.FormatType = FormatType.DateTime;
                                            args.Formatting.FormatString = "yyyy-MM-dd HH:mm:ss";
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "order_num":
                                        {
                                            // Combines the business date and order number as "date
                                            // number", for example biz date 123 and order "A7"
                                            // give "123 A7"; if either part is missing the cell is
                                            // blank.
                                            int order_biz_date = KnUtil.parseInt32(gridView.GetDataRow(args.RowHandle)["order_biz_date"].ToString());
                                            string order_num = gridView.GetDataRow(args.RowHandle)["order_num"].ToString();
                                            
                                            if (order_biz_date > 0 && order_num != "")
                                            {
                                                args.Value = string.Format("{0} {1}", order_biz_date, order_num);
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }

                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;

                                    default:
                                        break;
                                }
                            }
                        };
                        // Exports the whole grid view, so active filters and sorting shape the
                        // file.
                        gridControl.ExportToXlsx(file_path_name, xlsExportOptions);

                        // Opens the saved file with whatever program the system associates with
                        // .xlsx.
                        Process.Start(file_path_name);
                    }
                    catch (Exception ex)
                    {
                        // Save or open failures are shown to the user with the exception text.
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        // 창 닫기
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 그리드 설정
        // 특정 행 하이라이트
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are group or special rows with no data row, so they are skipped.
            if (e.RowHandle >= 0)
            {

                var cell_value = gridView.GetDataRow(e.RowHandle)["deposit_amount"];   // 입금액

                if (cell_value != null && cell_value != DBNull.Value)
                {
                    // Direct unboxing; the deposit_amount column has to hold an int for this cast.
                    int cash = (int)cell_value;
                    Color target_color = Color.Empty;

                    // 입금액이 마이너스일때
                    if (0 > cash)
                    {
                        // A light background marks rows with a negative amount.
                        target_color = Color.FromArgb(255, 242, 230);

                    }

                    // 색상 값이 배정되었으면 바꿔준다.
                    if (target_color != Color.Empty)
                    {
                        e.Appearance.BackColor = target_color;

                        // 다크 모드일때 색상 변경
                        ModelDevice Device = new ModelDevice();

                        // The skin setting is read per row on every style pass; when it is 2,
                        // black text is forced so the text stays readable on the light background.
                        if (Device.readConfigInt("PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "skin_mode", 0) == 2)
                        {
                            e.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Rewrites the text drawn in certain cells without changing the underlying data; the
        /// export handler repeats these rules for Excel.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only real data rows are handled; negative handles have no data row to read.
            if (0 > e.RowHandle)
            {
                return;
            }

            string column_fieldname = e.Column.FieldName;

            switch (column_fieldname)
            {
                case "display_index":
                    {
                        // Countdown numbering: the top row gets RowCount and the bottom row gets
                        // 1, so the newest-first order from the merge shows with the highest
                        // number first.
                        int rev_number = gridView.RowCount - e.RowHandle;
                        e.DisplayText = rev_number.ToString();
                    }
                    break;
                case "counterparty_type":
                    {
                        if (e.CellValue != null)
                        {
                            switch (e.CellValue.ToString())
                            {
                                case "COM": e.DisplayText = "대리점"; break;
                                case "SHP": e.DisplayText = "가맹점"; break;
                                case "DRV": e.DisplayText = "기사"; break;
                                default: break;
                            }
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                    break;
                case "counterparty_id":
                    {
                        // IDs of 0 or below are shown as blank.
                        if (KnUtil.parseInt32(e.CellValue.ToString()) > 0)
                        {
                            e.DisplayText = e.CellValue.ToString();
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                    break;
                case "standard_datetime":
                    {
                        // Chooses uncollected_date over reg_datetime when it is set, and shows
                        // only month, day and time, for example "03-05 14:20:00".
                        DateTime uncollected_date = KnUtil.parseDateTime(gridView.GetDataRow(e.RowHandle)["uncollected_date"].ToString());
                        DateTime reg_datetime = KnUtil.parseDateTime(gridView.GetDataRow(e.RowHandle)["reg_datetime"].ToString());
                        
                        if (uncollected_date != DateTime.MinValue)
                        {
                            e.DisplayText = uncollected_date.ToString("MM-dd HH:mm:ss");
                        }
                        else
                        {
                            e.DisplayText = reg_datetime.ToString("MM-dd HH:mm:ss");
                        }
                    }
                    break;
                case "order_num":
                    {
                        // Same combination rule as the export: both parts must be present,
                        // otherwise the cell is blank.
                        int order_biz_date = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["order_biz_date"].ToString());
                        string order_num = gridView.GetDataRow(e.RowHandle)["order_num"].ToString();
                        
                        if (order_biz_date > 0 && order_num != "")
                        {
                            e.DisplayText = string.Format("{0} {1}", order_biz_date, order_num);
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Formats amount and date columns for display. Exceptions are logged instead of thrown so
        /// a bad value cannot break grid painting.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // 표시 화면 상태 체크
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                // Skips formatting while no row is focused, unless the sender is exactly a
                // GridView.
                return;
            }

            // A value that is not a DateTime would throw on the cast below; the catch logs it and
            // leaves that cell's default text.
            try
            {
                string column_fieldname = e.Column.FieldName;

                switch (column_fieldname)
                {
                    // 숫자
                    case "deposit_amount":
                    case "deposit":
                    case "withdraw":
                        {
                            // Empty values show as blank; others are parsed as Int32 and formatted
                            // as money.
                            e.DisplayText = e.Value != null && e.Value.ToString().Length > 0
                                            ? KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString()))
                                                : "";
                        }
                        break;

                    case "new_amount":
                        {
                            // The balance uses the Int64 parser, so values beyond the Int32 range
                            // still format.
                            e.DisplayText = e.Value != null && e.Value.ToString().Length > 0
                                            ? KnUtil.formatMoney(KnUtil.formatInt64(e.Value.ToString()))
                                                : "";
                        }
                        break;

                    case "reg_datetime":
                    case "standard_datetime":
                        {
                            // Values whose text has fewer than 8 characters are treated as missing
                            // and shown blank; longer ones are cast to DateTime and shown without
                            // the year.
                            DateTime dt = (e.Value != null && 8 <= e.Value.ToString().Length)
                                                ? (DateTime)e.Value : DateTime.MinValue;

                            e.DisplayText = DateTime.MinValue == dt
                                                ? "" : dt.ToString("MM-dd HH:mm:ss");
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; the cell keeps whatever text it had.
                KnLog.writeLog(ex.Message);
            }
        }

        #endregion

        #region 그리드 이벤트

        // 헤더 정렬 후 그리드 첫 행 선택
        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // Moves focus back to the top row after a header click re-sorts, so the focused row
            // does not stay at an arbitrary position.
            gridView.MoveFirst();
        }


        #endregion

        private void FormViewDriverCashPointList_SizeChanged(object sender, EventArgs e)
        {
            // Centers the panel on the form; with a 1084 by 461 size and a 246 by 66 panel this
            // gives left 542 - 123 = 419 and top 230 - 33 = 197.
            ctr_progress_panel.Top = this.Height / 2 - ctr_progress_panel.Height / 2;
            ctr_progress_panel.Left = this.Width / 2 - ctr_progress_panel.Width / 2;
        }

        // 조회중일땐 버튼 비활성
        private void ctr_progress_panel_VisibleChanged(object sender, EventArgs e)
        {
            // Uses the sender, so this handler only makes sense wired to a ProgressPanel.
            var ProgressPanel = sender as DevExpress.XtraWaitForm.ProgressPanel;

            // While the panel shows, search, export and close are disabled, which prevents a
            // second search loop from starting on the same table; hiding the panel re-enables all
            // three.
            ctr_btn_search.Enabled = !ProgressPanel.Visible;
            ctr_btn_export_excel.Enabled = !ProgressPanel.Visible;
            ctr_btn_close.Enabled = !ProgressPanel.Visible;
        }
    }
}
