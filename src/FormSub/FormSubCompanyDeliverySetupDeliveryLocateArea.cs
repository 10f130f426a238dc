/*
 * Edits delivery areas as polygons on an embedded web map, at company, shop-management-group or
 * shop level. loadSettingData picks the level, loads the config flags and the area list through
 * the controller, and centres the map. setDlgControlData then refills the grid and redraws every
 * polygon from the controller's list. Polygons drawn on the map come back through the public
 * script callbacks, are turned into "POLYGON((lng lat, ...))" text by getGeographyText, and are
 * saved from the popup menu through the add dialog. Grid rows are keyed by nid, so saving a known
 * area updates its row instead of adding one. Other paths copy areas between levels and import
 * polygons from a CSV file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormSub
{
    /// <summary>
    /// ComVisible is needed so that web_map.ObjectForScripting can expose this instance to page
    /// script, which calls onCallbackWebSelectArea and onCallbackWebRightButtonClick.
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class FormSubCompanyDeliverySetupDeliveryLocateArea : FormSubCompanyDeliverySetupBase
    {
        /// <summary>
        /// Holds the delivery-location flags for the current level. loadSettingData resets and
        /// reloads it, and the checkbox handler writes one flag into it and saves it back.
        /// </summary>
        private ObjDeliveryLocateConfig m_delivery_locate_config = new ObjDeliveryLocateConfig();
        /// <summary>
        /// Owns the area list and the setting type for whatever level was last loaded. saveObj,
        /// delObj and the copy calls all go through it, and setDlgControlData redraws from its
        /// list.
        /// </summary>
        private ControllerDeliveryLocateArea m_controller_delivery_locate_area = new ControllerDeliveryLocateArea();
        /// <summary>
        /// Map centre latitude, taken from the company or the shop in loadSettingData; it stays 0
        /// until then, and moveMap ignores a 0 coordinate.
        /// </summary>
        private double m_map_y;
        /// <summary>
        /// Map centre longitude, filled and read together with m_map_y.
        /// </summary>
        private double m_map_x;
        /// <summary>
        /// Zoom level, sent only as the "lev" query value in getMapUrl.
        /// </summary>
        private int m_map_lev = 5;
        /// <summary>
        /// Key/value pairs for the copy-from selector: the key is the SETTING_TYPE number as a
        /// string, which is parsed back into the enum after the dialog closes.
        /// </summary>
        private ArrayList m_copy_from_type_sel_item_list = new ArrayList();
        /// <summary>
        /// Same shape as the copy-from list, but with the captions for the copy-to selector.
        /// </summary>
        private ArrayList m_copy_to_type_sel_item_list = new ArrayList();

        /// <summary>
        /// Last polygon received from the map as "POLYGON((lng lat, ...))" text; each script
        /// callback overwrites it, and the popup add item copies it into a new area.
        /// </summary>
        private string m_selected_area_polygon_string;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_area_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_area_edit;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_area_add;
        private System.Windows.Forms.WebBrowser web_map;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_show_all;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_dlg_info;
        private DevExpress.XtraEditors.CheckEdit ctr_chx_accept_order_only_in_area;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_area_copy_to;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_load_from_excel;

        /// <summary>
        /// Designer controls must exist before initPopupMenu and initDlgControl, since both use
        /// popupMenu, web_map and gridControl; no data is loaded until loadSettingData is called.
        /// </summary>
        public FormSubCompanyDeliverySetupDeliveryLocateArea(Form _owner = null, SubFormCallbackFunc _callback = null)
            : base(_callback)
        {
            InitializeComponent();

            initPopupMenu();
            initDlgControl();
        }

        #region Private Function(DlgCommon Functions) ---------------------------

        /// <summary>
        /// Fills the two copy selectors with one entry per level, in company, group, shop order,
        /// and builds the one-item popup menu shown after a polygon is drawn or right-clicked.
        /// </summary>
        private void initPopupMenu()
        {
            m_copy_from_type_sel_item_list.Add(new KeyValuePair<string, string>(((int)ControllerDeliverySetupBase.SETTING_TYPE.COMPANY).ToString(), "[ 회사 ]에서 복사해 오기"));
            m_copy_from_type_sel_item_list.Add(new KeyValuePair<string, string>(((int)ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP).ToString(), "[ 상점그룹 ] 에서 복사해 오기"));
            m_copy_from_type_sel_item_list.Add(new KeyValuePair<string, string>(((int)ControllerDeliverySetupBase.SETTING_TYPE.SHOP).ToString(), "[ 상점 ]에서 복사해 오기"));

            m_copy_to_type_sel_item_list.Add(new KeyValuePair<string, string>(((int)ControllerDeliverySetupBase.SETTING_TYPE.COMPANY).ToString(), "[ 회사 ]로 복사 내보내기"));
            m_copy_to_type_sel_item_list.Add(new KeyValuePair<string, string>(((int)ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP).ToString(), "[ 상점그룹 ]로 복사 내보내기"));
            m_copy_to_type_sel_item_list.Add(new KeyValuePair<string, string>(((int)ControllerDeliverySetupBase.SETTING_TYPE.SHOP).ToString(), "[ 상점 ]로 복사 내보내기"));

            try
            {
                ArrayList buttonlist = new ArrayList();
                buttonlist.Clear();

                // The item name must match the string compared in popupMenu_ItemClick, which
                // routes the click by that name.
                buttonlist.Add(KnDevexpressFunc.createPopupmenuButton(" 선택한 지역을 배달지역으로 등록", "popup_btn_delivery_area_add", ObjOrder.getStateImage(0), new ItemClickEventHandler(popupMenu_ItemClick), false));

                KnDevexpressFunc.setPopupmenuItems(popupMenu, buttonlist);
            }
            catch (Exception)
            {
                // Rethrowing keeps the original stack, so a popup build failure surfaces from the
                // constructor.
                throw;
            }
        }

        /// <summary>
        /// Runs once, from the constructor; the map page loads asynchronously, so the later map
        /// calls check Document and Body before invoking script.
        /// </summary>
        private void initDlgControl()
        {
            // m_map_y and m_map_x are still 0 here, so the page opens with lat=0 and lng=0; the
            // real centre is applied later through moveMap.
            web_map.Url = new Uri(getMapUrl());
            web_map.AllowWebBrowserDrop = false;
            web_map.IsWebBrowserContextMenuEnabled = false;
            web_map.WebBrowserShortcutsEnabled = false;
            // Lets the page call this form's public methods, the onCallback pair, through
            // window.external.
            web_map.ObjectForScripting = this;

            // The import button is enabled only when isLev_0_Company or isLev_1_Company returns
            // true for the logged-in user.
            if(AppCore.Instance.LoginUser.isLev_0_Company()
                || AppCore.Instance.LoginUser.isLev_1_Company())
            {
                ctr_btn_load_from_excel.Enabled = true;
            }
            else
            {
                ctr_btn_load_from_excel.Enabled = false;
            }

            initGridView();
        }

        /// <summary>
        /// With a base URL "u", y 37.5, x 126.9 and lev 5, the result is
        /// "u?lat=37.5&amp;lng=126.9&amp;lev=5&amp;nocache=" followed by a millisecond timestamp.
        /// The timestamp changes on every call, so each call yields a distinct URL.
        /// </summary>
        private string getMapUrl()
        {
            string url = string.Format("{0}?{1}={2}&{3}={4}&{5}={6}&nocache={7}"
                , AppCore.Instance.WebMapAreaCostUrl
                , "lat", m_map_y
                , "lng", m_map_x
                , "lev", m_map_lev
                , AppCore.Instance.LocalDateTime.ToString("yyyyMMddHHmmssfff")
                );

            return url;
        }

        /// <summary>
        /// Resets the grid to two visible columns; DataSource is set to null so that
        /// getGridViewDataSource builds and binds a fresh table on its first call.
        /// </summary>
        private void initGridView()
        {
            GridControl grid_control = gridControl;
            GridView grid_view = (GridView)grid_control.MainView;
            grid_control.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(grid_view, Font);

            grid_view.OptionsSelection.MultiSelect = true;
            grid_view.OptionsView.ColumnAutoWidth = true;

            if (grid_view != null)
            {
                // Existing columns are cleared first, so calling this again does not duplicate
                // columns.
                KnDevexpressFunc.gridviewColumnClearAll(grid_view);

                // 컬럼별 속성 추가
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "지역구분", "area_type_cd", 60, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "지역명", "area_name", 100, true, HorzAlignment.Default, true, false, true);


                // Rows are ordered by area type code first and by name second, both ascending.
                grid_view.ClearSorting();
                if (grid_view.Columns["area_type_cd"] != null)
                {
                    grid_view.Columns["area_type_cd"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
                if (grid_view.Columns["area_name"] != null)
                {
                    grid_view.Columns["area_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }
        }

        /// <summary>
        /// Lazily creates the bound table with the schema from makeTableSchema. Later calls return
        /// that same bound table, so every row add, update and clear works on one table. Callers
        /// rely on its nid and source_object columns.
        /// </summary>
        private DataTable getGridViewDataSource()
        {
            DataTable table = (DataTable)gridControl.DataSource;

            if (table == null)
            {
                table = new DataTable();
                if (table != null)
                {
                    ObjDeliveryLocateArea.makeTableSchema(ref table);
                    gridControl.SetDataSourceAllowNullAndReadOnly(table);
                }
            }

            return table;
        }

        /// <summary>
        /// Shows the text from getAreaTypeString in place of the raw area_type_cd code, with a null
        /// value treated as code 0. Rows with a negative ListSourceRowIndex are skipped. Errors are
        /// logged rather than thrown, so painting continues.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "area_type_cd")
                {
                    int code_id = (e.Value == null ? 0 : KnUtil.parseInt32(e.Value.ToString()));
                    e.DisplayText = ObjDeliveryLocateArea.getAreaTypeString(code_id);
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }
        }

        /// <summary>
        /// Only a left click on a focused data row redraws the map; other buttons and negative row
        /// handles are ignored.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            MouseButtons mouse_button = e.Button;

            if (mouse_button != MouseButtons.Left)
            {
                return;
            }

            showSelectedRowsArea();
        }

        /// <summary>
        /// Wraps the last drawn polygon in a one-item list and opens the add dialog.
        /// setDlgControlData then rebuilds the grid and the map from the controller's list.
        /// </summary>
        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Name == "popup_btn_delivery_area_add")
            {
                ObjDeliveryLocateAreaList sel_list = new ObjDeliveryLocateAreaList();

                if (sel_list != null)
                {
                    ObjDeliveryLocateArea sel_obj = new ObjDeliveryLocateArea();
                    if (sel_obj != null)
                    {
                        sel_obj.initObj();
                        // The popup is only shown when the callback produced non-null text, so
                        // this field holds the polygon that opened the menu.
                        sel_obj.area_polygon_string = m_selected_area_polygon_string;
                        sel_list.addObj(sel_obj);
                    }

                    showDlgAreaCostAdd(sel_list);
                    setDlgControlData();
                }

            }
        }

        /// <summary>
        /// Opens the add/edit dialog on the given objects, and after OK saves each one through the
        /// controller. The loop saves the objects held in _sel_list after the dialog closes, so any
        /// changes the dialog made to them are what get stored. Each OK result is upserted into the
        /// grid by nid. An empty or null list only shows a prompt to draw an area first.
        /// </summary>
        private void showDlgAreaCostAdd(ObjDeliveryLocateAreaList _sel_list)
        {
            if (_sel_list != null && 0 < _sel_list.getList().Count)
            {
                FormDlgDeliveryLocateAreaAdd dlg = new FormDlgDeliveryLocateAreaAdd(_sel_list);

                if (DialogResult.OK == dlg.ShowDialog())
                {
                    string err_message = "";

                    foreach (ObjDeliveryLocateArea obj in _sel_list.getList())
                    {
                        // Each object is saved on its own, so with several objects some can
                        // succeed while others fail.
                        ObjProcedureResult result = m_controller_delivery_locate_area.saveObj(obj);

                        if (result != null)
                        {
                            if (ObjProcedureResult.RESULT_OK == result.ResultCode)
                            {
                                // Grid List add
                                addGridViewDataRow(obj);
                            }

                            // A message is kept whether or not the result is OK. Because the
                            // variable is overwritten, only the last non-empty message among all
                            // objects is shown.
                            if (0 < result.ResultMessage.Length)
                            {
                                err_message = result.ResultMessage;
                            }
                        }
                        else
                        {
                            // A null result is treated as a network failure for that object, and
                            // the loop goes on to the next one.
                            err_message = "네트워크 오류로 인해 저장하지 못 했습니다.";
                        }
                    }

                    if (0 < err_message.Length)
                    {
                        KnDevexpressFunc.showMessage(err_message, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("먼저 추가할 지역을 선택(그려) 해 주십시오.", MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Override function ------------------------------------------------
        /// <summary>
        /// Needs a company, a shop group and a shop all selected, and returns without loading if
        /// any of them is null, whatever the requested level. It resets the config, loads that
        /// level's config and area list, and centres the map. The group level uses the company's
        /// coordinates; the shop level uses the shop's.
        /// </summary>
        public override void loadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type)
        {
            ObjCompany sel_company = getSelectedCompany();
            if (sel_company == null)
            {
                return;
            }

            ObjShopManagementGroup sel_shop_management_group = getSelectedShopGroup();
            if (sel_shop_management_group == null)
            {
                return;
            }

            ObjShop sel_shop = getSelectedShop();
            if (sel_shop == null)
            {
                return;
            }

            m_delivery_locate_config.initObj();

            switch (_sel_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    m_delivery_locate_config.loadCompanyDeliveryLocateConfigFromDB(sel_company.company_id);
                    loadDeliveryLocateAreaList(ControllerDeliverySetupBase.SETTING_TYPE.COMPANY, sel_company.company_id, 0);
                    m_map_y = sel_company.locate_crypt_y;
                    m_map_x = sel_company.locate_crypt_x;
                    moveMap(m_map_y, m_map_x);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    m_delivery_locate_config.loadShopManagementGroupDeliveryLocateConfigFromDB(sel_shop_management_group.group_id);
                    // The group's list is looked up with the group's own company_id, while the
                    // shop's list uses the selected company's id.
                    loadDeliveryLocateAreaList(ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP, sel_shop_management_group.company_id, sel_shop_management_group.group_id);
                    m_map_y = sel_company.locate_crypt_y;
                    m_map_x = sel_company.locate_crypt_x;
                    moveMap(m_map_y, m_map_x);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    m_delivery_locate_config.loadShopDeliveryLocateConfigFromDB(sel_shop.shop_id);
                    loadDeliveryLocateAreaList(ControllerDeliverySetupBase.SETTING_TYPE.SHOP, sel_company.company_id, sel_shop.shop_id);
                    m_map_y = sel_shop.locate_crypt_y;
                    m_map_x = sel_shop.locate_crypt_x;
                    moveMap(m_map_y, m_map_x);
                    break;
            }

            setDlgControlData();
        }

        /// <summary>
        /// _object_id is the group or shop id; the company level passes 0.
        /// </summary>
        private void loadDeliveryLocateAreaList(ControllerDeliverySetupBase.SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            m_controller_delivery_locate_area.loadSetup(_setting_type, _company_id, _object_id);
        }

        /// <summary>
        /// Redraws everything from current state: it clears the map, sets the checkbox, places the
        /// centre marker, then refills the grid and draws all polygons. Setting Checked to a
        /// different value raises CheckedChanged, which writes the flag back to the database. If
        /// the controller returns no list, the grid keeps its old rows and no polygons are drawn.
        /// </summary>
        private void setDlgControlData()
        {
            clearAllObjectOnMap();

            ctr_chx_accept_order_only_in_area.Checked = m_delivery_locate_config.getDeliveryLocateConfigFlag(ObjDeliveryLocateConfig.DELIVERY_LOCATE_CONFIG_FLAG.ACCEPT_ORDER_ONLY_IN_AREA);

            addMarkToMap("", m_map_y, m_map_x);

            ObjDeliveryLocateAreaList list_area = m_controller_delivery_locate_area.getObjDeliveryLocateAreaList() as ObjDeliveryLocateAreaList;

            if (list_area != null)
            {
                DataTable grid_table = getGridViewDataSource();

                if (grid_table != null)
                {
                    // The table is cleared before refilling because addGridViewDataRow only
                    // inserts or updates, so rows for deleted areas would otherwise stay.
                    grid_table.Clear();
                }

                foreach (ObjDeliveryLocateArea obj in list_area.getList())
                {
                    addGridViewDataRow(obj);
                }

                addAreaListToMap(list_area);
            }
        }

        private void setDlgObjectData()
        {

        }

        /// <summary>
        /// 지도에서 POLYGON 그리기 종료 후 콜백 
        /// </summary>
        /// <param name="_json_array"></param>
        public void onCallbackWebSelectArea(string _json_array)
        {
            // Called by page script when polygon drawing ends, with a JSON array of {lat, lng}
            // points. Fewer than three points gives null, and no menu is shown. The popup opens at
            // the cursor's screen position.
            m_selected_area_polygon_string = getGeographyText(_json_array);
            if (m_selected_area_polygon_string != null)
            {
                Point pt = this.PointToScreen(Control.MousePosition);
                pt.Y += 25;
                popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// 지도에서 POLYGON 우측마우스 버튼 클릭 시 wndiw 호출 메서드
        /// </summary>
        /// <param name="_json_array"></param>
        public void onCallbackWebRightButtonClick(string _json_array)
        {
            // Same handling as onCallbackWebSelectArea, for a right click on an existing polygon;
            // it overwrites the same field, so the menu adds whichever polygon arrived last.
            m_selected_area_polygon_string = getGeographyText(_json_array);
            if (m_selected_area_polygon_string != null)
            {
                Point pt = this.PointToScreen(Control.MousePosition);
                pt.Y += 25;
                popupMenu.ShowPopup(Control.MousePosition);
            }
        }
        #endregion

        #region OnEvent Function -------------------------------------------------

        /// <summary>
        /// startAreaSelect puts the page into drawing mode, and the finished shape later arrives
        /// through onCallbackWebSelectArea. If Document exists but Body is null, nothing happens
        /// and no message is shown.
        /// </summary>
        private void ctr_btn_area_add_Click(object sender, EventArgs e)
        {
            if (null != web_map.Document)
            {
                if (null != web_map.Document.Body)
                {
                    web_map.Document.InvokeScript("startAreaSelect");

                    KnDevexpressFunc.showMessage("\r\n구역선택 그리기를 시작 합니다. \r\n다음 내용을 참고하여 그리고자 하는 영역에 마우스 왼쪽버튼을 클릭 하세요.\r\n\r\n1) 최대 100개의 좌표를 연결하는 다각형 그리기를 지원합니다.\r\n\r\n2) 지도 위에서 시작점을 마우스 왼쪽 버튼으로 클릭한 후, 지역을 순차 클릭하여 주십시오.\r\n   두개이상의 면이 겹치는 형태는 지원되지 않습니다.\r\n\r\n3) 그리기 종료시, 마우스 오른쪽 버튼을 클릭하여 주십시오."
                        , MessageBoxIcon.Information);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("지도 로딩 실패! 구역요금을 설정할 수 있는 상태가 아닙니다.", MessageBoxIcon.Error);
            }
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
        /// Turns map points into polygon text with longitude before latitude, closing the ring by
        /// repeating the first point. For example,
        /// [{lat:37.1,lng:127.1},{lat:37.2,lng:127.2},{lat:37.3,lng:127.1}] becomes "POLYGON((127.1
        /// 37.1, 127.2 37.2, 127.1 37.3, 127.1 37.1))". Malformed JSON makes JArray.Parse throw.
        /// </summary>
        private string getGeographyText(string json_array)
        {
            if (json_array == null || json_array.Length == 0)
            {
                return null;
            }

            JArray point_json_list = JArray.Parse(json_array);

            // Fewer than three points cannot enclose an area, so null is returned and the callers
            // show no menu.
            if (3 > point_json_list.Count)
            {
                return null;
            }

            StringBuilder sb_point_list = new StringBuilder();

            for (int i = 0; i < point_json_list.Count; i++)
            {
                if (0 < i)
                {
                    sb_point_list.Append(", ");
                }

                sb_point_list.Append(string.Format("{0} {1}"
                    , point_json_list[i]["lng"]
                    , point_json_list[i]["lat"]));
            }

            // Repeating the first point closes the ring.
            sb_point_list.Append(", ");
            sb_point_list.Append(string.Format("{0} {1}"
                , point_json_list[0]["lng"]
                , point_json_list[0]["lat"]));

            return string.Format("POLYGON(({0}))", sb_point_list.ToString());
        }

        /// <summary>
        /// A coordinate of exactly 0 is taken as not set, and the call is skipped. It is also
        /// skipped when the page has not loaded, so the map keeps its previous centre.
        /// </summary>
        private void moveMap(double _y, double _x)
        {
            if (_y == 0.0 || _x == 0.0)
            {
                return;
            }

            if (null != web_map.Document && null != web_map.Document.Body)
            {
                // setCenter takes latitude first, then longitude.
                web_map.Document.InvokeScript("setCenter", new object[] { _y, _x });
            }
        }

        private void clearAllObjectOnMap()
        {
            if (null != web_map.Document && null != web_map.Document.Body)
            {
                // Every map helper checks Document and Body in the same way, so calls made before
                // the page finishes loading are dropped without an error.
                web_map.Document.InvokeScript("clearAllObject");
            }
        }

        private void addMarkToMap(string _title, double _lat, double _lng)
        {
            if (null != web_map.Document && null != web_map.Document.Body)
            {
                // addMarker takes a title, latitude and longitude; callers pass an empty title for
                // the centre marker.
                web_map.Document.InvokeScript("addMarker", new object[] { _title, _lat, _lng });
            }
        }

        /// <summary>
        /// Converts the stored polygon text into the JSON string the page script expects, and draws
        /// it labelled with the area name and an empty memo.
        /// </summary>
        private void addAreaObectToMap(ObjDeliveryLocateArea _sel_area)
        {
            if (null != web_map.Document && null != web_map.Document.Body)
            {
                string area_string = ObjDeliveryLocateArea.getDaumJsonStringFromGeographyPolygonString(_sel_area.area_polygon_string);
                string area_name = _sel_area.area_name;
                string area_memo = "";
                web_map.Document.InvokeScript("addPolygon", new object[] { area_string, area_name, area_memo });
            }
        }

        /// <summary>
        /// A null list does nothing; each area becomes one addPolygon call, added on top of
        /// whatever is already drawn.
        /// </summary>
        private void addAreaListToMap(ObjDeliveryLocateAreaList _list_oneclick_delivery_locate)
        {
            if (_list_oneclick_delivery_locate == null)
            {
                return;
            }

            foreach (ObjDeliveryLocateArea obj in _list_oneclick_delivery_locate.getList())
            {
                addAreaObectToMap(obj);
            }
        }

        /// <summary>
        /// Upserts a row by nid. For nid 5 the filter is "nid=5": a match is overwritten in place
        /// through setTableData, otherwise a new row is appended. The grid is refreshed in both
        /// cases.
        /// </summary>
        private void addGridViewDataRow(ObjDeliveryLocateArea _add_obj)
        {
            DataTable dt = getGridViewDataSource() as DataTable;

            if (dt != null)
            {
                DataRow[] dr = dt.Select(string.Format("nid={0}", _add_obj.nid));

                if (dr == null || dr.Length == 0)
                {
                    DataRow new_row = dt.NewRow();

                    if (new_row != null)
                    {
                        ObjDeliveryLocateArea.setTableData(ref new_row, _add_obj);
                        dt.Rows.Add(new_row);
                    }
                }
                else
                {
                    if (dr[0] != null)
                    {
                        ObjDeliveryLocateArea.setTableData(ref dr[0], _add_obj);
                    }
                }
            }

            gridControl.Refresh();
        }

        /// <summary>
        /// Collects the source objects of all selected rows and opens the same dialog used for
        /// adding, so edits are saved by showDlgAreaCostAdd. The edited areas are then drawn on the
        /// map without clearing it first.
        /// </summary>
        private void editGridViewDataRow()
        {
            GridView grid_view = gridView;

            if (0 < grid_view.GetSelectedRows().Count())
            {
                ObjDeliveryLocateAreaList sel_list = new ObjDeliveryLocateAreaList();

                foreach (int row in grid_view.GetSelectedRows())
                {
                    // source_object holds the ObjDeliveryLocateArea instance itself, so the dialog
                    // works on the same objects the grid row points to.
                    ObjDeliveryLocateArea obj_edit = (ObjDeliveryLocateArea)grid_view.GetRowCellValue(row, "source_object");

                    if (obj_edit != null)
                    {
                        sel_list.addObj(obj_edit);
                    }
                }

                showDlgAreaCostAdd(sel_list);
                addAreaListToMap(sel_list);
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }

            gridControl.Refresh();
        }

        /// <summary>
        /// Deletes each selected area through the controller, then rebuilds the grid and the map
        /// from the controller's list. With nothing selected it shows a message and returns before
        /// any rebuild.
        /// </summary>
        private void delGridViewDataRow()
        {
            GridView grid_view = gridView;

            if (0 < grid_view.GetSelectedRows().Count())
            {
                foreach (int row in grid_view.GetSelectedRows())
                {
                    ObjDeliveryLocateArea obj_del = (ObjDeliveryLocateArea)grid_view.GetRowCellValue(row, "source_object");

                    if (obj_del != null)
                    {
                        m_controller_delivery_locate_area.delObj(obj_del);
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
        /// Copies the whole area setup from another level into the currently loaded one. The
        /// selector opens with the current level preselected, and an empty key leaves the target
        /// type equal to the current level. selectObject lets the user pick the concrete object,
        /// and any id of 0 or below stops the copy. After the copy, the current level is reloaded
        /// so the grid and the map show the copied areas.
        /// </summary>
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            ObjCompany sel_company = getSelectedCompany();

            if (sel_company == null)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            ControllerDeliverySetupBase.SETTING_TYPE src_object_type = this.m_controller_delivery_locate_area.getSettingType();

            ControllerDeliverySetupBase.SETTING_TYPE des_object_type = this.m_controller_delivery_locate_area.getSettingType();
            string setting_type = ((int)src_object_type).ToString();
            FormDlgReceiverComboboxSelector dlg = new FormDlgReceiverComboboxSelector(null, "", m_copy_from_type_sel_item_list, setting_type);
            // Cancelling the type selector ends the operation with nothing changed.
            if (DialogResult.OK == dlg.ShowDialog(AppCore.Instance.MainForm))
            {
                if (dlg.m_selected_key != null && 0 < dlg.m_selected_key.Length)
                {
                    des_object_type = (ControllerDeliverySetupBase.SETTING_TYPE)KnUtil.parseInt32(dlg.m_selected_key);
                }
            }
            else
            {
                return;
            }

            // 선택대상 확인
            this.Cursor = Cursors.WaitCursor;
            int sel_id = selectObject(sel_company.company_id, des_object_type, ctr_btn_copy_from_other.Location);
            this.Cursor = Cursors.Default;

            if (0 < sel_id)
            {
                // Passes the chosen level as its integer value together with the chosen object's
                // id.
                ObjProcedureResult result = this.m_controller_delivery_locate_area.copySetupFromOther((int)des_object_type, sel_id);

                if (result != null)
                {
                    // 선택조건 Reloading
                    loadSettingData(src_object_type);

                    if (0 < result.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Redraws all areas of the loaded level, whatever is selected in the grid; the wait cursor
        /// lasts for the using block.
        /// </summary>
        private void ctr_btn_show_all_Click(object sender, EventArgs e)
        {
            using (new KnFormWaitCursors(this))
            {
                clearAllObjectOnMap();

                addMarkToMap("", m_map_y, m_map_x);
                addAreaListToMap(m_controller_delivery_locate_area.getObjDeliveryLocateAreaList());
            }
        }

        /// <summary>
        /// Clears the map and draws the centre marker plus only the selected rows' polygons. Each
        /// area is rebuilt from its DataRow with setObj, rather than taken from the source_object
        /// column.
        /// </summary>
        private void showSelectedRowsArea()
        {
            clearAllObjectOnMap();

            addMarkToMap("", m_map_y, m_map_x);

            foreach (int row_handle in gridView.GetSelectedRows())
            {
                DataRow dr = gridView.GetDataRow(row_handle);

                if (dr != null)
                {
                    ObjDeliveryLocateArea area = new ObjDeliveryLocateArea();
                    area.setObj(dr);
                    addAreaObectToMap(area);
                }
            }
        }

        /// <summary>
        /// Enter on a focused data row does the same as a left click.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return != e.KeyCode || gridView.FocusedRowHandle < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            showSelectedRowsArea();
        }

        /// <summary>
        /// Writes the flag into the config and saves it for the level currently loaded in the
        /// controller, using that level's selected company, group or shop id. If that selection is
        /// null, the flag changes only in memory. The handler also runs when setDlgControlData sets
        /// Checked to a different value, so loading can save the loaded value back.
        /// </summary>
        private void ctr_chx_accept_order_only_in_area_CheckedChanged(object sender, EventArgs e)
        {
            m_delivery_locate_config.setDeliveryLocateConfigFlag(ObjDeliveryLocateConfig.DELIVERY_LOCATE_CONFIG_FLAG.ACCEPT_ORDER_ONLY_IN_AREA, ctr_chx_accept_order_only_in_area.Checked);

            switch (m_controller_delivery_locate_area.getSettingType())
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    {
                        ObjCompany sel_company = getSelectedCompany();
                        if (sel_company != null)
                        {
                            m_delivery_locate_config.saveCompanyDeliveryLocateConfigToDB(sel_company.company_id);
                        }
                    }
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    {
                        ObjShopManagementGroup sel_shop_group = getSelectedShopGroup();
                        if (sel_shop_group != null)
                        {
                            m_delivery_locate_config.saveShopManagementGroupDeliveryLocateConfigToDB(sel_shop_group.group_id);
                        }
                    }
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    {
                        ObjShop sel_shop = getSelectedShop();
                        if (sel_shop != null)
                        {
                            m_delivery_locate_config.saveShopDeliveryLocateConfigToDB(sel_shop.shop_id);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies the selected grid areas into another company, group or shop. The user confirms
        /// with the selected count, chooses a target type and then a target object. The copy runs
        /// only when the chosen id is greater than 0, and the number of successful copies is
        /// reported.
        /// </summary>
        private void ctr_btn_area_copy_to_Click(object sender, EventArgs e)
        {
            ObjCompany sel_company = getSelectedCompany();

            if (sel_company == null)
            {
                KnDevexpressFunc.showMessage("먼저 회사를 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            string message = "복사확인"; 
            string caption = string.Format("선택된 [{0}] 건의 구역을 다른 대상에 복사하여 추가 하시겠습니까?", this.gridView.GetSelectedRows().Count());

            if (DialogResult.Yes != KnDevexpressFunc.showMessage(caption, message, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            // 대상 선택
            ControllerDeliverySetupBase.SETTING_TYPE src_object_type = this.m_controller_delivery_locate_area.getSettingType();

            ControllerDeliverySetupBase.SETTING_TYPE des_object_type = this.m_controller_delivery_locate_area.getSettingType();
            string setting_type = ((int)src_object_type).ToString();
            FormDlgReceiverComboboxSelector dlg = new FormDlgReceiverComboboxSelector(null, "", m_copy_to_type_sel_item_list, setting_type);
            if (DialogResult.OK == dlg.ShowDialog(AppCore.Instance.MainForm))
            {
                if (dlg.m_selected_key != null && 0 < dlg.m_selected_key.Length)
                {
                    des_object_type = (ControllerDeliverySetupBase.SETTING_TYPE)KnUtil.parseInt32(dlg.m_selected_key);
                }
            }
            else
            {
                return;
            }

            // 선택대상 확인
            Cursor = Cursors.WaitCursor;
            int sel_id = selectObject(sel_company.company_id, des_object_type, ctr_btn_copy_from_other.Location);
            Cursor = Cursors.Default;

            if (0 < sel_id)
            {
                int nCopiedCount = copyToOtherGridViewDataRow(src_object_type, (int)des_object_type, sel_id);

                KnDevexpressFunc.showMessage(string.Format("총 {0}개의 구역을 대상에 복사 하였습니다.", nCopiedCount), MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// For each selected row, calls the copy method that matches the source level, passing that
        /// level's selected id as the source. Only results with RESULT_OK are counted; for example,
        /// three selected rows with two OK results return 2. A null group or shop in those cases
        /// returns 0 at once, even if earlier rows were already copied.
        /// </summary>
        private int copyToOtherGridViewDataRow(ControllerDeliverySetupBase.SETTING_TYPE _src_object_type, int _des_object_type, int _des_object_id)
        {
            this.Cursor = Cursors.WaitCursor;

            int nCopiedCount = 0;

            ObjCompany company;
            company = getSelectedCompany();

            if (company == null)
            {
                return 0;
            }
           
            GridView grid_view = gridView;

            if (0 < grid_view.GetSelectedRows().Count())
            {

                foreach (int row in grid_view.GetSelectedRows())
                {
                    ObjDeliveryLocateArea obj_del = (ObjDeliveryLocateArea)grid_view.GetRowCellValue(row, "source_object");

                    if (obj_del != null)
                    {


                        switch (_src_object_type)
                        {
                            case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                                ObjProcedureResult copy_result_company = obj_del.copyCompanyDeliveryLocateAreaToOtherFromDB(company.company_id, _des_object_type, _des_object_id);

                                if (copy_result_company != null && ObjProcedureResult.RESULT_OK == copy_result_company.ResultCode)
                                {
                                    nCopiedCount++;
                                }
                                break;

                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                                ObjShopManagementGroup management = getSelectedShopGroup();

                                if (management == null)
                                {
                                    return 0;
                                }

                                ObjProcedureResult copy_result_shop_management = obj_del.copyShopManagementGroupDeliveryLocateAreaToOtherFromDB(management.group_id, _des_object_type, _des_object_id);

                                if (copy_result_shop_management != null && ObjProcedureResult.RESULT_OK == copy_result_shop_management.ResultCode)
                                {
                                    nCopiedCount++;
                                }
                                break;

                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                                ObjShop shop = getSelectedShop();

                                if (shop == null)
                                {
                                    return 0;
                                }

                                ObjProcedureResult copy_result_shop = obj_del.copyShopDeliveryLocateAreaToOtherFromDB(shop.shop_id, _des_object_type, _des_object_id);

                                if (copy_result_shop != null && ObjProcedureResult.RESULT_OK == copy_result_shop.ResultCode)
                                {
                                    nCopiedCount++;
                                }
                                break;
                        
                            // Any other source level copies nothing, so those rows do not count.
                            default:
                                break;
                        }
                    }
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 구역 정보가 없습니다.", MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;

            return nCopiedCount;
        }

        #endregion

        /// <summary>
        /// A wait cursor is shown for the whole import, including the file dialog.
        /// </summary>
        private void ctr_btn_load_from_excel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            loadAreaSaveToDbFromExcel();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads a comma-separated text file in which each line is a name followed by "lng lat"
        /// points, and saves each line as one area. For example, "A,127.1 37.1,127.2 37.2,127.1
        /// 37.3" becomes "POLYGON ((127.1 37.1,127.2 37.2,127.1 37.3,127.1 37.1))". Any exception
        /// stops the import and is shown as a message, while areas already saved stay saved.
        /// </summary>
        private void loadAreaSaveToDbFromExcel()
        {
            KnDevexpressFunc.showMessage("엑셀에는 아래와 같은 순서로 각 컬럼에 데이터 존재 해야 합니다. \r\n\r\n지역명 좌표1(경도 위도) 좌표2(경도 위도) 좌표3(경도 위도) ... 좌표End \r\n\r\n백오피스에서 폴리곤 좌표 출력 시 생성되는 엑셀 기준 \r\n "
                                        , MessageBoxIcon.Information);

            string file_name = "";
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    file_name = openFileDialog.FileName;
                }
                else
                {
                    return;
                }
            }


            // All lines are read before anything is saved, so a read failure saves nothing.
            List<List<string>> ls_point = new List<List<string>>();

            try
            {
                using (StreamReader streamReader = new StreamReader(file_name))
                {
                    String line;
                    while ((line = streamReader.ReadLine()) != null)
                    {
                        // A plain split is used, so a comma inside a quoted field would also split
                        // the line.
                        string[] splitData = line.Split(',');
                        ls_point.Add(new List<string>(splitData));
                    }
                }

                foreach(var item in ls_point)
                {
                    // A line needs at least three fields, a name and two points, and shorter lines
                    // are skipped without a message.
                    if(2 < item.Count)
                    {
                        ObjDeliveryLocateArea objDeliveryLocateArea = new ObjDeliveryLocateArea();
                        if(null != objDeliveryLocateArea)
                        {
                            // The first field becomes the name exactly as written, including any
                            // surrounding spaces.
                            objDeliveryLocateArea.area_name = item[0];

                            StringBuilder sb_point_list = new StringBuilder();
                            sb_point_list.Append("POLYGON ((");

                            for(int i = 1; i < item.Count; i++)
                            {
                                if (1 < i)
                                {
                                    sb_point_list.Append(",");
                                }

                                sb_point_list.Append(item[i]);
                            }

                            // Appending the first point again closes the ring, as getGeographyText
                            // does, though without the space after commas.
                            sb_point_list.Append(",");
                            sb_point_list.Append(item[1]);
                            sb_point_list.Append("))");

                            objDeliveryLocateArea.area_polygon_string = sb_point_list.ToString();

                            // Each line is saved at once through the controller, and OK results
                            // are upserted into the grid. A message box can appear for every line.
                            ObjProcedureResult resultObj = m_controller_delivery_locate_area.saveObj(objDeliveryLocateArea);
                            if (resultObj != null)
                            {
                                if (ObjProcedureResult.RESULT_OK == resultObj.ResultCode)
                                {
                                    addGridViewDataRow(objDeliveryLocateArea);
                                }

                                if (0 < resultObj.ResultMessage.Length)
                                {
                                    KnDevexpressFunc.showMessage(resultObj.ResultMessage, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                KnDevexpressFunc.showMessage("네트워크 오류로 인해 저장하지 못 했습니다.", MessageBoxIcon.Error);
                            }
                        }


                    }
                }

            }
            catch (Exception ee)
            {
                KnDevexpressFunc.showMessage(ee.Message, MessageBoxIcon.Error);
            }
        }

        #region Windows Form Designer generated code -----------------------------

        /// <summary>
        /// barManager and popupMenu were created with components as their container, so disposing
        /// components also releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the left control panel, the grid and the map browser, and wires all event
        /// handlers; the browser's empty relative Url set here is replaced in initDlgControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_load_from_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_area_copy_to = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_chx_accept_order_only_in_area = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_area_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_area_edit = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_area_add = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_lbl_dlg_info = new DevExpress.XtraEditors.LabelControl();
            this.web_map = new System.Windows.Forms.WebBrowser();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ctr_btn_show_all = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chx_accept_order_only_in_area.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_copy_from_other
            // 
            this.ctr_btn_copy_from_other.ImageOptions.Image = Properties.Resources.copy_16x16;
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(4, 31);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(168, 28);
            this.ctr_btn_copy_from_other.TabIndex = 8;
            this.ctr_btn_copy_from_other.Text = "설정값 복사해 오기";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.ctr_btn_load_from_excel);
            this.panelControl8.Controls.Add(this.ctr_btn_area_copy_to);
            this.panelControl8.Controls.Add(this.ctr_chx_accept_order_only_in_area);
            this.panelControl8.Controls.Add(this.gridControl);
            this.panelControl8.Controls.Add(this.ctr_btn_area_delete);
            this.panelControl8.Controls.Add(this.ctr_btn_area_edit);
            this.panelControl8.Controls.Add(this.ctr_btn_area_add);
            this.panelControl8.Controls.Add(this.ctr_lbl_dlg_info);
            this.panelControl8.Controls.Add(this.ctr_btn_copy_from_other);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(260, 741);
            this.panelControl8.TabIndex = 7;
            // 
            // ctr_btn_load_from_excel
            // 
            this.ctr_btn_load_from_excel.ImageOptions.Image = Properties.Resources.exporttoxls_16x16;
            this.ctr_btn_load_from_excel.Location = new System.Drawing.Point(5, 61);
            this.ctr_btn_load_from_excel.Name = "ctr_btn_load_from_excel";
            this.ctr_btn_load_from_excel.Size = new System.Drawing.Size(168, 28);
            this.ctr_btn_load_from_excel.TabIndex = 56;
            this.ctr_btn_load_from_excel.Text = "엑셀파일 불러오기";
            this.ctr_btn_load_from_excel.Click += new System.EventHandler(this.ctr_btn_load_from_excel_Click);
            // 
            // ctr_btn_area_copy_to
            // 
            this.ctr_btn_area_copy_to.ImageOptions.Image = Properties.Resources.edit_16x16;
            this.ctr_btn_area_copy_to.Location = new System.Drawing.Point(132, 119);
            this.ctr_btn_area_copy_to.Name = "ctr_btn_area_copy_to";
            this.ctr_btn_area_copy_to.Size = new System.Drawing.Size(125, 25);
            this.ctr_btn_area_copy_to.TabIndex = 55;
            this.ctr_btn_area_copy_to.Text = "선택지역 복사";
            this.ctr_btn_area_copy_to.Click += new System.EventHandler(this.ctr_btn_area_copy_to_Click);
            // 
            // ctr_chx_accept_order_only_in_area
            // 
            this.ctr_chx_accept_order_only_in_area.Location = new System.Drawing.Point(4, 6);
            this.ctr_chx_accept_order_only_in_area.Name = "ctr_chx_accept_order_only_in_area";
            this.ctr_chx_accept_order_only_in_area.Properties.AutoHeight = false;
            this.ctr_chx_accept_order_only_in_area.Properties.Caption = "설정지역 외 콜 접수 불가";
            this.ctr_chx_accept_order_only_in_area.Size = new System.Drawing.Size(253, 20);
            this.ctr_chx_accept_order_only_in_area.TabIndex = 54;
            this.ctr_chx_accept_order_only_in_area.CheckedChanged += new System.EventHandler(this.ctr_chx_accept_order_only_in_area_CheckedChanged);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl.Location = new System.Drawing.Point(4, 167);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(253, 571);
            this.gridControl.TabIndex = 24;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // ctr_btn_area_delete
            // 
            this.ctr_btn_area_delete.ImageOptions.Image = Properties.Resources.deletelist_16x16;
            this.ctr_btn_area_delete.Location = new System.Drawing.Point(132, 92);
            this.ctr_btn_area_delete.Name = "ctr_btn_area_delete";
            this.ctr_btn_area_delete.Size = new System.Drawing.Size(125, 25);
            this.ctr_btn_area_delete.TabIndex = 21;
            this.ctr_btn_area_delete.Text = "선택지역 삭제";
            this.ctr_btn_area_delete.Click += new System.EventHandler(this.ctr_btn_area_delete_Click);
            // 
            // ctr_btn_area_edit
            // 
            this.ctr_btn_area_edit.ImageOptions.Image = Properties.Resources.edit_16x16;
            this.ctr_btn_area_edit.Location = new System.Drawing.Point(4, 119);
            this.ctr_btn_area_edit.Name = "ctr_btn_area_edit";
            this.ctr_btn_area_edit.Size = new System.Drawing.Size(125, 25);
            this.ctr_btn_area_edit.TabIndex = 22;
            this.ctr_btn_area_edit.Text = "선택지역 수정";
            this.ctr_btn_area_edit.Click += new System.EventHandler(this.ctr_btn_area_edit_Click);
            // 
            // ctr_btn_area_add
            // 
            this.ctr_btn_area_add.ImageOptions.Image = Properties.Resources.additem_16x16;
            this.ctr_btn_area_add.Location = new System.Drawing.Point(4, 92);
            this.ctr_btn_area_add.Name = "ctr_btn_area_add";
            this.ctr_btn_area_add.Size = new System.Drawing.Size(125, 25);
            this.ctr_btn_area_add.TabIndex = 23;
            this.ctr_btn_area_add.Text = "신규지역 추가";
            this.ctr_btn_area_add.Click += new System.EventHandler(this.ctr_btn_area_add_Click);
            // 
            // ctr_lbl_dlg_info
            // 
            this.ctr_lbl_dlg_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_dlg_info.Location = new System.Drawing.Point(4, 146);
            this.ctr_lbl_dlg_info.Name = "ctr_lbl_dlg_info";
            this.ctr_lbl_dlg_info.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_lbl_dlg_info.Size = new System.Drawing.Size(253, 20);
            this.ctr_lbl_dlg_info.TabIndex = 53;
            this.ctr_lbl_dlg_info.Text = "※ 지역 복수 선택은 Shift, Ctrl 사용";
            // 
            // web_map
            // 
            this.web_map.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.web_map.IsWebBrowserContextMenuEnabled = false;
            this.web_map.Location = new System.Drawing.Point(263, 3);
            this.web_map.MinimumSize = new System.Drawing.Size(20, 20);
            this.web_map.Name = "web_map";
            this.web_map.ScrollBarsEnabled = false;
            this.web_map.Size = new System.Drawing.Size(531, 735);
            this.web_map.TabIndex = 8;
            this.web_map.TabStop = false;
            this.web_map.Url = new System.Uri("", System.UriKind.Relative);
            this.web_map.WebBrowserShortcutsEnabled = false;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(797, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 741);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(797, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 741);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(797, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 741);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // ctr_btn_show_all
            // 
            this.ctr_btn_show_all.ImageOptions.Image = Properties.Resources.zoom_16x16;
            this.ctr_btn_show_all.Location = new System.Drawing.Point(174, 31);
            this.ctr_btn_show_all.Name = "ctr_btn_show_all";
            this.ctr_btn_show_all.Size = new System.Drawing.Size(83, 58);
            this.ctr_btn_show_all.TabIndex = 25;
            this.ctr_btn_show_all.Text = "전체보기";
            this.ctr_btn_show_all.Click += new System.EventHandler(this.ctr_btn_show_all_Click);
            // 
            // FormSubCompanyDeliverySetupDeliveryLocateArea
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(797, 741);
            this.Controls.Add(this.ctr_btn_show_all);
            this.Controls.Add(this.web_map);
            this.Controls.Add(this.panelControl8);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormSubCompanyDeliverySetupDeliveryLocateArea";
            this.Text = "FormSubCompanyDeliverySetupDeliveryLocateArea";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chx_accept_order_only_in_area.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
