/*
 * Loads one month of records for a company into a DevExpress grid, then narrows them inside the
 * grid and can export them to Excel. A search runs ctr_btn_search_Click, which calls three methods
 * in a fixed order. searchViewData queries the stored procedure and binds the result table.
 * setViewFilter applies column filters for company, business-number text, driver text and name
 * verification. setFilterWorkTypeFlag applies the two work-type exclusion toggles. The filter_*
 * fields record the criteria of the last search, and createObjLogExportExcel turns them into text
 * for the export log.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using BelleNor.CompanyUserPc.UserControl;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewTemporaryEmployeeList : FormViewBase
    {
        /// <summary>
        /// State of the two exclusion toggles; true hides rows whose work_type_flag matches that
        /// button. Both start false, and initMenuPanel flips each once, so the form opens with both
        /// exclusions on.
        /// </summary>
        bool m_is_show_work_type_flag_1 = false;
        bool m_is_show_work_type_flag_2 = false;

        /// <summary>
        /// Snapshot of the criteria used by the last search, read only by createObjLogExportExcel.
        /// Before any search the ints are 0 and the strings are null.
        /// </summary>
        int filter_reg_year;
        int filter_reg_month;
        int filter_reg_type;
        int filter_company_level_1_id;

        /// <summary>
        /// Grid field name picked for the business search ("biz_num" or "biz_open_num"), and the
        /// raw text typed for it.
        /// </summary>
        string filter_search_type_for_biz;
        string filter_search_text_for_biz;

        /// <summary>
        /// Driver search field and text. filter_driver_name_verified holds the combo key as -1, 0
        /// or 1. filter_driver_company_id changes only when a company is picked, so after the
        /// picker is cleared it keeps the last picked id.
        /// </summary>
        string filter_search_type_for_driver;
        string filter_search_text_for_driver;
        int filter_driver_name_verified;
        int filter_driver_company_id;
        /// <summary>
        /// initMenuPanel and initView work on controls created by InitializeComponent, so they must
        /// run after it. No data is loaded until the first search.
        /// </summary>
        public FormViewTemporaryEmployeeList()
        {
            setBaseFormData(null, VIEW_TYPE.TEMPORARY_EMPLOYEE_LIST);

            InitializeComponent();

            initMenuPanel();
            initView();
        }
        /// <summary>
        /// Defaults the month editor to one month before AppCore's local time. AddMonths carries
        /// across years, so a January local time selects December of the previous year.
        /// </summary>
        public void initMenuPanel()
        {
            ctr_dte_reg_yyyymm.EditValue = AppCore.Instance.LocalDateTime.AddMonths(-1);
            // Only level-0 company logins see the top-level company picker. Without a selection,
            // searchViewData falls back to the login company's level-1 id.
            if (!AppCore.Instance.LoginUser.isLev_0_Company())
            {
                ctr_lbl_company_level_1.Visible = false;
                ctr_cbx_company_level_1_select.Visible = false;
            }

            // These keys are what setViewFilter reads back: "0" maps to the biz_num column and "1"
            // to biz_open_num.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type_for_biz, "0", "사업자등록번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type_for_biz, "1", "이용사업개시번호");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type_for_biz, "0", true);

            // Keys "0", "1" and "2" map to the driver_name, driver_social_num and driver_id
            // columns in setViewFilter.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type_for_driver, "0", "성명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type_for_driver, "1", "주민등록번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type_for_driver, "2", "기사ID");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type_for_driver, "0", true);

            // Key "-1" means no filter. setViewFilter parses the key to an int and filters only
            // when it is above -1, with 1 as verified and 0 as unverified.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_name_verified, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_name_verified, "1", "인증");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_name_verified, "0", "미인증");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_name_verified, "-1", true);

            // A null EventArgs makes the click handler flip the flag and set its glyph but skip
            // its automatic search. Each flag goes from false to true.
            ctr_CheckButton_Click(ctr_chkbtn_work_type_flag_1, null);
            ctr_CheckButton_Click(ctr_chkbtn_work_type_flag_2, null);
        }
        /// <summary>
        /// Clears and rebuilds all grid columns in code, so a column's field name here must match a
        /// column of the table bound in setGridViewDataSource.
        /// </summary>
        public void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);

            gridView.OptionsView.ShowIndicator = true;
            gridView.IndicatorWidth = 50;

            // The deduction, premium and refund columns and their footer sums are shown only when
            // the login company level code is at most 1 and the user's authority level is at least
            // COMPANY_ADMIN.
            bool driver_deduction_visible = false;
            if (AppCore.Instance.LoginCompanyObj.company_level_cd <= 1 && AppCore.Instance.LoginUser.getAuthorityLevel() >= ObjCompanyUserAuthority.AUTHORITY_LEVEL.COMPANY_ADMIN)
            {
                driver_deduction_visible = true;
            }

            KnDevexpressFunc.gridviewColumnAdd(gridView, "이용사업개시번호", "biz_open_num", 140, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "사업자등록번호", "biz_num", 130, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "성명", "driver_name", 140, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "주민(외국인)등록번호", "driver_social_num", 160, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "기사ID", "driver_id", 70, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "소속대리점", "driver_company_name", 200, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "국적", "nation_code", 80, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "체류자격", "stay_qualify_code", 80, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "자격취득일", "driver_join_date", 90, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "신고년월", "reg_yyyymm", 80, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "근로일자", "working_flags", 250, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "종사일수", "driver_working_days", 80, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "보수액", "driver_salary", 100, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "이직사유코드", "driver_state_cd", 100, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "특고 부담분", "driver_burden", 100, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "선차감금액", "driver_deduction", 100, driver_deduction_visible, HorzAlignment.Center, true, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "보험료", "driver_premium", 100, driver_deduction_visible, HorzAlignment.Center, true, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "환급금", "driver_refund", 100, driver_deduction_visible, HorzAlignment.Center, true, false, false);

            // These columns are added hidden so setViewFilter and setFilterWorkTypeFlag can filter
            // them by field name. gridView_CustomDrawCell also reads driver_name_verified from
            // them, and the footer and export read created_at.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "소속대리점ID", "driver_company_id", 100, false, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "계약구분", "work_type_cd", 100, false, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "고용보험대상 제외 설정", "work_type_flag", 100, false, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "created_at", "created_at", 100, false, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "driver_name_verified", "driver_name_verified", 100, false, HorzAlignment.Center);

            gridView.ClearSorting();

            // footer
            gridView.OptionsView.ShowFooter = true;
            // The Custom summary on driver_company_name computes no value. Its footer text is set
            // in gridView_CustomDrawFooterCell and, in the Excel file, by the export CustomizeCell
            // handler.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_company_name", SummaryItemType.Custom, "");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_salary", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_burden", SummaryItemType.Sum, "{0:#,##0}");
            if (driver_deduction_visible)
            {
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_deduction", SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_premium", SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_refund", SummaryItemType.Sum, "{0:#,##0}");
            }

            // DisplayText mode makes filters compare the text shown in a cell rather than the
            // stored value.
            foreach (GridColumn col in gridView.Columns)
            {
                col.FilterMode = ColumnFilterMode.DisplayText;
            }
        }
        /// <summary>
        /// The base class gets the key first. Only keys it leaves unhandled are mapped here: Enter
        /// runs a search, F11 exports and F12 closes. Returning true marks the key as consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case (Keys.Return):
                        {
                            ctr_btn_search.PerformClick();
                            return true;
                        }
                    case (Keys.F11):
                        {
                            ExportToExcel();
                            return true;
                        }
                    case (Keys.F12):
                        {
                            this.Close();
                            return true;
                        }
                    default:
                        return false;
                }
            }
            return true;
        }
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }
        /// <summary>
        /// Returns silently when the user lacks DRIVER_EXCEL_EXPORT authority. The file name comes
        /// from the login company's business number and name plus the editor's month number without
        /// padding, for example 3 rather than 03. The editor can differ from filter_reg_month if it
        /// was changed after the last search.
        /// </summary>
        private void ExportToExcel()
        {
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                return;
            }


            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.FileName = string.Format("{0}_{1}_{2}월_단기", AppCore.Instance.LoginCompanyObj.biz_num, AppCore.Instance.LoginCompanyObj.company_name, ctr_dte_reg_yyyymm.DateTime.Month) ;
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // The log object is built from the last search's criteria and the visible row count.
            // The export stops if its confirmation returns false.
            var objLog = createObjLogExportExcel();

            if (!objLog.OpenExportExcelConfirm())
            {
                return;
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                String savePath = saveFileDialog.FileName;

                // Guards against an empty path before anything is written.
                if (savePath != "")
                {
                    try
                    {
                        XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
                        // A data-aware export writes cell values column by column, and the
                        // CustomizeCell handler below can replace them.
                        exportOptions.ExportType = DevExpress.Export.ExportType.DataAware;

                        exportOptions.CustomizeCell += (args) =>
                        {
                            // https://supportcenter.devexpress.com/ticket/details/t328032/xtragrid-export-to-excel-how-can-i-customize-footer-cell-and-header-cell
                            if (DevExpress.Export.SheetAreaType.DataArea == args.AreaType)
                            {
                                // Data cells of driver_state_cd are written as a centered "-",
                                // matching the "-" that gridView_CustomDrawCell shows on screen.
                                // Handled keeps the stored code out of the file.
                                if (args.ColumnFieldName == "driver_state_cd")
                                {
                                    args.Value = "-";
                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                    args.Handled = true;
                                }
                            }
                            else if (DevExpress.Export.SheetAreaType.TotalFooter == args.AreaType)
                            {
                                // The footer cell under driver_company_name gets the total label
                                // with the latest created_at. That value comes from every row of
                                // the bound table, including rows hidden by filters, and is
                                // skipped when the table is empty.
                                System.Data.DataTable dt = getGridViewDataSource();
                                if (args.ColumnFieldName == "driver_company_name" && dt.Rows.Count > 0)
                                {
                                    var time = KnUtil.parseDateTime(dt.AsEnumerable().Max(row => row["created_at"]).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                                    args.Value = "합계(기준일자:" + time + ")";

                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                    args.Handled = true;
                                }
                            }
                        };

                        // The log entry is written only after the file export returns, and the
                        // file is then opened with its associated program. An exception at any of
                        // these three steps is shown in an error box.
                        gridControl.ExportToXlsx(savePath, exportOptions);
                        objLog.ExportExcelLog();
                        System.Diagnostics.Process.Start(savePath);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the criteria as comma-separated key:value pairs, such as "reg_month:3,
        /// reg_type:1, company_level_1_id:0, ...". A search type and its text are added only when
        /// the text is not empty.
        /// </summary>
        private ObjLogExportExcel createObjLogExportExcel()
        {
            string options1 = "";
            options1 += string.Format("reg_year:{0}, ", this.filter_reg_year);
            options1 += string.Format("reg_month:{0}, ", this.filter_reg_month);
            options1 += string.Format("reg_type:{0}, ", this.filter_reg_type);
            options1 += string.Format("company_level_1_id:{0}, ", this.filter_company_level_1_id);

            if (this.filter_search_text_for_biz != "")
            {
                options1 += "search_type_for_biz:" + this.filter_search_type_for_biz + ", ";
                options1 += "search_text_for_biz:" + this.filter_search_text_for_biz + ", ";
            }

            options1 += string.Format("ctr_chkbtn_work_type_flag_1:{0}, ", this.m_is_show_work_type_flag_1);
            options1 += string.Format("ctr_chkbtn_work_type_flag_2:{0}, ", this.m_is_show_work_type_flag_2);

            if (this.filter_search_text_for_driver != "")
            {
                options1 += "search_type_for_driver:" + this.filter_search_type_for_driver + ", ";
                options1 += "search_text_for_driver:" + this.filter_search_text_for_driver + ", ";
            }

            options1 += string.Format("driver_name_verified:{0}, ", this.filter_driver_name_verified);
            options1 += string.Format("driver_company_id:{0}", this.filter_driver_company_id);

            // DataRowCount is the number of rows left after the column filters, so the log records
            // the rows actually exported.
            var objLog = new ObjLogExportExcel(this, this.Text, gridView.DataRowCount, 0, options1);
            return objLog;
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Shows driver_social_num without hyphens, so "12-34" displays as "1234". It returns early
        /// only when no row is focused and the sender is not exactly a GridView. Exceptions are
        /// only logged.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) { return; }

            try
            {
                if (e.Column.FieldName == "driver_social_num")
                {
                    e.DisplayText = ((e.Value == null || e.Value.ToString().Length == 0) ? "" : e.Value.ToString().Replace("-", ""));
                    return;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// Runs for data rows only. For a verified driver_name it draws the check glyph 2 px from
        /// the left edge, vertically centered, then draws the text offset by 4 plus the glyph
        /// width. A 16-px glyph gives a 20-px offset. Handled stops the default drawing from
        /// painting over it.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView)) { return; }

            try
            {
                switch (e.Column.FieldName)
                {
                    case ("driver_name"):
                        if (KnUtil.parseBoolean(gridView.GetRowCellValue(e.RowHandle, "driver_name_verified").ToString()))
                        {
                            var image = Resources.apply_16x16;
                            int textOffset = 4;
                            if (image != null)
                            {
                                textOffset += image.Width;
                                Point p = new Point();
                                p.X = e.Bounds.Location.X + 2;
                                p.Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2;
                                e.Graphics.DrawImage(image, p.X, p.Y, image.Width, image.Height);
                            }
                            Rectangle rectangle = new Rectangle(e.Bounds.X + textOffset, e.Bounds.Y, e.Bounds.Width - textOffset, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, e.CellValue.ToString(), rectangle);

                            e.Handled = true;
                        }
                        else
                        {
                            e.DisplayText = e.CellValue.ToString();
                        }
                        break;
                    // Every driver_state_cd cell shows "-" whatever the stored code.
                    case ("driver_state_cd"):
                        e.DisplayText = "-";
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// Year and month come from the month editor, and reg_type is always 1. The level-1 id is
        /// the picker's selection, or else the login company's own. It becomes 0 when it equals the
        /// login company's level-0 id.
        /// </summary>
        private void searchViewData()
        {
            this.filter_reg_year = ctr_dte_reg_yyyymm.DateTime.Year;
            this.filter_reg_month = ctr_dte_reg_yyyymm.DateTime.Month;
            this.filter_reg_type = 1;

            this.filter_company_level_1_id = ctr_cbx_company_level_1_select.UCSelectedObject == null ? AppCore.Instance.LoginCompanyObj.company_level_1_id : ctr_cbx_company_level_1_select.UCSelectedObject.company_level_1_id;
            if (filter_company_level_1_id == AppCore.Instance.LoginCompanyObj.company_level_0_id)
            {
                filter_company_level_1_id = 0;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Empties the current table before querying, so a failed or rejected query leaves
                // an empty grid rather than the previous month's rows.
                getGridViewDataSource().Clear();

                DataTable dtResult = null;
                using (var dao = Model.ModelDBServer.getConnection())
                {
                    if (dao.openDB())
                    {
                        dao.addParameter("login_key", AppCore.Instance.LoginKey);
                        dao.addParameter("reg_year", filter_reg_year);
                        dao.addParameter("reg_month", filter_reg_month);
                        dao.addParameter("reg_type", filter_reg_type);
                        dao.addParameter("company_level_1_id", filter_company_level_1_id);
                        // The login key and the four criteria go to ccp_CompanyEmployeeList2.
                        // dtResult stays null when openDB fails.
                        dtResult = dao.execDatatableProcedure("ccp_CompanyEmployeeList2");
                    }
                }

                if (dtResult != null)
                {
                    // ObjProcedureResult reads a result code and message from the table. An error
                    // box appears only when the code is not OK and the message is non-empty.
                    // Otherwise the table is bound as data.
                    var dbres = new ObjProcedureResult(0, 0, "");
                    dbres.setResult(dtResult);
                    if (dbres.ResultCode != ObjProcedureResult.RESULT_OK && !String.IsNullOrEmpty(dbres.ResultMessage))
                    {
                        this.Cursor = Cursors.Default;
                        KnDevexpressFunc.showMessage(dbres.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    setGridViewDataSource(dtResult);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Filters the rows already loaded and sends no query. ClearColumnsFilter removes every
        /// previous filter, including work_type_flag, so setFilterWorkTypeFlag must run after this
        /// method.
        /// </summary>
        private void setViewFilter()
        {
            // preset
            gridView.ClearColumnsFilter();

            // filter : company
            if (ctr_cbx_company_select.UCSelectedObjectList.Count() > 0)
            {
                // Only the picker's single selected company is used, as an equality filter on the
                // hidden driver_company_id column.
                this.filter_driver_company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
                gridView.Columns["driver_company_id"].FilterInfo = new ColumnFilterInfo(string.Format("[driver_company_id] = " + this.filter_driver_company_id));
            }
            else
            {
                gridView.Columns["driver_company_id"].ClearFilter();
            }

            // filter : biz
            string item_key_for_biz = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type_for_biz);
            // An unknown combo key leaves the field name empty. No column matches an empty name,
            // so the text filter below is skipped.
            this.filter_search_text_for_biz = ctr_tbx_search_text_for_biz.Text;
            this.filter_search_type_for_biz = "";
            if (item_key_for_biz == "0")
            {
                this.filter_search_type_for_biz = "biz_num";
            }
            else if (item_key_for_biz == "1")
            {
                this.filter_search_type_for_biz = "biz_open_num";
            }
            // filter : driver
            string item_key_for_driver = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type_for_driver);
            this.filter_search_text_for_driver = ctr_tbx_search_text_for_driver.Text;
            this.filter_search_type_for_driver = "";
            if (item_key_for_driver == "0")
            {
                this.filter_search_type_for_driver = "driver_name";
            }
            else if (item_key_for_driver == "1")
            {
                this.filter_search_type_for_driver = "driver_social_num";
            }
            else if (item_key_for_driver == "2")
            {
                this.filter_search_type_for_driver = "driver_id";
            }
            // preset biz
            if ((gridView.Columns[this.filter_search_type_for_biz] != null) && (this.filter_search_text_for_biz != ""))
            {
                // Builds a contains match and doubles single quotes so the text stays inside the
                // literal. For example, a'b becomes LIKE '%a''b%'. The filter applies only when
                // the column exists and the text is non-empty.
                string filter_format = string.Format("[{0}] LIKE '%{1}%'", this.filter_search_type_for_biz, this.filter_search_text_for_biz.Replace("'", "''"));
                gridView.Columns[this.filter_search_type_for_biz].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[this.filter_search_type_for_biz].FilterInfo = new ColumnFilterInfo(filter_format);
            }

            // preset driver
            if ((gridView.Columns[this.filter_search_type_for_driver] != null) && (this.filter_search_text_for_driver != ""))
            {
                string filter_format = string.Format("[{0}] LIKE '%{1}%'", this.filter_search_type_for_driver, this.filter_search_text_for_driver.Replace("'", "''"));
                gridView.Columns[this.filter_search_type_for_driver].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[this.filter_search_type_for_driver].FilterInfo = new ColumnFilterInfo(filter_format);
            }
            // filter driver_name_verified
            this.filter_driver_name_verified = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_name_verified));
            if (gridView.Columns["driver_name_verified"] != null)
            {
                if (this.filter_driver_name_verified > -1)
                {
                    var filter_value = this.filter_driver_name_verified == 1 ? "true" : "false";
                    gridView.Columns["driver_name_verified"].FilterInfo = new ColumnFilterInfo(string.Format("[driver_name_verified] = " + filter_value));
                }
                else
                {
                    gridView.Columns["driver_name_verified"].ClearFilter();
                }
            }
        }

        /// <summary>
        /// Returns the bound table. If nothing is bound yet, it creates an empty table with the
        /// list schema and binds it, so the footer, export and search code always get a table.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable _dt = (DataTable)gridControl.DataSource;
            if (_dt == null)
            {
                _dt = new DataTable();
                if (_dt != null)
                {
                    ObjCompanyEmployeeList.makeTableSchema(ref _dt);
                    gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
                }
            }
            return _dt;
        }

        /// <summary>
        /// The table is passed by ref, so makeTableSchema may replace it. The table bound
        /// afterwards is whatever it leaves in _dt.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjCompanyEmployeeList.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        /// <summary>
        /// Order matters: load data, then reset and apply column filters, then reapply the
        /// work-type exclusions that the reset cleared.
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
            setViewFilter();
            setFilterWorkTypeFlag();
        }
        /// <summary>
        /// Numbers data rows from 1 by row handle, right-aligned, so handle 0 shows "1". Group and
        /// header indicators keep their default drawing.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row && e.RowHandle >= 0)
            {
                e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// Both toggles on excludes GIGUEP and ETC rows, one toggle excludes only its own value,
        /// and neither clears the filter. The wait cursor is reset on every path.
        /// </summary>
        private void setFilterWorkTypeFlag()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (gridView == null || gridView.Columns["work_type_flag"] == null || gridView.Columns["work_type_flag"].FilterInfo == null)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                if (this.m_is_show_work_type_flag_1 && this.m_is_show_work_type_flag_2)
                {
                    gridView.Columns["work_type_flag"].FilterInfo = new ColumnFilterInfo("[work_type_flag] <> " + ((int)ObjCompany.WORK_TYPE_FLAG.GIGUEP).ToString() + " AND [work_type_flag] <> " + ((int)ObjCompany.WORK_TYPE_FLAG.ETC).ToString());
                }
                else if (this.m_is_show_work_type_flag_1)
                {
                    gridView.Columns["work_type_flag"].FilterInfo = new ColumnFilterInfo("[work_type_flag] <> " + ((int)ObjCompany.WORK_TYPE_FLAG.GIGUEP).ToString());
                }
                else if (this.m_is_show_work_type_flag_2)
                {
                    gridView.Columns["work_type_flag"].FilterInfo = new ColumnFilterInfo("[work_type_flag] <> " + ((int)ObjCompany.WORK_TYPE_FLAG.ETC).ToString());
                }
                else
                {
                    gridView.Columns["work_type_flag"].ClearFilter();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Flips the field and copies it to Checked, so the field, not the button's own toggling,
        /// decides the state. A real click (non-null e) then reruns the full search, database query
        /// included.
        /// </summary>
        private void ctr_CheckButton_Click(object sender, EventArgs e)
        {
            if (sender == ctr_chkbtn_work_type_flag_1)
            {
                this.m_is_show_work_type_flag_1 = !this.m_is_show_work_type_flag_1;
                ctr_chkbtn_work_type_flag_1.Checked = this.m_is_show_work_type_flag_1;
                setCheckButton(ref ctr_chkbtn_work_type_flag_1, this.m_is_show_work_type_flag_1);
            }
            else if (sender == ctr_chkbtn_work_type_flag_2)
            {
                this.m_is_show_work_type_flag_2 = !this.m_is_show_work_type_flag_2;
                ctr_chkbtn_work_type_flag_2.Checked = this.m_is_show_work_type_flag_2;
                setCheckButton(ref ctr_chkbtn_work_type_flag_2, this.m_is_show_work_type_flag_2);
            }

            if (e != null)
            {
                this.ctr_btn_search.PerformClick();
            }
        }

        /// <summary>
        /// An active toggle shows the check glyph with skinning off. An inactive one has no image
        /// and skinning back on.
        /// </summary>
        private void setCheckButton(ref DevExpress.XtraEditors.CheckButton _btn, bool _flag)
        {
            if (_flag)
            {
                _btn.ImageOptions.AllowGlyphSkinning = DefaultBoolean.False;
                _btn.ImageOptions.Image = Resources.apply_16x16;
            }
            else
            {
                _btn.ImageOptions.AllowGlyphSkinning = DefaultBoolean.True;
                _btn.ImageOptions.Image = null;
            }
        }
        /// <summary>
        /// Runs on every footer repaint and scans all rows of the bound table for the latest
        /// created_at. That time is shown left-aligned in a fixed 8-point font inside the total
        /// label, and only when the table has rows.
        /// </summary>
        private void gridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            var dt = getGridViewDataSource();
            if (dt.Rows.Count > 0) // 1) Check whether there are any rows in the grid
            {
                if (e.Column.FieldName == "driver_company_name" && e.Info.SummaryItem.SummaryType == SummaryItemType.Custom) // 2) Check that a custom footer message is being displayed
                {
                    var time = KnUtil.parseDateTime(dt.AsEnumerable().Max(row => row["created_at"]).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                    e.Appearance.Font = new Font("돋움", 8);
                    e.Info.DisplayText = "합계(기준일자:" + time + ")";
                }
            }
        }

        /// <summary>
        /// Enter in either search box runs the same search as the button.
        /// </summary>
        private void ctr_tbx_search_text_for_biz_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                ctr_btn_search.PerformClick();
            }
        }

        private void ctr_tbx_search_text_for_driver_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                ctr_btn_search.PerformClick();
            }
        }
    }
}
