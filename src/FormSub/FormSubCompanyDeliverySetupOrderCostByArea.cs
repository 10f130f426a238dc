/*
 * Lets the user manage delivery-cost areas: polygons drawn on a web map, each with a cost-apply
 * type, a cost and a surcharge, for the company, shop group or shop picked in the base form. The
 * WebBrowser page and this form call each other. C# calls page functions through InvokeScript, and
 * the page calls the public onCallback methods back through ObjectForScripting, which is why the
 * class is ComVisible. A polygon from the page becomes WKT text in m_selected_area_polygon_string,
 * and the popup menu turns it into a new area through the add dialog and the controller.
 * loadSettingData loads the controller's list for one setting type, and setDlgControlData then
 * rebuilds the grid and the map from that list. Edit, delete and the two copy actions act on the
 * rows selected in the grid.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormSub
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ComVisible(true)]
    public partial class FormSubCompanyDeliverySetupOrderCostByArea : FormSubCompanyDeliverySetupBase
    {
        /// <summary>
        /// Map centre latitude. It stays 0 until loadSettingData copies coordinates from the
        /// selected company or shop, so the first map URL is built with lat=0.
        /// </summary>
        private double m_map_y = 0;
        /// <summary>
        /// Map centre longitude. It is paired with m_map_y, and moveMap skips the page call while
        /// either of them is 0.
        /// </summary>
        private double m_map_x = 0;
        /// <summary>
        /// Zoom level passed to the page as the "lev" query value when the URL is first built.
        /// </summary>
        private int m_map_lev = 5;

        /// <summary>
        /// Most recent polygon reported by the page, as WKT text such as "POLYGON((lng lat, ...))".
        /// It is null when the page sent fewer than three points, and popupMenu_ItemClick reads it
        /// when the menu item is chosen.
        /// </summary>
        private string m_selected_area_polygon_string = null;

        /// <summary>
        /// Holds the area list that is currently loaded and its setting type. The grid, the map,
        /// saving, deleting and copying all go through this one instance.
        /// </summary>
        private ControllerDeliveryCostByAreaSetup m_controller_delivery_cost_by_area_setup = new ControllerDeliveryCostByAreaSetup();

        /// <summary>
        /// Choices for the copy-from dialog. Each key is a SETTING_TYPE value cast to int and then
        /// to string, and the click handler parses it back into the enum.
        /// </summary>
        ArrayList m_copy_from_type_sel_item_list = new ArrayList();
        /// <summary>
        /// Choices for the copy-to dialog, built the same way as the copy-from list so a key parses
        /// back into the same SETTING_TYPE.
        /// </summary>
        ArrayList m_copy_to_type_sel_item_list = new ArrayList();

        #region 폼 기본 동작 관여 코드
        /// <summary>
        /// _owner is not used here. The callback goes to the base form. The controls must exist
        /// before the popup menu and the grid columns can be set up, so InitializeComponent runs
        /// first.
        /// </summary>
        public FormSubCompanyDeliverySetupOrderCostByArea(Form _owner = null, SubFormCallbackFunc _callback = null) : base(_callback)
        {
            InitializeComponent();

            initPopupMenu();
            initDlgControl();
        }

        private void initPopupMenu()
        {
            // The order in which items are added is the order the selector dialog receives them:
            // company, shop group, shop.
            m_copy_from_type_sel_item_list.Add(new KeyValuePair<string, string>(((int)ControllerDeliverySetupBase.SETTING_TYPE.COMPANY).ToString(), "[ 회사 ]에서 복사해 오기"));
            m_copy_from_type_sel_item_list.Add(new KeyValuePair<string, string>(((int)ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP).ToString(), "[ 상점그룹 ] 에서 복사해 오기"));
            m_copy_from_type_sel_item_list.Add(new KeyValuePair<string, string>(((int)ControllerDeliverySetupBase.SETTING_TYPE.SHOP).ToString(), "[ 상점 ]에서 복사해 오기"));

            m_copy_to_type_sel_item_list.Add(new KeyValuePair<string, string>(((int)ControllerDeliverySetupBase.SETTING_TYPE.COMPANY).ToString(), "[ 회사 ]로 복사 내보내기"));
            m_copy_to_type_sel_item_list.Add(new KeyValuePair<string, string>(((int)ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP).ToString(), "[ 상점그룹 ]로 복사 내보내기"));
            m_copy_to_type_sel_item_list.Add(new KeyValuePair<string, string>(((int)ControllerDeliverySetupBase.SETTING_TYPE.SHOP).ToString(), "[ 상점 ]로 복사 내보내기"));


            try
            {
                ArrayList arr_buttons = new ArrayList();
                arr_buttons.Clear();
                // The popup has a single item. Its name "popup_btn_area_cost_add" is the string
                // popupMenu_ItemClick compares against, so both must change together.
                arr_buttons.Add(KnDevexpressFunc.createPopupmenuButton(" 선택한 지역 구역요금 등록", "popup_btn_area_cost_add", ObjOrder.getStateImage(0), popupMenu_ItemClick, false));
                KnDevexpressFunc.setPopupmenuItems(popupMenu, arr_buttons);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion 폼 기본 동작 관여 코드

        #region UI 설정
        private void initDlgControl()
        {
            // Starts the page load. Because the URL is built here in the constructor, the
            // coordinates are still 0 unless they were set before this call.
            web_map.Url = new Uri(getMapUrl());
            web_map.AllowWebBrowserDrop = false;
            web_map.IsWebBrowserContextMenuEnabled = false;
            web_map.WebBrowserShortcutsEnabled = false;
            // Lets page script reach this form's public members, such as the onCallback methods,
            // through window.external.
            web_map.ObjectForScripting = this;

            initGridView();
        }

        string getMapUrl()
        {
            // Builds "base?lat=Y&lng=X&lev=L&nocache=T", where T is the local time to the
            // millisecond. For example, lat 0, lng 0 and lev 5 give
            // "...?lat=0&lng=0&lev=5&nocache=" followed by a 17-digit timestamp. The changing
            // value makes the browser fetch a fresh page instead of a cached one.
            return String.Format("{0}?{1}={2}&{3}={4}&{5}={6}&nocache={7}",
                AppCore.Instance.WebMapAreaCostUrl,
                "lat", m_map_y,
                "lng", m_map_x,
                "lev", m_map_lev,
                AppCore.Instance.LocalDateTime.ToString("yyyyMMddHHmmssfff"));
        }

        private void initGridView()
        {
            GridControl _grid_control = gridControl;
            GridView _grid_view = (GridView)_grid_control.MainView;

            // Unbinds any earlier table, so getGridViewDataSource creates and binds a new one on
            // its next call.
            _grid_control.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(_grid_view, this.Font);
            // Multi-select is needed because edit, delete, copy-to and the map view all act on
            // GetSelectedRows().
            _grid_view.OptionsSelection.MultiSelect = true;
            _grid_view.OptionsView.ColumnAutoWidth = true;

            if (_grid_view != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(_grid_view);
                // The field names must match the columns that
                // ObjDeliveryCostByArea.makeTableSchema creates. The display handlers below also
                // compare against these same names.
                KnDevexpressFunc.gridviewColumnAdd(_grid_view, "구역명", "arv_area_name", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(_grid_view, "타입", "delivery_cost_apply_type_cd", 45, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(_grid_view, "금액", "delivery_cost", 50, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(_grid_view, "할증", "delivery_additional_cost", 50, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);

                _grid_view.ClearSorting();
                if (_grid_view.Columns["locate_name"] != null)
                {
                    _grid_view.Columns["locate_name"].SortOrder = ColumnSortOrder.Ascending;
                }
            }
        }

        /// <summary>
        /// Returns the bound table, creating it on first use. A new table gets its schema from
        /// ObjDeliveryCostByArea.makeTableSchema and is bound to the grid right away, so later
        /// calls get the same instance back.
        /// </summary>
        DataTable getGridViewDataSource()
        {
            DataTable _table = (DataTable)gridControl.DataSource;
            if (_table == null)
            {
                _table = new DataTable();
                if (_table != null)
                {
                    ObjDeliveryCostByArea.makeTableSchema(ref _table);
                    gridControl.SetDataSourceAllowNullAndReadOnly(_table);
                }
            }

            return _table;
        }

        /// <summary>
        /// Formats the two money columns for display only; the underlying values stay numeric. Rows
        /// with a negative list index are skipped.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                String _column_name = e.Column.FieldName;

                if (_column_name == "delivery_cost" || _column_name == "delivery_additional_cost")
                {
                    if (e.Value != null)
                    {
                        // The value goes through text and parseInt32 before formatMoney, so a cell
                        // holding 3000 is shown as formatMoney(3000).
                        e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a bad value cannot stop the grid from painting.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the numeric apply-type code with the text from getDeliveryCostApplyTypeString.
        /// The underlying row value stays numeric.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "delivery_cost_apply_type_cd")
                {
                    // Reads the value from the row itself. When that is null it falls back to the
                    // value passed in with the event.
                    if (gridView.GetRowCellValue(e.RowHandle, "delivery_cost_apply_type_cd") != null)
                    {
                        int _delivery_cost_apply_type_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "delivery_cost_apply_type_cd").ToString());
                        e.DisplayText = ObjDeliveryCostByArea.getDeliveryCostApplyTypeString(_delivery_cost_apply_type_cd);
                    }
                    else
                    {
                        e.DisplayText = ObjDeliveryCostByArea.getDeliveryCostApplyTypeString(KnUtil.parseInt32(e.CellValue.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Only a left click on a valid focused row redraws the map. Right clicks and header clicks
        /// do nothing.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            MouseButtons button = e.Button;
            if (button != MouseButtons.Left)
            {
                return;
            }

            showSelectedRowsArea();
        }

        /// <summary>
        /// Runs after the page has reported a polygon. It wraps that polygon in a new single-item
        /// list, opens the add dialog for it, and then reloads the grid and the map from the
        /// controller.
        /// </summary>
        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Name == "popup_btn_area_cost_add")
            {
                ObjDeliveryCostByAreaList _sel_list = new ObjDeliveryCostByAreaList();
                if (_sel_list != null)
                {
                    ObjDeliveryCostByArea _sel_obj = new ObjDeliveryCostByArea();
                    if (_sel_obj != null)
                    {
                        _sel_obj.initObj();
                        // Uses whatever polygon the last page callback stored. If that was null,
                        // the object is still added, with a null polygon.
                        _sel_obj.arv_area_polygon_string = m_selected_area_polygon_string;
                        _sel_list.addObj(_sel_obj);
                    }
                    showDlgAreaCostAdd(_sel_list);

                    // The reload runs even when the dialog was cancelled. It is what keeps the map
                    // in step with the grid after the drawing is cleared.
                    setDlgControlData();
                }
            }
        }

        /// <summary>
        /// Shared by add and edit. The dialog changes the objects in _sel_list in place. On OK each
        /// object is saved. A save that returns RESULT_OK inserts or updates its grid row. A null
        /// result is treated as a network failure.
        /// </summary>
        void showDlgAreaCostAdd(ObjDeliveryCostByAreaList _sel_list)
        {
            // An empty list means nothing was drawn or selected, so the dialog is never opened.
            if (_sel_list == null || _sel_list.getList().Count <= 0)
            {
                KnDevexpressFunc.showMessage("먼저 추가할 지역을 선택(그려) 해 주십시오.", MessageBoxIcon.Error);
                return;
            }

            if (DialogResult.OK == (new FormDlgDeliveryCostByAreaAdd(_sel_list).ShowDialog()))
            {
                string _result_message = "";
                foreach (ObjDeliveryCostByArea _sel_obj in _sel_list.getList())
                {
                    ObjProcedureResult _result = m_controller_delivery_cost_by_area_setup.saveObj(_sel_obj);
                    if (_result != null)
                    {
                        if (ObjProcedureResult.RESULT_OK == _result.ResultCode)
                        {
                            addGridViewDataRow(_sel_obj);
                        }

                        if (0 < _result.ResultMessage.Length)
                        {
                            // When several objects are saved, only the last non-empty message is
                            // kept. It is shown once, after the loop.
                            _result_message = _result.ResultMessage;
                        }
                    }
                    else
                    {
                        _result_message = "네트워크 오류로 인해 저장하지 못 했습니다.";
                    }
                }

                if (0 < _result_message.Length)
                {
                    KnDevexpressFunc.showMessage(_result_message, MessageBoxIcon.Error);
                }
            }
        }
        #endregion UI 설정

        #region 프로그램 로직
        /// <summary>
        /// Needs a selected company, shop group and shop all to be non-null, even for the COMPANY
        /// type. If any one is missing, nothing is loaded and the grid and map keep their current
        /// contents.
        /// </summary>
        public override void loadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type)
        {
            ObjCompany _sel_company = getSelectedCompany();
            if (_sel_company == null)
            {
                return;
            }

            ObjShopManagementGroup _sel_group = getSelectedShopGroup();
            if (_sel_group == null)
            {
                return;
            }

            ObjShop _sel_shop = getSelectedShop();
            if (_sel_shop == null)
            {
                return;
            }

            switch (_sel_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    // At company level the object id is 0, because the company id alone identifies
                    // the settings.
                    loadDeliveryCostByAreaList(ControllerDeliverySetupBase.SETTING_TYPE.COMPANY, _sel_company.company_id, 0);
                    m_map_y = _sel_company.locate_crypt_y;
                    m_map_x = _sel_company.locate_crypt_x;
                    moveMap(m_map_y, m_map_x);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    loadDeliveryCostByAreaList(ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP, _sel_group.company_id, _sel_group.group_id);
                    // A shop group has no coordinates of its own here, so the map is centred on
                    // the company.
                    m_map_y = _sel_company.locate_crypt_y;
                    m_map_x = _sel_company.locate_crypt_x;
                    moveMap(m_map_y, m_map_x);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    loadDeliveryCostByAreaList(ControllerDeliverySetupBase.SETTING_TYPE.SHOP, _sel_company.company_id, _sel_shop.shop_id);
                    m_map_y = _sel_shop.locate_crypt_y;
                    m_map_x = _sel_shop.locate_crypt_x;
                    moveMap(m_map_y, m_map_x);
                    break;
            }

            // Runs once the map centre has been updated, so the marker it draws sits at the new
            // centre.
            setDlgControlData();
        }

        void loadDeliveryCostByAreaList(ControllerDeliverySetupBase.SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            m_controller_delivery_cost_by_area_setup.loadSetup(_setting_type, _company_id, _object_id);
        }

        /// <summary>
        /// Rebuilds both views from the controller's list. It clears the map and puts a marker at
        /// the centre, empties the table, adds one row per area, and draws each polygon. If the
        /// list is null, the map keeps only the marker and the grid is left as it was.
        /// </summary>
        void setDlgControlData()
        {
            clearAllObjectOnMap();
            addMarkToMap("", m_map_y, m_map_x);

            ObjDeliveryCostByAreaList _list_oneclick_delivery_locate = m_controller_delivery_cost_by_area_setup.getObjDeliveryCostByAreaList();
            if (_list_oneclick_delivery_locate != null)
            {
                DataTable _table = getGridViewDataSource();
                if (_table != null)
                {
                    _table.Clear();
                }

                foreach (ObjDeliveryCostByArea _sel_obj in _list_oneclick_delivery_locate.getList())
                {
                    addGridViewDataRow(_sel_obj);
                }

                addAreaListToMap(_list_oneclick_delivery_locate);
            }
        }

        private void setDlgObjectData()
        {
        }

        /// <summary>
        /// Called from page script when a drawing is finished. Fewer than three points give null,
        /// and then no menu is shown.
        /// </summary>
        public void onCallbackWebSelectArea(String _json_array)
        {
            // getGeographyText parses with JArray.Parse, which throws on text that is not a JSON
            // array.
            m_selected_area_polygon_string = getGeographyText(_json_array);

            if (m_selected_area_polygon_string != null)
            {
                Point _menu_pos = PointToScreen(MousePosition);
                _menu_pos.Y += 25;
                // The menu opens at MousePosition.
                popupMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Same steps as onCallbackWebSelectArea, for the page's right-click callback.
        /// </summary>
        public void onCallbackWebRightButtonClick(String _json_array)
        {
            m_selected_area_polygon_string = getGeographyText(_json_array);

            if (m_selected_area_polygon_string != null)
            {
                Point _menu_pos = PointToScreen(MousePosition);
                _menu_pos.Y += 25;
                popupMenu.ShowPopup(MousePosition);
            }
        }

        private void ctr_btn_area_add_Click(object sender, EventArgs e)
        {
            // The page must be loaded, with both Document and Body present, before its
            // startAreaSelect function can be called. Drawing ends later through the onCallback
            // methods.
            if (null == web_map.Document)
            {
                KnDevexpressFunc.showMessage("지도 로딩 실패! 구역요금을 설정할 수 있는 상태가 아닙니다.", MessageBoxIcon.Error);
                return;
            }

            if (null == web_map.Document.Body)
            {
                return;
            }

            web_map.Document.InvokeScript("startAreaSelect");

            KnDevexpressFunc.showMessage("\r\n구역선택 그리기를 시작 합니다. \r\n다음 내용을 참고하여 그리고자 하는 영역에 마우스 왼쪽버튼을 클릭 하세요.\r\n\r\n" +
                                            "1) 최대 100개의 좌표를 연결하는 다각형 그리기를 지원합니다.\r\n\r\n" +
                                            "2) 지도 위에서 시작점을 마우스 왼쪽 버튼으로 클릭한 후, 지역을 순차 클릭하여 주십시오.\r\n" +
                                            "   두개이상의 면이 겹치는 형태는 지원되지 않습니다.\r\n\r\n" +
                                            "3) 그리기 종료시, 마우스 오른쪽 버튼을 클릭하여 주십시오.", MessageBoxIcon.Information);
        }

        private void ctr_btn_area_edit_Click(object sender, EventArgs e)
        {
            editGridViewDataRow();
        }

        private void ctr_btn_area_delete_Click(object sender, EventArgs e)
        {
            delGridViewDataRow();
        }

        /// <summary>
        /// Turns a JSON array of {lat, lng} points into a closed WKT polygon, with longitude first
        /// in each pair. For example
        /// [{lat:37.1,lng:127.2},{lat:37.3,lng:127.4},{lat:37.5,lng:127.1}] gives "POLYGON((127.2
        /// 37.1, 127.4 37.3, 127.1 37.5, 127.2 37.1))".
        /// </summary>
        string getGeographyText(String json_array)
        {
            if (json_array == null || json_array.Length == 0)
            {
                return null;
            }

            JArray array = JArray.Parse(json_array);
            // A polygon needs at least three points. For fewer, null is returned and the callers
            // show no menu.
            if (3 > array.Count)
            {
                return null;
            }

            StringBuilder _points = new StringBuilder();

            for (int i = 0; i < array.Count; ++i)
            {
                if (i > 0)
                {
                    _points.Append(", ");
                }

                _points.Append(String.Format("{0} {1}", array[i]["lng"], array[i]["lat"]));
            }

            // Repeats the first point at the end, because a WKT ring must end where it starts.
            _points.Append(", ");
            _points.Append(String.Format("{0} {1}", array[0]["lng"], array[0]["lat"]));

            return String.Format("POLYGON(({0}))", _points.ToString());
        }


        /// <summary>
        /// A 0 latitude or longitude is taken to mean "no position", and the map is not moved.
        /// </summary>
        void moveMap(double _y, double _x)
        {
            if (0 == _y || 0 == _x)
            {
                return;
            }

            // Like the other map helpers, this does nothing while the page or its body is not
            // loaded.
            if (null != web_map.Document && null != web_map.Document.Body)
            {
                web_map.Document.InvokeScript("setCenter", new object[] { _y, _x });
            }
        }

        void clearAllObjectOnMap()
        {
            if (null != web_map.Document && null != web_map.Document.Body)
            {
                web_map.Document.InvokeScript("clearAllObject");
            }
        }

        void addMarkToMap(string _title, Double _lat, Double _lng)
        {
            if (null != web_map.Document && null != web_map.Document.Body)
            {
                web_map.Document.InvokeScript("addMarker", new object[] { _title, _lat, _lng });
            }
        }

        /// <summary>
        /// Sends one area to the page's addPolygon function. The stored WKT text is first converted
        /// by ObjDeliveryCostByArea.getDaumJsonStringFromGeographyPolygonString, and the label
        /// carries the apply type, the cost and the surcharge.
        /// </summary>
        void addAreaObectToMap(ObjDeliveryCostByArea _sel_area)
        {
            if (null != web_map.Document && null != web_map.Document.Body)
            {
                String _gacode = ObjDeliveryCostByArea.getDaumJsonStringFromGeographyPolygonString(_sel_area.arv_area_polygon_string);
                String _title = _sel_area.arv_area_name;
                String _desc = String.Format("{0}: {1}원 ( 할증: {2}원)", ObjDeliveryCostByArea.getDeliveryCostApplyTypeString(_sel_area.delivery_cost_apply_type_cd),
                                                                          KnUtil.formatMoney(_sel_area.delivery_cost),
                                                                          KnUtil.formatMoney(_sel_area.delivery_additional_cost));
                web_map.Document.InvokeScript("addPolygon", new object[] { _gacode, _title, _desc });
            }
        }

        /// <summary>
        /// Adds polygons on top of what is already drawn. Callers that want only these areas must
        /// call clearAllObjectOnMap first.
        /// </summary>
        void addAreaListToMap(ObjDeliveryCostByAreaList _list_oneclick_delivery_locate)
        {
            if (_list_oneclick_delivery_locate == null)
            {
                return;
            }

            foreach (ObjDeliveryCostByArea _sel_area in _list_oneclick_delivery_locate.getList())
            {
                addAreaObectToMap(_sel_area);
            }
        }

        /// <summary>
        /// Inserts or updates a grid row keyed by nid, so saving the same area twice updates its
        /// row instead of adding a second one. For example, nid 5 is looked up with the filter
        /// "nid=5".
        /// </summary>
        void addGridViewDataRow(ObjDeliveryCostByArea _add_obj)
        {
            DataTable _table = getGridViewDataSource();
            if (_table != null)
            {
                DataRow[] _data_rows = _table.Select(String.Format("nid={0}", _add_obj.nid));
                if (_data_rows == null || _data_rows.Length == 0)
                {
                    DataRow _new_row = _table.NewRow();
                    if (_new_row != null)
                    {
                        ObjDeliveryCostByArea.setTableData(ref _new_row, _add_obj);
                        _table.Rows.Add(_new_row);                        
                    }
                }
                else
                {
                    if (_data_rows[0] != null)
                    {
                        ObjDeliveryCostByArea.setTableData(ref _data_rows[0], _add_obj);                        
                    }
                }
            }

            gridControl.Refresh();
        }

        /// <summary>
        /// Collects the objects kept in the hidden "source_object" column of each selected row and
        /// opens them in the shared dialog. The dialog edits them in place. Their polygons are then
        /// drawn over the current map without clearing it first.
        /// </summary>
        void editGridViewDataRow()
        {
            GridView _grid_view = gridView;

            ObjDeliveryCostByAreaList _sel_list = null;

            if (0 < _grid_view.GetSelectedRows().Count())
            {
                _sel_list = new ObjDeliveryCostByAreaList();
                foreach (int _row_handle in _grid_view.GetSelectedRows())
                {
                    ObjDeliveryCostByArea _delivery_cost_by_area = (ObjDeliveryCostByArea)_grid_view.GetRowCellValue(_row_handle, "source_object");
                    if (_delivery_cost_by_area != null)
                    {
                        // Rows whose source_object is null are skipped. If every selected row is
                        // like that, the list stays empty and showDlgAreaCostAdd shows its error.
                        _sel_list.addObj(_delivery_cost_by_area);
                    }
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }

            showDlgAreaCostAdd(_sel_list);

            addAreaListToMap(_sel_list);
            gridControl.Refresh();
        }

        /// <summary>
        /// Deletes each selected area through the controller and then rebuilds the grid and the map
        /// from the controller's list, not by removing grid rows one at a time.
        /// </summary>
        void delGridViewDataRow()
        {
            GridView _grid_view = gridView;

            if (0 < _grid_view.GetSelectedRows().Count())
            {
                foreach (int _row_handle in _grid_view.GetSelectedRows())
                {
                    ObjDeliveryCostByArea _delivery_cost_by_area = (ObjDeliveryCostByArea)_grid_view.GetRowCellValue(_row_handle, "source_object");
                    if (_delivery_cost_by_area != null)
                    {
                        m_controller_delivery_cost_by_area_setup.delObj(_delivery_cost_by_area);
                    }
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }

            setDlgControlData();
        }

        /// <summary>
        /// Copies settings from another company, shop group or shop into the current one. The user
        /// picks a source type, then a source object through the base selectObject, and the
        /// controller performs the copy. The current view is then reloaded.
        /// </summary>
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            ObjCompany _sel_company = getSelectedCompany();
            if (_sel_company == null)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            // Keeps the type that is currently loaded. The reload after the copy uses this type,
            // not the source type.
            ControllerDeliverySetupBase.SETTING_TYPE _object_type = m_controller_delivery_cost_by_area_setup.getSettingType();

            ControllerDeliverySetupBase.SETTING_TYPE _sel_object_type = m_controller_delivery_cost_by_area_setup.getSettingType();
            string _sel_object_type_key = ((int)_object_type).ToString();
            FormDlgReceiverComboboxSelector dlg = new FormDlgReceiverComboboxSelector(null, "", m_copy_from_type_sel_item_list, _sel_object_type_key);
            if (DialogResult.OK == dlg.ShowDialog(AppCore.Instance.MainForm))
            {
                if (dlg.m_selected_key != null && 0 < dlg.m_selected_key.Length)
                {
                    // An OK with an empty key leaves the source type equal to the current type.
                    _sel_object_type = (ControllerDeliverySetupBase.SETTING_TYPE)KnUtil.parseInt32(dlg.m_selected_key);
                }
            }
            else
            {
                return;
            }

            Cursor = Cursors.WaitCursor;
            int _sel_object_id = selectObject(_sel_company.company_id, _sel_object_type, ctr_btn_copy_from_other.Location);
            Cursor = Cursors.Default;

            // selectObject returns an id greater than 0 only when an object was chosen. Otherwise
            // nothing is copied.
            if (0 < _sel_object_id)
            {
                // The cast back to int matches the keys stored in m_copy_from_type_sel_item_list.
                ObjProcedureResult _result = m_controller_delivery_cost_by_area_setup.copySetupFromOther((int)_sel_object_type, _sel_object_id);
                if (_result != null)
                {
                    loadSettingData(_object_type);
                    if (0 < _result.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(_result.ResultMessage, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
                }
            }
        }
        #endregion 프로그램 로직

        #region 지도 관련
        /// <summary>
        /// Redraws every area in the controller's list, undoing the per-row view set by
        /// showSelectedRowsArea.
        /// </summary>
        private void ctr_btn_show_all_Click(object sender, EventArgs e)
        {
            using (KnFormWaitCursors _cursor = new KnFormWaitCursors(this))
            {
                clearAllObjectOnMap();
                addMarkToMap("", m_map_y, m_map_x);
                addAreaListToMap(m_controller_delivery_cost_by_area_setup.getObjDeliveryCostByAreaList());
            }
        }

        /// <summary>
        /// Shows only the selected rows on the map. Each area is rebuilt from its DataRow through
        /// setObj, not taken from source_object, so the map follows what the grid row holds.
        /// </summary>
        void showSelectedRowsArea()
        {
            clearAllObjectOnMap();
            addMarkToMap("", m_map_y, m_map_x);

            foreach (int _row_handle in gridView.GetSelectedRows())
            {
                DataRow _item = gridView.GetDataRow(_row_handle);
                if (_item != null)
                {
                    ObjDeliveryCostByArea _sel_area = new ObjDeliveryCostByArea();
                    _sel_area.setObj(_item);
                    addAreaObectToMap(_sel_area);
                }
            }
        }

        /// <summary>
        /// Enter on a valid focused row does the same as a left row click.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                if (0 <= gridView.FocusedRowHandle && sender.GetType() == typeof(GridView))
                {
                    showSelectedRowsArea();
                }
            }
        }
        #endregion 지도 관련

        /// <summary>
        /// Copies the selected areas to another company, shop group or shop after a Yes/No
        /// confirmation. The count in the question is taken from the grid selection at that moment.
        /// </summary>
        private void ctr_btn_area_copy_to_Click(object sender, EventArgs e)
        {
            ObjCompany _sel_company = getSelectedCompany();
            if (_sel_company == null)
            {
                KnDevexpressFunc.showMessage("먼저 회사를 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            string _msg_caption = "복사확인";
            string _msg_text = string.Format("선택된 [{0}] 건의 구역을 다른 대상에 복사하여 추가 하시겠습니까?", gridView.GetSelectedRows().Count());

            if(DialogResult.Yes != KnDevexpressFunc.showMessage(_msg_text, _msg_caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            // This is the source type passed to copyToOtherGridViewDataRow. It decides which id
            // identifies the source.
            ControllerDeliverySetupBase.SETTING_TYPE _object_type = m_controller_delivery_cost_by_area_setup.getSettingType();

            ControllerDeliverySetupBase.SETTING_TYPE _sel_object_type = m_controller_delivery_cost_by_area_setup.getSettingType();
            string _sel_object_type_key = ((int)_object_type).ToString();
            FormDlgReceiverComboboxSelector dlg = new FormDlgReceiverComboboxSelector(null, "", m_copy_to_type_sel_item_list, _sel_object_type_key);
            if (DialogResult.OK == dlg.ShowDialog(AppCore.Instance.MainForm))
            {
                if (dlg.m_selected_key != null && 0 < dlg.m_selected_key.Length)
                {
                    _sel_object_type = (ControllerDeliverySetupBase.SETTING_TYPE)KnUtil.parseInt32(dlg.m_selected_key);
                }
            }
            else
            {
                return;
            }

            Cursor = Cursors.WaitCursor;
            // The object selector is positioned from ctr_btn_copy_from_other.Location.
            int _sel_object_id = selectObject(_sel_company.company_id, _sel_object_type, ctr_btn_copy_from_other.Location);
            Cursor = Cursors.Default;

            if (0 < _sel_object_id)
            {
                // The count is shown even when it is 0, for example when no row was selected or
                // every copy failed.
                int _copy_count = copyToOtherGridViewDataRow(_object_type, (int)_sel_object_type, _sel_object_id);     
                KnDevexpressFunc.showMessage(string.Format("총 {0}개의 구역을 대상에 복사 하였습니다.", _copy_count), MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Copies each selected area to the destination and returns how many copies returned
        /// RESULT_OK. The selected company, group or shop id is passed as the source, according to
        /// _src_object_type.
        /// </summary>
        int copyToOtherGridViewDataRow(ControllerDeliverySetupBase.SETTING_TYPE _src_object_type, int _des_object_type, int _des_object_id)
        {
            Cursor = Cursors.WaitCursor;

            int _copy_count = 0;

            ObjCompany _sel_company = getSelectedCompany();
            if (_sel_company == null)
            {
                // With no selected company, nothing is copied and 0 is returned before any row is
                // read.
                return 0;
            }

            GridView _grid_view = gridView;
            if (0 < _grid_view.GetSelectedRows().Count())
            {
                foreach (int _row_handle in _grid_view.GetSelectedRows())
                {
                    ObjDeliveryCostByArea _delivery_cost_by_area = (ObjDeliveryCostByArea)_grid_view.GetRowCellValue(_row_handle, "source_object");
                    if (_delivery_cost_by_area != null)
                    {
                        switch(_src_object_type)
                        {
                            case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                                ObjProcedureResult src_result_company = _delivery_cost_by_area.copyCompanyDeliveryCostByAreaToOtherFromDB(_sel_company.company_id, _des_object_type, _des_object_id);                                
                                // Only results with RESULT_OK are counted. A null result or any
                                // other code is skipped without a message.
                                if (src_result_company != null && src_result_company.ResultCode == ObjProcedureResult.RESULT_OK) _copy_count++;
                                break;

                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                                ObjShopManagementGroup _sel_SG = getSelectedShopGroup();
                                if (_sel_SG == null)
                                {
                                    // A missing group or shop ends the whole method with 0, even
                                    // if rows earlier in the loop were already copied.
                                    return 0;
                                }

                                ObjProcedureResult src_result_SG = _delivery_cost_by_area.copyShopManagementGroupDeliveryCostByAreaToOtherFromDB(_sel_SG.group_id, _des_object_type, _des_object_id);
                                if (src_result_SG != null && src_result_SG.ResultCode == ObjProcedureResult.RESULT_OK) _copy_count++;

                                break;

                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                                ObjShop _sel_shop = getSelectedShop();
                                if (_sel_shop == null)
                                {
                                    return 0;
                                }

                                ObjProcedureResult src_result_shop = _delivery_cost_by_area.copyShopDeliveryCostByAreaToOtherFromDB(_sel_shop.shop_id, _des_object_type, _des_object_id);
                                if (src_result_shop != null && src_result_shop.ResultCode == ObjProcedureResult.RESULT_OK) _copy_count++;

                                break;
                        }
                    }
                }
            }
            else
            {
                // The message is shown, the cursor is reset, and 0 is returned.
                KnDevexpressFunc.showMessage("선택 된 구역 정보가 없습니다.", MessageBoxIcon.Error);                
            }

            Cursor = Cursors.Default;

            return _copy_count;
        }
    }
}
