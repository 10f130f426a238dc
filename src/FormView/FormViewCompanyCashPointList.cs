/*
 * Shows the cash point change history of one agency (and optionally its sub-agencies) over a date
 * range in a grid, and exports it to Excel. The constructor fills the search panel, defines the
 * grid columns and summaries, and adjusts the agency selector by authority. A search click reads
 * the result in batches through a stored procedure on a worker task and merges each batch into one
 * table bound to the grid, keyed by nid; the local filters run afterwards. The return_flag field
 * is shared by the batch loop and FormClosing, so closing the form stops further batches. Display
 * and export event handlers turn stored codes, ids and dates into readable text.
 */
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Lanlabex.Utility.KnDevexpressFunc;
using static Lanlabex.Utility.KnUtil;
using static Lanlabex.Utility.KnLog;
using static BelleNor.CompanyUserPc.AppMain.AppCore;
using static BelleNor.CompanyUserPc.Model.ModelDBServer;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewCompanyCashPointList : FormViewBase
    {
        /// 진행률 표시를 종료시키는 플래그
        private bool return_flag = false;

        #region ==================== 기본 기능 정의영역 ====================
        /// <summary>
        /// setBaseFormData runs before InitializeComponent, and the three init calls run after it,
        /// because they write to the designer-created controls, which do not exist until
        /// InitializeComponent has run.
        /// </summary>
        public FormViewCompanyCashPointList()
        {
            // 폼 기본 정보 셋팅
            setBaseFormData(null, VIEW_TYPE.COMPANY_CASH_POINT_LIST);
            //Form 생성
            InitializeComponent();

            //상단 메뉴 Panel 생성
            initMenuPanel();
            //Grid 기본정보 생성            
            initView();
            //TabControl 에서 사용될 기타 Control 생성
            initDlgControls();
        }

        /// <summary>
        /// 화면의 메뉴 Panel의 데이터 로드
        /// </summary>
        public void initMenuPanel()
        {
            // Both dates start at the current local time, so the default search covers the current
            // day only.
            ctr_date_search_f.EditValue = AppCore.Instance.LocalDateTime;
            ctr_date_search_t.EditValue = AppCore.Instance.LocalDateTime;
            
            //대리점 선택하기
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.LoginCompanyObj;

            //검색 타입
            ComboBoxAddItem(ctr_cbx_search_type, "0", "대리점명");
            // The keys "0" and "1" must match the cases in setViewFilter, which map them to the
            // company_name and company_id grid columns.
            ComboBoxAddItem(ctr_cbx_search_type, "1", "대리점번호");
            ComboBoxSetSelectByKey(ctr_cbx_search_type, "0");

            ObjCommonCode code = new ObjCommonCode();
            // Loads the deposit type choices into the combo, with an entry keyed "-1" for the
            // whole list; setProcedureParameters sends the selected key as an integer, so that
            // entry is sent as -1.
            code.loadFromDB("TONGJANG_DEPOSIT_TYPE", "전체내역", "-1", ObjCommonCode.VIEW_FLAG.COMPANY, ref ctr_cbx_deposit_type);


            // Excel 권한이 없을 경우 버튼 숨기기
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                // Hiding the button is not enough on its own: F11 calls ExportToExcel directly, so
                // ExportToExcel checks the same authority again.
                ctr_btn_export_excel.Visible = false;
            }
        }

        /// <summary>
        /// 대리점 Tree와 그외 데이터 Grid의 기타 정보 셋팅 초기화
        /// </summary>
        public void initView()
        {
            var dummy_grid_view = gridView;
            var dummy_grid_control = (GridView)gridControl.MainView;

            // The common style is applied before the columns are built; odd-row colouring is
            // turned off afterwards so gridView_RowStyle colours stand out.
            gridviewSetCommonStyle(gridView, Font);

            //그리드 색이 오덴하게 입혀지는것 방지
            gridView.OptionsView.EnableAppearanceOddRow = false;

            // The column list is rebuilt from scratch. Each field name must match a column of the
            // table from ObjCompanyCashPoint.makeTableSchema and the field names used in the draw,
            // display-text and export handlers.
            gridviewColumnClearAll(gridView);
            // The value of display_index is not used for display: gridView_CustomDrawCell and the
            // export handler replace it with a number that counts down from the row count.
            gridviewColumnAdd(gridView, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Center);
            gridviewColumnAdd(gridView, "등록일시", "reg_datetime", 100, true, DevExpress.Utils.HorzAlignment.Center);
            gridviewColumnAdd(gridView, "상위대리점ID", "company_parent_id", 100, true, DevExpress.Utils.HorzAlignment.Center);
            gridviewColumnAdd(gridView, "상위대리점명", "company_parent_name", 150, true, DevExpress.Utils.HorzAlignment.Near);
            gridviewColumnAdd(gridView, "대리점ID", "company_id", 100, true, DevExpress.Utils.HorzAlignment.Center);
            gridviewColumnAdd(gridView, "대리점명", "company_name", 150, true, DevExpress.Utils.HorzAlignment.Near);
            gridviewColumnAdd(gridView, "변동타입", "deposit_type_name", 120, true, DevExpress.Utils.HorzAlignment.Center);
            // Money columns are right-aligned; their text comes from
            // gridView_CustomColumnDisplayText, not from a column format.
            gridviewColumnAdd(gridView, "입금", "deposit", 90, true, DevExpress.Utils.HorzAlignment.Far);
            gridviewColumnAdd(gridView, "출금", "withdraw", 90, true, DevExpress.Utils.HorzAlignment.Far);
            gridviewColumnAdd(gridView, "잔액", "new_amount", 90, true, DevExpress.Utils.HorzAlignment.Far);
            gridviewColumnAdd(gridView, "메모", "memo", 500, true, DevExpress.Utils.HorzAlignment.Near);
            gridviewColumnAdd(gridView, "등록자", "reg_person_name", 120, true, DevExpress.Utils.HorzAlignment.Near);
            gridviewColumnAdd(gridView, "대상타입", "counterparty_type", 100, true, DevExpress.Utils.HorzAlignment.Center);
            gridviewColumnAdd(gridView, "대상ID", "counterparty_id", 100, true, DevExpress.Utils.HorzAlignment.Center);
            gridviewColumnAdd(gridView, "대상명", "counterparty_name", 150, true, DevExpress.Utils.HorzAlignment.Near);
            gridviewColumnAdd(gridView, "기준일자", "standard_datetime", 100, true, DevExpress.Utils.HorzAlignment.Center);            
            gridviewColumnAdd(gridView, "오더번호", "order_num", 120, true, DevExpress.Utils.HorzAlignment.Center);

            // Clears any sort order, so rows appear in the order they were merged from the
            // procedure result.
            gridView.ClearSorting();

            gridView.OptionsView.ShowFooter = true;
            // The footer shows the sums of deposit, withdraw and new_amount over the rows left
            // after filtering, with thousands separators, for example 1234567 shown as 1,234,567.
            gridviewViewSummaryAdd(gridView, "deposit", DevExpress.Data.SummaryItemType.Sum, @"{0:#,##0}");
            gridviewViewSummaryAdd(gridView, "withdraw", DevExpress.Data.SummaryItemType.Sum, @"{0:#,##0}");
            gridviewViewSummaryAdd(gridView, "new_amount", DevExpress.Data.SummaryItemType.Sum, @"{0:#,##0}");

        }

        /// <summary>
        /// 대리점 Tree의 기타 정보 셋팅 초기화
        /// </summary>
        void initDlgControls()
        {
            // '대리점 (전체)' 체크박스 권한이 없으면 숨김
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_ALL_STATE_LIST))
            {
                // 체크 박스 보이기
                ctr_cbx_company_select.UCAllCompanyAble = true;

                // Control 정보 설정
                ctr_cbx_company_select.setControlData();
            }
        }

        /// <summary>
        /// ==================== 컨트롤러 별 DataTable '외부' 참조 ====================
        /// </summary>
        /// <returns></returns>
        public DataTable getGridViewDataSource()
        {
            // Creates the bound table on first use only. Later calls return the table already
            // bound to the grid, so the search can clear it and merge rows into it without
            // rebinding.
            DataTable view_table = (DataTable)gridControl.DataSource;
            if (null == view_table)
            {
                view_table = new DataTable();
                if (null != view_table)
                {
                    // The schema is created before binding so that the grid columns defined in
                    // initView find their fields even while the table is empty.
                    ObjCompanyCashPoint.makeTableSchema(ref view_table);
                    gridControl.SetDataSourceAllowNullAndReadOnly(view_table);
                }
            }
            return view_table;
        }
        #endregion

        #region ==================== 기타 함수 영역 ====================
        /// <summary>
        /// 검색 조건 파라메터 셋팅
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> setProcedureParameters()
        {
            // The indexer form of the initializer lets the later sel_company_id entry overwrite
            // the 0 placeholder instead of throwing on a duplicate key. UCSelectedObject is read
            // directly, so an agency must be selected.
            Dictionary<string, object> ret = new Dictionary<string, object>
            {
                ["sel_company_id"] = 0,
                ["is_include_sub"] = 0,
                ["search_df"] = 0,
                ["search_dt"] = 0,
                ["deposit_type"] = 0,
                ["sel_company_id"] = ctr_cbx_company_select.UCSelectedObject.company_id
            };
            // The checkbox state is sent as 1 or 0.
            ret["is_include_sub"] = check_is_include_sub.Checked == true ? 1 : 0;
            // Dates are sent as eight-digit year-month-day integers. For example, the fifth of
            // March is formatted with "0305" after the four-digit year and then parsed as one
            // integer. The cast assumes both date editors hold a DateTime, which initMenuPanel
            // sets.
            ret["search_df"] = formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            ret["search_dt"] = formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));

            // The selected combo key is sent as an integer; for example, the whole-list entry
            // keyed "-1" becomes -1.
            string select_type_value = ComboBoxGetSelectedItemKey(ctr_cbx_deposit_type);
            ret["deposit_type"] = parseInt32(select_type_value);

            return ret;
        }

        /// <summary>
        /// GridView의 Filtering 작업을 실행
        /// </summary>
        private void setViewFilter()
        {
            // The previous column filter is cleared first, so switching the search type or
            // clearing the text does not leave an old condition in place.
            gridView.ClearColumnsFilter();

            //조건검색이 있는 경우
            string selected_type = ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_text = ctr_tbx_search_text.Text;

            string field_name = "";
            // An unmatched key leaves field_name empty; no grid column has an empty field name, so
            // the column filter step below is skipped.
            switch (selected_type)
            {
                case "0":
                    field_name = "company_name";
                    break;
                case "1":
                    field_name = "company_id";
                    break;
            }

            //조건검색 값이 컬럼에 존재하고, 조건검색 값이 있는 경우에만
            if ((null != gridView.Columns[field_name]) && ("" != search_text))
            {
                // Single quotes are doubled so the text stays inside the LIKE literal. For
                // example, typing a'b gives [company_name] LIKE '%a''b%', which matches any name
                // containing a'b.
                string filter_string = "[" + field_name + "]" + " LIKE " + "'%" + search_text.Replace("'", "''") + @"%'";

                // Filtering by display text means the match is made against what the cell shows,
                // not against the stored value.
                gridView.Columns[field_name].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[field_name].FilterInfo = new ColumnFilterInfo(filter_string);
            }

            //Grid 전체 String 검색어
            string search_all = ctr_tbx_search_all.Text;
            // The find filter searches all columns and is applied on every call, even when the
            // text box is empty, so it always reflects the current text.
            gridView.ApplyFindFilter(search_all);
        }
        #endregion

        #region ==================== Key 처리 이벤트 ====================
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting the flag stops the batch loop in ctr_btn_search_Click after the batch in
            // progress, instead of starting another query for a closing form.
            return_flag = true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys the base form handles are not processed here again.
            if (base.ProcessCmdKey(ref msg, keyData))
                return true;

            switch (keyData)
            {
                case (Keys.F11):
                    // F11 calls the export directly, not through the button, so it works even when
                    // the button is hidden; ExportToExcel does its own authority check.
                    ExportToExcel();
                    return true;
                case (Keys.F12):
                    ctr_btn_close.PerformClick();
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// 조건 검색어 입력 후 Enter 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // Enter applies both the condition filter and the all-column find filter, because
                // setViewFilter rebuilds both.
                setViewFilter();
            }
        }

        /// <summary>
        /// 전체 검색어 입력 후 Enter 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }
        #endregion

        #region ==================== Control 이벤트 ====================
        /// <summary>
        /// 검색 버튼 Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ctr_btn_search_Click(object sender, EventArgs e)
        {
            try
            {
                // 하위 대리점 포함 Validation 체크
                if (ctr_cbx_company_select.UCSelectedObject.company_level_cd == (int)ObjCompany.COMPANY_LEVEL.Level2)
                {
                    // An agency at the Level2 company level cannot be searched with sub-agencies
                    // included; the search stops here, before any query is made.
                    if (check_is_include_sub.Checked == true)
                    {                        
                        showMessage("[지역] 레벨 대리점은 하위 대리점을 포함하여 조회 하실 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // The parameters are read on the UI thread before the worker task starts, because
                // the task must not touch the controls.
                Dictionary<string, object> _params = setProcedureParameters();
                if (null == _params)
                {
                    return;
                }

                //Load 진행률 표시를 보임
                ctr_progress_panel.Visible = true;

                // 임시 테이블로 원본 소스를 변경하여 원복 이슈를 방지
                DataTable view_table = getGridViewDataSource();

                // View 전용 테이블로 원본 훼손 방지
                view_table.Clear();

                // result_dt is set inside the worker lambda and read after the await, which
                // resumes on the UI thread; it is reset to null before each batch so a failed open
                // is not mistaken for the previous batch.
                DataTable result_dt = null;

                // 데이터 시간차 이슈를 방지
                Int64 _min_nid = 0;

                // The flag is reset so a flag left set by an earlier search does not end this loop
                // after its first batch.
                return_flag = false;
                
                // Each pass runs the procedure with min_nid, starting at 0 and then set to the
                // smallest nid of the last merged batch. The loop ends only when a call returns no
                // rows, when an error result arrives, or when FormClosing sets return_flag.
                do
                {
                    result_dt = null;
                    // Only the database work runs on a pool thread, so the UI stays responsive.
                    // The connection is opened and disposed in each pass.
                    await Task.Run(() =>                        
                    {
                        using (MyDbConnection conn = ModelDBServer.getConnection())
                        {
                            if (conn.openDB())
                            {
                                // Each value goes through ToString and parseInt32 because the
                                // dictionary stores values as object.
                                conn.addParameter("login_key", AppCore.Instance.LoginKey);
                                conn.addParameter("sel_company_id", parseInt32(_params["sel_company_id"].ToString()));
                                conn.addParameter("is_include_sub", parseInt32(_params["is_include_sub"].ToString()));
                                conn.addParameter("search_df", parseInt32(_params["search_df"].ToString()));
                                conn.addParameter("search_dt", parseInt32(_params["search_dt"].ToString()));
                                conn.addParameter("deposit_type", parseInt32(_params["deposit_type"].ToString()));
                                conn.addParameter("min_nid", _min_nid);
                                // If openDB fails, result_dt stays null. The code after the await
                                // treats that like an empty result and ends the loop.
                                result_dt = conn.execDatatableProcedure("ccp_CompanyCashPoint_List4");
                            }
                        }
                    });


                    // Procedure 결과 조회
                    if ((null != result_dt) && (result_dt.Rows.Count > 0))
                    {
                        //Result 처리
                        ObjProcedureResult rs = new ObjProcedureResult(0, 0, "");
                        // setResult reads the result code and message from the returned table. The
                        // rows are treated as an error only when the code is not RESULT_OK and a
                        // message is present.
                        rs.setResult(result_dt);
                        // A non-OK result with an empty message goes to the else branch, and its
                        // rows are merged like data.
                        if ((ObjProcedureResult.RESULT_OK != rs.ResultCode) && (!String.IsNullOrEmpty(rs.ResultMessage)))
                        {
                            return_flag = true;
                            //Load 진행률 표시를 중지함
                            ctr_progress_panel.Visible = false;

                            showMessage(rs.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // 정상 조회된 경우만 데이터를 집어넣기
                        else
                        {
                            // 데이터 시간차 이슈를 방지 - Min Nid를 설정함
                            _min_nid = parseInt64(result_dt.AsEnumerable().Min(row => row["nid"]).ToString());

                            // With nid as the primary key, Merge updates rows that share an nid
                            // instead of adding duplicates. If a later batch repeats a row, it
                            // replaces the earlier one. The key is set again on every pass.
                            view_table.PrimaryKey = new DataColumn[] { view_table.Columns["nid"] };
                            view_table.Merge(result_dt, false);
                        }
                    }
                    else
                    {
                        // An empty or null result ends the loop. After the loop, the panel is
                        // hidden and the filters run on whatever rows were merged.
                        return_flag = true;
                    }
                } while (return_flag == false);

                //결과 Count에 따라 중지 처리 여부
                //Load 진행률 표시를 중지함
                ctr_progress_panel.Visible = false;

                //필터 작용
                setViewFilter();
            }
            catch (Exception ex)
            {
                //Load 진행률 표시를 중지함
                ctr_progress_panel.Visible = false;

                // Any exception from the query or the merge hides the progress panel first, so the
                // buttons turned off by ctr_progress_panel_VisibleChanged come back on.
                detectException(ex.Message);
            }
        }

        /// <summary>
        /// Excel Export 버튼 Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void ExportToExcel()
        {
            // The authority is checked here as well because the F11 key reaches this method
            // without going through the button.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var path = saveFileDialog.FileName;
                if (path != "")
                {
                    try
                    {
                        // Turning AutoWidth off keeps each column's width in the export instead of
                        // squeezing all columns into the page width.
                        gridView.OptionsPrint.AutoWidth = false;
                        DevExpress.XtraPrinting.XlsxExportOptionsEx excelExportOptionsEx = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // A data-aware export writes cell values. The CustomizeCell handler below
                        // repeats the on-screen text rules so the sheet shows the same text as the
                        // grid, with number and date formats on the cells.
                        excelExportOptionsEx.ExportType = DevExpress.Export.ExportType.DataAware;

                        // 커스터마이징
                        excelExportOptionsEx.CustomizeCell += (args) =>
                        {
                            if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                            {
                                const string field_name_display_index = "display_index";
                                const string field_name_deposit = "deposit";
                                const string field_name_withdraw = "withdraw";
                                const string field_name_new_amount = "new_amount";
                                const string field_name_deposit_type_name = "deposit_type_name";
                                const string field_name_reg_datetime = "reg_datetime";
                                const string field_name_counterparty_type = "counterparty_type";
                                const string field_name_company_parent_id = "company_parent_id";
                                const string field_name_counterparty_id = "counterparty_id";
                                const string field_name_standard_datetime = "standard_datetime";
                                const string field_name_order_num = "order_num";

                                // Only data-area cells reach this switch. Every handled case sets
                                // Handled, so its value and formatting replace the default cell;
                                // other columns are exported unchanged.
                                switch (args.ColumnFieldName)
                                {
                                    case field_name_display_index:
                                        {
                                            // Same countdown as the screen. For example, with 10
                                            // rows, row handle 0 is numbered 10 and row handle 9
                                            // is numbered 1.
                                            args.Value = (gridView.RowCount - args.RowHandle).ToString();
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case (field_name_deposit_type_name):
                                        {
                                            // Only rows with deposit_type_cd 1 are relabelled,
                                            // based on the memo. The check for the longer fee text
                                            // comes before the shorter one it contains, so the
                                            // shorter check does not catch it first. If no text
                                            // matches, the stored name is kept.
                                            if (parseInt32(gridView.GetDataRow(args.RowHandle)["deposit_type_cd"].ToString()) == 1)
                                            {
                                                string memo_str = gridView.GetDataRow(args.RowHandle)["memo"].ToString();

                                                if (memo_str.Contains("(센터)"))
                                                {
                                                    args.Value = "상위콜수수료";
                                                }
                                                else if (memo_str.Contains("(본사)"))
                                                {
                                                    args.Value = "프로그램이용료";
                                                }
                                                else if (memo_str.Contains("상점콜수수료"))
                                                {
                                                    args.Value = "건별관리비";
                                                }
                                                else if (memo_str.Contains("콜수수료"))
                                                {
                                                    args.Value = "기사콜수수료";
                                                }
                                            }

                                            args.Handled = true;
                                        }
                                        break;
                                    case (field_name_deposit):
                                    case (field_name_withdraw):
                                        {
                                            int data = parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");

                                            args.Value = data;
                                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                            // The "c0" format shows the value as currency with no
                                            // decimal places; a null cell is exported as 0.
                                            args.Formatting.FormatString = "c0";
                                            args.Handled = true;
                                        }
                                        break;
                                    case (field_name_new_amount):
                                        {
                                            // The balance is parsed as Int64, not Int32 like
                                            // deposit and withdraw, so large balances keep their
                                            // full value.
                                            Int64 data = (parseInt64(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0"));

                                            args.Value = data;
                                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                            args.Formatting.FormatString = "c0";
                                            args.Handled = true;
                                        }
                                        break;
                                    case (field_name_reg_datetime):
                                        {
                                            object data = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);

                                            args.Value = data;
                                            args.Formatting.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            args.Formatting.FormatString = "yyyy-MM-dd HH:mm:ss";
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case (field_name_counterparty_type):
                                        {
                                            if (gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null)
                                            {
                                                // The codes COM, SHP and DRV become labels. Any
                                                // other code is not replaced, and a null value
                                                // becomes empty.
                                                switch (gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString())
                                                {
                                                    case "COM":
                                                        args.Value = "대리점";
                                                        break;
                                                    case "SHP":
                                                        args.Value = "가맹점";
                                                        break;
                                                    case "DRV":
                                                        args.Value = "기사";
                                                        break;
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

                                    case (field_name_company_parent_id):
                                    case (field_name_counterparty_id):
                                        {
                                            // Ids of zero or less are exported as blank cells;
                                            // positive ids are written as numbers.
                                            if (parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString()) > 0)
                                            {
                                                args.Value = parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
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
                                    case (field_name_standard_datetime):
                                        {
                                            // The reference date is uncollected_date when it
                                            // parses to anything but DateTime.MinValue, and
                                            // reg_datetime otherwise. This matches
                                            // gridView_CustomDrawCell, but the export writes the
                                            // full date and time.
                                            DateTime uncollected_datetime = parseDateTime(gridView.GetDataRow(args.RowHandle)["uncollected_date"].ToString());

                                            DateTime reg_datetime = parseDateTime(gridView.GetDataRow(args.RowHandle)["reg_datetime"].ToString());

                                            if (uncollected_datetime != DateTime.MinValue)
                                            {
                                                args.Value = uncollected_datetime;
                                            }
                                            else
                                            {
                                                args.Value = reg_datetime;
                                            }

                                            args.Formatting.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            args.Formatting.FormatString = "yyyy-MM-dd HH:mm:ss";
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case (field_name_order_num):
                                        {
                                            Int32 order_biz_date = parseInt32(gridView.GetDataRow(args.RowHandle)["order_biz_date"].ToString());

                                            string order_num = gridView.GetDataRow(args.RowHandle)["order_num"].ToString();

                                            if (order_biz_date > 0 && order_num != "")
                                            {
                                                // The order number is prefixed by its business date
                                                // and a space, and only when the date is positive
                                                // and the number is not empty. Otherwise the cell is
                                                // blank.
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
                                }
                            }
                        };

                        // The handler belongs to a new options object on each export, so handlers
                        // do not pile up across exports.
                        gridControl.ExportToXlsx(path, excelExportOptionsEx);

                        // Excel다운로드
                        System.Diagnostics.Process.Start(path);
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the export or in opening the saved file is shown to the
                        // user instead of being thrown.
                        showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 창닫기 버튼 Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region ==================== 화면 이벤트 ====================
        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles belong to non-data rows, which have no DataRow to read.
            if (e.RowHandle >= 0)
            {
                object value = gridView.GetDataRow(e.RowHandle)["deposit_amount"];
                if (value != null && value != System.DBNull.Value)
                {
                    // The direct cast to int assumes deposit_amount is stored as Int32. Rows with
                    // a negative amount get a light background.
                    int amount = (int)value;
                    Color color = Color.Empty;

                    if (0 > amount)
                    {
                        color = Color.FromArgb(255, 242, 230);
                    }

                    if (color != Color.Empty)
                    {
                        e.Appearance.BackColor = color;

                        ModelDevice md = new ModelDevice();
                        // In the dark skin mode, the text of a highlighted row is forced to black
                        // so it stays readable on the light background. The setting is read from
                        // the device config every time a highlighted row is styled.
                        if (md.readConfigInt("PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "skin_mode", (int)ModelDevice.DEVICE_SKIN_MODE.LIGHT) == (int)ModelDevice.DEVICE_SKIN_MODE.DARK)
                        {
                            e.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
                        }
                    }
                }
            }
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are skipped, so only data cells are rewritten.
            if (0 > e.RowHandle)
                return;

            string column_name = e.Column.FieldName;
            switch (column_name)
            {
                //display_index 컬럼
                case "display_index":
                    {
                        // The number counts down from the row count, so it follows the current
                        // sort and filter, not the stored display_index value.
                        e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                    }
                    break;
                // Unknown codes keep their own text; a null value is shown blank.
                case "counterparty_type":
                        if (e.CellValue != null)
                        {
                            switch (e.CellValue.ToString())
                            {
                                case "COM":
                                    e.DisplayText = "대리점";
                                    break;
                                case "SHP":
                                    e.DisplayText = "가맹점";
                                    break;
                                case "DRV":
                                    e.DisplayText = "기사";
                                    break;
                            }
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    break;
                case "company_parent_id":
                case "counterparty_id":
                    {
                        // Ids of zero or less are shown blank, so rows without a parent agency or
                        // counterparty show an empty cell.
                        if (parseInt32(e.CellValue.ToString()) > 0)
                        {
                            e.DisplayText = e.CellValue.ToString();
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                    break;
                case "deposit_type_name":
                    // Uses the same memo rules as the export. The order of the checks matters
                    // because one fee text is contained in another, and rows that match no rule
                    // keep the stored type name.
                    if (parseInt32(gridView.GetDataRow(e.RowHandle)["deposit_type_cd"].ToString()) == 1)
                    {
                        string memo_str = gridView.GetDataRow(e.RowHandle)["memo"].ToString();

                        if (memo_str.Contains("(센터)"))
                        {
                            e.DisplayText = "상위콜수수료";
                        }
                        else if (memo_str.Contains("(본사)"))
                        {
                            e.DisplayText = "프로그램이용료";
                        }
                        else if (memo_str.Contains("상점콜수수료"))
                        {
                            e.DisplayText = "건별관리비";
                        }
                        else if (memo_str.Contains("콜수수료"))
                        {
                            e.DisplayText = "기사콜수수료";
                        }
                    }
                    break;
                case "standard_datetime":
                    {
                        DateTime uncollected_datetime = parseDateTime(gridView.GetDataRow(e.RowHandle)["uncollected_date"].ToString());

                        DateTime reg_datetime = parseDateTime(gridView.GetDataRow(e.RowHandle)["reg_datetime"].ToString());

                        // The uncollected date wins whenever it parses to something other than
                        // DateTime.MinValue; otherwise the registration time is shown.
                        if(uncollected_datetime != DateTime.MinValue)
                        {
                            e.DisplayText = uncollected_datetime.ToString("MM-dd HH:mm:ss");
                        }
                        else
                        {
                            e.DisplayText = reg_datetime.ToString("MM-dd HH:mm:ss");
                        }
                    }
                    break;
                case "order_num":
                    {
                        Int32 order_biz_date = parseInt32(gridView.GetDataRow(e.RowHandle)["order_biz_date"].ToString());

                        string order_num = gridView.GetDataRow(e.RowHandle)["order_num"].ToString();

                        // Both parts are needed. For example, a business date of 20240101 with
                        // number A1 shows "20240101 A1"; a zero date or an empty number shows
                        // blank.
                        if (order_biz_date > 0 && order_num != "")
                        {
                            e.DisplayText = $"{order_biz_date} {order_num}";
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 그리드 표현을 처리하는 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Returns early only when no row is focused and the sender is not exactly a GridView
            // instance. In all other cases the text is rewritten.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            try
            {
                string column_name = e.Column.FieldName;

                switch (column_name)
                {
                    case "deposit":
                    case "withdraw":
                        // Deposit and withdraw are formatted as Int32 money; a null or empty value
                        // shows blank.
                        e.DisplayText = e.Value != null && 0 < e.Value.ToString().Length ? formatMoney(formatInt32(e.Value.ToString())) : "";
                        break;
                    //입금 잔액
                    case "new_amount":
                        // The balance goes through formatInt64 so amounts beyond the Int32 range
                        // are formatted correctly.
                        e.DisplayText = e.Value != null && 0 < e.Value.ToString().Length ? formatMoney(formatInt64(e.Value.ToString())) : "";
                        break;
                    //날짜, 시간 관련 컬럼은 DateTime이 전달됨
                    case "reg_datetime":
                    case "standard_datetime":
                        {
                            // Values whose text is shorter than 8 characters are treated as no
                            // date and shown blank. Longer values are cast directly to DateTime.
                            DateTime date_time_data = (null != e.Value && 8 <= e.Value.ToString().Length) ? (DateTime)e.Value : DateTime.MinValue;
                            e.DisplayText = (DateTime.MinValue == date_time_data) ? "" : date_time_data.ToString("MM-dd HH:mm:ss");
                        }
                        break;
                }


            }
            catch (Exception ex)
            {
                // An exception is only logged, so the cell keeps its default text and painting
                // continues.
                writeLog(ex.Message);
            }
        }

        /// <summary>
        /// DevExpress Grid 컨트롤 Sorting 이후 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_EndSorting(object sender, EventArgs e)
        {
            //첫 번째 항목으로 화면을 이동함
            gridView.MoveFirst();
        }

        /// <summary>
        /// Form SizeChanged 이벤트
        /// 진행률 로딩패널을 Form에 위치하도록 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormViewCompanyCashPointList_SizeChanged(object sender, EventArgs e)
        {
            // 진행률 표시를 중앙에 위치
            ctr_progress_panel.Top = this.Height / 2 - ctr_progress_panel.Height / 2;
            // For example, a form 1084 wide and a panel 246 wide give Left = 542 - 123 = 419. The
            // form's outer Height and Width are used, not its client size.
            ctr_progress_panel.Left = this.Width / 2 - ctr_progress_panel.Width / 2;
        }

        /// <summary>
        /// 진행률 상태에 따라 메뉴의 비활성화 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_progress_panel_VisibleChanged(object sender, EventArgs e)
        {
            var pp = sender as DevExpress.XtraWaitForm.ProgressPanel;
            if (pp != null)
            {
                // While the panel is visible, search, export and close are turned off, so a second
                // search cannot start while the batch loop is running.
                ctr_btn_search.Enabled = !pp.Visible;
                ctr_btn_export_excel.Enabled = !pp.Visible;
                ctr_btn_close.Enabled = !pp.Visible;
            }
        }
        #endregion
    }
}
