/*
 * Lets the user pick a target (a company, a shop management group or a shop) in one of three
 * search tabs, then view and edit its delivery settings in one of seven setting tabs. Each setting
 * tab hosts an embedded sub-form that is created once, cached in a dictionary, and reads the
 * current selection back through onCallbackOrderSubFormDelivery. The three m_selected_* objects
 * are the shared state. Selection handlers overwrite them. setDlgControlDataSelectedObjectInfo
 * shows them and disables the setting tabs. loadSelectedSettingData re-enables the setting tabs
 * and tells the visible sub-form which scope to load. Settings are loaded on a double-click, on
 * the Enter key in a grid, from the load button, when the setting tab changes, or from
 * setSelectedObject. The shop list is filtered by state in two places: a state_cd parameter sent
 * to the server and a client-side column filter, both driven by four toggle buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Lanlabex.Utility;


using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormSub;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyDeliveryCombinationSetup : FormDlgBase
    {
        /// <summary>
        /// Values are cast to and from tabControlSearch page indexes, so the order must stay
        /// company, shop group, shop, as the pages are added in the designer. It is public because
        /// setSelectedObject takes it from callers.
        /// </summary>
        public enum SEARCH_TAB_INDEX_TYPE
        {
            COMPANY_LIST,
            COMPANY_SHOP_GROUP_LIST,
            SHOP_LIST
        }

        /// <summary>
        /// Mapped by position onto tabControlSetting pages, so the member order must follow the
        /// designer's page order (xtraTabPage1, 9, 8, 2, 3, 4, 10). A page with no matching member
        /// gets no sub-form.
        /// </summary>
        private enum SETTING_TAB_INDEX_TYPE
        {
            DELIVERY_LOCATE_CODE,
            DELIVERY_LOCATE_AREA,
            SHOP_ORDER_REQ_TIME,
            ORDER_COST,
            ORDER_COST_BY_AREA,
            ONE_CLICK,
            SPECIFIC_PLACE
        }

        /// <summary>
        /// One sub-form per setting tab. obtainSettingTabForm fills it, and setSubFormsEnabled
        /// walks it to enable or disable every sub-form at once.
        /// </summary>
        private Dictionary<SETTING_TAB_INDEX_TYPE, FormSubCompanyDeliverySetupBase> m_dic_order_sub_form = new Dictionary<SETTING_TAB_INDEX_TYPE, FormSubCompanyDeliverySetupBase>();

        /// <summary>
        /// The three selection objects start as empty instances rather than null and are mutated in
        /// place by setObj, initObj and loadFromDB. Anything holding a reference returned by the
        /// callback therefore sees later selections.
        /// </summary>
        private ObjCompany                m_selected_obj_company                = new ObjCompany();
        private ObjShopManagementGroup    m_selected_obj_company_shop_group     = new ObjShopManagementGroup();
        private ObjShop                   m_selected_obj_shop                   = new ObjShop();

        /// <summary>
        /// Toggle flags for the shop-state buttons. The defaults match the designer, where only the
        /// running button starts Checked. searchShopList and setViewFilterState read these flags.
        /// </summary>
        private bool m_is_show_shop_state_ready = false;
        private bool m_is_show_shop_state_running = true;
        private bool m_is_show_shop_state_stop = false;
        private bool m_is_show_shop_state_all = false;

        /// <summary>
        /// Builds the controls, makes the dialog a resizable window with minimize and maximize
        /// boxes, wires the grids and sub-forms, then centres it on the parent.
        /// </summary>
        public FormDlgCompanyDeliveryCombinationSetup(Form _parent)
        {
            InitializeComponent();
            this.setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);

            this.ControlBox = true;
            this.MinimizeBox = true;
            this.MaximizeBox = true;
            this.FormBorderStyle = FormBorderStyle.Sizable;

            // Must run after InitializeComponent because it configures the grids and tab pages
            // created there.
            this.initDlgControl();

            KnUtil.setDlgLocationParentCenter(null, this);
        }

        private void initDlgControl()
        {
            this.initSearchTabViewCompanyList();                                                                   // 대리점 리스트 Gird view를 초기화 한다.          
            this.initSearchTabViewShopManagementGroupList();                                                       // 상점그룹 리스트 Gird view를 초기화 한다.                    
            this.initSearchTabViewShopList();                                                                      // 상점 리스트 Gird view를 초기화 한다.         

            // Every setting tab gets its sub-form here, before anything is selected, so
            // loadSelectedSettingData can assume Controls[0] is a sub-form.
            this.initSettingTabForm();                                                                             // 운영설정 Tab Form들을 초기화 한다.
            // Nothing is selected yet. The tabs stay disabled until loadSelectedSettingData finds
            // a company.
            this.setSettingTabEnable(false);                                                                       // 운영설정 Tab을 사용불가 상태로 설정한다.

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_DELIVERY_SETUP))  // 로그인 사용자의 대리점운영 설정 권한이 없는 경우
            {                                                                                                      // 
                this.tabControlSearch.TabPages[0].PageEnabled         = false;                                     // 상점 대리점별설정 탭을 사용 할 수 없도록 설정한다.
            }                                                                                                      // 

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_DELIVERY_SETUP))     // 로그인 사용자의 상점운영 설정 권한이 없는 경우
            {                                                                                                      // 
                this.tabControlSearch.TabPages[1].PageEnabled         = false;                                     // 상점 상점그룹별설정 탭을 사용 할 수 없도록 설정한다.
                this.tabControlSearch.TabPages[2].PageEnabled         = false;                                     // 상점 상점별설정 탭을 사용 할 수 없도록 설정한다.
            }                                                                                                      // 

            // Presetting both company combos to the login company lets the group search run at
            // once instead of showing the "select a company" warning.
            this.ctr_cbx_shop_group_company_select.UCSelectedObject   = AppCore.Instance.LoginCompanyObj;          // 상점그룹탭 상단 대리점을 자사로 변경한다.
            this.ctr_cbx_shop_company_select.UCSelectedObject         = AppCore.Instance.LoginCompanyObj;          // 상점 탭 상단 대리점을 자사로 변경한다.

            // With no sender, every button's Checked is set from its flag, so at startup only the
            // running button shows as on.
            this.setCheckState();
        }                      

        /// <summary>
        /// Tab.대리점별설정 과 관련된 Gird View를 초기화 한다.
        /// </summary>
        private void initSearchTabViewCompanyList()
        {
            // With the data source cleared, the first call to getGridViewDataSourceCompanyList
            // builds and binds a fresh table with the company schema.
            this.gridControlCompanyList.DataSource = null;

            GridView gv = this.gridViewCompanyList;

            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            gv.OptionsView.ColumnAutoWidth = true;

            if (gv != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gv);
                // The display_index text is overwritten in gridViewCompanyList_CustomDrawCell with
                // the row's position in the view.
                KnDevexpressFunc.gridviewColumnAdd(gv, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                // This column's text is replaced in CustomDrawCell with the name looked up from
                // company_level_1_id.
                KnDevexpressFunc.gridviewColumnAdd(gv, "상위대리점", "parent_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "대리점명", "company_name", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            }
        }

        /// <summary>
        /// Tab.상점그룹별설정 과 관련된 Gird View를 초기화 한다.     
        /// </summary>
        private void initSearchTabViewShopManagementGroupList()
        {
            this.gridControlShopManagementGroupList.DataSource = null;

            GridView gv = this.gridViewShopManagementGroupList;

            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            gv.OptionsView.ColumnAutoWidth = true;

            if (gv != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gv);
                KnDevexpressFunc.gridviewColumnAdd(gv, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "그룹명", "group_name", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            }
        }

        /// <summary>
        /// Tab.상점리스트 과 관련된 Gird View를 초기화 한다.     
        /// </summary>
        private void initSearchTabViewShopList()
        {
            this.gridControlShopList.DataSource = null;

            GridView gv = this.gridViewShopList;

            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            gv.OptionsView.ColumnAutoWidth = true;

            if (gv != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gv);
                KnDevexpressFunc.gridviewColumnAdd(gv, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "상점명", "shop_name", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                // gridViewShopList_CustomDrawCell draws this column as an icon plus text.
                // setViewFilterState finds it by the field name "state_cd" and does nothing when
                // the column is missing, so renaming it silently disables state filtering.
                KnDevexpressFunc.gridviewColumnAdd(gv, "상태", "state_cd", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            }
        }

        /// <summary>
        /// 운영설정 Tab에 노출 될 Form들을 초기화 한다.
        /// </summary>
        private void initSettingTabForm()
        {
            // Each page index becomes an enum member by parsing its number as text. For example, i
            // = 3 parses "3" to ORDER_COST, whose sub-form goes on the fourth page, xtraTabPage2.
            // A numeric string with no matching member still parses, but no switch case matches
            // it, so that page stays empty.
            for (int i = 0; i < tabControlSetting.TabPages.Count; i++)
            {
                FormSubCompanyDeliverySetupBase frm = this.obtainSettingTabForm((SETTING_TAB_INDEX_TYPE)Enum.Parse(typeof(SETTING_TAB_INDEX_TYPE), i.ToString()));
                // res is null when the index has no case in obtainSettingTabForm, and then nothing
                // is added to the page.
                if (frm != null)
                {
                    this.tabControlSetting.TabPages[i].Controls.Add(frm);
                }
            }
        }
        
        /// <summary>
        /// 운영론정 Tab에 노출 될 Form에 대한 객체 생성 및 HWND 리턴.
        /// </summary>
        /// <param name="_tab_index"></param>
        /// <returns></returns>
        private FormSubCompanyDeliverySetupBase obtainSettingTabForm(SETTING_TAB_INDEX_TYPE _tab_index)
        {
            FormSubCompanyDeliverySetupBase res = null;

            // Returns the cached form when one exists and its window handle is still alive.
            if (m_dic_order_sub_form.ContainsKey(_tab_index))
            {
                res = m_dic_order_sub_form[_tab_index];
            }

            // A new form is built when none is cached or when the cached one has no handle, for
            // example after it was destroyed. The new form is stored and returned, but this method
            // does not place it on a tab page.
            if (res == null || res.IsHandleCreated == false)
            {
                switch (_tab_index)
                {
                    case SETTING_TAB_INDEX_TYPE.DELIVERY_LOCATE_CODE:
                        // Every sub-form gets this dialog as its parent and the same selection
                        // callback.
                        res = new FormSubCompanyDeliverySetupDeliveryLocateCode(this, this.onCallbackOrderSubFormDelivery);
                        break;

                    case SETTING_TAB_INDEX_TYPE.DELIVERY_LOCATE_AREA:
                        res = new FormSubCompanyDeliverySetupDeliveryLocateArea(this, this.onCallbackOrderSubFormDelivery);
                        break;

                    case SETTING_TAB_INDEX_TYPE.SHOP_ORDER_REQ_TIME:
                        res = new FormSubCompanyDeliverySetupShopOrderRequestTime(this, this.onCallbackOrderSubFormDelivery);
                        break;

                    case SETTING_TAB_INDEX_TYPE.ORDER_COST:
                        res = new FormSubCompanyDeliverySetupOrderCost(this, this.onCallbackOrderSubFormDelivery);
                        break;

                    case SETTING_TAB_INDEX_TYPE.ORDER_COST_BY_AREA:
                        res = new FormSubCompanyDeliverySetupOrderCostByArea(this, this.onCallbackOrderSubFormDelivery);
                        break;

                    case SETTING_TAB_INDEX_TYPE.ONE_CLICK:
                        res = new FormSubCompanyDeliverySetupOneClickLocate(this, this.onCallbackOrderSubFormDelivery);
                        break;

                    case SETTING_TAB_INDEX_TYPE.SPECIFIC_PLACE:
                        res = new FormSubCompanyDeliverySetupCostBySpecificPlace(this, this.onCallbackOrderSubFormDelivery);
                        break;
                }

                if (res != null)
                {
                    // A Form must stop being top-level before it can sit inside another control.
                    // The border is removed and the form docked so it fills the tab page, and Show
                    // is needed because an added form is not visible by default.
                    res.TopLevel = false;
                    res.FormBorderStyle = FormBorderStyle.None;
                    res.Dock = DockStyle.Fill;
                    res.Show();

                    // The indexer assignment replaces a stale entry, where Add would throw on the
                    // duplicate key.
                    m_dic_order_sub_form[_tab_index] = res;
                }
            }

            return res;
        }

        /// <summary>
        /// Sub-forms call this to read the current target. It returns the live field instances, not
        /// copies, and null for any other callback type.
        /// </summary>
        private object onCallbackOrderSubFormDelivery(FormSubCompanyDeliverySetupBase.SUB_FORM_CALLBACK_TYPE _type)
        {
            switch (_type)
            {
                case FormSubCompanyDeliverySetupBase.SUB_FORM_CALLBACK_TYPE.SELECTED_COMPANY:
                    return this.m_selected_obj_company;

                case FormSubCompanyDeliverySetupBase.SUB_FORM_CALLBACK_TYPE.SELECTED_COMPANY_SHOP_GROUP:
                    return this.m_selected_obj_company_shop_group;

                case FormSubCompanyDeliverySetupBase.SUB_FORM_CALLBACK_TYPE.SELECTED_SHOP:
                    return this.m_selected_obj_shop;
            }

            return null;
        }

        /// <summary>
        /// 현재 화면에 노출되어 있는 운영설정 Form에 객체를 반환한다.
        /// </summary>
        /// <returns></returns>
        private FormSubCompanyDeliverySetupBase getSelectedSettingTabForm()
        {
            // Uses the same index-to-enum mapping as initSettingTabForm, here through a direct
            // cast.
            return this.obtainSettingTabForm((SETTING_TAB_INDEX_TYPE)this.tabControlSetting.SelectedTabPageIndex);
        } 
        
        private void ctr_btn_company_search_Click(object sender, EventArgs e)
        {
            this.searchCompanyList();
        }

        private void ctr_btn_shop_group_search_Click(object sender, EventArgs e)
        {
            this.searchShopManagementGroupList();
        }

        private void ctr_btn_shop_search_Click(object sender, EventArgs e)
        {
            this.searchShopList();
        }

        /// <summary>
        /// Return re-applies the typed text as a filter on rows already loaded, without querying
        /// the server again.
        /// </summary>
        private void ctr_tbx_company_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                KnDevexpressFunc.setGridViewFilter(this.gridViewCompanyList, this.ctr_tbx_company_search_text.Text.Trim(), null);
            }
        }

        private void ctr_tbx_shop_group_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                KnDevexpressFunc.setGridViewFilter(this.gridViewShopManagementGroupList, this.ctr_tbx_company_shop_group_search_text.Text.Trim(), null);
            }
        }

        private void ctr_tbx_shop_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                KnDevexpressFunc.setGridViewFilter(this.gridViewShopList, this.ctr_tbx_shop_search_text.Text.Trim(), null);
            }
        }

        /// <summary>
        /// Switching setting tabs reloads that tab for the current selection.
        /// loadSelectedSettingData does nothing while no company is chosen.
        /// </summary>
        private void tabControlSetting_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            this.loadSelectedSettingData();
        }

        private void ctr_btn_load_setting_Click(object sender, EventArgs e)
        {
            this.loadSelectedSettingData();
        }
        private void ctr_btn_setting_copy_from_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Creates and binds the table on first use. Later calls return the same bound table, so
        /// the search methods can Clear and ImportRow into it and the grid updates in place.
        /// </summary>
        private DataTable getGridViewDataSourceCompanyList()
        {
            DataTable dt_source = (DataTable)this.gridControlCompanyList.DataSource;
            if (dt_source == null)
            {
                dt_source = new DataTable();
                if (dt_source != null)
                {
                    ObjCompany.makeTableSchema(ref dt_source);

                    this.gridControlCompanyList.SetDataSourceAllowNullAndReadOnly(dt_source);
                }
            }
            return dt_source;
        }

        /// <summary>
        /// Same lazy create-and-bind pattern as the company list, using the shop-group schema.
        /// </summary>
        private DataTable getGridViewDataSourceShopManagementGroupList()
        {
            DataTable dt_source = (DataTable)this.gridControlShopManagementGroupList.DataSource;
            if (dt_source == null)
            {
                dt_source = new DataTable();
                if (dt_source != null)
                {
                    ObjShopManagementGroup.makeTableSchema(ref dt_source);

                    this.gridControlShopManagementGroupList.SetDataSourceAllowNullAndReadOnly(dt_source);
                }
            }
            return dt_source;
        }

        /// <summary>
        /// Same lazy create-and-bind pattern, using the shop schema.
        /// </summary>
        private DataTable getGridViewDataSourceShopList()
        {
            DataTable dt_source = (DataTable)this.gridControlShopList.DataSource;
            if (dt_source == null)
            {
                dt_source = new DataTable();
                if (dt_source != null)
                {
                    ObjShop.makeTableSchema(ref dt_source);

                    this.gridControlShopList.SetDataSourceAllowNullAndReadOnly(dt_source);
                }
            }
            return dt_source;
        }

        private void gridViewCompanyList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        private void gridViewShopManagementGroupList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

        }

        private void gridViewShopList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        private void gridViewCompanyList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows, so only real rows are renumbered or
            // relabelled.
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView)) return;

            try
            {
                GridView gridView = this.gridViewCompanyList;

                switch (e.Column.FieldName)
                {
                    case "display_index":
                        {
                            // Handles follow the view's current order, so row handle 0 shows "1",
                            // and after filtering leaves three rows they read 1 to 3.
                            e.DisplayText = (e.RowHandle + 1).ToString();
                        }
                        break;

                    case "parent_company_name":
                        {
                            // When the id is null or the company manager has no match, the cell
                            // keeps its bound parent_company_name text.
                            object company_level_1_id = gridView.GetRowCellValue(e.RowHandle, "company_level_1_id");
                            if (company_level_1_id != null)
                            {
                                int parent_company_id = KnUtil.parseInt32(company_level_1_id.ToString());

                                var company = AppCore.Instance.CompanyManager.getCompany(parent_company_id);
                                if (company != null)
                                {
                                    e.DisplayText = company.company_name;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are logged and swallowed so one bad cell does not stop the grid
                // from painting.
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridViewShopManagementGroupList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView)) return;

            try
            {
                if (e.Column.FieldName == "display_index")
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridViewShopList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView)) return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        {
                            e.DisplayText = (e.RowHandle + 1).ToString();
                        }
                        break;

                    case "state_cd":
                        {
                            // Unboxing a DBNull or a non-int value throws. The catch below logs
                            // it, and the cell keeps its default drawing.
                            int nStateCd = (int)e.CellValue;
                            string state_str = ObjShop.getStateString(nStateCd);
                            Bitmap state_image = ObjShop.getStateImage(nStateCd);
                            // x0 is the text indent: 4 px of padding plus the icon width. With a
                            // 16-px icon in a 22-px-high cell, the icon is drawn 2 px in and 3 px
                            // down, and the text starts 20 px from the cell's left edge.
                            int x0 = 4;

                            if (state_image != null)
                            {
                                x0 = x0 + state_image.Width;

                                Point pOrigin = new Point();
                                pOrigin.X = e.Bounds.Location.X + 2;
                                pOrigin.Y = e.Bounds.Location.Y + (e.Bounds.Height - state_image.Height) / 2;

                                e.Graphics.DrawImage(state_image, pOrigin.X, pOrigin.Y, state_image.Width, state_image.Height);
                            }

                            Rectangle foreBounds = new Rectangle(e.Bounds.X + x0, e.Bounds.Y, e.Bounds.Width - x0, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, state_str, foreBounds);
                            // Marking the event handled stops the grid from also drawing the raw
                            // numeric code over the icon and text.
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

        /// <summary>
        /// A focus change only updates the selection and the header, and that also disables the
        /// setting tabs. Loading needs a double-click, Enter, or the load button.
        /// </summary>
        private void gridViewCompanyList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.onSelectedCompanyChange();
        }

        private void gridViewShopManagementGroupList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.onSelectedShopManagementGroupChange();
        }

        private void gridViewShopList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.onSelectedShopChange();
        }

        private void gridViewCompanyList_RowClick(object sender, RowClickEventArgs e)
        {
            if (this.gridViewCompanyList.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            MouseButtons mouse_bt = e.Button;

            if (mouse_bt == MouseButtons.Left)
            {
                // A double-click re-enables every sub-form first, because a search-tab switch or a
                // brand shop may have disabled them. It then records the selection and loads the
                // settings.
                if (e.Clicks == 2)
                {
                    this.setSubFormsEnabled(true);
                    this.onSelectedCompanyChange();
                    this.loadSelectedSettingData();
                }
            }
        }

        private void gridViewShopManagementGroupList_RowClick(object sender, RowClickEventArgs e)
        {
            if (this.gridViewShopManagementGroupList.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            MouseButtons mouse_bt = e.Button;

            if (mouse_bt == MouseButtons.Left)
            {
                if (e.Clicks == 2)
                {
                    setSubFormsEnabled(true);
                    this.onSelectedShopManagementGroupChange();
                    this.loadSelectedSettingData();
                }
            }
        }

        private void gridViewShopList_RowClick(object sender, RowClickEventArgs e)
        {
            if (this.gridViewShopList.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            MouseButtons mouse_bt = e.Button;

            if (mouse_bt == MouseButtons.Left)
            {
                if (e.Clicks == 2)
                {
                    // The order matters here: enabling comes before onSelectedShopChange, so that
                    // its brand-shop check can disable the sub-forms again.
                    setSubFormsEnabled(true);
                    this.onSelectedShopChange();
                    this.loadSelectedSettingData();
                }
            }
        }

        /// <summary>
        /// 운영설정 Tab내 같이 사용되는 대리점 선택 Grid 변경에 대한 이벤트 처리
        /// </summary>
        private void onSelectedCompanyChange()
        {
            // With no focused data row, the selection fields keep their previous values, but the
            // header text is still refreshed.
            DataRow dRow = this.gridViewCompanyList.GetFocusedDataRow();
            if (dRow != null)
            {
                // Choosing a company clears the group and the shop, so the sub-forms see a
                // company-only target through the callback.
                this.m_selected_obj_company.setObj(dRow);

                this.m_selected_obj_company_shop_group.initObj();
                this.m_selected_obj_shop.initObj();
            }

            this.setDlgControlDataSelectedObjectInfo();
        }

        /// <summary>
        /// 운영설정 Tab내 같이 사용되는 상점그룹 선택 Grid 변경에 대한 이벤트 처리
        /// </summary>
        private void onSelectedShopManagementGroupChange()
        {
            // The group tab takes its company from the combo, not from the row. With no company
            // chosen, it returns before refreshing the header.
            var company = this.ctr_cbx_shop_group_company_select.UCSelectedObject;
            if(company == null)
            {
                return;
            }
            DataRow dRow = this.gridViewShopManagementGroupList.GetFocusedDataRow();
            if (dRow != null)
            {
                this.m_selected_obj_company.setObj(company);
                this.m_selected_obj_company_shop_group.setObj(dRow);

                this.m_selected_obj_shop.initObj();
            }

            this.setDlgControlDataSelectedObjectInfo();
        }

        /// <summary>
        /// 운영설정 Tab내 같이 사용되는 상점 선택 Grid 변경에 대한 이벤트 처리
        /// </summary>
        private void onSelectedShopChange()
        {
            DataRow dRow = this.gridViewShopList.GetFocusedDataRow();
            if (dRow != null)
            {
                // Shop rows carry only the company id, so the full company is reloaded from the
                // database. A non-positive id returns before the header refresh.
                int company_id = KnUtil.getDataRowInt32(dRow, "company_id");
                if (company_id <= 0) return;

                this.m_selected_obj_company.loadFromDB(company_id);

                this.m_selected_obj_company_shop_group.initObj();
                this.m_selected_obj_shop.setObj(dRow);
            }

            this.setDlgControlDataSelectedObjectInfo();

            // For a shop with a brand company, viewed by a login company whose level code is above
            // 1, all sub-forms are disabled so the settings cannot be edited.
            if (this.m_selected_obj_shop.brand_company_id > 0 && AppCore.Instance.LoginCompanyObj.company_level_cd > 1)
            {
                this.setSubFormsEnabled(false);
            }
        }

        /// <summary>
        /// 외부 폼에서 운영설정 할 대상을 선택한체로 화면을 호출 했을 혹애 사용
        /// </summary>
        /// <param name="_sel_tab_type"></param>
        /// <param name="_company_id"></param>
        /// <param name="_object_id"></param>
        public void setSelectedObject(SEARCH_TAB_INDEX_TYPE _sel_tab_type, int _company_id, int _object_id)
        {
            // Lets another form open this dialog with a target already chosen. A company id of 0
            // ignores the whole call, leaving the dialog unchanged.
            if (_company_id == 0)
            {
                return; 
            }

            switch ((int)_sel_tab_type)
            {
                case (int)FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.COMPANY_LIST:
                    // The selection is loaded by id from the database. None of the search grids is
                    // queried or focused.
                    this.m_selected_obj_company.loadFromDB(_company_id);

                    this.m_selected_obj_company_shop_group.initObj();
                    this.m_selected_obj_shop.initObj();
                    break;

                case (int)FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.COMPANY_SHOP_GROUP_LIST:
                    this.m_selected_obj_company.loadFromDB(_company_id);
                    this.m_selected_obj_company_shop_group.loadFromDB(_object_id);

                    this.m_selected_obj_shop.initObj();

                    this.ctr_cbx_shop_company_select.UCSelectedObject = this.m_selected_obj_company;
                    break;

                case (int)FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.SHOP_LIST:
                    this.m_selected_obj_company.loadFromDB(_company_id);

                    this.m_selected_obj_company_shop_group.initObj();
                    this.m_selected_obj_shop.loadFromDB(_object_id);

                    // Points the shop tab's company combo at the loaded company, so a later shop
                    // search is scoped to it.
                    this.ctr_cbx_shop_company_select.UCSelectedObject = this.m_selected_obj_company;
                    break;
            }

            // Changing the page fires tabControlSearch_SelectedPageChanged. Because the selection
            // is already loaded, that handler sees a positive id and leaves the sub-forms enabled.
            this.tabControlSearch.SelectedTabPageIndex = (int)_sel_tab_type;

            // The header refresh disables the setting tabs, and the load that follows re-enables
            // them when a company is set. Swapping these two calls would leave the tabs disabled.
            this.setDlgControlDataSelectedObjectInfo();
            this.loadSelectedSettingData();

            // Repeats the brand-shop rule from onSelectedShopChange, because the shop here comes
            // from loadFromDB and not from a grid row.
            if (this.m_selected_obj_shop.brand_company_id > 0 && AppCore.Instance.LoginCompanyObj.company_level_cd > 1)
            {
                this.setSubFormsEnabled(false);
            }
        }

        /// <summary>
        /// 대리점을 조회하고 Grid View에 셋팅 한 후 Filter를 건다.
        /// </summary>
        private void searchCompanyList()
        {
            // Shows a wait cursor for the whole query and filter step, and restores it when
            // disposed, including on the early return.
            using (new KnFormWaitCursors(this))
            {
                try
                {
                    DataTable dt_source = this.getGridViewDataSourceCompanyList();

                    // The old rows are cleared before the query, so a failed query leaves the grid
                    // empty.
                    dt_source.Clear();

                    using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                    {
                        if (conn.openDB() == true)
                        {
                            conn.addParameter("login_key", AppCore.Instance.LoginKey);
                            conn.addParameter("company_type", -1);
                            conn.addParameter("state_cd", 1);

                            DataTable dt = conn.execDatatableProcedure("ccp_Company_CompactListSub");
                            if (dt != null)
                            {
                                ObjProcedureResult proc_ret = new ObjProcedureResult();
                                proc_ret.setResult(dt);

                                // An error is shown only when the result code is not OK and a
                                // message exists. A non-OK code with no message still imports the
                                // rows.
                                if (proc_ret.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty(proc_ret.ResultMessage) == false)
                                {
                                    KnDevexpressFunc.showMessage(proc_ret.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Returning here skips the text filter below, but the using
                                    // blocks still close the connection and restore the cursor.
                                    return;
                                }

                                foreach (DataRow row in dt.Rows)
                                {
                                    // ImportRow copies each result row into the bound table,
                                    // matching columns by name.
                                    dt_source.ImportRow(row);
                                }
                            } // if (dt != null)
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message); 
                }

                // Re-applies the search box text as a filter to the freshly loaded rows.
                KnDevexpressFunc.setGridViewFilter(this.gridViewCompanyList, this.ctr_tbx_company_search_text.Text.Trim(), null);
            }
        }

        /// <summary>
        /// 상점그룹을 조회하고 Grid View를 셋팅 한 후 Filter를 건다.
        /// </summary>
        private void searchShopManagementGroupList()
        {
            var company_obj = this.ctr_cbx_shop_group_company_select.UCSelectedObject;

            // The combo starts at the login company, so this warning appears only after the user
            // clears it.
            if (company_obj == null)
            {
                KnDevexpressFunc.showMessage("먼저 대리점를 선택 해 주십시오", MessageBoxIcon.Warning);
                return;
            }

            using (new KnFormWaitCursors(this))
            {
                try
                {
                    DataTable dt_source = this.getGridViewDataSourceShopManagementGroupList();

                    dt_source.Clear();

                    using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                    {
                        if (conn.openDB() == true)
                        {
                            conn.addParameter("login_key", AppCore.Instance.LoginKey);
                            conn.addParameter("company_id", company_obj.company_id);

                            DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroup_List");
                            if (dt != null)
                            {
                                ObjProcedureResult proc_ret = new ObjProcedureResult();
                                proc_ret.setResult(dt);

                                if (proc_ret.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty(proc_ret.ResultMessage) == false)
                                {
                                    KnDevexpressFunc.showMessage(proc_ret.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                foreach (DataRow row in dt.Rows)
                                {
                                    dt_source.ImportRow(row);
                                }
                            } // if (dt != null)
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message);
                }

                KnDevexpressFunc.setGridViewFilter(this.gridViewShopManagementGroupList, this.ctr_tbx_company_shop_group_search_text.Text.Trim(), null);
            }
        }

        /// <summary>
        /// 상점리스트를 조회하고 Grid View를 셋팅 한 후 Filter를 건다.
        /// </summary>
        private void searchShopList()
        {
            // The combo allows an empty choice, shown as "전체 대리점". That becomes company id 0,
            // which also turns on is_include_sub below.
            int nCompanyIdx = 0;

            ObjCompany company_obj = this.ctr_cbx_shop_company_select.UCSelectedObject;
            if (company_obj == null)
            {
                nCompanyIdx = 0;
            }
            else
            {
                nCompanyIdx = company_obj.company_id;
            }

            using (new KnFormWaitCursors(this))
            {
                try
                {
                    DataTable dt_source = this.getGridViewDataSourceShopList();

                    dt_source.Clear();

                    // Later flags override earlier ones in the order ready, running, stop, and
                    // "all" forces -1. For example, ready and running both on sends 1.
                    int state_cd = -1;
                    if (m_is_show_shop_state_ready)
                    {
                        state_cd = 0;
                    }
                    if (m_is_show_shop_state_running)
                    {
                        state_cd = 1;
                    }
                    if (m_is_show_shop_state_stop)
                    {
                        state_cd = 2;
                    }
                    if (m_is_show_shop_state_all)
                    {
                        state_cd = -1;
                    }

                    using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                    {
                        if (conn.openDB() == true)
                        {
                            conn.addParameter("login_key", AppCore.Instance.LoginKey);
                            conn.addParameter("company_id", nCompanyIdx);
                            conn.addParameter("group_id", -1);
                            conn.addParameter("state_cd", state_cd);
                            // Sends 1 when no company is chosen, 0 when one is.
                            conn.addParameter("is_include_sub", (nCompanyIdx == 0) ? 1 : 0);

                            DataTable dt = conn.execDatatableProcedure("ccp_Shop_List4");
                            if (dt != null)
                            {
                                ObjProcedureResult proc_ret = new ObjProcedureResult();
                                proc_ret.setResult(dt);

                                if (proc_ret.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty(proc_ret.ResultMessage) == false)
                                {
                                    KnDevexpressFunc.showMessage(proc_ret.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                foreach (DataRow row in dt.Rows)
                                {
                                    dt_source.ImportRow(row);
                                }
                            } // if (dt != null)
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message);
                }

                KnDevexpressFunc.setGridViewFilter(this.gridViewShopList, this.ctr_tbx_shop_search_text.Text.Trim(), null);

                // Re-applies the client-side state filter to the reloaded rows, on top of the
                // server-side state_cd.
                this.setViewFilterState();
            }
        }

        /// <summary>
        /// Enabling or disabling the setting tab control affects every sub-form it hosts.
        /// </summary>
        private void setSettingTabEnable(bool _is_enable)
        {
            this.tabControlSetting.Enabled = _is_enable;
        }

        /// <summary>
        /// Fills the two header lines: the caption of the active search tab, and a summary of the
        /// target for that tab. For example, on the shop tab with company "A" and shop "B", it
        /// shows "A &gt; B ( formatted tel )".
        /// </summary>
        private void setDlgControlDataSelectedObjectInfo()
        {
            var tab = this.tabControlSearch.SelectedTabPage;
            if (tab != null)
            {
                this.ctr_tbx_selected_setting_type_name.Text = tab.Text;
            }
            else
            {
                this.ctr_tbx_selected_setting_type_name.Text = "";
            }

            string selected_str = "";

            switch (this.tabControlSearch.SelectedTabPageIndex)
            {
                case (int)FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.COMPANY_LIST:
                    selected_str = this.m_selected_obj_company.company_name;
                    break;
                case (int)FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.COMPANY_SHOP_GROUP_LIST:
                    selected_str = string.Format("{0} > {1}", (this.m_selected_obj_company == null ? "" : this.m_selected_obj_company.company_name), (this.m_selected_obj_company_shop_group == null) ? "" : this.m_selected_obj_company_shop_group.group_name);
                    break;
                case (int)FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.SHOP_LIST:
                    selected_str = string.Format("{0} > {1} ( {2} )", (this.m_selected_obj_company == null ? "" : this.m_selected_obj_company.company_name), (this.m_selected_obj_shop == null ? "" : this.m_selected_obj_shop.shop_name), (this.m_selected_obj_shop == null ? "" : KnUtil.formatTelNumber(this.m_selected_obj_shop.tel_num)));
                    break;
            }

            this.ctr_tbx_selected_object_info.Text = selected_str;

            // Any change of selection disables the setting tabs, so data loaded for the previous
            // target cannot be edited until a reload.
            this.checkLoadedSettingData();
        }

        private void checkLoadedSettingData()
        {
            this.setSettingTabEnable(false);
        }

        /// <summary>
        /// 운영설정 Tab의 Form을 활용 해 설정을 조회하도록 요청
        /// </summary>
        private void loadSelectedSettingData()
        {
            // A setting page with no hosted sub-form has nothing to load.
            XtraTabPage tab_page = this.tabControlSetting.SelectedTabPage;
            if (tab_page.Controls.Count == 0)
            {
                return;
            }

            // 대리점은 무조건 선택되어 있도록 한다.
            if (this.m_selected_obj_company.company_id == 0)
            {
                return;
            }

            // Enabled before loading, so the sub-form is usable as soon as its data arrives.
            this.setSettingTabEnable(true);

            Control ctr = tab_page.Controls[0];

            if (ctr != null)
            {
                // The active search tab picks the scope the sub-form loads: company, shop
                // management group, or shop.
                switch ((SEARCH_TAB_INDEX_TYPE)Enum.Parse(typeof(SEARCH_TAB_INDEX_TYPE), this.tabControlSearch.SelectedTabPageIndex.ToString()))
                {
                    case SEARCH_TAB_INDEX_TYPE.COMPANY_LIST:      // by 대리점별설정
                        ((FormSubCompanyDeliverySetupBase)ctr).loadSettingData(ControllerDeliverySetupBase.SETTING_TYPE.COMPANY);
                        break;
                    case SEARCH_TAB_INDEX_TYPE.COMPANY_SHOP_GROUP_LIST: // by 상점그룹별설정
                        ((FormSubCompanyDeliverySetupBase)ctr).loadSettingData(ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP);
                        break;
                    case SEARCH_TAB_INDEX_TYPE.SHOP_LIST:         // by 상점별설정
                        ((FormSubCompanyDeliverySetupBase)ctr).loadSettingData(ControllerDeliverySetupBase.SETTING_TYPE.SHOP);
                        break;
                }
            }
        }

        /// <summary>
        /// A single handler for all four state buttons. By the time it runs, the CheckButton has
        /// already toggled its own Checked state.
        /// </summary>
        private void ctr_check_state_Click(object sender, EventArgs e)
        {
            if (this.ctr_check_shop_ready == sender)
            {
                this.m_is_show_shop_state_ready = !this.m_is_show_shop_state_ready;
            }
            else if (this.ctr_check_shop_running == sender)
            {
                this.m_is_show_shop_state_running = !this.m_is_show_shop_state_running;
            }
            else if (this.ctr_check_shop_stop == sender)
            {
                this.m_is_show_shop_state_stop = !this.m_is_show_shop_state_stop;
            }
            else if (this.ctr_check_shop_state_all == sender)
            {
                // "All" sets the three flags to the opposite of the old all flag. If all was off,
                // it turns all three on; if it was on, it turns them all off.
                this.m_is_show_shop_state_running = !this.m_is_show_shop_state_all;
                this.m_is_show_shop_state_ready = !this.m_is_show_shop_state_all;
                this.m_is_show_shop_state_stop = !this.m_is_show_shop_state_all;
            }

            // Recomputed after every click, so turning on ready, running and stop one by one also
            // lights "all", and turning any one off clears it.
            this.m_is_show_shop_state_all = (this.m_is_show_shop_state_running && this.m_is_show_shop_state_stop && this.m_is_show_shop_state_ready);
            // Passing the sender skips rewriting the clicked button's Checked, which it already
            // toggled itself, and syncs the other three.
            this.setCheckState(sender);
            this.setViewFilterState();
        }

        private void setCheckState(object sender = null)
        {
            if (sender == null || this.ctr_check_shop_ready != sender)
            {
                this.ctr_check_shop_ready.Checked = this.m_is_show_shop_state_ready;
            }
            // A state that is on keeps its icon's own colours. A state that is off has its icon
            // skinned, which sets it apart visually.
            this.ctr_check_shop_ready.ImageOptions.AllowGlyphSkinning = (this.m_is_show_shop_state_ready) ? DefaultBoolean.False : DefaultBoolean.True;

            if (sender == null || this.ctr_check_shop_running != sender)
            {
                this.ctr_check_shop_running.Checked = this.m_is_show_shop_state_running;
            }
            this.ctr_check_shop_running.ImageOptions.AllowGlyphSkinning = (this.m_is_show_shop_state_running) ? DefaultBoolean.False : DefaultBoolean.True;

            if (sender == null || this.ctr_check_shop_stop != sender)
            {
                this.ctr_check_shop_stop.Checked = this.m_is_show_shop_state_stop;
            }
            this.ctr_check_shop_stop.ImageOptions.AllowGlyphSkinning = (this.m_is_show_shop_state_stop) ? DefaultBoolean.False : DefaultBoolean.True;

            if (sender == null || this.ctr_check_shop_state_all != sender)
            {
                this.ctr_check_shop_state_all.Checked = this.m_is_show_shop_state_all;
            }
            this.ctr_check_shop_state_all.ImageOptions.AllowGlyphSkinning = (this.m_is_show_shop_state_all) ? DefaultBoolean.False : DefaultBoolean.True;
        }

        private void setViewFilterState()
        {
            try
            {
                // Returns without filtering when the grid or the state_cd column is not set up.
                if (this.gridViewShopList == null || this.gridViewShopList.Columns["state_cd"] == null || this.gridViewShopList.Columns["state_cd"].FilterInfo == null)
                {
                    return;
                }

                string state_filter_text = "";
                bool is_filter_state = false;

                if (this.m_is_show_shop_state_all == true)
                {
                    is_filter_state = false;
                }
                else
                {
                    is_filter_state = true;
                }

                // Builds an IN list in the fixed order 0, 1, 2. For example, running and stop on
                // gives "[state_cd] in (1,2)".
                if (is_filter_state)
                {
                    if (m_is_show_shop_state_ready)
                    {
                        if (state_filter_text.Length > 0)
                        {
                            state_filter_text += ",";
                        }
                        state_filter_text += "0";
                    }

                    if (m_is_show_shop_state_running)
                    {
                        if (state_filter_text.Length > 0)
                        {
                            state_filter_text += ",";
                        }
                        state_filter_text += "1";
                    }

                    if (m_is_show_shop_state_stop)
                    {
                        if (state_filter_text.Length > 0)
                        {
                            state_filter_text += ",";
                        }

                        state_filter_text += "2";
                    }
                    this.gridViewShopList.Columns["state_cd"].FilterInfo = new ColumnFilterInfo("[state_cd] in (" + state_filter_text + ")");
                }
                else
                {
                    // When all states are shown, the column filter is removed instead of listing
                    // all three codes.
                    this.gridViewShopList.Columns["state_cd"].ClearFilter();
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        private void gridViewCompanyList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a focused data row does the same as a double-click: enable the sub-forms,
            // record the selection, load the settings.
            if (Keys.Return == e.KeyCode && 0 <= this.gridViewCompanyList.FocusedRowHandle && sender.GetType() == typeof(GridView))
            {
                this.setSubFormsEnabled(true);

                this.onSelectedCompanyChange();
                this.loadSelectedSettingData();
            }
        }

        private void gridViewShopManagementGroupList_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode && 0 <= this.gridViewShopManagementGroupList.FocusedRowHandle && sender.GetType() == typeof(GridView))
            {
                this.setSubFormsEnabled(true);

                this.onSelectedShopManagementGroupChange();
                this.loadSelectedSettingData();
            }
        }

        private void gridViewShopList_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode && 0 <= this.gridViewShopList.FocusedRowHandle && sender.GetType() == typeof(GridView))
            {
                this.setSubFormsEnabled(true);

                this.onSelectedShopChange();
                this.loadSelectedSettingData();
            }
        }

        /// <summary>
        /// This is the focus Enter event, not a key. Each time the box gains focus, the company
        /// list is queried again from the database.
        /// </summary>
        private void ctr_tbx_company_search_text_Enter(object sender, EventArgs e)
        {
            this.searchCompanyList();
        }

        private void ctr_tbx_company_shop_group_search_text_Enter(object sender, EventArgs e)
        {
            // Same focus-triggered reload for groups. It shows the warning if the group combo has
            // been cleared.
            this.searchShopManagementGroupList();
        }

        private void ctr_tbx_shop_search_text_Enter(object sender, EventArgs e)
        {
            // Same focus-triggered reload for shops, using the current state toggles.
            this.searchShopList();
        }

        /// <summary>
        /// Switching search tabs keeps the sub-forms enabled when that tab's own target id is
        /// positive, and disables them otherwise. It does not change the setting tab control's own
        /// enabled state.
        /// </summary>
        private void tabControlSearch_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if ((this.tabControlSearch.SelectedTabPageIndex == 0 && this.m_selected_obj_company.company_id > 0)
                || (this.tabControlSearch.SelectedTabPageIndex == 1 && this.m_selected_obj_company_shop_group.group_id > 0)
                || (this.tabControlSearch.SelectedTabPageIndex == 2 && this.m_selected_obj_shop.shop_id > 0))
                return;

            setSubFormsEnabled(false);
        }

        /// <summary>
        /// Applies only to sub-forms already in the cache. With no argument it disables them.
        /// </summary>
        private void setSubFormsEnabled(bool _bool = false)
        {
            foreach (FormSubCompanyDeliverySetupBase tab in m_dic_order_sub_form.Values)
            {
                tab.Enabled = _bool;
            }
        }
    }
}
