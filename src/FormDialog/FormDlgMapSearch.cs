/*
 * A map-search dialog. A WebBrowser hosts a web map page whose URL carries the current center and
 * zoom level. The search box and the address/building radio group send queries through
 * ModelWebMapSearchAPI, and the results fill a DataTable-backed grid, sorted by distance from a
 * base point; focusing a row recenters the map through the page's setCenter script. Choosing a row
 * (left double-click or Enter) serializes it, logs it and passes it to posSelectCallback, tagged
 * with the current RESULT_POS_TYPE. The page calls back into onCallbackWebRightClick through
 * ObjectForScripting, and a user close only hides the form, so one instance keeps its company,
 * shop and base point between uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using static BelleNor.CompanyUserPc.Model.ModelWebMapSearchAPI;

namespace BelleNor.CompanyUserPc.FormDialog
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormDlgMapSearch : FormDlgBase
    {
        /// <summary>
        /// Builds the page address from the current center and level, e.g.
        /// lat=37.567...&amp;lng=126.978...&amp;lev=5; the nocache value is the local time to the
        /// millisecond, so every build yields a different query string.
        /// </summary>
        private string MapUrl
        {
            get
            {
                return string.Format("{0}?{1}={2}&{3}={4}&{5}={6}&nocache={7}"
                                        , AppCore.Instance.WebMapUrl, "lat", m_map_y, "lng", m_map_x, "lev", m_map_lev, AppCore.Instance.LocalDateTime.ToString("yyyyMMddHHmmssfff"));
            }
        }
        /// <summary>
        /// Zoom level sent as lev; getMapLevel overwrites it from the page's "level" element, and a
        /// failed parse leaves it at 0.
        /// </summary>
        private int m_map_lev;
        private int m_company_id { get; set; }
        private int m_shop_id { get; set; }
        /// <summary>
        /// Last known map center, sent as lat (m_map_y) and lng (m_map_x); setMapCenter stores it
        /// even before the page is ready, so DocumentCompleted can apply it after a load.
        /// </summary>
        private double m_map_y;
        private double m_map_x;
        /// <summary>
        /// Base point for searches and distance sorting. A positive shop id sets it in setShop, and
        /// setCompany replaces it only when no shop is set or the base is still unset, so a shop
        /// location wins over the company one. Zero on either axis turns off sorting and
        /// recentering.
        /// </summary>
        private double m_base_x { get; set; }
        private double m_base_y { get; set; }
        /// <summary>
        /// Receives the chosen result; setOrderAddress does nothing while this is null.
        /// </summary>
        public FormDlgMapSearch.PosSelectCallback posSelectCallback;

        /// <summary>
        /// The slot a selection fills; it sets the window title and is the type passed on
        /// double-click or Enter.
        /// </summary>
        private RESULT_POS_TYPE m_result_pos_type { get; set; }
        public enum RESULT_POS_TYPE
        {
            ADDRESS, DPT, ARV, REQ
        }

        /// <summary>
        /// _obj is an ObjWebMapSearchResult rebuilt from the focused grid row.
        /// </summary>
        public delegate void PosSelectCallback(RESULT_POS_TYPE _pos_type, object _obj);

        /// <summary>
        /// Height is copied from Owner right after setBaseFormData receives the owner form, so the
        /// owner must be in place by then; Manual start position leaves placement to the caller and
        /// the Move handler.
        /// </summary>
        public FormDlgMapSearch(Form _owner, FormDlgMapSearch.PosSelectCallback _my_callback, RESULT_POS_TYPE _result_pos)
        {
            InitializeComponent();
            setBaseFormData(_owner, null, FormDlgBase.DLG_TYPE.MAP_SEARCH);

            posSelectCallback = _my_callback;

            ControlBox = true;
            Height = Owner.Height;
            StartPosition = FormStartPosition.Manual;

            setResultTypeChange(_result_pos);
            initView();
        }

        /// <summary>
        /// Only records the type and retitles the window, so a hidden dialog can be reused for
        /// another slot without rebuilding it.
        /// </summary>
        public void setResultTypeChange(RESULT_POS_TYPE _result_pos)
        {
            m_result_pos_type = _result_pos;
            switch (m_result_pos_type)
            {
                case RESULT_POS_TYPE.ADDRESS:
                    Text = "주소지 검색 - 지도";
                    break;
                case RESULT_POS_TYPE.DPT:
                    Text = "출발지 검색 - 지도";
                    break;
                case RESULT_POS_TYPE.ARV:
                    Text = "도착지 검색 - 지도";
                    break;
                case RESULT_POS_TYPE.REQ:
                    Text = "의뢰지 검색 - 지도";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Resets to the default center and level 5, reloads the page, clears the search text and
        /// grid data, and rebuilds the six columns. Runs at construction and on any close that is
        /// not a user close.
        /// </summary>
        private void initView()
        {
            m_map_y = 37.5670280456543;
            m_map_x = 126.97808074951172;
            m_map_lev = 5;

            web_map.Url = new Uri(MapUrl);
            web_map.AllowWebBrowserDrop = false;
            web_map.IsWebBrowserContextMenuEnabled = false; //컨텍스트 메뉴 금지.참으로 설정시에도 오른쪽 클릭 이벤트 처리 가능.
            web_map.WebBrowserShortcutsEnabled = false;
            // Exposes this form's public methods to page script, which is why the class is
            // ComVisible; this is how onCallbackWebRightClick is reached.
            web_map.ObjectForScripting = this;

            ctr_tbx_search.Text = "";

            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            // With the source dropped, the next getGridViewDataSource call builds a fresh table.
            gridControl.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            if (gridView == null) { return; }

            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "구분", "source_type", 70, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "지번 주소", "address", 250, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "도로명 주소", "road_address", 200, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "건물명", "name", 200, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "X", "x", 50, false, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "Y", "y", 50, false, HorzAlignment.Default, true, false, true);

            // Index 0 is the address item, matching the order of the radio items added in
            // InitializeComponent.
            ctr_rdo_searchType.SelectedIndex = 0;
        }

        /// <summary>
        /// A repeated company id is ignored. Example: after setShop(7, 127.0, 37.5), setCompany(3,
        /// 126.9, 37.4) keeps the base at the shop point, but old results are still cleared.
        /// </summary>
        public void setCompany(int _company_id, double _x, double _y)
        {
            if (m_company_id == _company_id) { return; }

            m_company_id = _company_id;
            if (m_shop_id == 0 || (m_base_x == 0.0 && m_base_y == 0.0))
            {
                m_base_x = _x;
                m_base_y = _y;
            }

            getGridViewDataSource().Clear();
            // Before the page finishes loading, Document or Body is null; DocumentCompleted then
            // centers on m_map_x/m_map_y, not on the base point.
            if (web_map.Document == null || m_base_x == 0.0 || m_base_y == 0.0) { return; }
            if (web_map.Document.Body == null) { return; }
            web_map.Document.InvokeScript("setCenter", new object[] { m_base_x, m_base_y });
        }

        /// <summary>
        /// A repeated shop id is ignored; an id of 0 or less keeps the previous base point but
        /// still clears the results.
        /// </summary>
        public void setShop(int _shop_id, double _x, double _y)
        {
            if (m_shop_id == _shop_id) { return; }
            m_shop_id = _shop_id;
            if (_shop_id > 0)
            {
                m_base_x = _x;
                m_base_y = _y;
            }

            getGridViewDataSource().Clear();
            if (web_map.Document == null || m_base_x == 0.0 || m_base_y == 0.0) { return; }
            if (web_map.Document.Body == null) { return; }
            web_map.Document.InvokeScript("setCenter", new object[] { m_base_x, m_base_y });
        }

        /// <summary>
        /// Puts the text into the box first, because the private overload reads the query from the
        /// box rather than from an argument.
        /// </summary>
        public void searchMap(SearchType searchType, string _search_text)
        {
            ctr_tbx_search.Text = _search_text;
            searchMap(searchType);
        }

        /// <summary>
        /// Keeps the radio in step with the requested type; any other type leaves the radio as it
        /// is. An empty query only shows a warning.
        /// </summary>
        private void searchMap(SearchType searchType)
        {
            string search_text = ctr_tbx_search.Text;

            switch (searchType)
            {
                case SearchType.Address:
                    ctr_rdo_searchType.SelectedIndex = 0;
                    break;
                case SearchType.Keyword:
                    ctr_rdo_searchType.SelectedIndex = 1;
                    break;
                default:
                    break;
            }

            if (search_text == "")
            {
                KnDevexpressFunc.showMessage("검색하실 주소 또는 명칭을 입력 하세요!", MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                //현재 위치 기반.
                List<ObjWebMapSearchResult> address_list = ModelWebMapSearchAPI.Instance.GetMapListApiResult(searchType, m_base_x, m_base_y,
                                                                                                                        search_text, "", m_company_id, m_shop_id);
                // Displays the results after setListViewData sorts this same list in place.
                setListViewData(address_list);

                if (address_list.Count > 0)
                {
                    // Because of that in-place sort, index 0 is the entry nearest the base point
                    // when a base is set, otherwise the first entry in API order.
                    ObjWebMapSearchResult result = address_list[0];
                    setMapCenter(result.x, result.y);
                    Focus();
                    gridView.Focus();
                }
            }
            finally
            {
                // Restores the cursor even if the API call throws; the exception still reaches the
                // caller.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A user close is cancelled and the form hidden, so the instance and its state survive;
        /// with no window handle it returns without cancelling. Any other close reason resets the
        /// view.
        /// </summary>
        private void FormDlgMapSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                //다이얼로그를 닫을 수 없도록 처리합니다.
                try
                {
                    if (IsHandleCreated == false) { return; }
                    e.Cancel = true;
                    Hide();
                }
                catch (Exception ex)
                {
                    KnLog.writeLog(string.IsNullOrEmpty(ex.Message) ? "FormDlgMapSearch_FormClosing - error" : ex.Message);
                }
            }
            else
            {
                initView();
            }
        }

        /// <summary>
        /// Enter searches with the type chosen by the radio (anything but index 0 means keyword),
        /// Escape clears the box, and Up/Down move focus into the grid.
        /// </summary>
        private void ctr_tbx_search_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    switch (ctr_rdo_searchType.SelectedIndex)
                    {
                        case 0:
                            searchMap(SearchType.Address);
                            break;
                        case 1:
                            searchMap(SearchType.Keyword);
                            break;
                        default:
                            searchMap(SearchType.Keyword);
                            break;
                    }
                    break;
                case Keys.Escape:
                    ctr_tbx_search.Text = "";
                    break;
                case Keys.Up:
                case Keys.Down:
                    gridControl.Select();

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Creates the table lazily on first use and reuses it afterwards; DataSource must be null
        /// or a DataTable for the cast to succeed.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable source_table = (DataTable)gridControl.DataSource;
            if (source_table != null) { return source_table; }

            source_table = new DataTable();
            ObjWebMapSearchResult.makeTableSchema(ref source_table);
            gridControl.SetDataSourceAllowNullAndReadOnly(source_table);

            return source_table;
        }

        /// <summary>
        /// Refills the shared table. When a base is set, rows with both coordinates non-zero come
        /// first, in ascending distance from the base, and null or zero-coordinate rows go after
        /// them. Example: base (127.0, 37.5), with A at 37.51, B at 37.6 and C at (0, 0), gives A,
        /// B, C.
        /// </summary>
        private void setListViewData(List<ObjWebMapSearchResult> _data_list)
        {
            DataTable source_table = getGridViewDataSource();
            source_table.Clear();

            if (m_base_x != 0d && m_base_y != 0d)
            {
                _data_list.Sort((_a, _b) =>
                {
                    if (_a != null && _a.x != 0d && _a.y != 0d)
                    {
                        if (_b != null && _b.x != 0d && _b.y != 0d)
                        {
                            // The distance helper takes y before x for both points.
                            var distA = KnUtil.getDistanceBetweenPointsSimple(m_base_y, m_base_x, _a.y, _a.x);
                            var distB = KnUtil.getDistanceBetweenPointsSimple(m_base_y, m_base_x, _b.y, _b.x);

                            if (distA > distB)
                            {
                                return 1;
                            }
                            else if (distA < distB)
                            {
                                return -1;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                        else
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        return (_b != null && _b.x != 0d && _b.y != 0d) ? 1 : 0;
                    }
                });
            }


            // A null list just leaves the grid empty.
            if (_data_list != null)
            {
                foreach (var list in _data_list)
                {
                    DataRow NewRow = source_table.NewRow();

                    ObjWebMapSearchResult.setTableData(ref NewRow, list);
                    source_table.Rows.Add(NewRow);
                }
            }

            gridView.RefreshData();
            gridView.BestFitColumns(true);
        }

        private void ctr_tbx_search_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Any index other than 0 counts as keyword, the same as the default branch of the
            // Enter key.
            SearchType searchType = (ctr_rdo_searchType.SelectedIndex == 0) ? SearchType.Address : SearchType.Keyword;
            searchMap(searchType);
        }

        /// <summary>
        /// Recenters the map on the focused row; negative handles are not data rows and are
        /// skipped, and errors are swallowed so focus changes never interrupt the user.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0) { return; }

            try
            {
                DataRow row = gridView.GetFocusedDataRow();
                if (row == null) { return; }
                ObjWebMapSearchResult result = new ObjWebMapSearchResult();
                result.setObj(row);
                setMapCenter(result.x, result.y);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// With _clear, the box is set to _address and the grid source is dropped, so the next
        /// search builds a new table.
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

            if (web_map.Document == null) { return; }
            if (web_map.Document.Body == null) { return; }
            // Passes x before y, the same argument order DocumentCompleted and setCompany use.
            web_map.Document.InvokeScript("setCenter", new object[] { _x, _y });
        }

        /// <summary>
        /// Reads the page's "level" element text and returns it as is, or an empty string when the
        /// page or element is absent; m_map_lev gets the parsed value, or 0 if parsing fails.
        /// </summary>
        private string getMapLevel()
        {
            string level = "";
            if (web_map.Document == null) { return level; }
            if (web_map.Document.GetElementById("level") == null) { return level; }

            level = web_map.Document.GetElementById("level").InnerText;
            int.TryParse(level, out m_map_lev);

            return level;
        }

        /// <summary>
        /// Refreshes m_map_y from the page's "lat" element; a failed parse writes 0 into the field.
        /// </summary>
        private double getMapY()
        {
            if (web_map.Document.GetElementById("lat") == null) { return m_map_y; }
            double.TryParse(web_map.Document.GetElementById("lat").InnerText, out m_map_y);
            return m_map_y;
        }

        /// <summary>
        /// Same as getMapY, using the "lng" element and m_map_x.
        /// </summary>
        private double getMapX()
        {
            if (web_map.Document.GetElementById("lng") == null) { return m_map_x; }
            double.TryParse(web_map.Document.GetElementById("lng").InnerText, out m_map_x);
            return m_map_x;
        }

        /// <summary>
        /// These handlers fix the slot explicitly instead of using m_result_pos_type.
        /// </summary>
        private void ctr_btn_dpt_Click(object sender, EventArgs e)
        {
            setOrderAddress(RESULT_POS_TYPE.DPT);
        }

        private void ctr_btn_arv_Click(object sender, EventArgs e)
        {
            setOrderAddress(RESULT_POS_TYPE.ARV);
        }
        private void ctr_btn_req_Click(object sender, EventArgs e)
        {
            setOrderAddress(RESULT_POS_TYPE.REQ);
        }

        /// <summary>
        /// Rebuilds the result from the focused row, logs its JSON through saveToDBLog when
        /// serialization gives text, then hands it to the callback. With no focused row it shows an
        /// error and sends nothing.
        /// </summary>
        private void setOrderAddress(RESULT_POS_TYPE _type)
        {
            if (posSelectCallback == null) { return; }

            DataRow row = gridView.GetFocusedDataRow();
            if (row == null)
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }

            ObjWebMapSearchResult result = new ObjWebMapSearchResult();
            result.setObj(row);

            if (posSelectCallback == null) { return; }
            string jsonString = JsonConvert.SerializeObject(result, Formatting.None);
            if (string.IsNullOrEmpty(jsonString) == false)
            {
                result.saveToDBLog(jsonString);
            }
            posSelectCallback?.Invoke(_type, result);
        }

        /// <summary>
        /// Only a left-button double-click selects a row; single clicks just move focus, which
        /// recenters the map through FocusedRowChanged.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) { return; }
            MouseButtons type = e.Button;
            if (type != MouseButtons.Left) { return; }

            if (e.Clicks == 2)
            {
                setOrderAddress(m_result_pos_type);
            }
        }
        /// <summary>
        /// 웹 지도에서 우측 마우스 클릭시 이벤트 처리
        /// </summary>
        /// <param name="_x">경도:위도</param>
        public void onCallbackWebRightClick(double _x, double _y)
        {
            // Reverse lookup of the right-clicked point, made without a shop id. A single result
            // with zero coordinates is taken as no match and leaves the current grid untouched.
            List<ObjWebMapSearchResult> address_list = ModelWebMapSearchAPI.Instance.GetMapListApiResult(SearchType.Coord, _x, _y, "", "", m_company_id, 0);
            if (address_list.Count() == 1 && address_list.First().x == 0.0 && address_list.First().y == 0.0) { return; }

            setListViewData(address_list);
            if (address_list.Count > 0)
            {
                ObjWebMapSearchResult result = address_list[0];
                setMapCenter(result.x, result.y);
                Focus();
                gridView.Focus();
            }
        }

        /// <summary>
        /// Keeps the owner attached to the dialog's left edge. Example: dialog at (900, 100) with
        /// an owner 800 wide puts the owner at (100, 100).
        /// </summary>
        private void FormDlgMapSearch_Move(object sender, System.EventArgs e)
        {
            //  왼쪽으로 옴길때 메인폼 있으면 메인폼도 옴기자.
            if (Owner != null && Owner.IsHandleCreated &&
                Owner.Visible == true)
            {
                int x = this.Location.X - Owner.Width;
                int y = this.Location.Y;
                Owner.Location = new Point(x, y);
            }
        }

        /// <summary>
        /// Applies the stored center after each load, since setCenter calls made before the body
        /// exists are skipped.
        /// </summary>
        private void web_map_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (m_map_x == 0.0 || m_map_y == 0.0) { return; }
            web_map.Document.InvokeScript("setCenter", new object[] { m_map_x, m_map_y });
        }

        /// <summary>
        /// Turns source_type values into labels without regard to case; null shows "-", and unknown
        /// values keep their raw text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView)) { return; }
            try
            {
                if (e.Column.FieldName == "source_type")
                {
                    if (e.Value == null) { e.DisplayText = "-"; }
                    else
                    {
                        switch (string.Format("{0}", e.Value).ToLower())
                        {
                            case string a when a == ObjWebMapSearchResult.SourceType.DB.ToString().ToLower():
                                e.DisplayText = "등록";
                                break;
                            case string a when a == ObjWebMapSearchResult.SourceType.Kakao.ToString().ToLower():
                                e.DisplayText = "카카오";
                                break;
                            case string a when a == ObjWebMapSearchResult.SourceType.iNavi.ToString().ToLower():
                                e.DisplayText = "아이나비";
                                break;
                            case string a when a == ObjWebMapSearchResult.SourceType.Naver.ToString().ToLower():
                                e.DisplayText = "네이버";
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Enter in the grid selects the focused row, the same as a double-click.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) { return; }
            setOrderAddress(m_result_pos_type);
        }
    }
}
