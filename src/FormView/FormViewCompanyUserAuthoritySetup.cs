/*
 * Lets an operator pick a dealer company and work state, list that company's users, and edit one
 * user's authority bits in a checkable tree. A search (button or Enter) reloads the full authority
 * element catalog into m_dt_authority_element and the user list into the left grid. Focusing a
 * grid row loads that user from the database into m_obj_company_user and copies the user's mask
 * and data into m_obj_authority_data. drawRightObjList then fills the tree with only the elements
 * inside the mask and checks the ones the data grants. Saving reads the tree checks back into
 * m_obj_authority_data before writing them through the user object.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;


using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.UserControl;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewCompanyUserAuthoritySetup : FormViewBase
    {
        /// <summary>
        /// The user last loaded by selectFocusedCompanyUser; its company_id stays 0 until a user is
        /// loaded, which the save handler uses as its "nothing selected" test.
        /// </summary>
        private ObjCompanyUser m_obj_company_user = new ObjCompanyUser();
        /// <summary>
        /// Working copy of the selected user's authority mask and data; the tree is drawn from it,
        /// and setAuthorityDataToObj writes edits back into it before saving.
        /// </summary>
        private ObjCompanyUserAuthority m_obj_authority_data = new ObjCompanyUserAuthority();
        /// <summary>
        /// Full authority element catalog from the last search; it is null until
        /// loadCompanyUserAuthorityElementList succeeds at least once.
        /// </summary>
        private DataTable m_dt_authority_element = null;

        public FormViewCompanyUserAuthoritySetup()
        {
            // Runs before InitializeComponent, so the base form data is set before any control
            // exists.
            setBaseFormData(null, VIEW_TYPE.COMPANY_USER_AUTHORITY_SETUP);
            
            InitializeComponent();

            // These three init calls touch designer-created controls, so they must follow
            // InitializeComponent.
            initMenuPanel();
            initViewLeft();
            initViewRight();
        }

        //----------------------------------------------------------------
        public void initMenuPanel()
        {
            // Defaults the company filter to the logged-in company, so a search can run without
            // picking a company first.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.LoginCompanyObj;

            // Key "-1" stands for all states; it reaches the list procedure unchanged as state_cd.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_user_state, "-1", "- 전  체 -");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_user_state, 1.ToString(), ObjCompanyUser.getStateString(1));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_user_state, 2.ToString(), ObjCompanyUser.getStateString(2));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_user_state, 3.ToString(), ObjCompanyUser.getStateString(3));
            // Work state 1 is preselected, so the first search lists only users in that state.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_company_user_state, 1.ToString(), true);
        }

        public void initViewLeft()
        {
            GridControl gridControl = gridControlLeft;

            GridView gridView = (GridView)gridControl.MainView;
            gridControl.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, Font);
            gridView.OptionsView.ColumnAutoWidth = true;

            if (gridView != null)
            {
                // Each column is added to the grid view; the checks below guard against a column
                // that failed to be added.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "소속대리점", "company_name", 170, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "사용자명", "company_user_name", 70, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "로그인ID", "login_id", 70, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "근무상태", "state_cd", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "권한등급", "authority_level_name", 110, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);

                gridView.ClearSorting();

                if (gridView.Columns["company_name"] != null)
                {
                    // The sort is set on company_name before grouping by authority level, so rows
                    // inside each level group are ordered by company name in descending order.
                    gridView.Columns["company_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

                if (gridView.Columns["authority_level_name"] != null)
                {
                    gridView.Columns["authority_level_name"].Group();
                }
            }
        }

        public void initViewRight()
        {
            // The column list is cleared before re-adding, so calling this again does not
            // duplicate columns.
            KnDevexpressFunc.treelistSetCommonStyle(treeList_element, Font);
            KnDevexpressFunc.treelistColumnClearAll(treeList_element);

            treeList_element.OptionsView.ShowCheckBoxes = true;

            KnDevexpressFunc.treelistColumnAdd(treeList_element, "그룹", "parent_bit_num", 170, true, DevExpress.Utils.HorzAlignment.Far, false, false);
            KnDevexpressFunc.treelistColumnAdd(treeList_element, "비트", "bit_num", 40, true, DevExpress.Utils.HorzAlignment.Far, false, false);
            KnDevexpressFunc.treelistColumnAdd(treeList_element, "이름", "authority_name", 300, true, DevExpress.Utils.HorzAlignment.Near, false, false);
            KnDevexpressFunc.treelistColumnAdd(treeList_element, "설명", "authority_memo", 500, true, DevExpress.Utils.HorzAlignment.Near, false, false);
            
            // These two fields turn the flat rows into a hierarchy: a row becomes the child of the
            // row whose bit_num equals its parent_bit_num.
            treeList_element.ParentFieldName = "parent_bit_num";
            treeList_element.KeyFieldName = "bit_num";
        }
        //----------------------------------------------------------------
        public DataTable getLeftGridViewDataSource()
        {
            // The cast assumes the grid is only ever bound to a DataTable.
            DataTable dt = (DataTable)this.gridControlLeft.DataSource;

            if (dt == null)
            {
                // On first use an empty table with the user schema is created and bound, so later
                // calls return that same bound table.
                dt = new DataTable();

                if (dt != null)
                {
                    ObjCompanyUser.makeTableSchema(ref dt);

                    gridControlLeft.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }

            return dt;
        }

        public DataTable getRightTreeViewDataSource()
        {
            // Same lazy pattern as the left grid: the element schema table is created and bound
            // once, then reused.
            DataTable dataSource = (DataTable)treeList_element.DataSource;
            if (dataSource == null)
            {
                dataSource = new DataTable();

                if (dataSource != null)
                {
                    ObjCompanyUserAuthorityElement.makeTableSchema(ref dataSource);
                    treeList_element.DataSource = dataSource;
                }
            }

            return dataSource;
        }
        //----------------------------------------------------------------
        public void loadObjList()
        {
            this.Cursor = Cursors.WaitCursor;

            // Emptying the tree first keeps the previous user's authorities from staying visible
            // after a new search.
            getRightTreeViewDataSource().Clear();
            loadCompanyUserAuthorityElementList();

            // The element catalog is loaded before the users, so it is ready when focusing a user
            // row triggers drawRightObjList.
            loadCompanyUserList();

            this.Cursor = Cursors.Default;
        }

        public void loadCompanyUserList()
        {
            int company_id = 0;

            // A company with no positive id cannot be queried, so the search stops here with a
            // warning and the grid keeps its rows.
            if (ctr_cbx_company_select.UCSelectedObject == null || ctr_cbx_company_select.UCSelectedObject.company_id <= 0)
            {
                KnDevexpressFunc.showMessage("사용자가 소속된 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            company_id = ctr_cbx_company_select.UCSelectedObject.company_id;

            int sel_search_state = -1;

            // The selected combo key is parsed to the state filter, for example "-1" to -1 for all
            // states or "2" to 2.
            sel_search_state = Lanlabex.Utility.KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_company_user_state));

            this.Cursor = Cursors.WaitCursor;

            try
            {
                DataTable dt = getLeftGridViewDataSource();
                // The bound table is emptied before the query, so if the query fails the grid is
                // left empty rather than showing the previous list.
                dt.Clear();

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == false) return;

                    conn.addParameter("login_key", AppCore.Instance.LoginKey);

                    conn.addParameter("company_id", company_id);
                    conn.addParameter("state_cd", sel_search_state);

                    DataTable dtList = conn.execDatatableProcedure("ccp_CompanyUser_List2");

                    if (dtList == null) return;

                    ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                    result.setResult(dtList);

                    // An error is reported only when the result code is not OK and a message
                    // exists; otherwise the rows are imported as returned.
                    if ((result.ResultCode != ObjProcedureResult.RESULT_OK) && (string.IsNullOrEmpty(result.ResultMessage) == false))
                    {
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    foreach (DataRow dr in dtList.Rows)
                    {
                        // Rows are imported into the bound table rather than replacing the data
                        // source, so the grid's columns, sorting and grouping stay intact.
                        dt.ImportRow(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            finally
            {
                this.Cursor = Cursors.Default;

                // Runs in finally so the level groups are expanded even after an early return or
                // exception.
                gridViewLeft?.ExpandAllGroups();
            }
        }

        public void loadCompanyUserAuthorityElementList()
        {
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == false) return;

                conn.addParameter("login_key", AppCore.Instance.LoginKey);

                DataTable dt = conn.execDatatableProcedure("ccp_CompanyUserAuthorityElement_List");

                if (dt == null) return;

                ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                result.setResult(dt);

                if ((result.ResultCode != ObjProcedureResult.RESULT_OK) && (string.IsNullOrEmpty(result.ResultMessage) == false))
                {
                    KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Stored only on success; on any early return the field keeps the previous
                // catalog, or null if none was loaded yet.
                m_dt_authority_element = dt;
            }
        }
        //----------------------------------------------------------------
        public void redrawLeftObjList()
        {
            try
            {
                string sSearchText = ctr_tbx_search_all.Text;
                // Filters the grid's visible rows by the search text without reloading from the
                // database.
                gridViewLeft.ApplyFindFilter(sSearchText);

                gridControlLeft.Refresh();
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.detectException(ex.Message, false, false);
            }
        }

        public void redrawRightObjList()
        {
            try
            {
                // Wrapped so that any exception while rebuilding the tree is reported instead of
                // escaping into the focus-change event.
                drawRightObjList();
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.detectException(ex.Message, false, false);
            }
        }
        //----------------------------------------------------------------
        private void drawRightObjList()
        {
            // With an empty catalog the method returns before clearing, leaving the tree as it
            // was.
            if (m_dt_authority_element.Rows.Count <= 0) return;

            DataTable dt = getRightTreeViewDataSource();
            dt.Clear();

            foreach (DataRow dr in m_dt_authority_element.Rows)
            {
                int mask_bit_num = KnUtil.parseInt32(dr["bit_num"].ToString());

                // Only elements whose bit lies in the user's mask are copied into the tree; the
                // rest are not shown at all.
                if (m_obj_authority_data.isHaveMask(mask_bit_num) == true)
                {
                    dt.ImportRow(dr);
                }
            }

            if (treeList_element != null)
            {
                treeList_element.ExpandAll();
            }

            // Second pass: each shown element is checked when the user's data grants that bit and
            // unchecked otherwise.
            foreach (TreeListNode tn in treeList_element.NodesIterator.All)
            {
                if (tn == null) continue;

                DataRow dr = treeList_element.GetDataRow(tn.Id);

                if (dr == null) continue;

                ObjCompanyUserAuthorityElement ae = new ObjCompanyUserAuthorityElement();
                ae.setObj(dr);

                if (m_obj_authority_data.isHaveAuthority(ae.bit_num) == true)
                {
                    tn.Checked = true;
                }
                else
                {
                    tn.Checked = false;
                }
            }
        }
        //----------------------------------------------------------------
        private void gridViewLeft_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Returns early only when no row is focused and the sender is not exactly a GridView;
            // in all other cases the cells are custom drawn.
            if ((gridViewLeft.FocusedRowHandle < 0) && (sender.GetType() != typeof(GridView))) return;

            try
            {
                string sColName = e.Column.FieldName;
                switch (sColName)
                {
                    case "display_index":
                        {
                            // Shows a one-based row number: row handle 0 is drawn as "1".
                            e.DisplayText = (e.RowHandle + 1).ToString();
                        }
                        break;
                    case "state_cd":
                        {
                            // The cell value must be a boxed int; anything else throws and is only
                            // logged by the catch below.
                            int nState = (int)e.CellValue;
                            string sStateName = ObjCompanyUser.getStateString(nState);
                            Bitmap stateImage = ObjCompanyUser.getStateImage(nState);

                            int img_add_width = 4;

                            if (stateImage != null)
                            {
                                img_add_width += stateImage.Width;
                                Point vImgPoint = new Point();
                                vImgPoint.X = e.Bounds.Location.X + 2;
                                // The icon is centered vertically: with a 20 px high cell and a 16
                                // px icon, it is drawn 2 px below the cell top and 2 px in from
                                // the left.
                                vImgPoint.Y = e.Bounds.Location.Y + (e.Bounds.Height - stateImage.Height) / 2;
                                e.Graphics.DrawImage(stateImage, vImgPoint.X, vImgPoint.Y, stateImage.Width, stateImage.Height);
                            }

                            // The text starts after a 4 px gap plus the icon width, for example 20
                            // px in for a 16 px icon, or 4 px when the state has no icon.
                            Rectangle rectText = new Rectangle(e.Bounds.X + img_add_width, e.Bounds.Y, e.Bounds.Width - img_add_width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, sStateName, rectText);

                            // Marks the cell as drawn so the grid does not paint the raw state
                            // code over the icon and name.
                            e.Handled = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridViewLeft_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as group rows, carry no user and are ignored.
            if (e.FocusedRowHandle < 0) return;

            selectFocusedCompanyUser();
        }

        private void selectFocusedCompanyUser()
        {
            if (gridViewLeft.GetFocusedRowCellValue("company_user_id") == null) return;

            // Clears the working authority data before loading, so nothing from the previously
            // selected user carries over.
            m_obj_authority_data.setAuthorityData(null, null);

            int nCompanyUserId = KnUtil.parseInt32(gridViewLeft.GetFocusedRowCellValue("company_user_id").ToString());

            // Only positive ids are loaded; otherwise m_obj_company_user keeps whatever user it
            // already held.
            if (0 < nCompanyUserId)
            {
                m_obj_company_user.loadFromDB(nCompanyUserId);
            }

            m_obj_authority_data.setAuthorityData(m_obj_company_user.authority_mask, m_obj_company_user.authority_data);

            redrawRightObjList();

            // When the selected user is the logged-in account, the save and reset buttons and the
            // tree are disabled, so users cannot change their own authorities here.
            if (m_obj_company_user.company_user_id == AppCore.Instance.LoginUser.m_company_user_id)
            {
                ctr_btn_save_user_authority.Enabled = false;
                ctr_btn_init_user_authority.Enabled = false;
                treeList_element.Enabled = false;

                ctr_sta_sel_obj_info.Text = "아이디: " + m_obj_company_user.company_user_id.ToString() + ", 사용자명: " + m_obj_company_user.company_user_name + " (현재 로그인 계정은 본인 권한을 직접 변경 할 수 없습니다.)";
            }
            else
            {
                ctr_btn_save_user_authority.Enabled = true;
                ctr_btn_init_user_authority.Enabled = true;
                treeList_element.Enabled = true;

                ctr_sta_sel_obj_info.Text = "아이디: " + m_obj_company_user.company_user_id.ToString() + ", 사용자명: " + m_obj_company_user.company_user_name;
            }
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // Loads first and then reapplies the search text as a find filter to the freshly
            // loaded rows; Enter in ProcessCmdKey runs the same pair.
            loadObjList();
            redrawLeftObjList();
        }
        //----------------------------------------------------------------
        private void setAuthorityDataToObj()
        {
            // Only nodes in the tree, meaning bits inside the user's mask, are written back; each
            // bit takes its node's checked state.
            foreach (TreeListNode tn in treeList_element.NodesIterator.All)
            {
                if (tn == null) continue;

                DataRow dr = treeList_element.GetDataRow(tn.Id);

                if (dr == null) continue;

                ObjCompanyUserAuthorityElement ae = new ObjCompanyUserAuthorityElement();
                ae.setObj(dr);

                m_obj_authority_data.setHaveAuthority(ae.bit_num, tn.Checked);
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void treeList_element_RowClick(object sender, DevExpress.XtraTreeList.RowClickEventArgs e)
        {
            MouseButtons btn = e.Button;

            // Only left clicks on a node are handled; other buttons and clicks on empty space are
            // ignored.
            if (btn != MouseButtons.Left) return;

            TreeListHitInfo hitInfo = treeList_element.CalcHitInfo(e.Location);

            if (hitInfo.Node == null) return;

            TreeListNode tn = hitInfo.Node;

            if (tn == null) return;

            DataRow dr = treeList_element.GetDataRow(tn.Id);

            ObjCompanyUserAuthorityElement ae = new ObjCompanyUserAuthorityElement();
            ae.setObj(dr);

            // A group row has parent_bit_num equal to its own bit_num; clicking a group applies
            // its state to all its children, while clicking a child may update its group.
            if (ae.parent_bit_num == ae.bit_num)
            {
                setCheckedAllSubNode(ae.parent_bit_num, tn.Checked);
            }
            else
            {
                setCheckedParentNode(ae.parent_bit_num, tn.Checked);
            }
        }

        private void setCheckedParentNode(int _parent_bit_num, bool _is_checked)
        {
            // Only checking propagates upward: checking a child also checks its group, but
            // unchecking a child leaves the group as it is.
            if (_is_checked == false) return;

            foreach (TreeListNode tn in treeList_element.NodesIterator.All)
            {
                if (tn == null) continue;

                DataRow dr = treeList_element.GetDataRow(tn.Id);

                if (dr == null) continue;

                ObjCompanyUserAuthorityElement ae = new ObjCompanyUserAuthorityElement();
                ae.setObj(dr);

                if (_parent_bit_num == ae.bit_num)
                {
                    tn.Checked = _is_checked;
                    // Stops at the first node whose bit_num matches, since a bit number identifies
                    // one element.
                    break;
                }
            }
        }

        private void setCheckedAllSubNode(int _parent_bit_num, bool _is_checked)
        {
            foreach (TreeListNode tn in treeList_element.NodesIterator.All)
            {
                if (tn == null) continue;

                DataRow dr = treeList_element.GetDataRow(tn.Id);

                if (dr == null) continue;

                ObjCompanyUserAuthorityElement ae = new ObjCompanyUserAuthorityElement();
                ae.setObj(dr);

                // Excludes the group node itself (bit_num equals parent_bit_num) and sets every
                // child of that group to the group's state.
                if ((_parent_bit_num != ae.bit_num) && (_parent_bit_num == ae.parent_bit_num))
                {
                    tn.Checked = _is_checked;
                }
            }
        }

        //------------------------------------------------------------------------
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form gets the key first; Enter and F12 are handled here only if the base
            // did not consume them.
            if (base.ProcessCmdKey(ref msg, keyData)) return true;

            switch (keyData)
            {
                case Keys.Enter:
                    loadObjList();
                    redrawLeftObjList();
                    // Returning true marks the key as handled, so Enter runs a search from any
                    // focused control instead of reaching that control.
                    return true;
                case Keys.F12:
                    this.Close();
                    return true;
                default:
                    break;
            }

            return false;
        }

        private void ctr_btn_init_user_authority_Click(object sender, EventArgs e)
        {
            // Passes the mask as both arguments, so the redrawn checks come from the mask rather
            // than from the user's stored authority_data; nothing is saved until the save button
            // is used.
            m_obj_authority_data.setAuthorityData(m_obj_company_user.authority_mask, m_obj_company_user.authority_mask);
            redrawRightObjList();
        }

        private void ctr_btn_save_user_authority_Click(object sender, EventArgs e)
        {

            // A company_id of 0 means no user has been loaded into m_obj_company_user since the
            // form opened.
            if (m_obj_company_user.company_id == 0)
            {
                KnDevexpressFunc.showMessage("선택된 사용자가 없습니다.", MessageBoxIcon.Information);
                return;
            }

            // The tree checks must be copied into m_obj_authority_data before its data is read for
            // saving, or the edits would be lost.
            setAuthorityDataToObj();

            ObjProcedureResult _result = m_obj_company_user.saveAuthorityDataToDB(m_obj_authority_data.getAuthorityData());

            // On success a message is shown only when the procedure returned one; on failure an
            // empty message is replaced by a generic network error.
            if (ObjProcedureResult.RESULT_OK == _result.ResultCode)
            {
                if (0 < _result.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(_result.ResultMessage, MessageBoxIcon.Information);
                }
            }
            else
            {
                if (0 < _result.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(_result.ResultMessage, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못 했습니다. \r\n잠시 후 다시 시도해 주십시오.", MessageBoxIcon.Error);
                }
            }
        }
    }
}
