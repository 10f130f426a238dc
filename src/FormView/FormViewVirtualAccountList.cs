/*
 * Shows a searchable grid of virtual account deposit records and lets the user export it to an
 * Excel file. A search copies the date range and company selection into the filter fields, calls
 * the stored procedure ccp_VAccountDeposit_List2, binds the returned table to the grid and then
 * applies the search-box text as a find filter. The grid columns, footer sum and display
 * formatting are set once at construction. The Excel export is gated by an authority check and a
 * confirmation step. It writes a log entry built from the filter fields of the most recent search,
 * not from the controls' current values.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewVirtualAccountList : FormViewBase
    {
        /// <summary>
        /// Filter values from the last search or filter step, kept so the Excel export log can
        /// record what the exported rows were selected by; dates hold the integer form returned by
        /// KnUtil.getIntDateYMD.
        /// </summary>
        private int filter_from_dt = 0;
        private int filter_to_dt = 0;
        private int filter_company_level_1_id = 0;
        private string filter_search_all = "";

        public FormViewVirtualAccountList()
        {
            // Base form data is set before InitializeComponent, while initMenuPanel and initView
            // must run after it because both touch controls that InitializeComponent creates.
            this.setBaseFormData(null, FormViewBase.VIEW_TYPE.VIRTUAL_ACCOUNT_LIST);
            this.InitializeComponent();
            this.initMenuPanel();
            this.initView();
        }
        public void initMenuPanel()
        {
            // Both ends of the range start at the current local time, so the first search covers a
            // single day.
            this.ctr_dte_from.EditValue = AppCore.Instance.LocalDateTime;
            this.ctr_dte_to.EditValue = AppCore.Instance.LocalDateTime;

            // The company selector is shown only to level-0 company users; searchViewData falls
            // back to the login company's level-1 id whenever the selector has no selection.
            if (false == AppCore.Instance.LoginUser.isLev_0_Company())
            {
                this.ctr_lbl_company_level_1.Visible = false;
                this.ctr_cbx_company_level_1_select.Visible = false;
            }
        }
        public void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);

            // Columns are cleared before being re-added, so calling initView again does not
            // duplicate them; the order of the calls below is the display order.
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "등록일시", "reg_datetime", 160, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "거래번호", "tlf_sno", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "가상계좌은행", "bank_nm", 160, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "가상계좌번호", "account_no", 160, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "사용자명", "user_nm", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            // The amount column is both summed in the footer and reformatted per cell in
            // gridView_CustomColumnDisplayText.
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "입금금액", "amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "입금은행", "depo_bknm", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "입금자명", "deposit_nm", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "결과메세지", "res_msg", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);

            // 컬럼 모두 없앰으로써 정렬도 없앰
            this.gridView.ClearSorting();

            // 합계문자 표시줄을 만들고 그것을 보여줌
            this.gridView.OptionsView.ShowFooter = true;

            // Summary을 나타내줌
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView, "amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }
        #region Form Event Function
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base class gets the key first, and the shortcuts below apply only when it
            // returns false.
            if (false == base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.Return:
                        {
                            // Enter anywhere on the form re-runs the full database search, which
                            // ends by re-applying the search-box filter.
                            this.searchViewData();
                            return true;
                        }
                    case Keys.F11:
                        {
                            //엑셀 다운
                            this.ExportToExcel();
                            return true;
                        }
                    case Keys.F12:
                        {
                            this.Close();
                            return true;
                        }
                    default:
                        {
                            return false;
                        }
                }
            }
            return true;
        }
        #endregion

        #region Control Event
        #region Button
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            this.ExportToExcel();
        }
        private void ExportToExcel()
        {
            //사용권한 체크
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                // Without the export authority the method returns with no message shown to the
                // user.
                return;
            }
            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            //엑셀 사용권한 있는 사용자인지 체크, 사용량체크
            ObjLogExportExcel objLogExportExcel = this.createObjLogExportExcel();
            // The log object is created before the dialog opens, so the row count it records is
            // the grid's DataRowCount at this moment.
            if (false == objLogExportExcel.OpenExportExcelConfirm())
            {
                return;
            }

            //파일 저장창 OPEN
            if (DialogResult.OK == this.saveFileDialog.ShowDialog())
            {
                string filePath = this.saveFileDialog.FileName;
                if (filePath != "")
                {
                    try
                    {
                        // 우선 page별 출력 해제
                        this.gridView.OptionsPrint.AutoWidth = false;
                        // WYSIWYG export with text mode writes the cells as displayed, so the
                        // formatted dates, money values and descending sequence numbers appear in
                        // the file.
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOption = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        exportOption.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        exportOption.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                        this.gridControl.ExportToXlsx(filePath, exportOption);

                        //엑셀 출력 로그저장
                        objLogExportExcel.ExportExcelLog();

                        // Opens the saved file with the application associated with its extension.
                        System.Diagnostics.Process.Start(filePath);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// 로깅대상 개체 생성
        /// </summary>
        private ObjLogExportExcel createObjLogExportExcel()
        {
            // The log text looks like "from_dt:X, to_dt:Y, company_level_1_id:Z, search_all:text",
            // taken from the fields of the last search rather than the current controls.
            string filterLog = "";
            filterLog += string.Format("from_dt:{0}, ", this.filter_from_dt);
            filterLog += string.Format("to_dt:{0}, ", this.filter_to_dt);
            filterLog += string.Format("company_level_1_id:{0}, ", this.filter_company_level_1_id);
            filterLog += "search_all:" + this.filter_search_all;

            return new ObjLogExportExcel(this, this.Text, this.gridView.DataRowCount, 0, filterLog);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.searchViewData();
        }
        #endregion

        #region TextBox
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // Only re-filters the already loaded rows; it does not query the database.
                this.setViewFilter();
            }
        }
        #endregion

        #region Grid Event
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                GridColumn col = e.Column;
                string colName = col.FieldName;

                switch (colName)
                {
                    case "reg_datetime":
                        {
                            // 입력 누락 대비
                            DateTime datetime = (e.Value != null && e.Value.ToString().Length >= 8)
                                ? (DateTime)e.Value
                                : DateTime.MinValue;

                            e.DisplayText = DateTime.MinValue == datetime ? "" : datetime.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        break;
                    case "amount":
                        {
                            // The raw value is parsed as an Int32 and passed to
                            // KnUtil.formatMoney; null or empty values display as blank.
                            e.DisplayText = (e.Value != null && e.Value.ToString().Length > 0) ? KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())) : "";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Formatting errors are logged and the cell keeps its default display text.
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "display_index")//순번
                {
                    // Numbers rows in descending order against the rows currently in the view:
                    // with 5 rows, handle 0 shows 5 and handle 4 shows 1, so the numbering follows
                    // the find filter.
                    e.DisplayText = (this.gridView.RowCount - e.RowHandle).ToString();
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }
            if (0 > e.RowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }

            DataRow data = this.gridView.GetDataRow(e.RowHandle);
            if (null != data)
            {
                if (data.Table.Columns.Contains("state_cd"))
                {
                    try
                    {
                        System.Drawing.Color rowColor = ObjOrder.getStateColor(KnUtil.parseInt32(data["state_cd"].ToString()), true);
                        if (rowColor != System.Drawing.Color.Empty)
                        {
                            e.Appearance.BackColor = rowColor;
                        }
                    }
                    catch (Exception ex)
                    {
                        KnLog.writeLog(ex.Message);
                    }
                }
            }
        }

        #endregion
        #endregion

        #region Common Function

        /// <summary>
        /// searchData
        /// </summary>
        private void searchViewData()
        {
            this.filter_from_dt = KnUtil.getIntDateYMD(this.ctr_dte_from.DateTime);
            this.filter_to_dt = KnUtil.getIntDateYMD(this.ctr_dte_to.DateTime);
            // With no selection, the login company's own level-1 id is used.
            this.filter_company_level_1_id = this.ctr_cbx_company_level_1_select.UCSelectedObject == null
                ? AppCore.Instance.LoginCompanyObj.company_level_1_id
                : this.ctr_cbx_company_level_1_select.UCSelectedObject.company_level_1_id;
            // A level-1 id equal to the login company's level-0 id is sent as 0 instead; for
            // example, with level-0 id 10 and a selected level-1 id of 10, the procedure receives
            // 0.
            if (this.filter_company_level_1_id == AppCore.Instance.LoginCompanyObj.company_level_0_id)
            {
                this.filter_company_level_1_id = 0;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // The old rows are cleared before the query, so a failed or rejected query leaves
                // an empty grid rather than stale data; getGridViewDataSource makes this safe on
                // the first search by creating a bound empty table.
                this.getGridViewDataSource().Clear();
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("from_dt", this.filter_from_dt);
                        conn.addParameter("to_dt", this.filter_to_dt);
                        conn.addParameter("company_level_1_id", this.filter_company_level_1_id);
                        DataTable results = conn.execDatatableProcedure("ccp_VAccountDeposit_List2");
                        // A null result leaves the grid empty and still continues to the filter
                        // step below.
                        if (null != results)
                        {
                            ObjProcedureResult procResult = new ObjProcedureResult(0, 0L, "");
                            procResult.setResult(results);
                            // A non-OK result with a message shows that message and returns early,
                            // skipping setViewFilter; a non-OK result with an empty message still
                            // binds the returned table.
                            if (ObjProcedureResult.RESULT_OK != procResult.ResultCode)
                            {
                                if (null != procResult.ResultMessage && true != string.IsNullOrEmpty(procResult.ResultMessage))
                                {
                                    this.Cursor = System.Windows.Forms.Cursors.Default;

                                    KnDevexpressFunc.showMessage(procResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            this.setGridViewDataSource(results);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is reported through AppCore, and execution then falls through to
                // the cursor reset and filter step like a normal finish.
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;

            // The find filter is re-applied after every search, so the search-box text also
            // narrows the fresh rows.
            this.setViewFilter();
        }

        private void setViewFilter()
        {
            // Column filters are cleared so only the find text narrows the rows.
            this.gridView.ClearColumnsFilter();

            // The text is stored before being applied, so the export log records exactly the
            // filter in effect.
            this.filter_search_all = this.ctr_tbx_search_all.Text;
            this.gridView.ApplyFindFilter(this.filter_search_all);
        }

        public DataTable getGridViewDataSource()
        {
            // The grid's data source is lazily replaced by an empty table with the deposit schema
            // when nothing is bound yet, so callers always receive a bound table they can clear.
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                ObjVAccountDeposit.makeTableSchema(ref dt);
                this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
            };

            return dt;
        }
        public void setGridViewDataSource(DataTable dt)
        {
            // The procedure result is given the deposit schema before binding; because the table
            // is passed by ref, the table bound below is whatever makeTableSchema leaves in dt.
            ObjVAccountDeposit.makeTableSchema(ref dt);
            this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
            if (0 < dt.Rows.Count)
            {
                // Focuses the first row only when there is one, since an empty table has no row
                // handle 0.
                this.gridView.FocusedRowHandle = 0;
            }
        }

        #endregion
    }
}
