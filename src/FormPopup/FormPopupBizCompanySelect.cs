/*
 * Shows a popup that searches business-company records under one level-1 company and returns the
 * chosen registration number in the public field m_registration_num, with DialogResult OK. The
 * constructor stores the level-1 id, builds the three grid columns and fills the search-type
 * combo. Pressing Return or the search button runs searchData, which sets the filter fields
 * through setSearchFilter, queries the stored procedure in loadDataView, and offers to register a
 * new company if no row is focused afterwards. A newly registered company is loaded and inserted
 * at the top of the grid by onChangeObj. Selecting, by the button or a left double-click, copies
 * the focused row's registration_num and closes the popup; cancel clears it.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormPopup
{
    public partial class FormPopupBizCompanySelect : FormPopupBase
    {
        // argument
        private int m_filter_company_level_1_id;

        // internal
        private string m_filter_name = "";
        private string m_filter_registration_num = "";
        private string m_filter_representative_name = "";

        // return
        public string m_registration_num = "";

        //------------------------------------------------------------------------------------------------------------------------------
        public FormPopupBizCompanySelect(Form _owner, int _company_level_1_id)
        {
            // Must run first, because initView and initMenuPanel use the controls it creates.
            InitializeComponent();

            base.setBaseFormData(_owner);

            // Stored before initMenuPanel runs, since that method compares it with the login
            // company's level-0 id.
            m_filter_company_level_1_id = _company_level_1_id;

            initView();
            initMenuPanel();
        }
        //------------------------------------------------------------------------------------------------------------------------------
        public void initMenuPanel()
        {
            // When the given id differs from the login's level-0 id, the combo is filled, fixed on
            // that company and disabled, so setSearchFilter later reads the same id back from it;
            // otherwise the combo stays open for the user to choose.
            if (m_filter_company_level_1_id != AppCore.Instance.LoginCompanyObj.company_level_0_id)
            {
                ctr_cbx_company_level_1_select.setControlData();
                ctr_cbx_company_level_1_select.setSelectObject(m_filter_company_level_1_id);
                ctr_cbx_company_level_1_select.Enabled = false;
            }

            ctr_tbx_search_text.Focus();

            // Keys "0", "1" and "2" are the values the switch in setSearchFilter matches;
            // selecting "0" makes name search the starting mode.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "상호명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "사업자등록번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "대표자명");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);
        }
        //------------------------------------------------------------------------------------------------------------------------------
        public void initView()
        {
            var viewOrder = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;

            KnDevexpressFunc.gridviewSetCommonStyle(viewOrder, this.Font);
            viewOrder.OptionsView.ColumnAutoWidth = true; // 컬럼값에 따라 가로길이 조절
            viewOrder.OptionsView.ShowIndicator = true; // 선택된셀 표시

            if (viewOrder != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(viewOrder);

                // The field names must match the columns of the table from
                // ObjBizCompany.makeTableSchema and the procedure; ctr_btn_select_Click reads
                // "registration_num" by this name.
                KnDevexpressFunc.gridviewColumnAdd(viewOrder, "상호명", "name", 150, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(viewOrder, "사업자등록번호", "registration_num", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(viewOrder, "대표자명", "representative_name", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);

                // sort 제거
                viewOrder.ClearSorting();
            }
        }
        //------------------------------------------------------------------------------------------------------------------------------
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode) // 조회
            {
                searchData();
            }
        }
        //------------------------------------------------------------------------------------------------------------------------------
        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example in an empty grid, so the
            // click does nothing and the popup stays open.
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }

            // The field is set before the check, so an empty value stays in m_registration_num
            // while the warning keeps the popup open.
            m_registration_num = gridView.GetFocusedRowCellValue("registration_num").ToString();
            if (String.IsNullOrEmpty(m_registration_num))
            {
                KnDevexpressFunc.showMessage("사업자번호를 확인하세요.", MessageBoxIcon.Warning);
                return;
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        //------------------------------------------------------------------------------------------------------------------------------
        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            // Clearing it means a caller that reads the field after Cancel gets "" even if an
            // earlier select attempt had set it.
            m_registration_num = "";
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        //------------------------------------------------------------------------------------------------------------------------------
        public DataTable getGridViewDataSource()
        {
            // When the grid has no source yet, an empty table with the ObjBizCompany schema is
            // created and bound, so setSearchFilter and onChangeObj always get a table tied to the
            // grid.
            DataTable dt = (DataTable)gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjBizCompany.makeTableSchema(ref dt);
                    gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }

            return dt;
        }
        //------------------------------------------------------------------------------------------------------------------------------
        public void setGridViewDataSource(DataTable _dt)
        {
            // The procedure's table is passed through the same schema step by ref before it is
            // bound, like the empty table in getGridViewDataSource.
            ObjBizCompany.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }
        //------------------------------------------------------------------------------------------------------------------------------
        private bool setSearchFilter()
        {
            // A return of true means the search must stop and false means it may go on. All three
            // filters are reset and the grid emptied before validation, so a rejected search
            // leaves an empty grid and no old filter value.
            m_filter_name = "";
            m_filter_registration_num = "";
            m_filter_representative_name = "";

            getGridViewDataSource().Clear();

            // With nothing selected in the combo, the login company's level-1 id is used; if the
            // resulting id equals the login's level-0 id, the user is asked to pick a company and
            // the search stops.
            m_filter_company_level_1_id = ctr_cbx_company_level_1_select.UCSelectedObject == null ? AppCore.Instance.LoginCompanyObj.company_level_1_id : ctr_cbx_company_level_1_select.UCSelectedObject.company_level_1_id;
            if (m_filter_company_level_1_id == AppCore.Instance.LoginCompanyObj.company_level_0_id)
            {
                KnDevexpressFunc.showMessage("[본사대리점]을 선택하세요.", MessageBoxIcon.Warning);
                return true;
            }

            string key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string text = ctr_tbx_search_text.Text;
            switch (key)
            {
                case "0": // name
                    {
                        // The minimum is 2 characters here and for the representative name, and 5
                        // for the registration number, counted on the text as typed.
                        if (text.Length < 2)
                        {
                            KnDevexpressFunc.showMessage("[상호명]은 2자 이상 입력하셔야 합니다.", MessageBoxIcon.Warning);
                            return true;
                        }
                        m_filter_name = text;
                    }
                    break;
                case "1": // registration_num
                    {
                        if (text.Length < 5)
                        {
                            KnDevexpressFunc.showMessage("[사업자등록번호]는 5자 이상 입력하셔야 합니다.", MessageBoxIcon.Warning);
                            return true;
                        }
                        // parseNormalString runs only after the length check, so the 5-character
                        // minimum applies to the raw input, not to the stored filter.
                        text = KnUtil.parseNormalString(text);
                        m_filter_registration_num = text;
                    }
                    break;
                case "2": // representative_name
                    {
                        if (text.Length < 2)
                        {
                            KnDevexpressFunc.showMessage("[대표자명]은 2자 이상 입력하셔야 합니다.", MessageBoxIcon.Warning);
                            return true;
                        }
                        m_filter_representative_name = text;
                    }
                    break;
                // Any other key leaves all three filters empty and still returns false, so the
                // query runs with no text filter.
                default:
                    break;
            }

            return false;
        }
        //------------------------------------------------------------------------------------------------------------------------------
        private void loadDataView()
        {
            // The cursor is reset on each way out: a procedure error, a caught exception, and the
            // normal end.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If the connection does not open, or the procedure returns null, nothing is
                    // bound and the grid keeps the empty table left by setSearchFilter.
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_level_1_id", m_filter_company_level_1_id);
                        conn.addParameter("name", m_filter_name);
                        conn.addParameter("registration_num", m_filter_registration_num);
                        conn.addParameter("representative_name", m_filter_representative_name);

                        DataTable dt = conn.execDatatableProcedure("ccp_BizCompany_List2");
                        if (dt != null)
                        {
                            // The result is read from the returned table. An error code with a
                            // message is shown and the table is not bound; an error code with an
                            // empty message falls through, and the table is bound anyway.
                            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                            result.setResult(dt);
                            if (result.ResultCode != ObjProcedureResult.RESULT_OK && !String.IsNullOrEmpty(result.ResultMessage))
                            {
                                this.Cursor = Cursors.Default;
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            setGridViewDataSource(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception goes to AppCore.detectException and the method ends normally, so
                // searchData still goes on to bizCompanyRegistration.
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            this.Cursor = Cursors.Default;
        }
        //------------------------------------------------------------------------------------------------------------------------------
        private void bizCompanyRegistration()
        {
            // It runs right after loadDataView; registration is offered only when the search left
            // no focused row, as happens when nothing was found.
            if (gridView.FocusedRowHandle >= 0)
            {
                return;
            }

            // The display text of the chosen search type is put into the prompt, so it names the
            // field that found nothing.
            string value = KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_search_type);

            if (KnDevexpressFunc.showMessage($"해당 {value}(은/는) 조회결과가 없습니다.{System.Environment.NewLine}신규등록을 하시겠습니까?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The dialog gets an empty string and the current level-1 filter id. After it
                // closes, a non-empty registration_num on its m_obj_biz_company is taken as a new
                // company to show.
                FormDlgBizCompanyRegistration dialog = new FormDlgBizCompanyRegistration(AppCore.Instance.MainForm, "", m_filter_company_level_1_id);
                dialog.ShowDialog();

                if (!String.IsNullOrEmpty(dialog.m_obj_biz_company.registration_num))
                {
                    onChangeObj(dialog.m_obj_biz_company.registration_num);
                }
            }
        }
        //------------------------------------------------------------------------------------------------------------------------------
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Returns early only when no row is focused and the sender is not a GridView; events
            // raised by gridView itself go on to the double-click check.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            // A left double-click reuses the select button, so the same checks and closing path
            // apply.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                ctr_btn_select.PerformClick();
            }
        }
        //------------------------------------------------------------------------------------------------------------------------------
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchData();
        }
        //------------------------------------------------------------------------------------------------------------------------------
        private void onChangeObj(string registration_num)
        {
            ObjBizCompany objBizCompany = new ObjBizCompany();
            // The company is reloaded from the database by its registration number, with 0 as the
            // second argument.
            objBizCompany.loadFromDB(registration_num, 0);

            DataRow[] dr = null;
            try
            {
                DataTable dt = getGridViewDataSource();
                if (dt != null)
                {
                    // Single quotes are doubled for the DataTable.Select filter, so O'Neil becomes
                    // 'O''Neil' and the expression still parses.
                    dr = dt.Select("registration_num = '" + objBizCompany.registration_num.Replace("'", "''") + "'");
                    // When no row has this registration number, a new row is filled and inserted
                    // at index 0 so it shows first; a matching row that already exists is left
                    // unchanged.
                    if (dr == null || dr.Length == 0)
                    {
                        dr = new DataRow[1];
                        if (dr != null)
                        {
                            dr[0] = dt.NewRow();
                        }

                        if (dr[0] != null)
                        {
                            ObjBizCompany.setTableData(ref dr[0], objBizCompany);
                            dt.Rows.InsertAt(dr[0], 0);
                        }
                    }
                }
                else
                {
                    if (dr[0] != null)
                    {
                        ObjBizCompany.setTableData(ref dr[0], objBizCompany);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            // Refreshes the view so the inserted row shows without another search.
            gridView.RefreshData();
        }
        //------------------------------------------------------------------------------------------------------------------------------
        private void searchData()
        {
            // Validation comes first; a rejected filter skips both the query and the registration
            // offer.
            if (!setSearchFilter())
            {
                loadDataView();
                bizCompanyRegistration();
            }
        }
    }
}
