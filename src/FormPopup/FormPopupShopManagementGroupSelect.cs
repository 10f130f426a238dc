/*
 * Shows a popup grid of a company's shop management groups and hands back the row the user picks.
 * The caller builds the form with an owner and an optional callback, then calls loadObjList to
 * fill the grid from the ccp_ShopManagementGroup_List procedure; the search box only narrows rows
 * already loaded and never queries again. The select button, a left double-click and Enter all go
 * through setSelectedData, which stores the focused row, closes with DialogResult.OK and then runs
 * the callback. Cancel clears the stored row and closes with DialogResult.Cancel.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 상점 관리그룹 선택 팝업
    /// </summary>
    public partial class FormPopupShopManagementGroupSelect : FormPopupBase
    {
        /// <summary>
        /// 선택 된 그룹의 DataRow 를 넘겨준다.
        /// </summary>
        public delegate void MyCallbackFunc(object _obj);

        /// <summary>
        /// May be null; the caller can then read m_selected_row or DialogResult after the form
        /// closes instead.
        /// </summary>
        private readonly MyCallbackFunc m_callback = null;

        /// <summary>
        /// 선택 된 그룹 행. 선택 전과 취소 시 null.
        /// </summary>
        public DataRow m_selected_row = null;

        public FormPopupShopManagementGroupSelect(Form _owner, MyCallbackFunc _callback)
            : base()
        {
            // This must come first, because initView below works on gridView, which exists only
            // after InitializeComponent.
            this.InitializeComponent();
            this.setBaseFormData(_owner);
            this.m_callback = _callback;
            this.initView();
        }

        private void initView()
        {
            GridView gv = this.gridView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            // These field names must match the column names of the table bound in loadObjList, or
            // the columns show nothing.
            KnDevexpressFunc.gridviewColumnAdd(gv, "그룹명", "group_name", 220, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "순서", "view_seq", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "그룹ID", "group_id", 60, false, DevExpress.Utils.HorzAlignment.Default, true, false, true);
        }

        public DataTable getLoadDataTable()
        {
            // The grid's data source doubles as the table cache: the first call binds an empty
            // table with the group schema, and later calls return whatever table is bound, so
            // callers never get null.
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                ObjShopManagementGroup.makeTableSchema(ref dt);
                this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
            }
            return dt;
        }

        /// <summary>
        /// 대리점의 상점 관리그룹 목록을 조회한다(ccp_ShopManagementGroup_List).
        /// </summary>
        public void loadObjList(int _company_id)
        {
            // Clearing first means any failure below (connection not opened, null result, error
            // message or exception) leaves an empty grid rather than the previous company's
            // groups.
            this.getLoadDataTable().Clear();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroup_List");
                        if (null != dt)
                        {
                            // The result table is also read for a status code and message; loading
                            // stops only on a non-OK code with a non-empty message, so a non-OK
                            // code with an empty message still binds the rows.
                            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                            result.setResult(dt);
                            if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // This return also skips the MoveFirst call at the end.
                                return;
                            }
                            ObjShopManagementGroup.makeTableSchema(ref dt);
                            // The table from the procedure replaces the cached one as data source,
                            // so the next getLoadDataTable call returns it.
                            this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported by its message only and not rethrown, so the caller
                // sees the same empty grid as after an empty result.
                AppCore.detectException(ex.Message, false, false);
            }
            this.gridView.MoveFirst();
        }

        private void setViewFilter()
        {
            // Column filters are cleared so the search text alone decides which loaded rows show;
            // focus then moves to the grid so Enter selects the focused row.
            this.gridView.ClearColumnsFilter();
            this.gridView.ApplyFindFilter(this.ctr_tbx_search_all.Text);
            this.gridView.Focus();
        }

        private void setSelectedData()
        {
            DataRow selected_row = this.gridView.GetFocusedDataRow();
            // With no focused row, for example an empty grid, nothing is stored and the form stays
            // open.
            if (null == selected_row)
            {
                return;
            }

            this.m_selected_row = selected_row;
            this.DialogResult = DialogResult.OK;
            this.Close();

            // The callback runs after Close has been called, so it receives the row while the form
            // is already closing.
            if (null != this.m_callback)
            {
                this.m_callback(selected_row);
            }
        }

        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            this.setSelectedData();
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            this.m_selected_row = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a left double-click selects; a single click just moves the focus.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                this.setSelectedData();
            }
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.setSelectedData();
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        private void ctr_tbx_search_all_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.setViewFilter();
        }
    }
}
