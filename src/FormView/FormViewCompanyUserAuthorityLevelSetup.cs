/*
 * Lets a user pick an authority level in the left grid, then edit in the right grid which
 * authority elements that level grants and which of those are defaults, and save both. The
 * constructor sets up both grids and then fills them from two stored procedures. The right grid's
 * rows are the same for every level. Focusing a left row loads that level into
 * m_obj_authority_level and copies its two bit sets into m_obj_authority_data and
 * m_obj_authority_default. The is_have and is_default cells are computed from those sets, clicks
 * toggle bits in them, and save passes both sets back through the level object.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.AppMain;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewCompanyUserAuthorityLevelSetup : FormViewBase
    {
        /// <summary>
        /// The level last loaded from the database. Its id decides whether save has anything to
        /// write, and its name fills the status label.
        /// </summary>
        ObjCompanyUserAuthorityLevel m_obj_authority_level = new ObjCompanyUserAuthorityLevel();
        /// <summary>
        /// Working copy of the level's granted authority bits. Clicks on the is_have column edit
        /// it, and the is_have cells are rendered from it.
        /// </summary>
        ObjCompanyUserAuthority m_obj_authority_data = new ObjCompanyUserAuthority();
        /// <summary>
        /// Working copy of the default bits. Clicks only set a default on a granted bit, and they
        /// clear the default when that grant is removed.
        /// </summary>
        ObjCompanyUserAuthority m_obj_authority_default = new ObjCompanyUserAuthority();
        public FormViewCompanyUserAuthorityLevelSetup()
        {
            setBaseFormData(null, VIEW_TYPE.COMPANY_USER_AUTHORITY_LEVEL_SETUP);

            // 다자인.
            InitializeComponent();

            // 테이블 초기화.
            initViewLeft();
            initViewRight();

            // Loading must come after both init calls, because each init sets its grid's
            // DataSource to null and would drop a table bound by the load.
            loadObjList();
        }

        public void initViewLeft()
        {
            // 리스트 그리드뷰 초기화.
            GridControl gridcontrol = gridControlLeft;
            GridView gridview = (GridView)gridcontrol.MainView;
            gridcontrol.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(gridview, this.Font);
            gridview.OptionsView.ColumnAutoWidth = true;

            if (null != gridview)
            {
                // The text of this column is drawn by gridViewLeft_CustomDrawCell as the 1-based
                // row position.
                KnDevexpressFunc.gridviewColumnAdd(gridview, "순번", "display_index", 50, true, DevExpress.Utils.HorzAlignment.Center, false, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "권한등급", "level_name", 120, true, DevExpress.Utils.HorzAlignment.Center, false, false, true);
                gridview.ClearSorting();
                if (null != gridview.Columns["company_name"])
                {
                    gridview.Columns["company_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }

        }

        public void initViewRight()
        {
            // 리스트 그리드뷰 초기화.
            GridControl gridcontrol = gridControlRight;
            GridView gridview = (GridView)gridcontrol.MainView;
            gridcontrol.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(gridview, this.Font);
            gridview.OptionsView.ColumnAutoWidth = false;

            if (null != gridview)
            {
                // gridViewRight_CustomUnboundColumnData supplies these two check columns from the
                // bit sets, not from the loaded table, so they change with the focused level while
                // the rows stay the same.
                KnDevexpressFunc.gridviewCheckColumnAdd(gridview, "사용", "is_have", 60, true, DevExpress.Utils.HorzAlignment.Center, false, false);
                KnDevexpressFunc.gridviewCheckColumnAdd(gridview, "기본값", "is_default", 60, true, DevExpress.Utils.HorzAlignment.Center, false, false);
                // bit_num is the bit index that the unbound handler and the click handler read to
                // look up each row's authority.
                KnDevexpressFunc.gridviewColumnAdd(gridview, "BIT", "bit_num", 10, false, DevExpress.Utils.HorzAlignment.Near, false, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "P_BIT", "parent_bit_num", 10, false, DevExpress.Utils.HorzAlignment.Near, false, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "이름", "authority_name", 250, true, DevExpress.Utils.HorzAlignment.Near, false, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "설명", "authority_memo", 500, true, DevExpress.Utils.HorzAlignment.Near, false, false, true);
            }

        }

        public DataTable getLeftGridViewDataSource()
        {
            // Returns the table already bound to the left grid. On the first call, or after
            // initViewLeft has cleared DataSource, it builds a new table with the level schema and
            // binds that.
            DataTable task_table = (DataTable)gridControlLeft.DataSource;
            if (task_table == null)
            {
                task_table = new DataTable();

                if (task_table != null)
                {
                    ObjCompanyUserAuthorityLevel.makeTableSchema(ref task_table);
                    gridControlLeft.SetDataSourceAllowNullAndReadOnly(task_table);
                }
            }

            return task_table;
        }

        public DataTable getRightGridViewDataSource()
        {
            // Same lazy build-and-bind as the left grid, using the element schema.
            DataTable task_table = (DataTable)gridControlRight.DataSource;
            if (task_table == null)
            {
                task_table = new DataTable();

                if (task_table != null)
                {
                    ObjCompanyUserAuthorityElement.makeTableSchema(ref task_table);
                    gridControlRight.SetDataSourceAllowNullAndReadOnly(task_table);
                }
            }

            return task_table;
        }

        public void loadObjList()
        {
            // Shows a wait cursor while both lists are read from the database.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            loadCompanyUserAuthorityLevelList();
            loadCompanyUserAuthorityElementList();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        public void loadCompanyUserAuthorityLevelList()
        {
            DataTable table = getLeftGridViewDataSource();
            // Clearing first lets the method run again without duplicating rows. The table stays
            // bound, so the grid empties and refills in place.
            table.Clear();

            // The using block disposes the connection when it is left, including on the early
            // return after an error message.
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
					int is_sub = 0;
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
					conn.addParameter("is_sub", is_sub);

                    // The returned table carries both the procedure's status, read by
                    // ObjProcedureResult, and the level rows that are imported below.
                    DataTable task_result = conn.execDatatableProcedure("ccp_CompanyUserAuthorityLevel_List");
                    if (task_result != null)
                    {
                        ObjProcedureResult reuslt = new ObjProcedureResult();
                        reuslt.setResult(task_result);

                        // Rows are skipped only when the status is not OK and a message was
                        // returned. In that case the message is shown and the grid stays empty.
                        if (ObjProcedureResult.RESULT_OK != reuslt.ResultCode && false == String.IsNullOrEmpty(reuslt.ResultMessage))
                        {
                            // 메시지 출력.
                            KnDevexpressFunc.showMessage(reuslt.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        foreach (DataRow row in task_result.Rows)
                        {
                            // ImportRow copies each row into the grid's own table, so the result
                            // table is not kept.
                            table.ImportRow(row);
                        }
                    }
                }
            }
        }

        public void loadCompanyUserAuthorityElementList()
        {
            DataTable table = getRightGridViewDataSource();
            table.Clear();

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);

                    // The same status check and import as the level list, applied to the authority
                    // elements.
                    DataTable task_result = conn.execDatatableProcedure("ccp_CompanyUserAuthorityElement_List");
                    if (task_result != null)
                    {
                        ObjProcedureResult reuslt = new ObjProcedureResult();
                        reuslt.setResult(task_result);

                        if (ObjProcedureResult.RESULT_OK != reuslt.ResultCode && false == String.IsNullOrEmpty(reuslt.ResultMessage))
                        {
                            // 메시지 출력.
                            KnDevexpressFunc.showMessage(reuslt.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        foreach (DataRow row in task_result.Rows)
                        {
                            table.ImportRow(row);
                        }
                    }
                }
            }
        }

        private void gridViewLeft_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //선택 행 변경 처리.
            if (0 <= e.FocusedRowHandle)
            {
                selectFocusedCompanyUserAuthorityLevel();
            }
        }

        private void gridViewRight_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "is_have":
                    {
                        // The grid asks for each unbound cell by list source index. The row's
                        // bit_num is parsed and tested against the granted set. For example,
                        // bit_num 3 gives 1 when bit 3 is granted and 0 otherwise.
                        int bit_count = KnUtil.parseInt32(gridViewRight.GetListSourceRowCellValue(e.ListSourceRowIndex, "bit_num").ToString());
                        if (m_obj_authority_data.isHaveAuthority(bit_count) == true)
                        {
                            e.Value = 1;
                        }
                        else
                        {
                            e.Value = 0;
                        }
                    }
                    break;
                case "is_default":
                    {
                        // The same lookup, tested against the default set.
                        int bit_count = KnUtil.parseInt32(gridViewRight.GetListSourceRowCellValue(e.ListSourceRowIndex, "bit_num").ToString());
                        if (m_obj_authority_default.isHaveAuthority(bit_count) == true)
                        {
                            e.Value = 1;
                        }
                        else
                        {
                            e.Value = 0;
                        }
                    }
                    break;
            }
        }

        private void gridViewRight_RowCellClick(object sender, RowCellClickEventArgs e)
        {

            // Only left clicks on real rows in the two check columns change anything.
            if (e.Column.FieldName.Equals("is_have") && (e.Button == MouseButtons.Left) && (e.RowHandle >= 0))
            {
                int bit_count = (int)gridViewRight.GetDataRow(e.RowHandle)["bit_num"];
                if (0 <= bit_count)
                {
                    // setToggleAuthority flips the bit and returns its new state. That state is
                    // written back to the cell so the check box updates at once.
                    bool is_have = m_obj_authority_data.setToggleAuthority(bit_count);
                    gridViewRight.SetRowCellValue(e.RowHandle, "is_have", (is_have == true) ? 1 : 0);
                    // Removing a grant also removes its default. For example, unchecking is_have
                    // on a row whose bit is a default clears that bit in m_obj_authority_default
                    // and unchecks is_default. Granting never sets a default.
                    if (is_have == false)
                    {
                        // A blind toggle here would turn a default on, so this check makes the
                        // toggle a clear-only step.
                        if (m_obj_authority_default.isHaveAuthority(bit_count) == false)
                        {
                            return;
                        }

                        bool is_default = m_obj_authority_default.setToggleAuthority(bit_count);
                        gridViewRight.SetRowCellValue(e.RowHandle, "is_default", (is_default == true) ? 1 : 0);
                    }
                }
            }
            else
                if (e.Column.FieldName.Equals("is_default") && (e.Button == MouseButtons.Left) && (e.RowHandle >= 0))
            {
                int bit_count = (int)gridViewRight.GetDataRow(e.RowHandle)["bit_num"];
                if (0 <= bit_count)
                {
                    // A default can only change on a granted bit, so clicks on rows that are not
                    // granted do nothing.
                    if (m_obj_authority_data.isHaveAuthority(bit_count) == false)
                    {
                        return;
                    }

                    bool is_default = m_obj_authority_default.setToggleAuthority(bit_count);
                    gridViewRight.SetRowCellValue(e.RowHandle, "is_default", (is_default == true) ? 1 : 0);
                }
            }
        }

        private void selectFocusedCompanyUserAuthorityLevel()
        {
            // A focused row without an authority_level_id value leaves the previous selection in
            // place.
            if (null != gridViewLeft.GetFocusedRowCellValue("authority_level_id"))
            {
                m_obj_authority_data.setAuthorityData(null, null);
                m_obj_authority_default.setAuthorityData(null, null);

                int authority_level_id = KnUtil.parseInt32(gridViewLeft.GetFocusedRowCellValue("authority_level_id").ToString());
                if (0 <= authority_level_id)
                {
                    m_obj_authority_level.loadFromDB(authority_level_id);
                }

                // The working sets take the level's stored bit data. Clicks then change only these
                // copies until save.
                m_obj_authority_data.setAuthorityData(m_obj_authority_level.m_authority_data);
                m_obj_authority_default.setAuthorityData(m_obj_authority_level.m_authority_default);

                // Makes the grid request the is_have and is_default values again, so the check
                // boxes show the newly selected level.
                gridControlRight.RefreshDataSource();

                // The status label shows the loaded level's name next to the save button.
                ctr_sta_sel_obj_info.Text = "선택: " + m_obj_authority_level.m_level_name;
            }
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // A negative id is treated as no level having been loaded yet.
            if (0 > m_obj_authority_level.m_authority_level_id)
            {
                KnDevexpressFunc.showMessage("선택된 레벨이 없습니다.", MessageBoxIcon.Information);
                return;
            }

            // Sends the current state of both working sets. The returned status decides which
            // message, if any, appears.
            ObjProcedureResult reuslt = m_obj_authority_level.saveAuthorityDataToDB(m_obj_authority_data.getAuthorityData(), m_obj_authority_default.getAuthorityData());
            if (ObjProcedureResult.RESULT_OK == reuslt.ResultCode)
            {
                // On success a message is shown only when the procedure returned one.
                if (0 < reuslt.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(reuslt.ResultMessage, MessageBoxIcon.Information);
                }
            }
            else
            {
                // On failure an empty message is replaced with a generic network-error text.
                if (0 < reuslt.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(reuslt.ResultMessage, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못 했습니다. \r\n잠시 후 다시 시도해 주십시오.", MessageBoxIcon.Error);
                }
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridViewLeft_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Skips negative handles, such as group rows, and senders that are not exactly
            // GridView.
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        // Row numbers follow the on-screen order, whatever the row's data holds.
                        // For example, the first visible row, handle 0, shows 1.
                        e.DisplayText = (e.RowHandle + 1).ToString();
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
