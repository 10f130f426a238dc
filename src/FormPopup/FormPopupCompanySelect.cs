/*
 * Shows a popup that loads a list of companies from the database into a tree, lets the user narrow
 * it with a text search, and returns the row they pick. The constructor saves the state,
 * excluded-id and type filters, and the Load event passes them to loadObjList. loadObjList runs
 * the stored procedure, removes the excluded company, binds the table and applies the search text.
 * The select button, a left double-click or Enter on the tree copies the focused row into
 * SelectedCompany, sets DialogResult to OK and closes the form. The cancel button clears the
 * selection before closing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Lanlabex.Utility;
using DevExpress.XtraEditors.Controls;
using BelleNor.CompanyUserPc.Model;
using DevExpress.Utils;
using BelleNor.CompanyUserPc.AppMain;
using System.Drawing;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraTreeList;

namespace BelleNor.CompanyUserPc.FormPopup
{
    public partial class FormPopupCompanySelect : FormPopupBase
    {
        /// <summary>
        /// Stays null until setSelectedData finds a focused row, and the cancel button sets it back
        /// to null, so callers should check DialogResult before they read it.
        /// </summary>
        ObjCompany m_selected_company = null;
        public ObjCompany SelectedCompany { get { return m_selected_company; } }

        /// <summary>
        /// A value of KN_PARAM_0 or less turns off the exclusion step in loadObjList, so the
        /// default of 0 keeps every row.
        /// </summary>
        int m_except_company_id = 0;
        int m_company_type_cd = 0;
        /// <summary>
        /// Sent to the procedure as state_cd; the default of -1 is passed through to the procedure
        /// unchanged.
        /// </summary>
        int m_state_cd = -1;

        private FormPopupCompanySelect()
            : base()
        {
            // nothing
        }

        public FormPopupCompanySelect(Form _owner, int _state_cd = -1, int _except_company_id = 0, int _company_type_cd = KnValue.KN_PARAM_0)
            : base()
        {
            // initView is called before the filter fields are assigned. This is allowed because
            // those fields are read only in loadObjList, which runs later on Load.
            InitializeComponent();
            setBaseFormData(_owner);
            initLocalVariable();
            initView();

            m_state_cd = _state_cd;
            m_except_company_id = _except_company_id;
            m_company_type_cd = _company_type_cd;
        }



        public void setFilterInfo(
            string _search_text_all
        )
        {
            this.ctr_tbx_search_all.Text = _search_text_all;
        }

        /// <summary>
        /// m_state_cd is read only by loadObjList, which runs on Load, so a state set here changes
        /// the query only if this is called before the form is shown. The search text, by contrast,
        /// is also used by setViewFilter.
        /// </summary>
        public void setFilterInfo(
            string _search_text_all
            , int _state_cd
        )

        {
            this.ctr_tbx_search_all.Text = _search_text_all;
            m_state_cd = _state_cd;
        }

        private void FormPopupCompanySelect_Load(
            object sender
            , EventArgs e
        )
        {
            loadObjList();
        }

        public void initLocalVariable()
        {
        }

        public void initToolbarControl()
        {
        }

        public void initView()
        {
            // Columns are bound by ObjCompany field names, so a column only fills if
            // makeTableSchema produces a column with that name.
            TreeList object_grid = this.treelist_company;
            // init grid control
            if (object_grid != null)
            {
                // common style
                object_grid.treelistSetCommonStyle(this.Font);

                object_grid.treelistColumnClearAll();

                object_grid.treelistColumnAdd("상위대리점ID", ObjCompany.cn_company_parent_id, 200,
                    true, DevExpress.Utils.HorzAlignment.Near
                    , true, false);

                object_grid.treelistColumnAdd("대리점ID", ObjCompany.cn_company_id, 200,
                    true, DevExpress.Utils.HorzAlignment.Near
                    , true, false);

                object_grid.treelistColumnAdd("구분", ObjCompany.cn_company_level_cd, 140,
                    true, DevExpress.Utils.HorzAlignment.Far
                    , true, false);

                object_grid.treelistColumnAdd("운영상태", ObjCompany.cn_state_cd, 80,
                    true, DevExpress.Utils.HorzAlignment.Center
                    , true, false);

                object_grid.treelistColumnAdd("대리점명", ObjCompany.cn_company_name, 200,
                    true, DevExpress.Utils.HorzAlignment.Near
                    , true, false);

                object_grid.treelistColumnAdd("대리점번호", ObjCompany.cn_company_num, 80,
                    true, DevExpress.Utils.HorzAlignment.Far
                    , true, false);

                object_grid.treelistColumnAdd("전화번호", ObjCompany.cn_tel_num, 100,
                    true, DevExpress.Utils.HorzAlignment.Near
                    , true, false);


                // The parent-id and key-id fields are what make the tree list nest each company
                // under the row whose company id matches its parent id.
                object_grid.ParentFieldName = ObjCompany.cn_company_parent_id;
                object_grid.KeyFieldName = ObjCompany.cn_company_id;


            }
        }

        public DataTable getGridViewDataSource()
        {
            // Casts the current binding. When nothing is bound yet, it creates and binds an empty
            // table with the ObjCompany schema, so later callers always get a table to Clear or
            // read.
            DataTable dt_source = (DataTable)this.treelist_company.DataSource;

            if (dt_source == null)
            {
                dt_source = new DataTable();
                if (dt_source != null)
                {
                    ObjCompany.makeTableSchema(ref dt_source);

                    this.treelist_company.DataSource = dt_source;
                }
            }

            return dt_source;
        }

        public void setGridViewDataSource(
            DataTable _dt
        )
        {
            // 컬럼명 동기화
            ObjCompany.makeTableSchema(ref _dt);

            // Replacing the DataSource rebinds the tree with the new table; the old table built by
            // getGridViewDataSource is not used after this.
            this.treelist_company.DataSource = _dt;
        }

        public void loadObjList(

        )
        {
            try
            {
                // Clears whatever is bound first. If the connection fails to open and dt stays
                // null, the tree is left empty rather than showing the old rows.
                getGridViewDataSource().Clear();

                DataTable dt = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // The procedure takes five parameters: the login key and the three filter
                        // fields from the constructor or setFilterInfo, plus two flags always
                        // passed as 0.
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_type", this.m_company_type_cd);
                        conn.addParameter("state_cd", this.m_state_cd);
                        conn.addParameter("share_company_flag", 0);
                        conn.addParameter("past_included", 0);

                        dt = conn.execDatatableProcedure("ccp_Company_UCListSub");
                    }
                }

                if (dt != null)
                {
                    // setResult reads the result code and message from the returned table. An
                    // error is shown only when the code is not KN_PARAM_1 and a message is
                    // present; a bad code with an empty message falls through and binds the table.
                    ObjProcedureResult rtn = new ObjProcedureResult(KnValue.KN_PARAM_0, KnValue.KN_PARAM_0L, "");
                    rtn.setResult(dt);

                    if (KnValue.KN_PARAM_1 != rtn.ResultCode && false == string.IsNullOrEmpty(rtn.ResultMessage))
                    {
                        KnDevexpressFunc.showMessage(rtn.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning here also skips the filter, focus and cursor steps at the end
                        // of the method.
                        return;
                    }

                    // 선택 객체 제외
                    if (KnValue.KN_PARAM_0 < this.m_except_company_id)
                    {
                        // Select returns an array, so calling Delete inside the loop does not
                        // change the collection being looped over. The deleted rows are still in
                        // the table but marked Deleted.
                        foreach (DataRow row in dt.Select(string.Format("{0}={1}", ObjCompany.cn_company_id, this.m_except_company_id)))
                        {
                            row.Delete();
                        }
                    }

                    this.setGridViewDataSource(dt);
                }
            }
            catch (Exception ex)
            {
                // After an exception, the method continues on to filter and focus whatever is
                // bound, which may be the cleared table.
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            setViewFilter();

            this.treelist_company.MoveFirst();

            this.Focus();
            this.treelist_company.Focus();

            this.Cursor = Cursors.Default;
        }

        private void setViewFilter()
        {
            string search_text_all = this.ctr_tbx_search_all.Text;
            // Applies the search box text as the tree's find filter; an empty string shows every
            // node. ExpandAll then opens every level so nested matches are visible.
            this.treelist_company.ApplyFindFilter(search_text_all);
            this.treelist_company.ExpandAll();

        }

        public DataTable getLoadDataTable()
        {
            return getGridViewDataSource();
        }

        private void setSelectedData()
        {
            // Uses the focused node, not a checked or clicked one, so the choice follows keyboard
            // focus too.
            DataRow row = this.treelist_company.GetFocusedDataRow();
            if (row != null)
            {
                m_selected_company = new ObjCompany();
                m_selected_company.setObj(row);

                // When no row is focused, DialogResult is not set here and SelectedCompany stays
                // as it was, but the form still closes.
                this.DialogResult = DialogResult.OK;
            }

            this.Close();
        }

        private void ctr_btn_select_Click(
            object sender
            , EventArgs e
        )
        {
            setSelectedData();
        }

        private void ctr_btn_cancel_Click(
            object sender
            , EventArgs e
        )
        {
            m_selected_company = null;

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void treelist_company_CustomColumnDisplayText(
            object sender
            , CustomColumnDisplayTextEventArgs e
        )
        {
            // Skips the event when there is no node, when the node Id is below KN_PARAM_0, or when
            // the sender's exact type is not TreeList.
            if (e.Node == null || e.Node.Id < KnValue.KN_PARAM_0 ||
                false == sender.GetType().Equals(typeof(TreeList)))
            {
                return;
            }
            try
            {
                if (e.Column.FieldName.Equals(ObjCompany.cn_tel_num))
                {
                    // A null phone value makes ToString throw; the catch below only logs the
                    // message, so that cell keeps its default text.
                    e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void treelist_company_CustomDrawNodeCell(
            object sender
            , CustomDrawNodeCellEventArgs e
        )
        {
            if (e.Node == null || e.Node.Id < KnValue.KN_PARAM_0 ||
                false == sender.GetType().Equals(typeof(TreeList)))
            {
                return;
            }
            try
            {
                // Both cases draw an optional icon and then the text. Example: a cell at X=100
                // that is 140 wide and 20 high, with a 16x16 image, gives icon_area_width 4+16=20.
                // The image is drawn at X=102, Y+2, and the text box starts at X=120 and is
                // 140-20-4=116 wide. Without an image the text starts 4 pixels in.
                switch (e.Column.FieldName)
                {
                    // 구분
                    case ObjCompany.cn_company_level_cd:
                        if (e.CellValue != null)
                        {
                            int cell_value = KnUtil.parseInt32("" + e.CellValue);
                            // 명칭
                            string cell_string = ObjCompany.getCompanyLevelString(cell_value);
                            // 이미지
                            Bitmap cell_image = ObjCompany.getCompanyLevelImage(cell_value);

                            // ICon 영역
                            int icon_area_width = 4;

                            // 아이콘 그리기
                            if (cell_image != null)
                            {
                                // 아이콘 여부 설정
                                icon_area_width += cell_image.Width;

                                // 아이콘 그리기
                                Point image_pos = new Point();
                                image_pos.X = e.Bounds.Location.X + 2;
                                image_pos.Y = e.Bounds.Location.Y + (e.Bounds.Height - cell_image.Height) / 2;

                                e.Graphics.DrawImage(cell_image, image_pos.X, image_pos.Y
                                    , cell_image.Width, cell_image.Height);
                            }

                            // 텍스트 그리기
                            Rectangle r2 = new Rectangle(e.Bounds.X + icon_area_width, e.Bounds.Y, e.Bounds.Width - icon_area_width - 4, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, cell_string, r2);

                            // Marks the cell as drawn so the tree list does not paint its default
                            // text over the icon and label.
                            e.Handled = true;

                        } break;

                    // 운영상태
                    case ObjCompany.cn_state_cd:
                        if (e.CellValue != null)
                        {
                            int cell_value = KnUtil.parseInt32("" + e.CellValue);
                            // 명칭
                            string cell_string = ObjCompany.getStateTypeString(cell_value);
                            // 이미지
                            Bitmap cell_image = ObjCompany.getStateTypeImage(cell_value);

                            // ICon 영역
                            int icon_area_width = 4;

                            // 아이콘 그리기
                            if (cell_image != null)
                            {
                                // 아이콘 여부 설정
                                icon_area_width += cell_image.Width;

                                // 아이콘 그리기
                                Point image_pos = new Point();
                                image_pos.X = e.Bounds.Location.X + 2;
                                image_pos.Y = e.Bounds.Location.Y + (e.Bounds.Height - cell_image.Height) / 2;

                                e.Graphics.DrawImage(cell_image, image_pos.X, image_pos.Y
                                    , cell_image.Width, cell_image.Height);
                            }

                            // 텍스트 그리기
                            Rectangle r2 = new Rectangle(e.Bounds.X + icon_area_width, e.Bounds.Y, e.Bounds.Width - icon_area_width - 4, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, cell_string, r2);

                            // Cells with a null value fall through without Handled, so the tree
                            // list draws them its usual way.
                            e.Handled = true;
                        } break;
                }


            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void treelist_company_RowClick(
            object sender
            , RowClickEventArgs e
        )
        {
            if (treelist_company.FocusedNode == null || treelist_company.FocusedNode.Id < KnValue.KN_PARAM_0 &&
                false == sender.GetType().Equals(typeof(TreeList)))
            {
                return;
            }
            MouseButtons btn = e.Button;
            if (btn != MouseButtons.Left)
            {
                return;
            }
            // Only a left-button double-click chooses the row; a single click just moves focus.
            if (2 == e.Clicks)
            {
                setSelectedData();
            }
        }

        private void treelist_company_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on the tree confirms the focused row, the same as the select button.
            if (e.KeyCode == Keys.Return)
            {
                setSelectedData();
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reapplies the find filter on the rows already loaded; it does not query
                // the database again.
                setViewFilter();
            }
        }

        private void ctr_tbx_search_all_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Plus:
                    setViewFilter();
                    break;
                case ButtonPredefines.Delete:
                    // Clears the text first, so the following setViewFilter applies an empty
                    // filter and all loaded rows appear again.
                    setFilterInfo("");
                    setViewFilter();
                    break;
            }
        }



    }
}
