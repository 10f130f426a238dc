/*
 * A dialog for listing, adding, renaming and deleting the shop groups of one selected company. The
 * constructor selects the login user's company, and selectCompany then calls searchData to fill
 * the grid. Choosing another company (ellipsis button, Enter or Tab) or clearing it (delete
 * button) also goes through selectCompany. The insert, update and delete handlers each write
 * through ObjShopManagementGroup and then call searchData to refresh the list. Every handler reads
 * the selected company from one shared field, where a company id of zero or less means no company
 * is chosen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopManagementGroup : FormDlgBase
    {
        /// <summary>
        /// The chosen company. This object is never reassigned: selectCompany either resets it with
        /// initObj or reloads it with loadFromDB, and the handlers read company_id from it.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();



        public FormDlgShopManagementGroup(Form _parent)
        {
            InitializeComponent();
            this.ControlBox = true;

            this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.SHOP_GROUP_SETUP, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // Loads the login user's company and its groups through searchData before initView
            // sets up the grid columns.
            selectCompany(AppCore.Instance.LoginUserCompanyID);

            initView();
        }


        public void initView()
        {
            if (null != this.gridView)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

                // The group_id column must stay bound because update and delete read it from the
                // focused row. The group_name column feeds the name text box whenever the focus
                // changes.
                KnDevexpressFunc.gridviewColumnClearAll(gridView);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "그룹ID", "group_id", 10, false, DevExpress.Utils.HorzAlignment.Default);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "그룹명", "group_name", 280, true, DevExpress.Utils.HorzAlignment.Default);
            }
        }


        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Returns the grid's bound DataTable. If none is bound yet, it creates an empty table with
        /// the group schema and binds it, so callers such as searchData can always call Clear on
        /// the result.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = gridControl.DataSource as DataTable;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjShopManagementGroup.makeTableSchema(ref dt);
                    gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }
        public void setGridViewDataSource(DataTable _dt)
        {
            // makeTableSchema takes the table by ref, so the grid is bound to whatever table it
            // leaves in _dt.
            ObjShopManagementGroup.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }


        private void ctr_cbx_company_select_ValueChanged(object sender, object args)
        {
            this.searchData();
        }


        private void searchData()
        {
            // No query runs and the grid is not touched when no company is selected.
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
                return;

            int company_id = m_obj_selected_company.company_id;

            // Existing rows are cleared first. If the connection fails to open or the procedure
            // returns null, the grid stays empty.
            this.getGridViewDataSource().Clear();
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", company_id);

                    DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroup_List");
                    if (null != dt)
                    {
                        // The returned table is parsed for a result code and message. The error is
                        // shown and binding is skipped only when the code is not RESULT_OK and a
                        // message is present. A non-OK result with an empty message is still
                        // bound.
                        ObjProcedureResult objResult = new ObjProcedureResult(0, 0L, "");
                        objResult.setResult(dt);
                        if (ObjProcedureResult.RESULT_OK != objResult.ResultCode && false == string.IsNullOrEmpty(objResult.ResultMessage))
                        {
                            KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        this.setGridViewDataSource(dt);
                    }
                }
            }
        }


        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, for example when the grid is empty,
            // so the name box is left unchanged.
            if (0 > this.gridView.FocusedRowHandle)
                return;

            if (null != this.gridView.GetFocusedRowCellValue("group_name"))
            {
                ctr_tbx_group_name.EditValue = this.gridView.GetFocusedRowCellValue("group_name").ToString();
            }
        }


        private void ctr_btn_insert_Click(object sender, EventArgs e)
        {
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("소속대리점이 선택 되지 않았습니다.!");
                return;
            }

            // No group_id is set here. The new group gets the typed name under the selected
            // company, and the list is reloaded so the new row appears.
            ObjShopManagementGroup obj = new ObjShopManagementGroup();
            obj.company_id = m_obj_selected_company.company_id;
            obj.group_name = ctr_tbx_group_name.Text;

            obj.saveToDB();

            searchData();
        }


        private void ctr_btn_update_Click(object sender, EventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("수정 할 대상 그룹이 선택 되지 않았습니다.!");
                return;
            }
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("소속대리점이 선택 되지 않았습니다.!");
                return;
            }

            // Uses the same save call as insert, but with the focused row's group_id parsed from
            // its text form, so saveToDB receives an existing id.
            if (null != this.gridView.GetFocusedRowCellValue("group_id"))
            {
                ObjShopManagementGroup obj = new ObjShopManagementGroup();
                obj.company_id = m_obj_selected_company.company_id;
                obj.group_id = KnUtil.parseInt32(this.gridView.GetFocusedRowCellValue("group_id").ToString());

                obj.group_name = ctr_tbx_group_name.Text;

                obj.saveToDB();

                searchData();
            }
        }


        private void ctr_btn_delete_Click(object sender, EventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("수정 할 대상 그룹이 선택 되지 않았습니다.!");
                return;
            }

            if (null != this.gridView.GetFocusedRowCellValue("group_id"))
            {
                ObjShopManagementGroup obj = new ObjShopManagementGroup();
                // Only group_id is set on the object before deleteToDB; the selected company is
                // not checked here, unlike in insert and update.
                obj.group_id = KnUtil.parseInt32(this.gridView.GetFocusedRowCellValue("group_id").ToString());

                obj.deleteToDB();

                searchData();
            }
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The ellipsis button opens the company picker; the delete button clears the selection
            // through selectCompany(0).
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                    this.searchCompany();
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    this.selectCompany(0);
                    break;
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.searchCompany();
            }
        }

        private void searchCompany()
        {
            string filter = this.ctr_tbx_company_select.Text.Trim();
            // The popup is placed at the editor's location converted to screen coordinates, and
            // the typed text is passed to it as a filter.
            FormPopupCompanySelect fp = new FormPopupCompanySelect(this, -1, 0, 0);
            Point p = this.PointToScreen(ctr_tbx_company_select.Location);
            fp.Location = p;
            fp.setFilterInfo(filter);
            if (DialogResult.OK == fp.ShowDialog())
            {
                // Only a confirmed popup that returns a positive company id changes the selection.
                // Cancelling keeps the current company.
                if (null != fp.SelectedCompany && 0 < fp.SelectedCompany.company_id)
                {
                    this.selectCompany(fp.SelectedCompany.company_id);
                }
            }
        }

        private void selectCompany(int _company_id)
        {
            // An id of zero or less resets the company object and clears the editor text.
            // Otherwise the company is loaded from the database and its name is shown. In both
            // cases searchData runs afterwards, and it skips the query when no company is set.
            if (0 >= _company_id)
            {
                this.m_obj_selected_company.initObj();
                this.ctr_tbx_company_select.Text = "";
            }
            else
            {
                this.m_obj_selected_company.loadFromDB(_company_id);
                this.ctr_tbx_company_select.Text = this.m_obj_selected_company.company_name;
            }

            this.searchData();
        }
    }
}
