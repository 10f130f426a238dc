/*
 * Builds the delivery-district list for a company, shop management group or shop by moving
 * location entries between two check-box grids. Up to three cascading comboboxes pick a region,
 * and the left grid lists the locations under it, leaving out any the controller already holds.
 * The right grid mirrors the controller's delivery list. Moving right can expand a level-1 or
 * level-2 row into its children and adds the entries to both the controller and the right grid.
 * Moving left removes entries from the controller and returns only those found in the dictionary
 * the left grid currently shows. loadSettingData fills the controller and right grid for the
 * chosen target, and the save, copy and default buttons all work through the same controller.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubCompanyDeliverySetupDeliveryLocateCode : FormSubCompanyDeliverySetupBase
    {
        /// <summary>
        /// Holds the working delivery list. The right grid, the left-grid filter, saving and
        /// copying all read or change this one instance.
        /// </summary>
        ControllerDeliveryLocateSetup m_controller_delivery_locate = new ControllerDeliveryLocateSetup();
        /// <summary>
        /// When not -1, the level-0 handler selects this key in the level-1 combobox once and then
        /// resets it to -1, so later refills fall back to the placeholder.
        /// </summary>
        int m_sel_locate_lev1_id = -1;
        /// <summary>
        /// Same one-shot preset as the level-1 field, used by the level-1 handler when it refills
        /// the level-2 combobox.
        /// </summary>
        int m_sel_locate_lev2_id = -1;
        /// <summary>
        /// The dictionary last listed in the left grid, or null. Moving rows back to the left only
        /// restores entries whose code is a key here.
        /// </summary>
        Dictionary<int, ObjLocate> m_dic_load_locate = null;

        public FormSubCompanyDeliverySetupDeliveryLocateCode(Form _owner = null, SubFormCallbackFunc _callback = null)
            : base(_callback)
        {
            // Must come first so the comboboxes and grids exist before initDlgControl fills and
            // configures them.
            InitializeComponent();

            this.initDlgControl();
        }

        private void initDlgControl()
        {
            this.initDlgLocateLev0Combobox();
            this.initGridViewLeft();
            this.initGridViewRight();
        }

        private void initDlgLocateLev0Combobox()
        {
            // The "-1" placeholder comes first. Every handler treats a key of 0 or below as
            // "nothing chosen".
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_locate_lev0, "-1", "--선택--");
            foreach (KeyValuePair<int, ObjLocate> pair in AppCore.Instance.LocateManager.LocateLev0)
            {
                ObjLocate obj = pair.Value as ObjLocate;
                if (null == obj) continue;

                KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_locate_lev0, obj.locate_code.ToString(), obj.locate_name);
            }

            // Starts on the placeholder, so the form opens with no level-1 items and an empty left
            // grid.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_locate_lev0, "-1", true);
        }

        private void initGridViewLeft()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridview = null;

            gridview = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControlLeft.MainView;
            this.gridControlLeft.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(gridview, this.Font);

            // Check-box row selection, with no focused-row selection, is what the select-all,
            // unselect-all and move buttons read through GetSelectedRows.
            gridview.OptionsView.ColumnAutoWidth = true; //  가득 차도록

            gridview.OptionsSelection.MultiSelect = true;
            gridview.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridview.OptionsSelection.CheckBoxSelectorColumnWidth = 40;

            if (null != gridview)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridview);

                // The single visible column binds to locate_name from the ObjLocate table schema.
                // Other fields such as locate_level and locate_code stay in the row, where the
                // move-right handler reads them.
                KnDevexpressFunc.gridviewColumnAdd(gridview, "지역명", "locate_name", 320, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);

                gridview.ClearSorting();
                if (null != gridview.Columns["locate_name"])
                    gridview.Columns["locate_name"].SortOrder = ColumnSortOrder.Ascending;
            }
        }

        private void initGridViewRight()
        {
			DevExpress.XtraGrid.Views.Grid.GridView gridview = null;

			gridview = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControlRight.MainView;
			this.gridControlRight.DataSource = null;

			KnDevexpressFunc.gridviewSetCommonStyle(gridview, this.Font);

			// The right grid uses the same selection setup as the left, so both move buttons act
			// on the checked rows.
			gridview.OptionsView.ColumnAutoWidth = true; //  가득 차도록

			gridview.OptionsSelection.MultiSelect = true;
			gridview.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			gridview.OptionsSelection.CheckBoxSelectorColumnWidth = 40;

			if ( null != gridview ) {
				KnDevexpressFunc.gridviewColumnClearAll( gridview );

				// Binds to arv_locate_name from the ObjDeliveryLocateCode schema. The four
				// level-code columns stay hidden in the row and are read back when moving left.
				KnDevexpressFunc.gridviewColumnAdd( gridview, "지역명", "arv_locate_name", 320, true, DevExpress.Utils.HorzAlignment.Default, true, false, true );

				gridview.ClearSorting();
				if ( null != gridview.Columns["arv_locate_name"] )
					gridview.Columns["arv_locate_name"].SortOrder = ColumnSortOrder.Ascending;
			}
		}

        /// <summary>
        /// Creates and binds the table on the first call only. Every later call returns that same
        /// bound table, so Clear and Rows.Add here change the grid directly.
        /// </summary>
        private DataTable getGridViewDataSourceLeft()
        {
            // 그리드의 리스트 가져 오기
            DataTable table = (DataTable)this.gridControlLeft.DataSource;
            if (null == table)
            {
                table = new DataTable();
                if (null != table)
                {
                    ObjLocate.makeTableSchema(ref table);
                    this.gridControlLeft.SetDataSourceAllowNullAndReadOnly(table);
                }
            }

            return table;
        }

        /// <summary>
        /// Lazily creates the right table with the delivery-code schema, in the same way as the
        /// left grid.
        /// </summary>
        private DataTable getGridViewDataSourceRight()
        {
            // 그리드의 리스트 가져 오기
            DataTable table = (DataTable)this.gridControlRight.DataSource;
            if (null == table)
            {
                table = new DataTable();
                if (null != table)
                {
                    ObjDeliveryLocateCode.makeTableSchema(ref table);
                    this.gridControlRight.SetDataSourceAllowNullAndReadOnly(table);
                }
            }

            return table;
        }

        /// <summary>
        /// Resets the region pickers and the left grid, then reloads the controller for the
        /// requested target and rebuilds the right grid from it.
        /// </summary>
        public override void loadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type)
        {
            // 레벨 0 초기화 하고 레벨 1 지역 리스트를 초기화 한다.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_locate_lev0, "-1", true);
            // 왼쪽 리스트 초기화
            this.setGridViewLeftLocateList(null);

            // A company, a shop group and a shop must all be selected, whatever the setting type.
            // If any is missing, the method returns after the reset and leaves the controller and
            // right grid untouched.
            ObjCompany obj_company = this.getSelectedCompany();
            if (null == obj_company)
                return;

            ObjShopManagementGroup obj_shp_grp = this.getSelectedShopGroup();
            if (null == obj_shp_grp)
                return;

            ObjShop obj_shop = this.getSelectedShop();
            if (null == obj_shop)
                return;

            // 대상의 배달 지역 코드 리스트를 가져 온다.
            switch (_sel_setting_type)
            {
                // COMPANY passes 0 as the object id. SHOP_MANAGEMENT_GROUP takes its company id
                // from the group. SHOP takes its company id from the selected company.
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    {
                        this.loadDeliveryLocateList(ControllerDeliverySetupBase.SETTING_TYPE.COMPANY, obj_company.company_id, 0);
                    }
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    {
                        this.loadDeliveryLocateList(ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP, obj_shp_grp.company_id, obj_shp_grp.group_id);
                    }
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    {
                        this.loadDeliveryLocateList(ControllerDeliverySetupBase.SETTING_TYPE.SHOP, obj_company.company_id, obj_shop.shop_id);
                    }
                    break;
            }

            // Runs even when the setting type matches no case, and then shows whatever list the
            // controller already holds.
            this.setDlgControlData();
        }

        private void loadDeliveryLocateList(ControllerDeliverySetupBase.SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            // Replaces the controller's list. The left grid is filtered against this list the next
            // time it is filled.
            this.m_controller_delivery_locate.loadList(_setting_type, _company_id, _object_id);
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            using (new KnFormWaitCursors(this))
            {
                // Sends the controller's whole current list, including every move made since the
                // last load. The confirmation follows as soon as saveList returns.
                this.m_controller_delivery_locate.saveList();

                KnDevexpressFunc.showMessage("선택하신 배달 가능동을 저장 하였습니다.", MessageBoxIcon.Information);
            }
        }

        private void setDlgControlData()
        {
            // Rebuilds the right grid from scratch, so it always shows exactly the controller's
            // list in the order getList yields.
            this.getGridViewDataSourceRight().Clear();
            foreach (ObjDeliveryLocateCode obj_locate in this.m_controller_delivery_locate.getList())
            {
                DataRow dataRow = this.getGridViewDataSourceRight().NewRow();
                if (null != dataRow)
                {
                    ObjDeliveryLocateCode.setTableData(ref dataRow, obj_locate);

                    this.getGridViewDataSourceRight().Rows.Add(dataRow);
                }
            }
        }

        private void ctr_cbx_locate_lev0_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nLocateLev0Code = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_locate_lev0));
            // A key of 0 or below, such as the "-1" placeholder, clears the level-1
            // selection. The level-1 items stay as they were and the left list is emptied.
            if (0 >= nLocateLev0Code)
            {
                this.ctr_cbx_locate_lev1.Text = "";
                this.ctr_cbx_locate_lev1.SelectedItem = null;
                this.setGridViewLeftLocateList(null);
                return;
            }

            // Both lower levels are emptied before level 1 is refilled, so no level-2 item from an
            // earlier level-0 choice survives.
            this.ctr_cbx_locate_lev1.Properties.Items.Clear();
            this.ctr_cbx_locate_lev2.Properties.Items.Clear();
            this.ctr_cbx_locate_lev2.Text = "";
            this.ctr_cbx_locate_lev2.SelectedItem = null;

            DevExpress.XtraEditors.ComboBoxEdit cxb = this.ctr_cbx_locate_lev1;
            KnDevexpressFunc.ComboBoxAddItem(cxb, "-1", "--선택--");
            Dictionary<int, ObjLocate> dic_locate_lev1 = AppCore.Instance.LocateManager.getLocateLev1(nLocateLev0Code);
            foreach (KeyValuePair<int, ObjLocate> pair in dic_locate_lev1)
            {
                ObjLocate obj = pair.Value as ObjLocate;
                if (null == obj) continue;

                KnDevexpressFunc.ComboBoxAddItem(cxb, obj.locate_code.ToString(), obj.locate_name);
            }

            // Either restores the one-shot preset or falls back to the placeholder, leaving level
            // 1 unselected.
            if (-1 != this.m_sel_locate_lev1_id)
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(cxb, this.m_sel_locate_lev1_id.ToString(), true);
                this.m_sel_locate_lev1_id = -1;
            } else KnDevexpressFunc.ComboBoxSetSelectByKey(cxb, "-1", true);

            // The left grid now lists every level-1 district under the chosen level 0, except
            // those the controller already delivers to.
            this.setGridViewLeftLocateList(dic_locate_lev1);
        }

        private void ctr_cbx_locate_lev1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nLocateLev1Code = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_locate_lev1));
            // The placeholder clears the level-2 selection. The left grid lists the level-1
            // districts of the chosen level 0 again, as when level 0 was picked.
            if (0 >= nLocateLev1Code)
            {
                this.ctr_cbx_locate_lev2.Text = "";
                this.ctr_cbx_locate_lev2.SelectedItem = null;
                this.setGridViewLeftLocateList(AppCore.Instance.LocateManager.getLocateLev1(KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_locate_lev0))));
                return;
            }

            // Only level 2 is rebuilt here. The level-0 and level-1 selections stay as they are.
            this.ctr_cbx_locate_lev2.Properties.Items.Clear();

            DevExpress.XtraEditors.ComboBoxEdit cxb = this.ctr_cbx_locate_lev2;
            KnDevexpressFunc.ComboBoxAddItem(cxb, "-1", "--선택--");
            Dictionary<int, ObjLocate> dic_locate_lev2 = AppCore.Instance.LocateManager.getLocateLev2(nLocateLev1Code);
            foreach (KeyValuePair<int, ObjLocate> pair in dic_locate_lev2)
            {
                ObjLocate obj = pair.Value as ObjLocate;
                if (null == obj) continue;

                KnDevexpressFunc.ComboBoxAddItem(cxb, obj.locate_code.ToString(), obj.locate_name);
            }

            if (-1 != this.m_sel_locate_lev2_id)
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(cxb, this.m_sel_locate_lev2_id.ToString(), true);
                this.m_sel_locate_lev2_id = -1;
            }
            else KnDevexpressFunc.ComboBoxSetSelectByKey(cxb, "-1", true);

            // The left grid shows the level-2 children of the chosen level-1 district.
            this.setGridViewLeftLocateList(dic_locate_lev2);
        }

        private void ctr_cbx_locate_lev2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nLocateLev2Code = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_locate_lev2));
            // The placeholder lists the level-2 districts of the chosen level 1 again.
            if (0 >= nLocateLev2Code)
            {
                // Uses the level-1 key still selected in its combobox, so the list matches what
                // the level-1 handler showed.
                this.setGridViewLeftLocateList(AppCore.Instance.LocateManager.getLocateLev2(KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_locate_lev1))));
                return;
            }

            // A chosen level-2 district lists its level-3 children. The level-2 combobox items
            // themselves are not refilled.
            Dictionary<int, ObjLocate> dic_locate_lev3 = AppCore.Instance.LocateManager.getLocateLev3(nLocateLev2Code);
            this.setGridViewLeftLocateList(dic_locate_lev3);
        }

        /// <summary>
        /// Fills the left grid and records which dictionary it came from. A null argument leaves
        /// the grid empty and clears that record.
        /// </summary>
        private void setGridViewLeftLocateList(Dictionary<int, ObjLocate> _dic_locate_list)
        {
            this.getGridViewDataSourceLeft().Clear();

            // Stored before the null check, so after a reset the move-left lookup finds nothing.
            this.m_dic_load_locate = _dic_locate_list;
            if (null == _dic_locate_list) return;

            foreach (KeyValuePair<int, ObjLocate> pair in _dic_locate_list)
            {
                ObjLocate obj_locate = pair.Value as ObjLocate;
                if (null == obj_locate) continue;

                // 이미 해당 코드의 지역 존재 하므로 리스트에 추가 하지 않는다.
                if (this.m_controller_delivery_locate.isHaveDeliveryLocate(obj_locate.locate_level, obj_locate.locate_code)) continue;

                // The row is added only if the controller lacks this level and code. For example,
                // with codes 11, 12 and 13 where 12 is already delivered, two rows appear and the
                // two grids never show the same location.
                DataRow dataRow = this.getGridViewDataSourceLeft().NewRow();
                ObjLocate.setTableData(ref dataRow, obj_locate);

                this.getGridViewDataSourceLeft().Rows.Add(dataRow);
            }
        }

        private void ctr_btn_select_all_left_Click(object sender, EventArgs e)
        {
            // Selects every row in the left grid, and the move-right button then moves them all.
            this.gridViewLeft.SelectAll();
        }

        private void ctr_btn_unselect_all_left_Click(object sender, EventArgs e)
        {
            // BeginSelection and EndSelection batch the unselects, so the grid processes the
            // selection change once rather than once per row.
            this.gridViewLeft.BeginSelection();
            foreach (int index in this.gridViewLeft.GetSelectedRows()) this.gridViewLeft.UnselectRow(index);
            this.gridViewLeft.EndSelection();
        }

        private void ctr_btn_select_all_right_Click(object sender, EventArgs e)
        {
            this.gridViewRight.SelectAll();
        }

        private void ctr_btn_unselect_all_right_Click(object sender, EventArgs e)
        {
            this.gridViewRight.BeginSelection();
            foreach (int index in this.gridViewRight.GetSelectedRows()) this.gridViewRight.UnselectRow(index);
            this.gridViewRight.EndSelection();
        }

        /// <summary>
        /// Joins the names of the chosen levels with a trailing space and stops at the first level
        /// whose key is -1. For example, level 0 "A" and level 1 "B" with level 2 on the
        /// placeholder give "A B ".
        /// </summary>
        private string getSelLocateParentNames()
        {
            // Three slots, one for each combobox level, indexed 0 to 2.
            int[] locate_codes = new int[3];
            string[] locate_names = new string[3];

            locate_codes[0] = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_locate_lev0));
            locate_names[0] = KnDevexpressFunc.ComboBoxGetSelectedItemValue(this.ctr_cbx_locate_lev0);
            locate_codes[1] = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_locate_lev1));
            locate_names[1] = KnDevexpressFunc.ComboBoxGetSelectedItemValue(this.ctr_cbx_locate_lev1);
            locate_codes[2] = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_locate_lev2));
            locate_names[2] = KnDevexpressFunc.ComboBoxGetSelectedItemValue(this.ctr_cbx_locate_lev2);

            StringBuilder builder = new StringBuilder();
            if (null != builder)
            {
                for (int i = 0; i < locate_codes.Length; i++)
                {
                    if (-1 == locate_codes[i]) break;

                    builder.Append(locate_names[i]);
                    builder.Append(" ");
                }
            }

            return builder.ToString();
        }

        private void ctr_btn_selected_row_to_right_Click(object sender, EventArgs e)
        {
            // The combobox codes supply the parent levels of every moved row, so they must
            // describe the region the left grid was filled from.
            int nLocateLev0Code = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_locate_lev0));
            int nLocateLev1Code = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_locate_lev1));
            int nLocateLev2Code = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_locate_lev2));

            // 왼쪽 그리드에서 오른쪽으로 추가 하기
            DevExpress.XtraGrid.Views.Grid.GridView gridviewLeft = this.gridViewLeft;
            List<ObjDeliveryLocateCode> list_delivery_locate = new List<ObjDeliveryLocateCode>();
            foreach (int index in gridviewLeft.GetSelectedRows())
            {
                DataRow dataRow = gridviewLeft.GetDataRow(index);
                if (null == dataRow) continue;

                // Each row carries its own level and code, which decide how far the entry reaches
                // into the four-level code.
                int nLocateLevel = KnUtil.formatInt32(dataRow["locate_level"].ToString());
                int nLocateCode = KnUtil.formatInt32(dataRow["locate_code"].ToString());
                // The stored delivery name is the parent path followed by the row's own name, for
                // example "A B C".
                string strLocateName = this.getSelLocateParentNames() + dataRow["locate_name"].ToString();
                ObjDeliveryLocateCode obj_delivery_locate = new ObjDeliveryLocateCode();
                if (null == obj_delivery_locate) continue;
                obj_delivery_locate.initObj();

                switch (nLocateLevel)
                {
                    // A level-0 row yields one entry with its own code and zeros below it.
                    case 0: // 광역시,도 레벨
                        {
                            // 지역명을 설정한다.
                            obj_delivery_locate.m_arv_locate_level_0_code = nLocateCode;
                            obj_delivery_locate.m_arv_locate_level_1_code = 0;
                            obj_delivery_locate.m_arv_locate_level_2_code = 0;
                            obj_delivery_locate.m_arv_locate_level_3_code = 0;
                            obj_delivery_locate.m_arv_locate_name = strLocateName;
                            list_delivery_locate.Add(obj_delivery_locate);
                        }
                        break;
                    case 1: // 시,군,구 레벨
                        {
                            // Moving a level-1 district expands into one entry per level-2 child.
                            // For example, a district with three children yields three right rows,
                            // each with level-3 code 0. Only a district with no children becomes a
                            // single level-1 entry.
                            List<ObjDeliveryLocateCode> list_delivery_locate_sub = this.includeLocateLev2(nLocateLev0Code, nLocateCode, strLocateName);
                            if ((null != list_delivery_locate_sub) &&
                                (0 < list_delivery_locate_sub.Count))
                            {
                                foreach (ObjDeliveryLocateCode obj in list_delivery_locate_sub) list_delivery_locate.Add(obj);
                            }
                            else
                            {
                                obj_delivery_locate.m_arv_locate_level_0_code = nLocateLev0Code;
                                obj_delivery_locate.m_arv_locate_level_1_code = nLocateCode;
                                obj_delivery_locate.m_arv_locate_level_2_code = 0;
                                obj_delivery_locate.m_arv_locate_level_3_code = 0;
                                obj_delivery_locate.m_arv_locate_name = strLocateName;
                                list_delivery_locate.Add(obj_delivery_locate);
                            }
                        }
                        break;
                    case 2: // 동,읍,면 레벨
                        {
                            // A level-2 district expands in the same way into its level-3
                            // children, and stays a single entry when it has none.
                            List<ObjDeliveryLocateCode> list_delivery_locate_sub = this.includeLocateLev3(nLocateLev0Code, nLocateLev1Code, nLocateCode, strLocateName);
                            if ((null != list_delivery_locate_sub) &&
                                (0 < list_delivery_locate_sub.Count))
                            {
                                foreach (ObjDeliveryLocateCode obj in list_delivery_locate_sub) list_delivery_locate.Add(obj);
                            }
                            else
                            {
                                obj_delivery_locate.m_arv_locate_level_0_code = nLocateLev0Code;
                                obj_delivery_locate.m_arv_locate_level_1_code = nLocateLev1Code;
                                obj_delivery_locate.m_arv_locate_level_2_code = nLocateCode;
                                obj_delivery_locate.m_arv_locate_level_3_code = 0;
                                obj_delivery_locate.m_arv_locate_name = strLocateName;
                                list_delivery_locate.Add(obj_delivery_locate);
                            }
                        }
                        break;
                    case 3: // 리 레벨
                        {
                            // A level-3 row is stored with the full path from all three comboboxes
                            // plus its own code.
                            obj_delivery_locate.m_arv_locate_level_0_code = nLocateLev0Code;
                            obj_delivery_locate.m_arv_locate_level_1_code = nLocateLev1Code;
                            obj_delivery_locate.m_arv_locate_level_2_code = nLocateLev2Code;
                            obj_delivery_locate.m_arv_locate_level_3_code = nLocateCode;
                            obj_delivery_locate.m_arv_locate_name = strLocateName;
                            list_delivery_locate.Add(obj_delivery_locate);
                        }
                        break;
                }
            }

            // Controller and right grid are updated first. The checked left rows are then deleted,
            // even those that were expanded into several entries.
            this.addGridViewDataRowRight(list_delivery_locate);
            // 선택했던 리스트 삭제 하기.
            gridviewLeft.DeleteSelectedRows();
        }

        /// <summary>
        /// Each entry goes into the controller's list and into the right table, in that order, so
        /// the two stay in step.
        /// </summary>
        private void addGridViewDataRowRight(List<ObjDeliveryLocateCode> _list_delivery_locate)
        {
            DataTable table = this.getGridViewDataSourceRight();
            foreach (ObjDeliveryLocateCode obj_locate in _list_delivery_locate)
            {
                // 객체의 리스트에 추가 하고
                this.m_controller_delivery_locate.addDeliveryLocate(obj_locate);
                // 오른쪽 그리드에 추가
                DataRow dataRow = table.NewRow();
                if (null != dataRow) {
                    ObjDeliveryLocateCode.setTableData(ref dataRow, obj_locate);

                    table.Rows.Add(dataRow);
                }
            }
        }

        /// <summary>
        /// Removes checked right rows from the controller and tries to return each one to the left
        /// grid.
        /// </summary>
        private void ctr_btn_selected_row_to_left_Click(object sender, EventArgs e)
        {
            // 오른쪽 그리드에서 왼쪽으로 추가 하기
            DevExpress.XtraGrid.Views.Grid.GridView gridviewRight = this.gridViewRight;
            List<ObjLocate> list_locate = new List<ObjLocate>();

            int[] indexes = gridviewRight.GetSelectedRows();
            // Reused for every row. All four slots are overwritten before each use.
            int[] nLocateCode = new int[4];
            foreach (int index in indexes)
            {
                DataRow dataRow = gridviewRight.GetDataRow(index);
                if (null == dataRow) continue;

                nLocateCode[0] = KnUtil.formatInt32(dataRow["arv_locate_level_0_code"].ToString());
                nLocateCode[1] = KnUtil.formatInt32(dataRow["arv_locate_level_1_code"].ToString());
                nLocateCode[2] = KnUtil.formatInt32(dataRow["arv_locate_level_2_code"].ToString());
                nLocateCode[3] = KnUtil.formatInt32(dataRow["arv_locate_level_3_code"].ToString());

                // Finds the deepest non-zero code. For codes (11, 110, 1101, 0), the scan meets 0
                // at index 3 and takes 1101. For (11, 0, 0, 0), it takes 11. With no zero, the
                // level-3 code stays.
                int nLocateSetCode = nLocateCode[nLocateCode.Length - 1];
                for (int i = 1; i < nLocateCode.Length; i++)
                {
                    if (0 == nLocateCode[i])
                    {
                        nLocateSetCode = nLocateCode[i - 1];
                        break;
                    }
                }

                // 대상의 배달지 찾아 리스트에서 제거
                ObjDeliveryLocateCode obj_del_locate = this.m_controller_delivery_locate.getSameDeliveryLocate(nLocateCode[0], nLocateCode[1], nLocateCode[2], nLocateCode[3]);
                if (null != obj_del_locate) this.m_controller_delivery_locate.delDeliveryLocate(obj_del_locate);

                // A row comes back to the left only if its deepest code is a key of the dictionary
                // now listed there. A level-2 child that came from expanding a level-1 row does
                // not reappear while the left grid shows level-1 districts.
                if ((null != this.m_dic_load_locate) &&
                    (this.m_dic_load_locate.ContainsKey(nLocateSetCode)))
                {
                    ObjLocate obj = this.m_dic_load_locate[nLocateSetCode] as ObjLocate;
                    if (null != obj) list_locate.Add(obj);
                }
            }

            // Restored rows are appended in selection order. The grid's ascending sort on the name
            // column orders them on screen.
            this.addGridViewDataRowLeft(list_locate);
            // 선택했던 리스트 삭제 하기.
            gridviewRight.DeleteSelectedRows();
        }

        /// <summary>
        /// Appends the rows without checking for duplicates. The caller only passes entries it has
        /// just removed from the right grid.
        /// </summary>
        private void addGridViewDataRowLeft(List<ObjLocate> _list_delivery_locate)
        {
            DataTable table = this.getGridViewDataSourceLeft();
            foreach (ObjLocate obj_locate in _list_delivery_locate)
            {
                DataRow dataRow = table.NewRow();
                if (null != dataRow) {
                    ObjLocate.setTableData(ref dataRow, obj_locate);

                    table.Rows.Add(dataRow);
                }
            }
        }

        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            // A company is required because the picker lists objects within that company.
            ObjCompany obj_company = this.getSelectedCompany();
            if (null == obj_company)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            // Copies between objects of the same setting type as the list that is currently
            // loaded.
            ControllerDeliverySetupBase.SETTING_TYPE nSettingType = this.m_controller_delivery_locate.getSettingType();
            int nSelObjectID = this.selectObject(obj_company.company_id, nSettingType, this.ctr_btn_copy_from_other.Location);
            // Only a positive id counts as a choice, and anything else leaves everything
            // unchanged.
            if (0 < nSelObjectID)
            {
                // 선택한 곳의 설정값을 복사해 온다.
                ObjProcedureResult proc_result = this.m_controller_delivery_locate.copySetupFromOther(nSelObjectID);
                // A null result is reported as a network error. Otherwise the data is reloaded so
                // both grids reflect the copied setup before the server's message, if any, is
                // shown.
                if (null != proc_result)
                {
                    this.loadSettingData(nSettingType);

                    if (0 < proc_result.ResultMessage.Length) KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxIcon.Information);
                }
                else KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
            }
        }

        private void ctr_btn_load_default_company_setup_Click(object sender, EventArgs e)
        {
            // 기본 설정값을 불러 온다.
            ObjProcedureResult proc_result = this.m_controller_delivery_locate.copySetupFromDefault();
            if (null != proc_result)
            {
                this.loadSettingData(this.m_controller_delivery_locate.getSettingType());

                if (0 < proc_result.ResultMessage.Length) KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxIcon.Information);
            }
            else KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);

        }

        /// <summary>
        /// Returns one delivery entry per level-2 child of the given level-1 code, each named the
        /// parent name plus a space plus the child name. An empty list tells the caller to keep the
        /// level-1 entry itself.
        /// </summary>
        private List<ObjDeliveryLocateCode> includeLocateLev2(int locate_lev0_code, int locate_lev1_code, string locate_name)
        {
            List<ObjDeliveryLocateCode> list_locate = new List<ObjDeliveryLocateCode>();
            Dictionary<int, ObjLocate> dic_locate_lev2 = AppCore.Instance.LocateManager.getLocateLev2(locate_lev1_code);
            foreach (KeyValuePair<int, ObjLocate> pair in dic_locate_lev2)
            {
                ObjLocate lev2 = pair.Value as ObjLocate;
                if (null == lev2) continue; // 지역코드 객체 널값은 다음꺼로

                ObjDeliveryLocateCode obj_locate = new ObjDeliveryLocateCode();
                obj_locate.m_arv_locate_level_0_code = locate_lev0_code;
                obj_locate.m_arv_locate_level_1_code = locate_lev1_code;
                obj_locate.m_arv_locate_level_2_code = lev2.locate_code;
                obj_locate.m_arv_locate_level_3_code = 0;
                obj_locate.m_arv_locate_name = locate_name + " " + lev2.locate_name;

                list_locate.Add(obj_locate);
            }

            return list_locate;
        }

        /// <summary>
        /// Same expansion one level deeper: one entry per level-3 child, with all four codes filled
        /// in.
        /// </summary>
        private List<ObjDeliveryLocateCode> includeLocateLev3(int locate_lev0_code, int locate_lev1_code, int locate_lev2_code, string locate_name)
        {
            List<ObjDeliveryLocateCode> list_locate = new List<ObjDeliveryLocateCode>();
            Dictionary<int, ObjLocate> dic_locate_lev3 = AppCore.Instance.LocateManager.getLocateLev3(locate_lev2_code);
            foreach (KeyValuePair<int, ObjLocate> pair in dic_locate_lev3)
            {
                ObjLocate lev3 = pair.Value as ObjLocate;
                if (null == lev3) continue; // 지역코드 객체 널값은 다음꺼로

                ObjDeliveryLocateCode obj_locate = new ObjDeliveryLocateCode();
                obj_locate.m_arv_locate_level_0_code = locate_lev0_code;
                obj_locate.m_arv_locate_level_1_code = locate_lev1_code;
                obj_locate.m_arv_locate_level_2_code = locate_lev2_code;
                obj_locate.m_arv_locate_level_3_code = lev3.locate_code;
                obj_locate.m_arv_locate_name = locate_name + " " + lev3.locate_name;

                list_locate.Add(obj_locate);
            }

            return list_locate;
        }
    }

}
