/*
 * Lists a company's users in a grid and lets the user search, edit and export them. The
 * constructor fills the search panel and grid columns; a search (button, Enter, or toggling the
 * sub-company checkbox) copies the panel's values into the filter fields, then calls a stored
 * procedure and binds its table to the grid. Those filter fields are later read by the Excel
 * export to build its log line. Double-clicking a row opens an edit dialog, and onChangeObj
 * updates or inserts that user's row in the bound table. isProcessing stops a second search from
 * starting while one is loading.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewCompanyUserList : BelleNor.CompanyUserPc.FormView.FormViewBase
    {
        /// <summary>
        /// Filter values taken from the panel at the last search; they are sent to the procedure
        /// and reused when logging an export, so before any search they hold defaults.
        /// </summary>
        Int32 filter_company_id;
        Int32 filter_state_cd;
        String filter_company_user_name;
        String filter_company_user_num;
        String filter_login_id;
        String filter_contact_num;
        /// <summary>
        /// Sent as 1 when the sub-company checkbox is checked and 0 otherwise.
        /// </summary>
        Int32 filter_is_include_sub;
        /// <summary>
        /// Key of the chosen search type, "0" to "3"; it picks which one of the four text filters
        /// gets the search text.
        /// </summary>
        String filter_search_type;
        String filter_search_text;
        /// <summary>
        /// Set while loadCompanyUserList runs and cleared in its finally block; searchViewData
        /// returns early while it is set.
        /// </summary>
        bool isProcessing;

        /// <summary>
        /// Company whose users are listed; loadCompanyUserList reads its company_id, and
        /// selectCompany reloads it.
        /// </summary>
        ObjCompany m_obj_selected_company = new ObjCompany();

        /// <summary>
        /// setBaseFormData runs before InitializeComponent, while initMenuPanel and initView must
        /// run after it because they fill controls that InitializeComponent creates.
        /// </summary>
        public FormViewCompanyUserList() : base()
        {
            //백그라운드 타입 설정
            setBaseFormData(null, VIEW_TYPE.COMPANY_USER_LIST);
            // form초기화
            InitializeComponent();
            // menu초기화
            initMenuPanel();
            // view초기화
            initView();
        }

        void initMenuPanel()
        {
            // The panel starts on the logged-in user's company, so the first search lists that
            // company's users.
            m_obj_selected_company.loadFromDB( AppMain.AppCore.Instance.LoginUserCompanyID);
            this.selectCompany(AppMain.AppCore.Instance.LoginUserCompanyID);
            //콤보박스 아이템 넣기
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "사용자명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "사용자 번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "로그인ID");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "3", "연락처");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);
            //콤보박스 아이템 넣기(근무상태)
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_user_state, "-1", "- 전  체 -");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_user_state, ((int)(ObjCompanyUser.STATE_CD.STANDBY)).ToString(), ObjCompanyUser.getStateString((int)(ObjCompanyUser.STATE_CD.STANDBY)));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_user_state, ((int)(ObjCompanyUser.STATE_CD.ON_DUTY)).ToString(), ObjCompanyUser.getStateString((int)(ObjCompanyUser.STATE_CD.ON_DUTY)));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_user_state, ((int)(ObjCompanyUser.STATE_CD.STOP)).ToString(), ObjCompanyUser.getStateString((int)(ObjCompanyUser.STATE_CD.STOP)));
            // The state filter starts on STANDBY rather than on all states.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_company_user_state, ((int)(ObjCompanyUser.STATE_CD.STANDBY)).ToString(), true);
            //엑셀다운로드 권한
            if (!AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_EXCEL_EXPORT))
            {
                this.ctr_btn_export_excel.Visible = false;
            }
        }

        void initView()
        {
            if (null == this.gridView) return;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);

            // Each field name must match a column of the table that ObjCompanyUser.makeTableSchema
            // builds, and the grid event handlers switch on these same names. display_index is not
            // filled from data; gridView_CustomDrawCell computes its text.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "소속대리점", "company_name", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "권한등급", "authority_level_name", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);           
            KnDevexpressFunc.gridviewColumnAdd(gridView, "근무상태", "state_cd", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "사용자번호", "company_user_num", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "사용자명", "company_user_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "로그인ID", "login_id", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "주민번호", "social_num", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "연락처", "contact_num", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "거래은행", "account_bank_name", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "계좌번호", "account_num", 200, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "입사일", "join_datetime", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "퇴사일", "out_datetime", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "본인인증", "verifyStateCode", 70, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "최종로그인일시", "last_login_datetime", 160, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "최종로그아웃일시", "last_logout_datetime", 160, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "사용자ID", "company_user_id", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);

            // Sorting is cleared after the columns are added, so rows show in the order the
            // procedure returns them.
            gridView.ClearSorting();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form gets the key first; only keys it does not handle reach F11 and F12
            // here.
            if(base.ProcessCmdKey(ref msg, keyData) == true) return true;

            switch (keyData)
            {
                // Returning true consumes the key, so it is not passed on to the focused control.
                case Keys.F11: ExportToExcel(); return true;
                case Keys.F12: Close(); return true;
            }
            return false;
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys are left to the editor.
            if (Keys.Return != e.KeyCode) return;
            this.searchViewData();
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing happens while the box is disabled or read-only.
            if (true != this.ctr_tbx_company_select.Enabled || true == this.ctr_tbx_company_select.Properties.ReadOnly) return;
            // Tab also opens the company popup, so tabbing out of the box runs a company search.
            if ((Keys.Return == e.KeyCode) || (Keys.Tab == e.KeyCode))
            {
                this.searchCompany();
            }
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (true != this.ctr_tbx_company_select.Enabled || true == this.ctr_tbx_company_select.Properties.ReadOnly || true != e.Button.Enabled) return;
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Search: this.searchCompany(); break;
                // Delete does not leave the filter empty: selectCompany(0) falls back to the
                // logged-in user's company.
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete: this.selectCompany(0); break;
            }
        }

        #region [ gridview event ]
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The handler returns early only when no row is focused and the sender is not a
            // GridView; when either condition fails, formatting goes ahead.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            try
            {
                switch (e.Column.FieldName)
                {
                    case "social_num":
                        // The raw value goes through KnUtil.parseNormalString before formatting; a
                        // null value keeps the grid's default text.
                        if (null != e.Value) e.DisplayText = KnUtil.formatSocialNum(KnUtil.parseNormalString(e.Value.ToString()));
                        break;
                    case "contact_num":
                        if (null != e.Value) e.DisplayText = KnUtil.formatTelNumber(KnUtil.parseNormalString(e.Value.ToString()));
                        break;
                    case "join_datetime":
                    case "out_datetime":
                        // A database null prints as an empty string, so DBNull gives an empty cell
                        // before the DateTime cast is reached; any other value must be a DateTime
                        // or the cast throws.
                        e.DisplayText = null != e.Value && "" != e.Value.ToString() ? KnUtil.formatDateTimeYMD((DateTime)e.Value, false) : "";
                        break;
                    case "last_login_datetime":
                    case "last_logout_datetime":
                        e.DisplayText = null != e.Value && "" != e.Value.ToString() ? KnUtil.formatDateTimeYMDHMS((DateTime)e.Value) : "";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so a cell that fails to format keeps its default
                // text.
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            try
            {
                switch (e.Column.FieldName)
                {
                    // Numbers rows from the bottom up: with 5 rows, handle 0 shows "5" and handle
                    // 4 shows "1".
                    case "display_index": e.DisplayText = "" + (gridView.RowCount - e.RowHandle); break;
                    case "state_cd":
                        {
                            // The cast throws if the cell holds a database null; the catch below
                            // logs it, and since Handled stays false the default drawing is used.
                            Int32 _state = (Int32)e.CellValue;
                            String _text = ObjCompanyUser.getStateString(_state);
                            Bitmap _image = ObjCompanyUser.getStateImage(_state);
                            // The text starts 4 pixels past the icon: with a 16-pixel icon drawn
                            // at x+2, the text rectangle starts at x+20 and is 20 pixels narrower;
                            // with no icon it starts at x+4.
                            int _add_x = 4;
                            if (null != _image)
                            {
                                _add_x += _image.Width;
                                // The icon is centred vertically: in a 20-pixel-high cell a
                                // 16-pixel icon goes 2 pixels down.
                                Point _point = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - _image.Height)/2);
                                e.Graphics.DrawImage(_image, _point.X, _point.Y, _image.Width, _image.Height);
                            }
                            Rectangle _rect = new Rectangle(e.Bounds.X + _add_x, e.Bounds.Y, e.Bounds.Width - _add_x, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, _text, _rect);
                            // Handled stops the grid from also drawing the raw numeric code over
                            // the icon and text.
                            e.Handled = true;
                        }
                        break;
                    case "verifyStateCode":
                        {
                            Int32 _state;
                            // Formatting the value to a string first lets both an integer 1 and
                            // the text "1" match; every other value, including null, leaves an
                            // empty cell.
                            if (e.CellValue != null && Int32.TryParse(string.Format("{0}", e.CellValue), out _state) == true && _state == 1)
                            {
                                Bitmap _image = Properties.Resources.apply_16x16;
                                // The icon is centred both ways in the cell.
                                Point _point = new Point(e.Bounds.Location.X + (e.Bounds.Width - _image.Width) / 2, e.Bounds.Location.Y + (e.Bounds.Height - _image.Height) / 2);
                                e.Graphics.DrawImage(_image, _point.X, _point.Y, _image.Width, _image.Height);
                                e.Handled = true;
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            if (e.Button == MouseButtons.Left)
            {
                // The hit test finds the column under the pointer, so clicks outside any column,
                // or on the checkbox selector column, are ignored.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo _ghi = gridView.CalcHitInfo(e.Location);
                if (null == _ghi.Column) return;
                if (_ghi.Column.FieldName == "DX$CheckboxSelectorColumn") return;

                // A single click only moves focus; a double click also opens the edit dialog for
                // that row.
                if (1 == e.Clicks)
                {
                    gridView.FocusedRowHandle = e.RowHandle;
                }
                else if (2 == e.Clicks)
                {
                    gridView.FocusedRowHandle = e.RowHandle;
                    if (gridView.GetDataRow(e.RowHandle) != null && gridView.GetDataRow(e.RowHandle)["company_user_id"] != null)
                    {
                        // The row's company_user_id is parsed from its text; showDlgModifyObj
                        // warns and stops if the result is not positive.
                        Int32 _companyuser_id = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["company_user_id"].ToString());
                        showDlgModifyObj(_companyuser_id);
                    }
                }
            }
        }

        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
        }

        #endregion

        void ExportToExcel()
        {
            // Returns without any message when the user lacks export authority.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_EXCEL_EXPORT))
            {
                return;
            }
            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // The log object is built from the last search's filters and asks for confirmation
            // before the file dialog is shown; declining stops the export.
            ObjLogExportExcel _log = createObjLogExportExcel();
            if (false == _log.OpenExportExcelConfirm())
            {
                return;
            }

            if (this.saveFileDialog.ShowDialog() != DialogResult.OK) return;
            string _filename = this.saveFileDialog.FileName;
            if (_filename == "") return;
            try
            {
                // AutoWidth is turned off so exported columns keep their own widths instead of
                // being fitted to a page.
                this.gridView.OptionsPrint.AutoWidth = false;
                
                // WYSIWYG export writes cell text as the grid shows it, so the formatted dates,
                // numbers and custom-drawn text go to the file rather than the raw values.
                DevExpress.XtraPrinting.XlsxExportOptionsEx _optionsEx_xlsx = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text
                };
                this.gridControl.ExportToXlsx(_filename, _optionsEx_xlsx);

                // The export is logged only after the file is written; if the export throws, no
                // log entry is made and the error is shown instead.
                _log.ExportExcelLog();
                // Opens the saved file with whatever program the system associates with .xlsx.
                Process.Start(_filename);
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a one-line summary of the last search's filters, e.g. company 12, state 1, name
        /// search "abc", sub-companies included gives "company_id:12, state_cd:1,
        /// company_user_name:abc, is_include_sub:1".
        /// </summary>
        ObjLogExportExcel createObjLogExportExcel()
        {
            String _output_type_string = "";
            _output_type_string += String.Format("company_id:{0}, ", filter_company_id);
            _output_type_string += String.Format("state_cd:{0}, ", filter_state_cd);
            // Only the text filter for the chosen search type is written; if no search has run
            // yet, the type is null, no case matches, and that part is left out.
            switch (this.filter_search_type)
            {
                case "0": _output_type_string = _output_type_string + "company_user_name:" + filter_company_user_name + ", "; break;
                case "1": _output_type_string = _output_type_string + "company_user_num:" + filter_company_user_num + ", "; break;
                case "2": _output_type_string = _output_type_string + "login_id:" + filter_login_id + ", "; break;
                case "3": _output_type_string = _output_type_string + "contact_num:" + filter_contact_num + ", "; break;
            }
            _output_type_string += String.Format("is_include_sub:{0}", filter_is_include_sub);

            // The row count comes from the grid at export time, not from the search itself.
            return new ObjLogExportExcel(this, this.Text, gridView.DataRowCount,0, _output_type_string);
        }



        private void searchViewData()
        {
            // Guards against re-entry, for example the checkbox changing while a load is still
            // running.
            if (isProcessing) { return; }
            setStringFilter();
            loadCompanyUserList();
        }

 
        /// <summary>
        /// Company, state and sub-company filters are read here, while the text filters come from
        /// setStringFilter, so setStringFilter must run first.
        /// </summary>
        private void loadCompanyUserList()
        {
            filter_company_id = m_obj_selected_company.company_id;
            filter_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_company_user_state));
            filter_is_include_sub = (true == check_is_include_sub.Checked ? 1 : 0);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                isProcessing = true;

                // The grid is emptied before the query, so if the connection or procedure fails
                // the grid is left empty rather than showing stale rows.
                getGridViewDataSource().Clear();
                // set db control
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB() == false) return;
                    _conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                    _conn.addParameter("company_id", filter_company_id);
                    _conn.addParameter("state_cd", filter_state_cd);
                    // All four text parameters are always sent; setStringFilter leaves all but one
                    // as an empty string.
                    _conn.addParameter("company_user_name", filter_company_user_name);
                    _conn.addParameter("company_user_num", filter_company_user_num);
                    _conn.addParameter("login_id", filter_login_id);
                    _conn.addParameter("contact_num", filter_contact_num);
                    _conn.addParameter("is_include_sub", filter_is_include_sub);

                    DataTable _result_dt = _conn.execDatatableProcedure("ccp_CompanyUser_List2");
                    // The early returns still pass through finally, which restores the cursor and
                    // clears isProcessing.
                    if (_result_dt == null) return;

                    // The same result table is first checked for a procedure status; a non-OK code
                    // stops the load only when a message comes with it, and otherwise the table is
                    // bound as usual.
                    ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
                    _result.setResult(_result_dt);
                    if (_result.ResultCode != ObjProcedureResult.RESULT_OK && false == string.IsNullOrEmpty(_result.ResultMessage))
                    {
                        this.isProcessing = false;
                        KnDevexpressFunc.showMessage(_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Replaces the bound table with the result after applying the user table
                    // schema to it.
                    setGridViewDataSource(_result_dt);
                }
                return;
            }
            catch (Exception ex)
            {
                isProcessing = false;
                AppCore.detectException(ex.Message, false, false);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.isProcessing = false;                
            }
           
        }

        private void setStringFilter()
        {
            // All four text filters are reset on each search, so a value from a previous search
            // type cannot carry over.
            filter_company_user_name = "";
            filter_company_user_num = "";
            filter_login_id = "";
            filter_contact_num = "";
            filter_search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            filter_search_text = ctr_tbx_search_text.Text;
            switch(this.filter_search_type)
            {
                case "0": filter_company_user_name = filter_search_text; break;
                case "1": filter_company_user_num = filter_search_text; break;
                case "2": filter_login_id = filter_search_text; break;
                // Contact searches are normalised with KnUtil.parseNormalString before use, and
                // the normalised text is also stored back in filter_search_text.
                case "3": filter_search_text = KnUtil.parseNormalString(filter_search_text); filter_contact_num = filter_search_text; break;
            }
        }


        #region [ gridview connection ]
        /// <summary>
        /// Returns the bound table, or binds and returns a new empty table with the user schema, so
        /// callers such as loadCompanyUserList and onChangeObj can use the result directly.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            if (null != (DataTable)gridControl.DataSource)
            {
                return (DataTable)gridControl.DataSource;
            }

            DataTable _dt = new DataTable();
            //make table schema
            ObjCompanyUser.makeTableSchema(ref _dt);
            // 디비에 로딩, 데이터셋 초기화 후 로딩
            this.gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
            return _dt;
        }

        public void setGridViewDataSource(DataTable _dt)
        {
            // The schema is applied by ref before binding, so the table bound may be the one
            // makeTableSchema hands back.
            ObjCompanyUser.makeTableSchema(ref _dt);
            this.gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }
        #endregion

        #region [folder]
        /// <summary>
        /// The dialog is shown modelessly, and its change callback is the main form's
        /// onChangeCompanyUserObject, not a method of this form.
        /// </summary>
        void showDlgModifyObj(Int32 _companyuser_id = 0)
        {
            if (0 >= _companyuser_id)
            {
                KnDevexpressFunc.showMessage("선택 된 사용자가 없습니다.", MessageBoxIcon.Warning);
                return;
            }
            FormDialog.FormDlgCompanyUser _form = new FormDialog.FormDlgCompanyUser(AppMain.AppCore.Instance.MainForm, AppMain.AppCore.Instance.MainForm.onChangeCompanyUserObject, _companyuser_id);
            // Show returns at once, so this form stays usable while the dialog is open.
            _form.Show();
        }

        /// <summary>
        /// Reloads one user from the database and copies it into the grid: it updates the first row
        /// with the same company_user_id, or inserts a new row at the top if none is found.
        /// </summary>
        public void onChangeObj(Int32 _obj_id)
        {
            ObjCompanyUser _obj = new ObjCompanyUser();
            _obj.loadFromDB(_obj_id);
            // A negative id after loading is treated as "not found", and the grid is left
            // untouched.
            if (0 > _obj.company_user_id) return;

            DataRow[] _row = null;
            try
            {
                DataTable _dt = this.getGridViewDataSource();
                if (null == _dt) return;
                _row = _dt.Select(String.Format("company_user_id = {0}", _obj.company_user_id));
                if (null == _row || _row.Length == 0)
                {
                    _row = new DataRow[1];
                    if (null != _row) _row[0] = _dt.NewRow();
                    if (null != _row[0])
                    {
                        ObjCompanyUser.setTableData(ref _row[0], _obj);
                        // Inserting at index 0 puts the new user first in the table.
                        _dt.Rows.InsertAt(_row[0], 0);
                    }
                }
                else
                {
                    if (null != _row[0]) ObjCompanyUser.setTableData(ref _row[0], _obj);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            finally
            {
                // Runs even after an error so the view reflects whatever changed in the table.
                gridView.RefreshData();
            }
        }
        #endregion

        private void check_is_include_sub_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox searches again right away with the current panel values.
            this.searchViewData();
        }

        private void searchCompany()
        {
            // The text in the box is trimmed and passed to the popup as its initial filter.
            String _search_string = this.ctr_tbx_company_select.Text.Trim();
            FormPopup.FormPopupCompanySelect _select_form = new FormPopup.FormPopupCompanySelect(this, -1, 0 , 0);

            // The box's Location is relative to panel_top, which sits at the form's top-left
            // corner, so converting it from form coordinates puts the popup over the box, e.g.
            // (84, 8) in the form.
            Point _point = PointToScreen(this.ctr_tbx_company_select.Location);
            _select_form.Location = _point;
            _select_form.setFilterInfo(_search_string);
            // Cancel, no selection or a non-positive company id all leave the current company
            // unchanged.
            if (DialogResult.OK != _select_form.ShowDialog()) return;
            if (null == _select_form.SelectedCompany) return;
            if (0 >= _select_form.SelectedCompany.company_id) return;
            this.selectCompany(_select_form.SelectedCompany.company_id);
        }

        /// <summary>
        /// Changes the company used by the next search but does not start a search itself.
        /// </summary>
        private void selectCompany(Int32 _company_id)
        {
            // Zero or a negative id means no choice, and the logged-in user's company is loaded
            // instead.
            if (0 >= _company_id)
            {
                //값이 없는경우 - 로그인 사용자의 회사 직원 조회
                this.m_obj_selected_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);
                // The box shows the login company name from AppCore instead of the name of the
                // record just loaded.
                this.ctr_tbx_company_select.Text = AppCore.Instance.LoginUserCompanyName;
                return;
            }
            m_obj_selected_company.loadFromDB(_company_id);
            this.ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
        }
    }
}
