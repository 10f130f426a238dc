/*
 * Shows a monthly employment-insurance list of drivers in a DevExpress grid. Rows for the chosen
 * month and head agency come from the ccp_CompanyEmployeeList2 procedure; client-side column
 * filters then narrow them by agency, business or driver search text, name verification and work
 * type. Every search path (the button, Enter, a check-button click, Enter in either search box)
 * ends in ctr_btn_search_Click, which calls searchViewData, setViewFilter, setFilterWorkTypeFlag
 * and setFilterWorkTypeCd in that order. The filter_* fields keep what the last search used, so
 * the export log can report it. Custom-draw handlers reshape a few columns, and the Excel export
 * repeats the driver_state_cd and footer rules so the workbook matches the screen.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;
using static Lanlabex.Utility.KnDevexpressFunc;

using Newtonsoft.Json;


using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewPermanentEmployeeList : FormViewBase
    {
        //근무형태 미포함 상태 여부(체크)
        private bool m_is_show_work_type_flag_1 = false;
        //근무형태 미포함 상태 여부(체크)
        private bool m_is_show_work_type_flag_2 = false;
        //근무형태 미포함 계약 여부(체크)
        private bool m_is_show_work_type_cd_2 = false;

        //검색실행을 위한 조회조건 변수
        int filter_year = 0;
        /// <summary>
        /// Query and search values captured by searchViewData and setViewFilter at search time.
        /// createObjLogExportExcel reads them, so the export log shows the last search, not
        /// whatever the controls hold now; before the first search they stay 0 and "".
        /// </summary>
        int filter_month = 0;
        int filter_reg_type = 0;
        int filter_company_level_1_id = 0;
        string filter_search_type_for_biz = "";
        string filter_search_text_for_biz = "";
        string filter_search_type_for_driver = "";
        string filter_search_text_for_driver = "";

        /// <summary>
        /// Controls are only created inside InitializeComponent, so initMenuPanel and initView must
        /// run after it; initView also builds the grid columns that the later filter code looks up
        /// by field name.
        /// </summary>
        public FormViewPermanentEmployeeList()
        {
            setBaseFormData(null, FormViewBase.VIEW_TYPE.PERMANENT_EMPLOYEE_LIST);
            InitializeComponent();
            initMenuPanel();
            initView();
        }

        //기본 조건 입력 초기화
        public void initMenuPanel()
        {
            //신고년월 설정
            ctr_dte_reg_yyyymm.EditValue = AppCore.Instance.LocalDateTime.AddMonths(-1);            
            // Only a level-0 company user keeps the head-agency selector. For everyone else it
            // stays hidden with no selection, so searchViewData falls back to the login company's
            // company_level_1_id.
            if (!AppCore.Instance.LoginUser.isLev_0_Company())
            {
                ctr_lbl_company_level_1.Visible = false;
                ctr_cbx_company_level_1_select.Visible = false;
            }

            //사업자 검색조건
            ComboBoxAddItem(ctr_cbx_search_type_for_biz, "0", "사업자등록번호");
            // Keys "0" and "1" are mapped to column names in setViewFilter: "0" to biz_num and "1"
            // to biz_open_num.
            ComboBoxAddItem(ctr_cbx_search_type_for_biz, "1", "이용사업개시번호");
            ComboBoxSetSelectByKey(ctr_cbx_search_type_for_biz, "0", true);
            //기사 검색조건
            ComboBoxAddItem(ctr_cbx_search_type_for_driver, "0", "성명");
            // Keys "0", "1" and "2" map to the driver_name, driver_social_num and driver_id
            // columns in setViewFilter.
            ComboBoxAddItem(ctr_cbx_search_type_for_driver, "1", "주민등록번호");
            ComboBoxAddItem(ctr_cbx_search_type_for_driver, "2", "기사ID");
            ComboBoxSetSelectByKey(ctr_cbx_search_type_for_driver, "0", true);
            //기사 실명인증여부 검색조건
            ComboBoxAddItem(ctr_cbx_driver_name_verified, "-1", "전체");
            ComboBoxAddItem(ctr_cbx_driver_name_verified, "1", "인증");
            ComboBoxAddItem(ctr_cbx_driver_name_verified, "0", "미인증");
            ComboBoxSetSelectByKey(ctr_cbx_driver_name_verified, "-1", true);
            // 근무형태 겸업 미포함 설정
            ctr_CheckButton_Click(ctr_chkbtn_work_type_flag_1, null);
            // 근무형태 기타 미포함 설정
            ctr_CheckButton_Click(ctr_chkbtn_work_type_flag_2, null);
            // 근무계약 점주콜 미포함 설정
            ctr_CheckButton_Click(ctr_chkbtn_work_type_cd_2, null);
        }

        /// <summary>
        /// Builds the grid column layout and footer summaries once. The three premium columns and
        /// their sums depend on the login company's level and the user's authority level.
        /// </summary>
        public void initView()
        {
            GridView tempView = gridView;

            //소속대리점 보험관련 항목 미표시 여부(조회자의 소속 회사 레벨ID<=1 이고 회사 권한레벨>=45, default:false)
            bool is_except_premium = false;
            // is_except_premium turns true only when both conditions hold: company_level_cd is 1
            // or less, and the authority level is 45 or more. For example, level 1 with authority
            // 50 gives true; level 2 gives false whatever the authority.
            if (AppCore.Instance.LoginCompanyObj.company_level_cd <= 1)
            {
                if ((int)AppCore.Instance.LoginUser.getAuthorityLevel() >= 45)
                {
                    is_except_premium = true;
                }
            }

            gridviewSetCommonStyle(gridView, this.Font);
            gridviewColumnClearAll(gridView);
            gridView.OptionsView.ShowIndicator = true;
            // The wide indicator leaves room for the 1-based row numbers drawn in
            // gridView_CustomDrawRowIndicator.
            gridView.IndicatorWidth = 50;
            gridviewColumnAdd(gridView, "이용사업개시번호", "biz_open_num", 140, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "사업자등록번호", "biz_num", 130, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "성명", "driver_name", 140, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "주민(외국인)등록번호", "driver_social_num", 160, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "기사ID", "driver_id", 70, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "소속대리점", "driver_company_name", 200, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "국적", "nation_code", 80, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "체류자격", "stay_qualify_code", 80, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "자격취득일", "driver_join_date", 90, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "신고년월", "reg_yyyymm", 80, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "월 보수액", "driver_salary", 100, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "전월 보수액", "driver_prev_salary", 100, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "상실사유코드", "driver_state_cd", 100, true, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "진행상태", "state_cd", 80, true, HorzAlignment.Center, true, false);

            // These three columns get is_except_premium in the same argument position where the
            // hidden ID and flag columns below get false.
            gridviewColumnAdd(gridView, "선차감금액", "driver_deduction", 100, is_except_premium, HorzAlignment.Center, true, false, false);
            gridviewColumnAdd(gridView, "보험료", "driver_premium", 100, is_except_premium, HorzAlignment.Center, true, false, false);
            gridviewColumnAdd(gridView, "환급금", "driver_refund", 100, is_except_premium, HorzAlignment.Center, true, false, false);

            // These columns exist so filters and handlers can read their values by field name:
            // driver_company_id for the agency filter, work_type_flag and work_type_cd for the
            // exclusion filters, created_at for the footer caption and driver_name_verified for
            // the name icon and its filter.
            gridviewColumnAdd(gridView, "소속대리점ID", "driver_company_id", 100, false, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "계약구분", "work_type_cd", 100, false, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "고용보험대상 제외 설정", "work_type_flag", 100, false, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "created_at", "created_at", 100, false, HorzAlignment.Center, true, false);
            gridviewColumnAdd(gridView, "driver_name_verified", "driver_name_verified", 100, false, HorzAlignment.Center, true, false);
            gridView.ClearSorting();
             
            gridView.OptionsView.ShowFooter = true;
            // This Custom summary has an empty format. Its text is filled in by
            // gridView_CustomDrawFooterCell on screen and by the export's TotalFooter branch in
            // the workbook.
            gridviewViewSummaryAdd(gridView, "driver_company_name", SummaryItemType.Custom, "");
            gridviewViewSummaryAdd(gridView, "driver_salary", SummaryItemType.Sum, "{0:#,##0}");
            gridviewViewSummaryAdd(gridView, "driver_prev_salary", SummaryItemType.Sum, "{0:#,##0}");
            // Premium sums are added only when the premium columns were given is_except_premium as
            // true above.
            if (is_except_premium)
            {
                gridviewViewSummaryAdd(gridView, "driver_deduction", SummaryItemType.Sum, "{0:#,##0}");
                gridviewViewSummaryAdd(gridView, "driver_premium", SummaryItemType.Sum, "{0:#,##0}");
                gridviewViewSummaryAdd(gridView, "driver_refund", SummaryItemType.Sum, "{0:#,##0}");
            }
            foreach (GridColumn gridColumn in gridView.Columns)
            {
                // DisplayText mode makes column filters match the text as shown. For example, the
                // driver_social_num LIKE filter is checked against the dash-free text from
                // gridView_CustomColumnDisplayText.
                gridColumn.FilterMode = ColumnFilterMode.DisplayText;
            }
        }
        #region [+ 단축키 내장 함수 ]
        /// <summary>
        /// Form-wide shortcuts are tried only after the base class declines the key. Enter
        /// searches, F11 exports and F12 closes, and each returns true to mark the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {

                switch (keyData)
                {
                    case Keys.Enter:
                        ctr_btn_search.PerformClick();
                        return true;
                    case Keys.F11:
                        ExportToExcel();
                        return true;
                    case Keys.F12:     // [창닫기 단축키]
                        this.Close();
                        return true;
                }
                return false;
            }
            return true;
        }
        #endregion

        #region [+ 엑셀저장 이벤트: ctr_btn_export_excel_Click() ]
        /// <summary>
        /// Uses the same path as the F11 shortcut.
        /// </summary>
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }
        #endregion

        #region [+ 함수: ExportToExcel() ]
        /// <summary>
        /// Exports the grid as it is currently filtered. A user without DRIVER_EXCEL_EXPORT
        /// authority gets a silent return, and a declined confirmation also ends without showing
        /// the file dialog.
        /// </summary>
        private void ExportToExcel()
        {
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                return;
            }
            saveFileDialog.Title = "엑셀 저장";
            // The month comes from the date editor's current value, not from filter_month.
            saveFileDialog.FileName = $"{AppCore.Instance.LoginCompanyObj.biz_num}_{AppCore.Instance.LoginCompanyObj.company_name}_{ctr_dte_reg_yyyymm.DateTime.Month}월_일반";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            // The log object is built before the dialog, so it records the row count and search
            // values as they are at this moment.
            ObjLogExportExcel objLogExportExcel = createObjLogExportExcel();
            if (!objLogExportExcel.OpenExportExcelConfirm())
            {
                return;
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {

                string file_path = saveFileDialog.FileName;

                if (file_path != "")
                {
                    try
                    {
                        // DataAware export writes cell values rather than painted cells, so text
                        // set in gridView_CustomDrawCell does not reach the file; CustomizeCell
                        // below reapplies the rules that need to carry over.
                        gridView.OptionsPrint.AutoWidth = false;
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        exportOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                        exportOptions.CustomizeCell += (args) =>
                        {
                            if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                            {
                                if (args.ColumnFieldName == "driver_state_cd")
                                {
                                    // Same rule as gridView_CustomDrawCell: a code of 9 is written
                                    // as "4" and every other code as "-". Handled = true keeps the
                                    // raw value from being written.
                                    if (KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "driver_state_cd").ToString()) == 9)
                                    {
                                        args.Value = "4";
                                    }
                                    else
                                    {
                                        args.Value = "-";
                                    }
                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                    args.Handled = true;
                                }
                            }
                            else if (DevExpress.Export.SheetAreaType.TotalFooter == args.AreaType)
                            {
                                // The footer caption takes the latest created_at among all rows in
                                // the bound table, including rows hidden by filters.
                                DataTable dt = getGridViewDataSource();
                                if (args.ColumnFieldName == "driver_company_name")
                                {
                                    string created_at = KnUtil.parseDateTime(dt.AsEnumerable().Max(row => row["created_at"]).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                                    args.Value = "합계(기준일자:" + created_at + ")";
                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                    args.Handled = true;
                                }
                            }
                        };
                        gridControl.ExportToXlsx(file_path, exportOptions);
                        // The log entry is written only after ExportToXlsx returns. The saved file
                        // is then opened with the program associated with .xlsx.
                        objLogExportExcel.ExportExcelLog();
                        System.Diagnostics.Process.Start(file_path);
                    }
                    catch (Exception ex)
                    {
                        // Any failure while exporting, logging or opening the file ends here and
                        // is shown in a message box.
                        showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion

        #region [+ 함수: createObjLogExportExcel() ]
        /// <summary>
        /// Joins the last-search values into one "key:value, " string. The search-type and
        /// search-text pairs are added only when that text was non-empty; for example, biz text
        /// "123" with type biz_num adds "search_type_for_biz:biz_num, search_text_for_biz:123, ".
        /// </summary>
        private ObjLogExportExcel createObjLogExportExcel()
        {
            string filter_text = "";
            filter_text += string.Format("year:{0}, ", filter_year);
            filter_text += string.Format("month:{0}, ", filter_month);
            filter_text += string.Format("reg_type:{0}, ", filter_reg_type);
            filter_text += string.Format("company_level_1_id:{0}, ", filter_company_level_1_id);
            filter_text += string.Format("work_type_flag_1:{0}, ", m_is_show_work_type_flag_1);
            filter_text += string.Format("work_type_flag_2:{0}, ", m_is_show_work_type_flag_2);
            filter_text += string.Format("work_type_cd_2:{0}, ", m_is_show_work_type_cd_2);
            if (filter_search_text_for_biz != "")
            {
                filter_text += "search_type_for_biz:" + filter_search_type_for_biz + ", ";
                filter_text += "search_text_for_biz:" + filter_search_text_for_biz + ", ";
            }
            if (filter_search_text_for_driver != "")
            {
                filter_text += "search_type_for_driver:" + filter_search_type_for_driver + ", ";
                filter_text += "search_text_for_driver:" + filter_search_text_for_driver;
            }

            // DataRowCount counts the data rows left after the current filters, so the logged
            // count matches what gets exported.
            return new ObjLogExportExcel(this, this.Text, gridView.DataRowCount, 0, filter_text);
        }
        #endregion

        #region [+ 창닫기 이벤트: ctr_btn_close_Click() ]
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region [+ 그리드뷰 이벤트: gridView_CustomColumnDisplayText() ]
        /// <summary>
        /// Skips work only when no row is focused and the sender is not exactly a GridView.
        /// Otherwise, driver_social_num text is shown with every "-" removed; for example, "AB-CD"
        /// becomes "ABCD". Null or empty values become "".
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }
            try
            {
                if (e.Column.FieldName == "driver_social_num")
                {
                    e.DisplayText = (e.Value == null || e.Value.ToString().Length == 0) ? "" : e.Value.ToString().Replace("-", "");
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        #endregion
        #region [+ 그리드뷰 이벤트: gridView_CustomDrawCell() ]
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so only real rows in a plain GridView are
            // redrawn.
            if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "driver_name":
                        // Verified names are painted by hand: the icon sits 2 px from the left
                        // edge and is centred vertically, and the text starts after the icon width
                        // plus 4. With a 16x16 icon in a 100x20 cell, the icon is drawn at Y+2 and
                        // the text box starts 20 px in and is 80 px wide.
                        if (KnUtil.parseBoolean(gridView.GetRowCellValue(e.RowHandle, "driver_name_verified").ToString()))
                        {
                            Bitmap bmp = Resources.apply_16x16;
                            int nIconWidth = 4;
                            if (bmp != null)
                            {
                                //아이콘에 대한 간격 4픽셀 더 띄움.
                                nIconWidth += bmp.Width;

                                //아이콘을 그림
                                Point IconLocate = new Point();

                                IconLocate.X = e.Bounds.Location.X + 2;
                                IconLocate.Y = e.Bounds.Location.Y + ((e.Bounds.Height - bmp.Height) / 2);

                                e.Graphics.DrawImage(bmp, IconLocate.X, IconLocate.Y, bmp.Width, bmp.Height);
                            }

                            Rectangle TextLocate = new Rectangle(e.Bounds.X + nIconWidth, e.Bounds.Y, e.Bounds.Width - nIconWidth, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, e.CellValue.ToString(), TextLocate);

                            // Handled stops the grid from drawing the cell again over the icon and
                            // text.
                            e.Handled = true;
                        }
                        else
                        {
                            e.DisplayText = e.CellValue.ToString();
                        }
                        break;
                    case "driver_prev_salary":
                        // A positive value is shown as plain digits without separators, for
                        // example 1500000 as "1500000". Zero or a negative value shows "-".
                        int driver_prev_salary = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "driver_prev_salary").ToString());
                        if (driver_prev_salary > 0)
                        {
                            e.DisplayText = driver_prev_salary.ToString();
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;
                    case "driver_state_cd":
                        // Only code 9 is shown, as "4"; every other code shows "-". The Excel
                        // export applies the same mapping.
                        if (KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "driver_state_cd").ToString()) == 9)
                        {
                            e.DisplayText = "4";
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A null cell value makes ToString throw. It is logged here, and the cell keeps
                // the grid's default drawing.
                KnLog.writeLog(ex.Message);
            }
        }
        #endregion
        #region [+ 함수: searchViewData() ]
        /// <summary>
        /// Reloads the grid for the chosen month. The old rows are cleared before the query, so if
        /// the connection fails to open or the call throws, the grid stays empty.
        /// </summary>
        private void searchViewData()
        {
            filter_year = ctr_dte_reg_yyyymm.DateTime.Year;
            filter_month = ctr_dte_reg_yyyymm.DateTime.Month;
            filter_reg_type = 0;
            // With no head agency selected, the login company's own level-1 ID is used. If the
            // chosen ID equals the login company's level-0 ID, it is sent as 0; for example,
            // level-0 ID 10 with 10 selected sends 0.
            filter_company_level_1_id = ctr_cbx_company_level_1_select.UCSelectedObject == null ? AppCore.Instance.LoginCompanyObj.company_level_1_id : ctr_cbx_company_level_1_select.UCSelectedObject.company_level_1_id;
            if (filter_company_level_1_id == AppCore.Instance.LoginCompanyObj.company_level_0_id)
            {
                filter_company_level_1_id = 0;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                // getGridViewDataSource creates and binds a schema-only table if none is bound
                // yet, so Clear always has a table to act on.
                getGridViewDataSource().Clear();
                DataTable dt = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("reg_year", filter_year);
                        conn.addParameter("reg_month", filter_month);
                        conn.addParameter("reg_type", filter_reg_type);
                        conn.addParameter("company_level_1_id", filter_company_level_1_id);
                        dt = conn.execDatatableProcedure("ccp_CompanyEmployeeList2");
                    }
                }
                if (dt != null)
                {
                    ObjProcedureResult result = new ObjProcedureResult();
                    result.setResult(dt);
                    // An error message is shown and binding is skipped only when the result is not
                    // OK and a message is present; a non-OK result with an empty message still
                    // gets bound.
                    if (result.ResultCode != ObjProcedureResult.RESULT_OK && (!string.IsNullOrEmpty(result.ResultMessage)))
                    {
                        Cursor = Cursors.Default;
                        showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    setGridViewDataSource(dt);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                Cursor = Cursors.Default;
                return;
            }

            Cursor = Cursors.Default;
        }
        #endregion
        #region [+ 함수: setViewFilter() ]
        /// <summary>
        /// Rebuilds every client-side filter from the controls. ClearColumnsFilter first removes
        /// all column filters, including the work-type ones, which is why the two work-type filter
        /// methods must run after this.
        /// </summary>
        private void setViewFilter()
        {
            gridView.ClearColumnsFilter();
            // The filter uses the single UCSelectedObject whenever the selected list is not empty.
            if (ctr_cbx_company_select.UCSelectedObjectList.Count() > 0)
            {
                gridView.Columns["driver_company_id"].FilterInfo =
                new ColumnFilterInfo($"[driver_company_id] = {ctr_cbx_company_select.UCSelectedObject.company_id}");
            }
            else
            {
                gridView.Columns["driver_company_id"].ClearFilter();
            }
            string search_type_for_biz = ComboBoxGetSelectedItemKey(ctr_cbx_search_type_for_biz);
            // The search text and the resolved column name are stored in the filter_* fields so
            // the export log can report them.
            filter_search_text_for_biz = ctr_tbx_search_text_for_biz.Text;
            filter_search_type_for_biz = "";
            switch (search_type_for_biz)
            {
                case "0":
                    filter_search_type_for_biz = "biz_num";
                    break;
                case "1":
                    filter_search_type_for_biz = "biz_open_num";
                    break;
            }
            string search_type_for_driver = ComboBoxGetSelectedItemKey(ctr_cbx_search_type_for_driver);
            filter_search_text_for_driver = ctr_tbx_search_text_for_driver.Text;
            filter_search_type_for_driver = "";
            switch (search_type_for_driver)
            {
                case "0":
                    filter_search_type_for_driver = "driver_name";
                    break;
                case "1":
                    filter_search_type_for_driver = "driver_social_num";
                    break;
                case "2":
                    filter_search_type_for_driver = "driver_id";
                    break;
            }
            // An unknown key leaves the column name "", the lookup returns null and no filter is
            // set. Single quotes are doubled for the filter string; for example, O'Neil becomes
            // '%O''Neil%'.
            if (gridView.Columns[filter_search_type_for_biz] != null && filter_search_text_for_biz != "")
            {
                string column_filter_text = string.Format("[{0}] LIKE '%{1}%'",
                    filter_search_type_for_biz, filter_search_text_for_biz.Replace("'", "''"));
                gridView.Columns[filter_search_type_for_biz].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[filter_search_type_for_biz].FilterInfo =
                    new ColumnFilterInfo(column_filter_text);
            }

            if (gridView.Columns[filter_search_type_for_driver] != null && filter_search_text_for_driver != "")
            {
                string column_filter_text = string.Format("[{0}] LIKE '%{1}%'",
                    filter_search_type_for_driver, filter_search_text_for_driver.Replace("'", "''"));
                gridView.Columns[filter_search_type_for_driver].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[filter_search_type_for_driver].FilterInfo =
                    new ColumnFilterInfo(column_filter_text);
            }
            // "-1" clears this filter, "1" keeps only true rows, and "0" keeps only false rows.
            int driver_name_verified = KnUtil.parseInt32(ComboBoxGetSelectedItemKey(ctr_cbx_driver_name_verified));

            if (gridView.Columns["driver_name_verified"] != null)
            {
                if (driver_name_verified > -1)
                {
                    string driver_name_verified_text = driver_name_verified == 1 ? "true" : "false";
                    gridView.Columns["driver_name_verified"].FilterInfo =
                    new ColumnFilterInfo($"[driver_name_verified] = {driver_name_verified_text}");
                }
                else
                {
                    gridView.Columns["driver_name_verified"].ClearFilter();
                }
            }
        }
        #endregion

        #region [+ getGridViewDataSource() :  그리드 데이터 소스 돌려주기]
        /// <summary>
        ///  그리드 데이터 소스 돌려주기
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getGridViewDataSource()
        {
            // Returns the bound table. If none is bound, it creates a new one, runs it through
            // makeTableSchema and binds it, so callers such as searchViewData, the footer and the
            // export never get null.
            DataTable dt = (DataTable)gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjCompanyEmployeeList.makeTableSchema(ref dt);
                    gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }
        #endregion

        #region [+ setGridViewDataSource() :  그리드 데이터 소스 설정 ]
        /// <summary>
        /// 그리드 데이터 소스 설정
        /// </summary>
        /// <param name="_dt">DataTbale</param>
        public void setGridViewDataSource(DataTable _dt)
        {
            // Every table runs through makeTableSchema before binding, the same as the empty table
            // made in getGridViewDataSource.
            ObjCompanyEmployeeList.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }
        #endregion
        #region [+ 조회버튼 이벤트: ctr_btn_search_Click() ]
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // The order matters: data is loaded first, then setViewFilter clears and sets the
            // search filters, then the work-type exclusions are added on top of them.
            searchViewData();
            setViewFilter();
            setFilterWorkTypeFlag();
			setFilterWorkTypeCd();
        }
        #endregion
        #region [+ 그리드뷰 이벤트: gridView_CustomDrawRowIndicator() ]
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    // Row handles start at 0, so row 0 shows "1", right-aligned in the 50-pixel
                    // indicator.
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }
		#endregion
		#region [+ 필터: setFilterWorkTypeFlag() ]		
		/// <summary>
		/// Builds the work_type_flag filter from both flags. If both are set, rows with flag 1 or 2
		/// are hidden; if one is set, only that value is hidden; if neither is set, the filter is
		/// cleared. A missing column or a null FilterInfo ends early without changes.
		/// </summary>
		private void setFilterWorkTypeFlag()
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				if(gridView == null || gridView.Columns["work_type_flag"] == null || gridView.Columns["work_type_flag"].FilterInfo == null)
				{
					Cursor = Cursors.Default;
					return;
				}
				
				if (m_is_show_work_type_flag_1 && m_is_show_work_type_flag_2)
				{
					gridView.Columns["work_type_flag"].FilterInfo =
				   new ColumnFilterInfo("[work_type_flag] <> " + 1 +
					" AND [work_type_flag] <> " + 2 );
				}
				else if (m_is_show_work_type_flag_1)
				{
					gridView.Columns["work_type_flag"].FilterInfo =
				   new ColumnFilterInfo("[work_type_flag] <> " + 1 );
				}
				else if (m_is_show_work_type_flag_2)
				{
					gridView.Columns["work_type_flag"].FilterInfo =
				   new ColumnFilterInfo("[work_type_flag] <> " + 2);
				}
				else
				{
					gridView.Columns["work_type_flag"].ClearFilter();
				}
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message, false, false);
				Cursor = Cursors.Default;
				return;
			}
		}
		#endregion
		#region [+ 필터: setFilterWorkTypeCd() ]		
		/// <summary>
		/// Hides rows whose work_type_cd is 2 while m_is_show_work_type_cd_2 is set, and clears the
		/// column filter otherwise.
		/// </summary>
		private void setFilterWorkTypeCd()
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				if (gridView == null || gridView.Columns["work_type_cd"] == null || gridView.Columns["work_type_cd"].FilterInfo == null)
				{
					Cursor = Cursors.Default;
					return;
				}

				if (m_is_show_work_type_cd_2)
				{
					gridView.Columns["work_type_cd"].FilterInfo =
				   new ColumnFilterInfo("[work_type_cd] <> " + 2);
				}
				else
				{
					gridView.Columns["work_type_cd"].ClearFilter();
				}
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message, false, false);
				Cursor = Cursors.Default;
				return;
			}
		}
		#endregion
		#region [+ 체크버튼 이벤트: ctr_CheckButton_Click() ]
		/// <summary>
		/// Toggles the flag that belongs to the clicked button, keeps Checked and the icon in step
		/// with it, and reruns the full search. The search is skipped only when EventArgs is null,
		/// as in initMenuPanel.
		/// </summary>
		private void ctr_CheckButton_Click(object sender, EventArgs e)
		{
			if (sender == ctr_chkbtn_work_type_flag_1)
			{
				m_is_show_work_type_flag_1 = !m_is_show_work_type_flag_1;
				ctr_chkbtn_work_type_flag_1.Checked = m_is_show_work_type_flag_1;
				setCheckButton(ref ctr_chkbtn_work_type_flag_1, m_is_show_work_type_flag_1);

			}
			else if (sender == ctr_chkbtn_work_type_flag_2)
			{
				m_is_show_work_type_flag_2 = !m_is_show_work_type_flag_2;
				ctr_chkbtn_work_type_flag_2.Checked = m_is_show_work_type_flag_2;
				setCheckButton(ref ctr_chkbtn_work_type_flag_2, m_is_show_work_type_flag_2);
			}
			else if (sender == ctr_chkbtn_work_type_cd_2)
			{
				m_is_show_work_type_cd_2 = !m_is_show_work_type_cd_2;
				ctr_chkbtn_work_type_cd_2.Checked = m_is_show_work_type_cd_2;
				setCheckButton(ref ctr_chkbtn_work_type_cd_2, m_is_show_work_type_cd_2);
			}
			if (e != null)
			{
				ctr_btn_search.PerformClick();
			}
		}
		#endregion

		#region[+ 함수: setCheckButton()]
		/// <summary>
		/// A set flag shows the apply icon with skinning off; a cleared flag removes the icon and
		/// turns skinning back on.
		/// </summary>
		private void setCheckButton(ref DevExpress.XtraEditors.CheckButton _btn, bool _flag)
		{
			if (_flag)
			{
				_btn.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
				_btn.ImageOptions.Image = Resources.apply_16x16;
			}
			else
			{
				_btn.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
				_btn.ImageOptions.Image = null;
			}
		}
		#endregion

		#region [+ 푸터 그리드뷰 이벤트 : gridView_CustomDrawFooterCell() ]
		/// <summary>
		/// Replaces the empty Custom summary text under driver_company_name with a total caption
		/// stamped with the latest created_at in the bound table. With no rows, the caption is left
		/// unset.
		/// </summary>
		private void gridView_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
		{
			DataTable datatable = getGridViewDataSource();

			if (datatable.Rows.Count > 0 && e.Column.FieldName == "driver_company_name")
			{
				if (e.Info.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Custom)
				{
					var created_at = KnUtil.parseDateTime(datatable.AsEnumerable().Max(row => row["created_at"]).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
					e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
					e.Appearance.Font = new System.Drawing.Font("돋움", 8f);
					e.Info.DisplayText = "합계(기준일자:" + created_at + ")";
				}
			}
		}
		#endregion
		#region [+ 텍스트엘에딧 이벤트: ctr_tbx_search_text_for_biz_KeyDown() ]
		/// <summary>
		/// Enter in either search box runs the same search as the search button.
		/// </summary>
		private void ctr_tbx_search_text_for_biz_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.Enter == e.KeyCode)
			{
				ctr_btn_search.PerformClick();
			}
		}

		private void ctr_tbx_search_text_for_driver_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.Enter == e.KeyCode)
			{
				ctr_btn_search.PerformClick();
			}
		}
		#endregion
	}
}
