/*
 * Manages the user location points of one selected company: the points are loaded from the
 * database into the left grid, narrowed by two region combo boxes and a free-text find filter, and
 * the focused point is shown on an embedded web map. Map searches fill a second grid. Focusing a
 * search result, right-clicking the map page or focusing a stored row all overwrite the shared
 * m_obj_selected_locate, and the insert and update buttons hand that point to an add dialog and
 * then merge the saved row back through onChangeObj. The form is the browser's scripting object,
 * so the page can call its public callbacks, while the form drives the page through InvokeScript
 * calls such as setCenter and setCircle. Bulk actions run stored procedures for the selected
 * company and then reload the list through searchViewData.
 */
#define TRACE

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;

namespace BelleNor.CompanyUserPc.FormDialog
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public partial class FormDlgLocateUserPointManagement : FormDlgBase
    {
        #region --- 변 수 ---

        /// <summary>
        /// Latitude sent as the "lat" query value by MapUrl. It is set by intiView and setMapCenter
        /// and overwritten by getMapY.
        /// </summary>
        private double m_map_y = 0;

        /// <summary>
        /// Longitude sent as the "lng" query value by MapUrl. It is set by intiView and
        /// setMapCenter and overwritten by getMapX.
        /// </summary>
        private double m_map_x = 0;

        /// <summary>
        /// Zoom level sent as "lev" in MapUrl. It is set only once, to 5, in intiView.
        /// </summary>
        private int m_map_lev = 0;

        /// <summary>
        /// Delegate type for gridViewSelecteLocate. onCallbackWebMarkerClick needs a concrete
        /// delegate to pass to Control.Invoke.
        /// </summary>
        public delegate void delegate_gridViewSelecteLocate(int _locate_id);
        /// <summary>
        /// Built in the constructor. onCallbackWebMarkerClick does nothing while this is still
        /// null.
        /// </summary>
        public delegate_gridViewSelecteLocate m_gridViewSelecteLocate;

        #endregion

        #region --- 프로퍼티 ---

        /// <summary>
        /// Working point shared by the whole form. It is filled from a focused stored row
        /// (selected_location), a focused search result or a map right-click, and it is read by
        /// insert and update. searchViewData and setViewFilter reset it with initObj, so any point
        /// picked on the map is lost whenever the list is reloaded or refiltered.
        /// </summary>
        private ObjLocateUserPoint m_obj_selected_locate { get; set; } = new ObjLocateUserPoint();

        /// <summary>
        /// Company whose points are listed. A company_id of zero or less counts as no selection,
        /// and that blocks searching, inserting and every bulk action. selectCompany either clears
        /// it with initObj or fills it with loadFromDB.
        /// </summary>
        private ObjCompany m_obj_selected_company { get; set; } = new ObjCompany();

        /// <summary>
        /// Builds the page address with lat, lng and lev from the three map fields. A nocache stamp
        /// with millisecond precision makes every load request a distinct URL. string.Format writes
        /// the doubles in the current culture's number format.
        /// </summary>
        private string MapUrl
        {
            get
            {
                // The result has the shape
                // base?lat=<m_map_y>&lng=<m_map_x>&lev=<m_map_lev>&nocache=<yyyyMMddHHmmssfff>.
                return string.Format(
                        "{0}?{1}={2}&{3}={4}&{5}={6}&nocache={7}",
                        AppCore.Instance.WebMapLocationUrl,
                        "lat", m_map_y,
                        "lng", m_map_x,
                        "lev", m_map_lev,
                        AppCore.Instance.LocalDateTime.ToString("yyyyMMddHHmmssfff")
                    );
            }
        }

        #endregion

        #region --- 초기설정 ---

        /// <summary>
        /// The order of these calls matters. Controls must exist before setBaseFormData and
        /// positioning run, the marker delegate must exist before the page can call back, and menus
        /// and grid columns must be set up before selectCompany. selectCompany runs the first
        /// searchViewData for the logged-in user's company, and that search depends on the columns
        /// built by intiView.
        /// </summary>
        public FormDlgLocateUserPointManagement(
                Form _parent
            )
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.POSITION_MANAGEMENT);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // Makes the dialog a resizable window with minimize and maximize boxes. The designer's
            // MinimumSize of 1100 by 500 still limits how small it can become.
            this.ControlBox = true;
            this.MinimizeBox = true;
            this.MaximizeBox = true;
            this.FormBorderStyle = FormBorderStyle.Sizable;

            // Must be assigned before any marker click arrives, because onCallbackWebMarkerClick
            // skips the call while this field is null.
            m_gridViewSelecteLocate = new delegate_gridViewSelecteLocate(gridViewSelecteLocate);

            // 메뉴 & 버튼 등 초기화
            initMenuPanel();

            // 뷰컨 초기화
            intiView();

            // 자동검색
            selectCompany(AppCore.Instance.LoginUserCompanyID);
        }

        /// <summary>
        /// Fills the province combo from LocateLev0, using each locate_code as the item key. The
        /// district combo stays read-only until a province is chosen. Then two check menus of five
        /// items each are built. Their item names (popup_button_0, _300, _500, _700, _1000) are the
        /// strings the click handlers switch on, so a new radius needs both a menu item and a
        /// matching case.
        /// </summary>
        public void initMenuPanel()
        {
            foreach (KeyValuePair<int, ObjLocate> locate in AppCore.Instance.LocateManager.LocateLev0)
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_locate_lev_0, locate.Value.locate_code.ToString(), locate.Value.locate_name);
            }
            ctr_cbx_locate_lev_1.ReadOnly = true;

            try
            {
                // One list is reused for both menus, so it is cleared before each menu's items are
                // added.
                ArrayList menu_items = new ArrayList();

                menu_items.Clear();
                // Only the "none" item starts checked, which matches a radius of 0 in
                // popupmenu_circle_ItemClick.
                menu_items.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 표시 안함", "popup_button_0", true, new ItemClickEventHandler(popupmenu_circle_ItemClick)));
                menu_items.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 300m 표시", "popup_button_300", false, new ItemClickEventHandler(popupmenu_circle_ItemClick)));
                menu_items.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 500m 표시", "popup_button_500", false, new ItemClickEventHandler(popupmenu_circle_ItemClick)));
                menu_items.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 700m 표시", "popup_button_700", false, new ItemClickEventHandler(popupmenu_circle_ItemClick)));
                menu_items.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 1,000m 표시", "popup_button_1000", false, new ItemClickEventHandler(popupmenu_circle_ItemClick)));
                KnDevexpressFunc.setPopupmenuItems(popupmenu_circle, menu_items);

                menu_items.Clear();
                // The point-circle menu uses the same item names as the circle menu. This works
                // because each handler looks only at its own popup's links.
                menu_items.Add(KnDevexpressFunc.createPopupmenuCheck("거점 표시 안함", "popup_button_0", true, new ItemClickEventHandler(popupmenu_locate_ItemClick)));
                menu_items.Add(KnDevexpressFunc.createPopupmenuCheck("거점 300m 표시", "popup_button_300", false, new ItemClickEventHandler(popupmenu_locate_ItemClick)));
                menu_items.Add(KnDevexpressFunc.createPopupmenuCheck("거점 500m 표시", "popup_button_500", false, new ItemClickEventHandler(popupmenu_locate_ItemClick)));
                menu_items.Add(KnDevexpressFunc.createPopupmenuCheck("거점 700m 표시", "popup_button_700", false, new ItemClickEventHandler(popupmenu_locate_ItemClick)));
                menu_items.Add(KnDevexpressFunc.createPopupmenuCheck("거점 1,000m 표시", "popup_button_1000", false, new ItemClickEventHandler(popupmenu_locate_ItemClick)));
                KnDevexpressFunc.setPopupmenuItems(popupmenu_locate, menu_items);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the starting map center and level and loads the page. Drop, context menu and
        /// browser shortcuts are turned off. ObjectForScripting is set to this form, which needs
        /// the class's ComVisible attribute, so the page's script can reach the public callbacks.
        /// Next the two grids get their columns, and each field name must match the DataTable
        /// schemas and the names used elsewhere in the file. setViewFilter indexes the
        /// locate_level_0_code and locate_level_1_code columns directly.
        /// </summary>
        private void intiView()
        {
            // The page is requested at this center with zoom level 5, before any company is known.
            m_map_y = 37.5670280456543;
            m_map_x = 126.97808074951172;
            m_map_lev = 5;
            // Setting Url starts the page load. Until the document exists, setMapCenter and the
            // circle helpers return without calling into the page.
            web_map.Url = new Uri(MapUrl);
            web_map.AllowWebBrowserDrop = false;
            web_map.IsWebBrowserContextMenuEnabled = false;
            web_map.WebBrowserShortcutsEnabled = false;
            web_map.ObjectForScripting = this;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, Font);
            gridView.OptionsView.ColumnAutoWidth = true;
            // Row multi-select lets the "delete selected" button remove several points at once
            // through GetSelectedRows.
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // display_index is not a stored value. gridView_CustomDrawCell fills it in as the row
            // handle plus one.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 40, true, HorzAlignment.Far, true, false, true);
            // A width of 1 keeps the id column practically hidden. Update, delete and
            // gridViewSelecteLocate still read it by field name.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "ID", "locate_user_point_id", 1, false, HorzAlignment.Default, true, false, true);
            // The three code columns stay invisible but must exist, because setViewFilter sets
            // equality filters on the level 0 and level 1 code columns.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "시도", "locate_level_0_code", 40, false, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "구군", "locate_level_1_code", 60, false, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "동읍", "locate_level_2_code", 60, false, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "시도", "locate_level_0_name", 40, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "구시", "locate_level_1_name", 60, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "동면", "locate_level_2_name", 60, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "행정", "locate_level_2_alternative_name", 60, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "명칭", "locate_name", 220, true);
            // The coordinates are kept out of view. selected_location reads them from the row
            // through ObjLocateUserPoint.setObj.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "X", "locate_crypt_x", 50, false, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "Y", "locate_crypt_y", 50, false, HorzAlignment.Default, true, false, true);

            KnDevexpressFunc.gridviewSetCommonStyle(gridView_map, Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView_map);
            // Raw source codes in this column are turned into labels by
            // gridView_map_CustomColumnDisplayText.
            KnDevexpressFunc.gridviewColumnAdd(gridView_map, "구분", "source_type", 60, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_map, "지번 주소", "address", 200, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_map, "도로명 주소", "road_address", 200, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_map, "명칭", "name", 200, true);
            // x and y are copied into the selected point by gridView_map_FocusedRowChanged and
            // sent to setCenter.
            KnDevexpressFunc.gridviewColumnAdd(gridView_map, "X", "x", 50, false, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_map, "Y", "y", 50, false, HorzAlignment.Default, true, false, true);
        }

        #endregion

        #region --- 메뉴 핸들러 ---

        /// <summary>
        /// Makes the circle menu behave as a single choice: every check item is unchecked and then
        /// the clicked one is checked. The item name becomes a radius for web_map_DrawCircle, for
        /// example popup_button_500 sends 500 and popup_button_0 sends 0. The check mark changes
        /// even when the draw call is skipped because the page is busy or not loaded.
        /// </summary>
        private void popupmenu_circle_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (BarItemLink bil in popupmenu_circle.ItemLinks)
            {
                if (bil.Item.GetType() != typeof(BarCheckItem)) continue;
                ((BarCheckItem)bil.Item).Checked = false;
            }
            ((BarCheckItem)e.Item).Checked = true;

            switch (e.Item.Name)
            {
                case "popup_button_0":
                    web_map_DrawCircle(0);
                    break;
                case "popup_button_300":
                    web_map_DrawCircle(300);
                    break;
                case "popup_button_500":
                    web_map_DrawCircle(500);
                    break;
                case "popup_button_700":
                    web_map_DrawCircle(700);
                    break;
                case "popup_button_1000":
                    web_map_DrawCircle(1000);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Same single-choice pattern as the circle menu, but for the point circles. The chosen
        /// radius goes to the page's setLocateCircle function instead of setCircle.
        /// </summary>
        private void popupmenu_locate_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (BarItemLink bil in popupmenu_locate.ItemLinks)
            {
                if (bil.Item.GetType() != typeof(BarCheckItem)) continue;
                ((BarCheckItem)bil.Item).Checked = false;
            }
            ((BarCheckItem)e.Item).Checked = true;

            switch (e.Item.Name)
            {
                case "popup_button_0":
                    web_map_DrawLocateCircle(0);
                    break;
                case "popup_button_300":
                    web_map_DrawLocateCircle(300);
                    break;
                case "popup_button_500":
                    web_map_DrawLocateCircle(500);
                    break;
                case "popup_button_700":
                    web_map_DrawLocateCircle(700);
                    break;
                case "popup_button_1000":
                    web_map_DrawLocateCircle(1000);
                    break;
                default: break;
            }
        }

        #endregion

        #region --- 내부 이벤트 핸들러 ---

        /// <summary>
        /// Marks the dialog as cancelled before closing. Changes are already written to the
        /// database when each action runs, so nothing is undone here.
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Rebuilds the district combo for the chosen province. The old items are cleared first so
        /// districts of the previous province cannot stay. A positive key loads getLocateLev1 and
        /// unlocks the combo. Any other key locks and empties it, which in turn removes the
        /// district filter. setViewFilter then reapplies every filter.
        /// </summary>
        private void ctr_cbx_locate_lev_0_SelectedIndexChanged(object sender, EventArgs e)
        {
            int locale_key = ctr_cbx_locate_lev_0.ComboBoxGetSelectedItemKey().parseInt32();
            ctr_cbx_locate_lev_1.Properties.Items.Clear();
            if (0 < locale_key)
            {
                ctr_cbx_locate_lev_1.ReadOnly = false;
                foreach (KeyValuePair<int, ObjLocate> locate in AppCore.Instance.LocateManager.getLocateLev1(locale_key))
                {
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_locate_lev_1, locate.Value.locate_code.ToString(), locate.Value.locate_name);
                }
            }
            else
            {
                ctr_cbx_locate_lev_1.ReadOnly = true;
                ctr_cbx_locate_lev_1.EditValue = null;
            }
            setViewFilter();
        }

        private void ctr_cbx_company_select_ValueChanged(object sender, object args)
        {
            if (this.Visible == false) return;
            searchViewData();
        }

        /// <summary>
        /// A district change only reapplies the filters. No database query runs.
        /// </summary>
        private void ctr_cbx_locate_lev_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            setViewFilter();
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        /// <summary>
        /// base.ProcessCmdKey runs first so keys handled there keep their meaning. Return is routed
        /// by the active editor: in the find box it reloads the list, and in the map search box it
        /// runs a keyword search. Return is always reported as handled, even when neither editor is
        /// active. F12 closes the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (base.ProcessCmdKey(ref msg, keyData))
            {
                return true;
            }

            switch (keyData)
            {
                case Keys.Return:
                    if (ctr_tbx_search_all.IsEditorActive)
                    {
                        searchViewData();
                    }
                    else if (ctr_tbx_search.IsEditorActive)
                    {
                        searchMap(ModelWebMapSearchAPI.SearchType.Keyword);
                    }
                    return true;
                case Keys.F12:
                    Close();
                    return true;
                default: break;
            }

            return false;
        }

        #endregion

        #region --- 화면 조회 관련 ---

        /// <summary>
        /// Reloads the stored points of the selected company. The bound table is emptied and the
        /// working point and info fields are reset. Without a company the method warns and stops
        /// before querying. If the company has coordinates, the map is centered on them. The list
        /// procedure's result table is then bound. The finally block runs for every return inside
        /// the try, so the cursor is restored and setViewFilter runs even after a failed or empty
        /// query.
        /// </summary>
        private void searchViewData()
        {
            // 리스트 초기화
            getGridViewDataSource().Clear();

            m_obj_selected_locate.initObj();
            setControlPointData();

            if (m_obj_selected_company == null || m_obj_selected_company.company_id <= 0)
            {
                KnDevexpressFunc.showMessage($"위치관리 대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            // A zero coordinate means the company has no location. Both values must be non-zero
            // before the map is moved.
            if (m_obj_selected_company.locate_crypt_x != 0 && m_obj_selected_company.locate_crypt_y != 0)
            {
                // Arguments go to the page as x, then y. The call is skipped while the page has no
                // document or is still busy loading.
                if (null != web_map.Document && false == web_map.IsBusy) web_map.Document.InvokeScript("setCenter", new object[]
                    { m_obj_selected_company.locate_crypt_x, m_obj_selected_company.locate_crypt_y });
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (ModelDBServer.MyDbConnection nHandle = ModelDBServer.getConnection())
                {
                    if (nHandle.openDB() == true)
                    {
                        nHandle.addParameter("login_key", AppCore.Instance.LoginKey);
                        nHandle.addParameter("company_id", m_obj_selected_company.company_id);

                        DataTable dt = nHandle.execDatatableProcedure("ccp_LocateUserPoint_List");
                        // A null table leaves the grid empty from the Clear above. The finally
                        // block still refilters.
                        if (dt == null) return;

                        ObjProcedureResult pr = new ObjProcedureResult();
                        pr.setResult(dt);
                        // An error is shown only when it has a message. A non-OK code with an
                        // empty message falls through and the table is bound as usual.
                        if (pr.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty(pr.ResultMessage) == false)
                        {
                            KnDevexpressFunc.showMessage(pr.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        setGridViewDataSource(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                setViewFilter();
            }
        }

        /// <summary>
        /// Callers always get a table back. It is either the one already bound or a new empty one
        /// built with the point schema and bound at once, so Clear and Select never meet a null
        /// source.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            if (gridControl.DataSource is DataTable dt) return dt;

            dt = new DataTable();
            ObjLocateUserPoint.makeTableSchema(ref dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(dt);
            return dt;
        }

        /// <summary>
        /// The procedure's table goes through makeTableSchema, the same step used for the empty
        /// table, before it is bound.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjLocateUserPoint.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        #endregion

        #region --- 필터 관련 ---

        /// <summary>
        /// Rebuilds the left grid's filtering from scratch. The column filters are cleared, an
        /// equality filter is added for each positive combo key, and the find box text is applied
        /// over all columns. Column filters combine with AND, so province 11 and district 110
        /// together yield "[locate_level_0_code] = 11" and "[locate_level_1_code] = 110". When rows
        /// remain, selected_location shows the focused one.
        /// </summary>
        private void setViewFilter()
        {
            // The working point is reset here, so a map pick is dropped whenever the filters
            // change.
            m_obj_selected_locate.initObj();
            gridView.ClearColumnsFilter();

            int locale_lev_0 = ctr_cbx_locate_lev_0.ComboBoxGetSelectedItemKey().parseInt32();
            if (0 < locale_lev_0)
            {
                string strFilter = string.Format("[locate_level_0_code] = {0}", locale_lev_0);
                gridView.Columns["locate_level_0_code"].FilterMode = ColumnFilterMode.Value;
                gridView.Columns["locate_level_0_code"].FilterInfo = new ColumnFilterInfo(strFilter);
            }

            int locale_lev_1 = ctr_cbx_locate_lev_1.ComboBoxGetSelectedItemKey().parseInt32();
            if (0 < locale_lev_1)
            {
                string strFilter = string.Format("[locate_level_1_code] = {0}", locale_lev_1);
                gridView.Columns["locate_level_1_code"].FilterMode = ColumnFilterMode.Value;
                gridView.Columns["locate_level_1_code"].FilterInfo = new ColumnFilterInfo(strFilter);
            }

            // An empty find text applies no find condition, so only the column filters remain.
            string strFind = ctr_tbx_search_all.Text;
            gridView.ApplyFindFilter(strFind);

            if (0 < gridView.RowCount)
            {
                selected_location();
            }
        }

        /// <summary>
        /// Only the Delete button clears the combo. Setting EditValue to null goes through the
        /// SelectedIndexChanged handler, which resets the district combo and refilters.
        /// </summary>
        private void ctr_cbx_locate_lev_0_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonPredefines.Delete != e.Button.Kind) return;
            ctr_cbx_locate_lev_0.EditValue = null;
        }

        /// <summary>
        /// Clearing the district goes through its SelectedIndexChanged handler, which refilters
        /// without the district condition.
        /// </summary>
        private void ctr_cbx_locate_lev_1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonPredefines.Delete != e.Button.Kind) return;
            ctr_cbx_locate_lev_1.EditValue = null;
        }

        #endregion

        #region --- 지도 검색 관련 ---

        /// <summary>
        /// The "building search" button runs the keyword type of map search.
        /// </summary>
        private void ctr_btn_map_search_Click(object sender, EventArgs e)
        {
            searchMap(ModelWebMapSearchAPI.SearchType.Keyword);
        }

        /// <summary>
        /// The address button uses the same path as the keyword search and differs only in the
        /// search type.
        /// </summary>
        private void ctr_btn_map_address_search_Click(object sender, EventArgs e)
        {
            searchMap(ModelWebMapSearchAPI.SearchType.Address);
        }

        /// <summary>
        /// Runs a map search with the search box text. The selected company's id and coordinates
        /// are passed along and fall back to 0 when there is no company. The results replace the
        /// search grid. If there is at least one result, the map centers on the first one and focus
        /// moves to the result grid. Only the cursor is reset in finally, so exceptions from the
        /// API reach the caller.
        /// </summary>
        private void searchMap(ModelWebMapSearchAPI.SearchType searchType)
        {
            string strKeyword = ctr_tbx_search.Text;

            // Only an exactly empty string is rejected. A text of spaces is sent to the search as
            // it is.
            if (strKeyword == "")
            {
                KnDevexpressFunc.showMessage("검색하실 주소 또는 명칭을 입력 하세요!", MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                int locate_company_id = m_obj_selected_company != null ? m_obj_selected_company.company_id : 0;
                double locate_x = m_obj_selected_company != null ? m_obj_selected_company.locate_crypt_x : 0;
                double locate_y = m_obj_selected_company != null ? m_obj_selected_company.locate_crypt_y : 0;

                List<ObjWebMapSearchResult> listData = ModelWebMapSearchAPI.Instance.GetMapListApiResult(
                                searchType,
                                locate_x,
                                locate_y,
                                strKeyword,
                                "",
                                locate_company_id,
                                0,
                                false
                            );

                // The grid is refilled before the empty check, so a search with no results also
                // clears the old results.
                setListViewMapData(listData);
                if (listData.Count > 0)
                {
                    ObjWebMapSearchResult webMapResult = listData[0];

                    setMapCenter(webMapResult.x, webMapResult.y);

                    // The form gets focus first, then the result grid, so the keyboard moves
                    // through the results. Moving the focused row there is what turns a result
                    // into the working point.
                    Focus();
                    gridView_map.Focus();
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Empties the search grid's table and adds one row per result through setTableData. A null
        /// list leaves the table empty.
        /// </summary>
        private void setListViewMapData(List<ObjWebMapSearchResult> _data_list)
        {
            DataTable dt = getGridViewMapDataSource();
            dt.Clear();
            try
            {
                if (_data_list == null) return;

                foreach (ObjWebMapSearchResult row_item in _data_list)
                {
                    DataRow newRow = dt.NewRow();
                    ObjWebMapSearchResult.setTableData(ref newRow, row_item);
                    dt.Rows.Add(newRow);
                }
            }
            finally
            {
                gridView.RefreshData();
            }
        }

        /// <summary>
        /// Same lazy create-and-bind pattern as getGridViewDataSource, here with the search result
        /// schema.
        /// </summary>
        public DataTable getGridViewMapDataSource()
        {
            if (gridControl_map.DataSource is DataTable dt) return dt;

            dt = new DataTable();
            ObjWebMapSearchResult.makeTableSchema(ref dt);
            gridControl_map.SetDataSourceAllowNullAndReadOnly(dt);
            return dt;
        }

        /// <summary>
        /// Moves the map to x and y. With _clear set, the address is first put into the search box
        /// and the left grid is unbound, and the next getGridViewDataSource call then creates a
        /// fresh empty table. The coordinates are always stored, even when the page cannot be
        /// called yet.
        /// </summary>
        public void setMapCenter(double _x, double _y, bool _clear = false, string _address = "")
        {
            if (_clear)
            {
                ctr_tbx_search.Text = _address;
                gridControl.DataSource = null;
                gridView.RefreshData();
            }

            m_map_y = _y;
            m_map_x = _x;
            // Before the page and its body exist there is nothing to script, but the stored
            // m_map_x and m_map_y remain for the getters.
            if (null == web_map.Document) return;
            if (null == web_map.Document.Body) return;
            {
                // Coordinate order is x then y, the same order used in searchViewData.
                web_map.Document.InvokeScript("setCenter", new object[] { _x, _y });
            }
        }

        /// <summary>
        /// Reads the longitude from the page element with id "lng". Without that element the last
        /// stored value is returned. TryParse writes 0 on failure, so a text of "abc" sets m_map_x
        /// to 0 and 0 is returned.
        /// </summary>
        public double getMapX()
        {
            if (null == web_map.Document.GetElementById("lng")) return m_map_x;

            double.TryParse(web_map.Document.GetElementById("lng").InnerText, out m_map_x);
            return m_map_x;
        }

        /// <summary>
        /// Reads the latitude from the page element "lat" in the same way. An unparsable text
        /// leaves m_map_y at 0.
        /// </summary>
        public double getMapY()
        {
            if (null == web_map.Document.GetElementById("lat")) return m_map_y;

            double.TryParse(web_map.Document.GetElementById("lat").InnerText, out m_map_y);
            return m_map_y;
        }

        #endregion

        #region --- 위치관리 수정 저장 ---

        /// <summary>
        /// Edits the focused stored point. A point only moves when the working point has
        /// coordinates that differ from the row's, which happens when a search result or a
        /// right-click is picked after focusing the row. In that case id, company and name are kept
        /// and the coordinates and addresses are taken from the working point. After the dialog
        /// returns OK, the saved row is read back from the database and merged into the grid.
        /// </summary>
        private void ctr_btn_update_Click(object sender, EventArgs e)
        {
            if (null == gridView.GetFocusedRow()
                || null == gridView.GetFocusedRowCellValue("locate_user_point_id"))
            {
                KnDevexpressFunc.showMessage($"수정 할 대상 위치를 왼쪽에서 선택 하세요!");
                return;
            }
            // A row whose id is zero or less has never been stored, so the method returns without
            // a message.
            if (gridView.GetFocusedRowCellValue("locate_user_point_id").ToString().parseInt64() <= 0) return;

            ObjLocateUserPoint objLocateUserPoint = new ObjLocateUserPoint();
            objLocateUserPoint.setObj(gridView.GetFocusedDataRow());
            // Both coordinates must be non-zero before the working point counts as a new position.
            if (m_obj_selected_locate.locate_crypt_x != 0 && m_obj_selected_locate.locate_crypt_y != 0)
            {
                if (objLocateUserPoint.locate_crypt_x != m_obj_selected_locate.locate_crypt_x ||
                    objLocateUserPoint.locate_crypt_y != m_obj_selected_locate.locate_crypt_y)
                {
                    long iLocUsrPointId = objLocateUserPoint.locate_user_point_id;
                    int iCompany_id = objLocateUserPoint.company_id;
                    string strLocateName = objLocateUserPoint.locate_name;

                    // initObj clears every other field. The dialog sees only id, company, name,
                    // coordinates and addresses, and the full row returns only through loadFromDB
                    // after saving.
                    objLocateUserPoint.initObj();
                    objLocateUserPoint.locate_user_point_id = iLocUsrPointId;
                    objLocateUserPoint.company_id = iCompany_id;
                    objLocateUserPoint.locate_name = strLocateName;
                    objLocateUserPoint.locate_crypt_x = m_obj_selected_locate.locate_crypt_x;
                    objLocateUserPoint.locate_crypt_y = m_obj_selected_locate.locate_crypt_y;
                    objLocateUserPoint.locate_address = m_obj_selected_locate.locate_address;
                    objLocateUserPoint.locate_alternative_address = m_obj_selected_locate.locate_alternative_address;
                }
            }

            FormDlgLocateUserPointAdd dlgLocateUserPointAdd = new FormDlgLocateUserPointAdd(objLocateUserPoint);
            // Cancelling the dialog changes nothing in the grid.
            if (DialogResult.OK != dlgLocateUserPointAdd.ShowDialog()) return;

            long iLocate_User_Point_Id = dlgLocateUserPointAdd.m_obj_locate_user_point.locate_user_point_id;
            if (iLocate_User_Point_Id <= 0) return;
            // The object is reloaded by the id the dialog returned, so the grid shows what the
            // server stored and not the edited copy.
            if (!objLocateUserPoint.loadFromDB(iLocate_User_Point_Id)) return;
            onChangeObj(objLocateUserPoint);
        }

        /// <summary>
        /// Adds the working point as a new point for the selected company. A zero id tells the add
        /// dialog that this is a new point. After OK, the saved point is reloaded by its new id. No
        /// row has that id yet, so onChangeObj inserts it at the top.
        /// </summary>
        private void ctr_btn_insert_Click(object sender, EventArgs e)
        {
            if (m_obj_selected_company == null || m_obj_selected_company.company_id <= 0)
            {
                KnDevexpressFunc.showMessage($"위치관리 대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            // Only the x coordinate is checked to decide whether a point was picked.
            if (0 == m_obj_selected_locate.locate_crypt_x)
            {
                KnDevexpressFunc.showMessage($"추가할 위치를 먼저 선택 해 주십시오.", MessageBoxIcon.Warning);
                return;
            }
            ObjLocateUserPoint objLocateUserPoint = new ObjLocateUserPoint();
            objLocateUserPoint.setObj(m_obj_selected_locate);
            objLocateUserPoint.locate_user_point_id = 0;
            objLocateUserPoint.company_id = m_obj_selected_company.company_id;

            FormDlgLocateUserPointAdd dlgLocateUserPointAdd = new FormDlgLocateUserPointAdd(objLocateUserPoint);
            if (DialogResult.OK != dlgLocateUserPointAdd.ShowDialog()) return;

            long iLocate_User_Point_Id = dlgLocateUserPointAdd.m_obj_locate_user_point.locate_user_point_id;
            if (iLocate_User_Point_Id <= 0) return;
            if (!objLocateUserPoint.loadFromDB(iLocate_User_Point_Id)) return;
            onChangeObj(objLocateUserPoint);
        }

        /// <summary>
        /// Copies the working point into the read-only info fields. A zero coordinate is shown as
        /// an empty box, so x = 0 shows "" and x = 126.9 shows "126.9".
        /// </summary>
        private void setControlPointData()
        {
            if (m_obj_selected_locate == null) return;
            ctr_tbx_locate_address.Text = m_obj_selected_locate.locate_address;
            ctr_tbx_locate_alternative_address.Text = m_obj_selected_locate.locate_alternative_address;
            ctr_tbx_locate_crypt_x.Text = 0 != m_obj_selected_locate.locate_crypt_x
                                          ? m_obj_selected_locate.locate_crypt_x.ToString()
                                          : "";
            ctr_tbx_locate_crypt_y.Text = 0 != m_obj_selected_locate.locate_crypt_y
                                          ? m_obj_selected_locate.locate_crypt_y.ToString()
                                          : "";
        }

        /// <summary>
        /// Turns the focused search result into the working point. Negative row handles are
        /// ignored. The map centers on the result. The name comes from the trimmed search text, the
        /// address from the result's address and the alternative address from its road address. The
        /// left grid's focus stays as it was, so pressing update next moves that stored row to this
        /// result.
        /// </summary>
        private void gridView_map_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0) return;

            DataRow dr = gridView_map.GetFocusedDataRow();
            if (dr == null) return;

            ObjWebMapSearchResult result = new ObjWebMapSearchResult();
            result.setObj(dr);

            setMapCenter(result.x, result.y, false);

            m_obj_selected_locate.initObj();
            m_obj_selected_locate.locate_name = ctr_tbx_search.Text.Trim();
            m_obj_selected_locate.locate_address = result.address;
            m_obj_selected_locate.locate_alternative_address = result.road_address;
            m_obj_selected_locate.locate_crypt_x = result.x;
            m_obj_selected_locate.locate_crypt_y = result.y;
            setControlPointData();
        }

        #endregion

        #region --- 맵 조작 & 핸들러 ---

        /// <summary>
        /// Asks the page to draw a circle of the given radius, where 0 is the "none" choice.
        /// Nothing happens while the page is missing or busy.
        /// </summary>
        private void web_map_DrawCircle(int _radius)
        {
            if (null == web_map.Document) return;
            if (web_map.IsBusy) return;
            web_map.Document.InvokeScript("setCircle", new object[] { _radius });
        }

        /// <summary>
        /// Same guard as web_map_DrawCircle. The radius goes to the page's setLocateCircle
        /// function.
        /// </summary>
        private void web_map_DrawLocateCircle(int _radius)
        {
            if (null == web_map.Document) return;
            if (web_map.IsBusy) return;
            web_map.Document.InvokeScript("setLocateCircle", new object[] { _radius });
        }

        private void web_map_LocateList()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (null == web_map.Document) return;
                if (true == web_map.IsBusy) return;

                var iRowCount = gridView.RowCount;

                System.Net.Json.JsonArrayCollection data_Jarr = new System.Net.Json.JsonArrayCollection();
                if (0 < iRowCount)
                {
                    for (int i = 0; i < iRowCount; i++)
                    {
                        ObjLocateUserPoint row_item = new ObjLocateUserPoint();
                        row_item.setObj(gridView.GetDataRow(i));
                        if (0 != row_item.locate_crypt_x && 0 != row_item.locate_crypt_y)
                        {
                            System.Net.Json.JsonObjectCollection json_col = new System.Net.Json.JsonObjectCollection();
                            json_col.Add(new System.Net.Json.JsonStringValue("locate_name", row_item.locate_name));
                            json_col.Add(new System.Net.Json.JsonNumericValue("x", row_item.locate_crypt_x));
                            json_col.Add(new System.Net.Json.JsonNumericValue("y", row_item.locate_crypt_y));
                            json_col.Add(new System.Net.Json.JsonNumericValue("index", row_item.locate_user_point_id));
                            data_Jarr.Add(json_col);
                        }
                    }
                }
                if (0 < iRowCount && 0 < data_Jarr.Count)
                {
                    web_map.Document.InvokeScript("setLocateList", new object[] { data_Jarr.ToString() });
                }
                else
                {
                    web_map.Document.InvokeScript("clearLocateList");
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// Public so that the page script can reach it through ObjectForScripting. The
        /// right-clicked place replaces the working point with an empty name and the given
        /// addresses and coordinates. The info panel is then refreshed. The left grid's focus does
        /// not change.
        /// </summary>
        public void onCallbackWebRightClick(string _address, string _road_address, double _x, double _y)
        {
            m_obj_selected_locate.initObj();
            m_obj_selected_locate.locate_name = "";
            m_obj_selected_locate.locate_address = _address;
            m_obj_selected_locate.locate_alternative_address = _road_address;
            m_obj_selected_locate.locate_crypt_x = _x;
            m_obj_selected_locate.locate_crypt_y = _y;
            setControlPointData();
        }

        /// <summary>
        /// Walks the visible rows and compares each row's locate_user_point_id with the id. A
        /// matching row is focused and selected, and every other row is unselected. If id 42 sits
        /// at handle 3, FocusedRowHandle becomes 3, and the FocusedRowChanged handler then
        /// recenters the map. With duplicate ids, the last match keeps the focus.
        /// </summary>
        public void gridViewSelecteLocate(int _locate_id)
        {
            for (int rowHandle = 0; rowHandle < gridView.RowCount; rowHandle++)
            {
                object oCellValue = gridView.GetRowCellValue(rowHandle, "locate_user_point_id");
                if (oCellValue != null)
                {
                    if (_locate_id == oCellValue.ToString().parseInt64())
                    {
                        gridView.FocusedRowHandle = rowHandle;
                        gridView.SelectRow(rowHandle);
                    }
                    else
                    {
                        gridView.UnselectRow(rowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Public entry for a marker click on the page. The work runs through Control.Invoke with
        /// the delegate built in the constructor, so the grid changes happen on the form's thread,
        /// and Invoke waits until they are done.
        /// </summary>
        public void onCallbackWebMarkerClick(int _locate_id)
        {
            if (m_gridViewSelecteLocate == null) return;
            Invoke(m_gridViewSelecteLocate, new object[] { _locate_id });
        }

        #endregion

        #region --- 데이터 그리드 뷰 관련 이벤트 핸들러 ---

        /// <summary>
        /// Fills the sequence column from the row handle, so the numbers follow the current sort
        /// and filter: handle 0 shows "1" and handle 4 shows "5". A failure while drawing is only
        /// logged, so one bad cell cannot stop the grid from painting.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        {
                            e.DisplayText = (e.RowHandle + 1).ToString();
                        }
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Reacts only to a single left click that lands on a column. Setting the focus and then
        /// calling selected_location directly also recenters the map when the clicked row was
        /// already focused, because then no FocusedRowChanged event fires.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            // 왼쪽버튼이 아니면 리턴
            MouseButtons mouseButton = e.Button;
            if (mouseButton != MouseButtons.Left) return;
            if (gridView.CalcHitInfo(e.Location).Column == null) return;

            switch (e.Clicks)
            {
                case 1:
                    {
                        gridView.FocusedRowHandle = e.RowHandle;
                        selected_location();
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Deletes only the focused row, with no confirmation prompt. The procedure's message is
        /// always shown, and the list is reloaded only when ResultCode is positive.
        /// </summary>
        private void ctr_btn_delete_Click(object sender, EventArgs e)
        {
            if (null == gridView.GetFocusedRow()
                || null == gridView.GetFocusedRowCellValue("locate_user_point_id"))
            {
                KnDevexpressFunc.showMessage($"삭제 할 대상 위치를 왼쪽에서 선택 하세요!");
                return;
            }
            ObjLocateUserPoint objLocateUserPoint = new ObjLocateUserPoint();
            objLocateUserPoint.setObj(gridView.GetFocusedDataRow());
            ObjProcedureResult pr = objLocateUserPoint.deleteToDB();
            KnDevexpressFunc.showMessage(pr.ResultMessage);
            if (pr.ResultCode <= 0) return;
            searchViewData();
        }

        /// <summary>
        /// Keyboard moves and focus set in code also show the row on the map, so every route to a
        /// new focused row goes through selected_location.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            selected_location();
        }

        /// <summary>
        /// Shows the focused stored row. The row is copied into the working point, the info panel
        /// is refreshed and the map centers on the row's coordinates without clearing anything. A
        /// negative handle means no row is focused, and then nothing changes.
        /// </summary>
        private void selected_location()
        {
            if (gridView.FocusedRowHandle < 0) return;

            ObjLocateUserPoint objLocateUserPoint = new ObjLocateUserPoint();
            objLocateUserPoint.setObj(gridView.GetDataRow(gridView.FocusedRowHandle));

            m_obj_selected_locate.setObj(objLocateUserPoint);
            setControlPointData();
            setMapCenter(objLocateUserPoint.locate_crypt_x, objLocateUserPoint.locate_crypt_y, false);
        }
        #endregion

        #region --- 대리점 관련 ---
        /// <summary>
        /// The Plus button opens the company picker. The Delete button clears the company, and the
        /// reload that follows warns that no company is selected.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Plus:
                    searchCompany();
                    break;
                case ButtonPredefines.Delete:
                    selectCompany(0);
                    break;
            }
        }

        /// <summary>
        /// Enter or Tab in the company box opens the picker, with the typed text as its filter.
        /// </summary>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter != e.KeyCode && Keys.Tab != e.KeyCode) return;
            searchCompany();
        }

        /// <summary>
        /// Opens the company picker near the editor, with the trimmed text as the filter.
        /// Cancelling or picking an id of zero or less keeps the current company. A valid pick goes
        /// through selectCompany, which also reloads the list.
        /// </summary>
        private void searchCompany()
        {
            string strSearchKeyword = ctr_tbx_company_select.Text.Trim();
            FormPopupCompanySelect popupCompSelect = new FormPopupCompanySelect(this, -1);

            Point posi = PointToScreen(ctr_tbx_company_select.Location);
            popupCompSelect.Location = posi;
            popupCompSelect.setFilterInfo(strSearchKeyword);
            if (DialogResult.OK != popupCompSelect.ShowDialog()) return;

            if (popupCompSelect.SelectedCompany == null || popupCompSelect.SelectedCompany.company_id <= 0) return;
            selectCompany(popupCompSelect.SelectedCompany.company_id);
        }

        /// <summary>
        /// Any id of zero or less clears the company. A positive id loads it from the database and
        /// shows its name. The list is reloaded in both cases, and with no company it is emptied
        /// and a warning is shown.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
            }
            else
            {
                m_obj_selected_company.loadFromDB(_company_id);
                ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
            }
            searchViewData();
        }

        #endregion

        #region --- 검색 그리드뷰 ---
        /// <summary>
        /// Turns raw source codes in the search grid into display labels. A null value shows "-".
        /// The four known codes get fixed labels, and any other code shows its raw value because
        /// the inner switch has no default.
        /// </summary>
        private void gridView_map_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView)) return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "source_type":
                        {
                            if (e.Value == null)
                            {
                                e.DisplayText = "-";
                                break;
                            }

                            switch (e.Value.ToString())
                            {
                                case "DB":
                                    e.DisplayText = "등록";
                                    break;
                                case "Kakao":
                                    e.DisplayText = "카카오";
                                    break;
                                case "Google":
                                    e.DisplayText = "구글";
                                    break;
                                case "Naver":
                                    e.DisplayText = "네이버";
                                    break;
                            }
                        }
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        #endregion

        #region --- 기본관서 전체 저장 관련 ---

        /// <summary>
        /// Confirmation and the database call happen in loadLocateUserBasePoint.
        /// </summary>
        private void ctr_btn_load_locate_base_point_Click(object sender, EventArgs e)
        {
            loadLocateUserBasePoint();
        }

        /// <summary>
        /// Confirmation and the database call happen in deleteAllLocateUserBasePoint.
        /// </summary>
        private void ctr_btn_delete_locate_all_point_Click(object sender, EventArgs e)
        {
            deleteAllLocateUserBasePoint();
        }

        /// <summary>
        /// Deletes every selected row one at a time and counts the ones whose ResultCode is
        /// positive. The list is reloaded only after the loop, because a reload would renumber the
        /// row handles still in use. If 3 rows are selected and 2 deletes succeed, the summary
        /// reports 3 selected and 2 deleted.
        /// </summary>
        private void ctr_btn_delete_locate_select_point_Click(object sender, EventArgs e)
        {
            if (null == gridView.GetFocusedRow()
                || null == gridView.GetFocusedRowCellValue("locate_user_point_id"))
            {
                KnDevexpressFunc.showMessage($"삭제 할 대상 위치를 왼쪽에서 선택 하세요!");
                return;
            }
            var rows = gridView.GetSelectedRows();
            if (rows.Count() <= 0)
            {
                KnDevexpressFunc.showMessage($"삭제 할 대상 위치를 왼쪽에서 선택 하세요!");
                return;
            }

            int okay = 0;

            foreach (int rIndex in rows)
            {

                ObjLocateUserPoint objLocateUserPoint = new ObjLocateUserPoint();
                objLocateUserPoint.setObj(gridView.GetDataRow(rIndex));
                ObjProcedureResult pr = objLocateUserPoint.deleteToDB();
                if (0 < pr.ResultCode)
                    okay++;
            }

            if (0 < okay)
                searchViewData();

            KnDevexpressFunc.showMessage($"선택 하신 {rows.Count()}건 중, {okay}건의 위치를 삭제 하였습니다.");

        }

        /// <summary>
        /// Removes all stored points of the selected company after a Yes answer, through one
        /// procedure call. An exception is passed to detectException, and the result object then
        /// keeps its initial values. The list is reloaded only on RESULT_OK, and any message is
        /// shown with an information icon on success or an error icon otherwise.
        /// </summary>
        private void deleteAllLocateUserBasePoint()
        {
            if (m_obj_selected_company == null || m_obj_selected_company.company_id <= 0)
            {
                KnDevexpressFunc.showMessage($"위치관리 대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            if (KnDevexpressFunc.showMessage($"대상 대리점의 등록지점을 모두 삭제 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            ObjProcedureResult pr = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection nHandle = ModelDBServer.getConnection())
                {
                    if (nHandle.openDB() == true)
                    {
                        nHandle.addParameter("login_key", AppCore.Instance.LoginKey);
                        nHandle.addParameter("company_id", m_obj_selected_company.company_id);

                        DataTable dt = nHandle.execDatatableProcedure("ccp_LocateUserPoint_DeleteAllBasePoint");
                        pr.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            if (ObjProcedureResult.RESULT_OK == pr.ResultCode)
            {
                searchViewData();
            }
            if (0 < pr.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(pr.ResultMessage, (ObjProcedureResult.RESULT_OK == pr.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error));
            }
        }

        /// <summary>
        /// Same pattern as deleteAllLocateUserBasePoint. After a Yes answer, the base-point
        /// procedure is run for the selected company and the list is reloaded on RESULT_OK.
        /// </summary>
        private void loadLocateUserBasePoint()
        {
            if (m_obj_selected_company == null || m_obj_selected_company.company_id <= 0)
            {
                KnDevexpressFunc.showMessage($"위치관리 대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            if (KnDevexpressFunc.showMessage($"등록지점에 기본위치를 불러와서 저장 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            ObjProcedureResult pr = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection nHandle = ModelDBServer.getConnection())
                {
                    if (nHandle.openDB() == true)
                    {
                        nHandle.addParameter("login_key", AppCore.Instance.LoginKey);
                        nHandle.addParameter("company_id", m_obj_selected_company.company_id);

                        DataTable dt = nHandle.execDatatableProcedure("ccp_LocateUserPoint_SetBasePoint");
                        pr.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            if (ObjProcedureResult.RESULT_OK == pr.ResultCode)
            {
                searchViewData();
            }
            if (0 < pr.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(pr.ResultMessage, (ObjProcedureResult.RESULT_OK == pr.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error));
            }
        }
        #endregion

        #region --- 데이터 반영 ---
        /// <summary>
        /// Merges one saved point into the bound table. The row with the same id is found through
        /// DataTable.Select, for example "locate_user_point_id = 42", and overwritten in place.
        /// When no row has that id, a new row is inserted at index 0. The grid is refreshed in
        /// finally, so partial changes are also shown after an exception.
        /// </summary>
        public void onChangeObj(ObjLocateUserPoint _obj)
        {
            try
            {
                DataTable dtOutput = getGridViewDataSource();
                if (dtOutput == null) return;
                DataRow currRow = dtOutput.Select(String.Format("locate_user_point_id = {0}", _obj.locate_user_point_id)).FirstOrDefault();
                if (currRow != null)
                {
                    ObjLocateUserPoint.setTableData(ref currRow, _obj);
                }
                else
                {
                    DataRow newRow = dtOutput.NewRow();
                    ObjLocateUserPoint.setTableData(ref newRow, _obj);
                    dtOutput.Rows.InsertAt(newRow, 0);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            finally
            {
                gridControl.RefreshDataSource();
            }
        }
        #endregion

        #region --- 일괄적용 ---

        /// <summary>
        /// Copies the current company's points to a company chosen in the picker, after a Yes
        /// answer. The current company is the source and the picked one is the target. The finally
        /// block restores the cursor on every return, including the cancelled confirmation.
        /// </summary>
        private void ctr_btn_copy_locate_select_point_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (m_obj_selected_company == null || m_obj_selected_company.company_id <= 0)
                {
                    KnDevexpressFunc.showMessage($"위치관리 대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                    this.Cursor = Cursors.Default;
                    return;
                }
                if (KnDevexpressFunc.showMessage($"대리점을 선택하여 해당 대리점을 포함한 하위 대리점 전체에 동일 한 사용자위치를 등록 하시겠습니까?", "위치관리 하위대리점 일괄적용", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                FormPopupCompanySelect popupCompSelect = new FormPopupCompanySelect(this, -1);

                popupCompSelect.Location = ctr_btn_copy_locate_select_point.Location;
                if (popupCompSelect.ShowDialog() != DialogResult.OK) return;
                if (popupCompSelect.SelectedCompany == null || popupCompSelect.SelectedCompany.company_id <= 0) return;
                copy_locate_company_sub_all(m_obj_selected_company.company_id, popupCompSelect.SelectedCompany.company_id);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Both ids must be positive. There is no try here, so a database exception reaches the
        /// click handler, whose finally only resets the cursor. A result code of 0 gets an error
        /// icon and any other code an information icon. The list is not reloaded, because the
        /// target may be a different company.
        /// </summary>
        private void copy_locate_company_sub_all(int _src_company_id, int _des_company_id)
        {
            if (_src_company_id <= 0)
            {
                KnDevexpressFunc.showMessage("위치관리 정보를 불러올 대리점을 찾을 수 없습니다.", MessageBoxIcon.Error);
                return;
            }
            if (_des_company_id <= 0)
            {
                KnDevexpressFunc.showMessage("위치관리 정보를 일괄 적용할 대상 대리점을 찾을 수 없습니다.", MessageBoxIcon.Error);
                return;
            }
            ObjProcedureResult pr = new ObjProcedureResult();
            using (ModelDBServer.MyDbConnection nHandle = ModelDBServer.getConnection())
            {
                if (nHandle.openDB() == true)
                {
                    nHandle.addParameter("login_key", AppCore.Instance.LoginKey);
                    nHandle.addParameter("src_company_id", _src_company_id);
                    nHandle.addParameter("des_company_id", _des_company_id);

                    DataTable dt = nHandle.execDatatableProcedure("ccp_LocateUserPoint_ObjCopyToSubCompany");
                    pr.setResult(dt);
                }
            }
            if (string.IsNullOrEmpty(pr.ResultMessage)) return;
            KnDevexpressFunc.showMessage(pr.ResultMessage, (0 == pr.ResultCode ? MessageBoxIcon.Error : MessageBoxIcon.Information));
        }

        #endregion
    }
}
