/*
 * Shows a live driver monitor: a grid of drivers for a chosen agency on the left and an embedded
 * web map page on the right, kept in step through script calls. Each search pulls the driver list
 * from the ccp_Driver_ControlList3 procedure and merges it by driver_id into the grid's DataTable.
 * Every added or changed row raises RowChanged, which applies the same filter snapshot as the grid
 * and then adds, moves or hides a map marker. Selecting a driver, by a grid click or by the page
 * calling onCallbackWebMarkerClick, loads that driver's details and orders into a flyout, draws
 * route lines and can center the map. A one-second timer counts down and re-runs the search, while
 * combo setup and the first agency selection wait until the map page reports it has finished
 * loading.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraWaitForm;
using Lanlabex.Utility;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Device.Location;
using System.Net.Json;
using Newtonsoft.Json.Linq;

namespace BelleNor.CompanyUserPc.FormDialog
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]

    public partial class FormDlgDriverControlForNaver : FormDlgBase
    {
        #region [ Field ]
        // 화면 화시 정보를 저장할 Field
        int REFRESH_TIMER = 10;
        /// <summary>
        /// Seconds between reloads as reported in each driver row's refresh_sec. RowChanged stores
        /// it, and reloadViewData copies it into REFRESH_TIMER once it is positive and different.
        /// </summary>
        int REFRESH_SECOND_TO_SERVER;
        /// <summary>
        /// Tick counter for the countdown, running from 0 up to REFRESH_TIMER and then back to 0.
        /// clearViewTableDriver resets it, so a search from the button restarts the countdown.
        /// </summary>
        int m_timer_check_count;
        /// <summary>
        /// Filter snapshot taken by setFilters from the three combo boxes, where -1 means no
        /// filter. RowChanged uses it for the map and setFilterFlag uses it for the grid, so both
        /// hide the same drivers. A working state of 3 is treated as matching state 1 or 2.
        /// </summary>
        int m_working_state_cd = -1, m_delivery_state_cd = -1, m_login_state_cd = -1;
        /// <summary>
        /// Snapshot of the shared-driver button taken by setFilters; when false, drivers with
        /// is_shared above 0 are hidden from both the grid and the map.
        /// </summary>
        bool m_is_show_share_drivers;
        /// <summary>
        /// Map center handed to the page: getMapUrl sends m_map_y as lat and m_map_x as lng.
        /// </summary>
        double m_map_y, m_map_x;
        int m_map_lev;
        List<ObjShop> m_obj_shop_list = new List<ObjShop>();//네이버지도 출발지/도착지 마커
        /// <summary>
        /// Agency whose drivers are listed. While its company_id is 0, searchViewData returns
        /// without querying.
        /// </summary>
        ObjCompany m_obj_selected_company = new ObjCompany();
        /// <summary>
        /// Driver shown in the flyout. showDriverInfo loads or resets it, and searchViewData uses
        /// its driver_id to refocus the same driver after a reload.
        /// </summary>
        ObjDriver m_obj_driver = new ObjDriver();
        /// <summary>
        /// Last marker state sent to the page, keyed by driver_id. Its index field is the marker
        /// number the page was given, handed out in insertion order. RowChanged compares against it
        /// to decide between add, change and hide, and calls the page only when something differs.
        /// </summary>
        Dictionary<int, ObjDriverControl> m_web_dic_drivers = new Dictionary<int, ObjDriverControl>();
        #endregion

        #region [ 생성자 ]
        /// <summary>
        /// The order of these calls matters. initMap starts loading the page, whose
        /// DocumentCompleted later runs initControl. The two grids get their columns here, so they
        /// are ready before the first search merges rows.
        /// </summary>
        public FormDlgDriverControlForNaver(Form _parent)
        {
            InitializeComponent();
            this.setBaseFormData(_parent, null, DLG_TYPE.DRIVER_CONTROL);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // Lets the user resize, minimize and maximize the monitor window.
            this.ControlBox = true;
            this.MinimizeBox = true;
            this.MaximizeBox = true;
            this.FormBorderStyle = FormBorderStyle.Sizable;

            this.initMap();
            this.initView();
            this.intiDriverInfo();
        }
        #endregion

        #region [ delegate 선언 ]
        /// <summary>
        /// Delegate types for Invoke. Each lets a method re-enter itself on the UI thread when it
        /// is called from another thread, as onCallbackWebMarkerClick and reloadViewData do.
        /// </summary>
        public delegate void delegate_gridViewSelecteDriver(int _driver_id);
        public delegate void delegate_reload_gridView(int _sec);
        #endregion

        #region [ 화면 닫기 이벤트 ]
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {// 화면 닫기 이벤트
            // The close button closes with a Cancel result, whereas F12 in ProcessCmdKey calls
            // Close directly without setting it.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region [ 화면 초기화 ]
        /// <summary>
        /// Runs from web_map_DocumentCompleted once the page is ready. It has to wait because
        /// selectCompany below clears markers through page scripts and then searches, and that
        /// search raises map calls from RowChanged.
        /// </summary>
        public void initControl()
        {
            //업무/배송/접속상태 콤보박스 설정
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_working_state_cd, (-1).ToString(), "업무상태 " + ObjDriver.getWorkingStateString(-1));
            // Each item's key is the state code as a string. setFilters parses the selected key
            // back to an int, so key -1 turns the filter off and key 3 later filters for working
            // state 1 or 2.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_working_state_cd, (1).ToString(), ObjDriver.getWorkingStateString(1));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_working_state_cd, (2).ToString(), ObjDriver.getWorkingStateString(2));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_working_state_cd, (3).ToString(), ObjDriver.getWorkingStateString(3));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_working_state_cd, (0).ToString(), ObjDriver.getWorkingStateString(0));

            // Delivery state items use keys -1, 0 and 1. The selected key becomes
            // m_delivery_state_cd, which is compared for equality with each row's delivery_state.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_delivery_state, (-1).ToString(), "배송상태 " + ObjDriver.getDeliveryStateString(-1));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_delivery_state, (0).ToString(), ObjDriver.getDeliveryStateString(0));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_delivery_state, (1).ToString(), ObjDriver.getDeliveryStateString(1));
            // Login items use keys -1, 1 and 0. clearViewTableDriver preselects key 1, so a fresh
            // search shows logged-in drivers by default.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_is_login, (-1).ToString(), "접속상태 " + ObjDriver.getLoginStateString(-1));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_is_login, (1).ToString(), ObjDriver.getLoginStateString(1));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_is_login, (0).ToString(), ObjDriver.getLoginStateString(0));
            // 원클릭<->간편배차 기능 초기 데이터 설정
            this.setChangeOneClick();
            // 소속대리점 선택 : 로그인한 사용자가 사훈관리자 이면 전체(대표대리점코드 0) 로그인한 회사가 대행사인경우 빈문자열,
            // 다른 회사인경우 로그인한 회사 자동 선택
            this.selectCompany(AppCore.Instance.LoginUser.isLev_1_Company() ?
                                        0 : AppCore.Instance.LoginUserCompanyID);

            // 간편배차 권한이 없다면 버튼을 숨김
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
            {
                // Without the one-click authority, the button stays visible but disabled; its
                // handlers also return early for such users.
                ctr_check_oneclick.Enabled = false;
            }
        }
        #endregion
        /// <summary>
        /// Brings the button in line with the app-wide OneClickDriverUse flag. Setting Checked
        /// raises ctr_check_oneclick_CheckedChanged, which writes the same value back and refreshes
        /// the icon and the selected-driver label. When the two already match, no event is raised
        /// and the icon keeps its designer default.
        /// </summary>
        public void setChangeOneClick()
        {
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
                return;

            if (ctr_check_oneclick.Checked != AppCore.Instance.OneClickDriverUse)
            {//기존 간편배차기능 남아있으면 연동
                ctr_check_oneclick.Checked = AppCore.Instance.OneClickDriverUse;
            }
        }
        #region [ 지도 설정 ]
        public void initMap()
        {
            // The logged-in company's coordinates become the first map center.
            m_map_y = AppCore.Instance.LoginCompanyObj.locate_crypt_y; //대표대리점 위치,프로퍼티에 저장
            m_map_x = AppCore.Instance.LoginCompanyObj.locate_crypt_x;

            // If either coordinate is exactly 0.0, both fall back to the fixed pair below, so a
            // company with only one coordinate set still gets a usable center.
            if (0.0 == m_map_y || 0.0 == m_map_x)
            {
                m_map_y = 37.5670280456543;
                m_map_x = 126.97808074951172;
            }
            // Zoom level sent to the page as the lev parameter.
            m_map_lev = 5;
            // Assigning Url starts loading the page; DocumentCompleted fires later and runs
            // initControl.
            this.web_map.Url = new Uri(this.getMapUrl());
            web_map.AllowWebBrowserDrop = false;
            web_map.IsWebBrowserContextMenuEnabled = false;
            web_map.WebBrowserShortcutsEnabled = false;
            // Exposes this form to page script as window.external. The class-level
            // ComVisible(true) attribute is required for this, and it is how the page reaches
            // onCallbackWebMarkerClick when a marker is clicked.
            web_map.ObjectForScripting = this;
        }
        #endregion
        #region [ 그리드 설정 ]
        public void initView()
        {
            ModelDevice md = new ModelDevice();
            if (null != md)
            {
                // The left pane width comes from the LEFT_W config value written in
                // FormDlgDriverControl_FormClosing. It defaults to 570 when absent, replacing the
                // designer's 480.
                int ltop = md.readConfigInt("DRIVER_CONTROL", "LEFT_W", 570);
                this.splitContainerControl.SplitterPosition = ltop;
            }

            // The main view is the designer's gridView, so the columns added here are the ones
            // this.gridView works with in the filters and the drawing code.
            GridView gridView = (GridView)this.gridControl.MainView;
            // Dropping any bound table makes the next getGridViewDataSource call create a fresh
            // one with the driver schema and hook its RowChanged handler.
            this.gridControl.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            if (null != gridView)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridView);
                // The field names are the keys that the drawing code, setFilterFlag,
                // setFilterString and setOneClickDriver use to reach cell values. The boolean
                // argument is false for driver_id, is_shared, is_visible and working_state_cd, and
                // setFilterFlag still filters on all of those except is_visible.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "기사ID", "driver_id", 80, false, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "기사닉네임", "driver_name", 110, true, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "delivery_state", 80, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "접속", "is_login", 40, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "배차", "allocate_count", 40, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "픽업", "pickup_count", 40, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "완료", "done_count", 40, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "기사소속대리점", "company_name", 110, true, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "공유기사", "is_shared", 80, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "표시여부", "is_visible", 80, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "업무상태", "working_state_cd", 80, false, HorzAlignment.Center);

                // Saves the code-defined layout under a name without the login id, then restores
                // the per-user file that FormClosing writes, such as
                // <login_id>_FormDlgDriverControlForNaver_gridView.xml, so a user's column changes
                // carry over between sessions.
                KnDevexpressFunc.gridviewLayoutSaveToXml(gridView, this.Name + "_" + gridView.Name + ".xml");
                KnDevexpressFunc.gridviewLayoutRestoreFromXml(gridView, AppCore.Instance.LoginUser.m_login_id + "_" + this.Name + "_" + gridView.Name + ".xml");
            }
        }
        #endregion
        #region [ 기사 정보 초기화]
        /// <summary>
        /// Sets up the order grid inside the flyout. state_cd and state_date are drawn by
        /// gridView_order_CustomDrawCell, and the message button is hidden and disabled for users
        /// without the driver-messaging authority.
        /// </summary>
        private void intiDriverInfo()
        {
            GridView gridView = this.gridView_order;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "콜 상태", "state_cd", 60, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지명", "dpt_locate_name", 100, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 주소", "arv_locate_address", 120, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "시간", "state_date", 60, true, HorzAlignment.Center);
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
            {
                this.ctr_btn_message.Visible = false;
                this.ctr_btn_message.Enabled = false;
            }
        }
        #endregion

        #region [ 지도 url 경로 만들기 ]
        /// <summary>
        /// Example: with a base URL U, a center of 37.5/127.0 and level 5, this yields
        /// U?lat=37.5&amp;lng=127&amp;lev=5&amp;nocache= followed by the local time to the
        /// millisecond. The timestamp makes every load a distinct URL, so the browser does not
        /// reuse a cached page.
        /// </summary>
        string getMapUrl()
        {
            return string.Format("{0}?{1}={2}&{3}={4}&{5}={6}&nocache={7}",
                 AppCore.Instance.WebMapDriverControlUrl, "lat", m_map_y, "lng", m_map_x, "lev", m_map_lev,
                 AppCore.Instance.LocalDateTime.ToString("yyyyMMddHHmmssfff"));
        }
        #endregion
        #region [ 단축키 정의, 창닫기: F12, 검색: F5 ]
        /// <summary>
        /// The base form gets each key first. Only keys it does not handle reach F5, which searches
        /// without the reset the search button does, and F12, which closes. Returning true marks
        /// the key as consumed, while false lets normal processing continue.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F5:
                        this.searchViewData();
                        break;
                    case Keys.F12:
                        this.Close();
                        break;
                    default:
                        return false;
                }
            }
            return true;
        }
        #endregion
        #region [ 그리드 그리기 커스텀 ]
        /// <summary>
        /// 공유기사인 경우 기사명 앞에 공유 아이콘 표시, 건수/배송상태/접속상태(O, X) 텍스트 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only data rows of the driver grid are handled; negative handles are not data rows.
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView))
                return;

            try
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    case "driver_name": // 기사명에 sharing icon
                        {
                            // For a shared driver (is_shared above 0), the icon is drawn 2 px from
                            // the left and centered vertically, then the name is drawn in the
                            // remaining width. Handled stops the grid from drawing the text a
                            // second time. For an icon W px wide, the text starts W+4 px in.
                            if (0 < KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "is_shared").ToString()))
                            {
                                Bitmap image = Properties.Resources.sharing_call_15;
                                int imageWidth = 4;
                                if (null != image)
                                {
                                    imageWidth += image.Width;
                                    Point point = new Point();
                                    point.X = e.Bounds.Location.X + 2;
                                    point.Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2;
                                    e.Graphics.DrawImage(image, point.X, point.Y, image.Width, image.Height);
                                }
                                Rectangle rectangle = new Rectangle(e.Bounds.X + imageWidth, e.Bounds.Y, e.Bounds.Width - imageWidth, e.Bounds.Height);
                                e.Appearance.DrawString(e.Cache, e.CellValue.ToString(), rectangle);
                                e.Handled = true;
                            }
                            else
                                e.DisplayText = e.CellValue.ToString();
                            break;
                        }
                    case "allocate_count":
                    case "pickup_count":
                    case "done_count":
                        {
                            // A null value shows as 0. Any other non-int value, such as DBNull,
                            // makes the cast throw, and the catch below only logs it and leaves
                            // the default drawing.
                            int count = e.CellValue == null ? 0 : (int)e.CellValue;
                            e.DisplayText = count.ToString();
                            break;
                        }
                    case "delivery_state":
                        {
                            // The numeric state is shown as its label, while the grid filter in
                            // setFilterFlag still works on the raw number.
                            int deliveryState = e.CellValue == null ? 0 : (int)e.CellValue;
                            e.DisplayText = ObjDriver.getDeliveryStateString(deliveryState);
                            break;
                        }
                    case "is_login":
                        {
                            // Only 1 shows as O; 0, null or any other number shows as X.
                            int isLogin = e.CellValue == null ? 0 : (int)e.CellValue;
                            if (isLogin == 1)
                                e.DisplayText = "O";
                            else
                                e.DisplayText = "X";
                            break;
                        }
                }

            }
            catch (Exception exc)
            {
                Lanlabex.Utility.KnLog.writeLog(exc.Message);
            }
        }
        #endregion
        #region [ 화면의 모든 그리드와 지도 리세르, 기사 선택/검색조건 리셋 ]
        /// <summary>
        /// Returns everything to a start state before a new search. It hides the flyout and empties
        /// the order list, forgets all marker states, empties the driver table, and sets the combos
        /// back to working state 1, any delivery state and logged in. It also unchecks tracking and
        /// shared drivers and restarts the countdown. Clearing m_web_dic_drivers together with
        /// clearDrivers on the page matters because new markers are numbered from the dictionary's
        /// Count.
        /// </summary>
        private void clearViewTableDriver()
        {
            showDriverInfo(0);
            if (null != m_web_dic_drivers)
            {
                m_web_dic_drivers.Clear();
            }
            // DataTable.Clear does not raise RowChanged for each row, so markers are removed by
            // the clearDrivers script here rather than by the handler.
            this.getGridViewDataSource().Clear();
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_working_state_cd, 1);
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_delivery_state, -1);
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_is_login, 1);
            this.ctr_tbx_search_text.Text = string.Empty;
            this.ctr_check_auto_driver_pos.Checked = false;
            // This overrides the designer default of Checked = true, so shared drivers start
            // hidden after every reset.
            this.ctr_check_is_show_share_drivers.Checked = false;

            this.m_timer_check_count = 0;
            // The scripts are skipped while the browser has no document.
            if (null != web_map.Document)
            {
                web_map.Document.InvokeScript("clearDrivers");
                web_map.Document.InvokeScript("setDriverOrderLineClear"); //그려진 라인 지움
            }
        }
        #endregion
        #region [ collection 조건에 따른 검색 버튼 ]
        /// <summary>
        /// The button resets the filters and selection before searching, whereas F5 and the timer
        /// call searchViewData alone and keep them.
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.clearViewTableDriver();
            this.searchViewData();
        }
        #endregion
        #region [ 검색 버튼을 누르면 창Reload ]
        /// <summary>
        /// Loads the drivers of the selected agency and merges them into the grid table; nothing
        /// happens while no agency is selected. setFilters runs first so that the RowChanged events
        /// raised during Merge test rows against the current combo values. A procedure error that
        /// carries a message stops before the filters and reselection. An exception is reported,
        /// and the rest still runs on the old table.
        /// </summary>
        private void searchViewData()
        {
            if (0 == m_obj_selected_company.company_id)
                return;
            DataTable dt = null;
            try
            {//DB에서 기사 리스트 받아오기
                this.setFilters();

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", this.m_obj_selected_company.company_id);
                        // The procedure runs only if the connection opens; otherwise dt stays null
                        // and the rows already in the grid are left as they are.
                        dt = conn.execDatatableProcedure("ccp_Driver_ControlList3");
                    }
                }
                if (null != dt)
                {
                    ObjProcedureResult procResult = new ObjProcedureResult();
                    procResult.setResult(dt);
                    // A failure code that comes without a message is not treated as an error, and
                    // its rows are merged.
                    if (ObjProcedureResult.RESULT_OK != procResult.ResultCode && false == string.IsNullOrEmpty(procResult.ResultMessage))
                    {
                        KnDevexpressFunc.showMessage(procResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    DataTable dataSource = this.getGridViewDataSource();
                    if (null != dataSource)
                    {
                        // Keying the table on driver_id makes Merge update the row of a driver
                        // already listed instead of appending a duplicate, and with
                        // preserveChanges false the incoming values win. Rows missing from the new
                        // result are not removed, so a driver the server no longer returns keeps
                        // its last row until a reset clears the table. Each merged row raises
                        // RowChanged, which updates the map.
                        dataSource.PrimaryKey = new DataColumn[] { dataSource.Columns["driver_id"] };
                        dataSource.Merge(dt, false);
                    }
                }
            }
            catch (Exception procException)
            {// 프로시저 호출 오류가 발생하면 오류 표시
                AppCore.detectException(procException.Message, false, false);
                this.Cursor = Cursors.Default;
            }
            // setFilterString clears every column filter, so it must run before setFilterFlag adds
            // the state filters back. setFilterCount then reads the filtered row count.
            this.setFilterString();
            this.setFilterFlag();
            this.setFilterCount();
            //종료시 선택된 Row 있으면 설정
            if (null != m_obj_driver && 0 < m_obj_driver.driver_id)
            {
                // Refocuses the driver that was shown before the reload; the map is re-centered
                // only when tracking is checked. If that driver is now filtered out, nothing is
                // focused.
                this.gridViewSelecteDriver(m_obj_driver.driver_id, this.ctr_check_auto_driver_pos.Checked);
            }
            else
            {
                if (null == m_obj_driver)
                    m_obj_driver = new ObjDriver();
                // Keeps m_obj_driver non-null, because showDriverInfo and ctr_btn_message_Click
                // read it without checking.
                m_obj_driver.initObj();
            }
        }
        #endregion

        #region [ 기사ID별 요청내역 그리드뷰 datatable 리턴]
        /// <summary>
        /// Returns the bound order table, creating and binding an empty one with the order schema
        /// on first use, so setCountOrder and setDriverOrderLine never get null.
        /// </summary>
        public DataTable getGridViewOrderDataSource()
        {
            DataTable dt = (DataTable)this.gridControl_order.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjOrder.makeTableSchema(ref dt);
                    this.gridControl_order.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }
        /// <summary>
        /// Replaces the bound order table with a procedure result, after makeTableSchema has
        /// applied the order schema to it.
        /// </summary>
        public void setGridViewOrderDataSource(DataTable dt)
        {
            ObjOrder.makeTableSchema(ref dt);
            this.gridControl_order.SetDataSourceAllowNullAndReadOnly(dt);
        }
        #endregion

        #region [ 전체 기사 그리드뷰 datatable 리턴]
        /// <summary>
        /// Creates and binds the driver table lazily. The RowChanged handler is attached only here,
        /// when the table is created, so it is hooked once per table, and a table bound any other
        /// way would not drive the map.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjDriverControl.makeTableSchema(ref dt);
                    this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);

                    if (null != dt)
                    {
                        ((DataTable)this.gridControl.DataSource).RowChanged += new DataRowChangeEventHandler(this.FormDlgDriverControl_RowChanged);
                    }
                }
            }
            return dt;
        }
        #endregion
        #region [ datatable RowChange: 새로운 row 추가, row cell 변경, 홤면노출 정보 변경 ]
        /// <summary>
        /// Turns each added or changed driver row into a marker update. The visibility test repeats
        /// the grid filters. For example, with working filter 3 a driver in working state 2 passes,
        /// while one in state 0 gets is_visible 0. A name search passes when the typed text appears
        /// in driver_name, using a case-sensitive Contains. Visible drivers are added to or changed
        /// on the map, and other drivers that were shown are hidden.
        /// </summary>
        private void FormDlgDriverControl_RowChanged(object sender, DataRowChangeEventArgs e)
        {// 서버 갱신 주기 취득

            ObjDriverControl driver = new ObjDriverControl();
            driver.setObj(e.Row);
            // Every row event, including those skipped below, updates the server refresh period,
            // so the value from the last merged row wins.
            if (REFRESH_SECOND_TO_SERVER != driver.refresh_sec)
            {
                REFRESH_SECOND_TO_SERVER = driver.refresh_sec;
            }

            int is_visible = 1;
            switch (e.Action)
            {
                case DataRowAction.Change:                
                case DataRowAction.Add:
                    // A row with a zero coordinate touches neither the map nor the dictionary, so
                    // any marker already shown for that driver stays where it was.
                    if (0 == driver.locate_crypt_x || 0 == driver.locate_crypt_y) // 위치 정보가 없으면 생략
                        break;
                    if (-1 < m_working_state_cd)
                    {
                        if (3 == m_working_state_cd)
                        {
                            if (false == (new int[] { 1, 2 }).Contains(driver.working_state_cd))
                                is_visible = 0;
                        }
                        else if (m_working_state_cd != driver.working_state_cd)
                            is_visible = 0;
                    }
                    if (-1 < m_delivery_state_cd)
                    {
                        if (m_delivery_state_cd != driver.delivery_state)
                            is_visible = 0;
                    }
                    if (-1 < m_login_state_cd)
                    {
                        if (m_login_state_cd != driver.is_login)
                            is_visible = 0;
                    }
                    if (0 < driver.is_shared)
                    {
                        if (false == m_is_show_share_drivers)
                        {
                            is_visible = 0;
                        }
                    }
                    string searchKey = this.ctr_tbx_search_text.Text.Trim();
                    if (false == string.IsNullOrEmpty(searchKey))
                    {
                        if (false == (driver.driver_name).Contains(searchKey))
                            is_visible = 0;
                    }
                    // 0 < is_visible 이면 지도에 노출
                    if (0 < is_visible)
                    {
                        // The argument order for the page scripts is: name, x, y, login flag,
                        // driver id, an empty string, visibility, and the marker index filled in
                        // below.
                        object[] args = new object[] { driver.driver_name, driver.locate_crypt_x, driver.locate_crypt_y, driver.is_login,
                            driver.driver_id, "", is_visible, 0};

                        // Only a change in position, login state or visibility calls the page; a
                        // change in counts or name alone does not.
                        if (m_web_dic_drivers.ContainsKey(driver.driver_id))
                        {// 이전정보 있는 경우 변경된 경우에만 갱신
                            if ((m_web_dic_drivers[driver.driver_id].locate_crypt_x != driver.locate_crypt_x)
                            || (m_web_dic_drivers[driver.driver_id].locate_crypt_y != driver.locate_crypt_y)
                            || (m_web_dic_drivers[driver.driver_id].is_login != driver.is_login)
                            || (m_web_dic_drivers[driver.driver_id].is_visible != is_visible))
                            {
                                // A marker keeps the index it was given when it was added.
                                driver.index = m_web_dic_drivers[driver.driver_id].index;
                                driver.is_visible = is_visible;
                                m_web_dic_drivers[driver.driver_id] = driver;
                                args[7] = driver.index;
                                web_map.Document.InvokeScript("changeDriver", args);
                            }
                        }
                        else
                        {// 이전 정보 없으면 추가
                            // New markers are numbered by the current Count: the first driver
                            // added after a reset gets 0, the next gets 1, and so on.
                            driver.index = m_web_dic_drivers.Count;
                            driver.is_visible = is_visible;
                            m_web_dic_drivers.Add(driver.driver_id, driver); //딕셔너리
                            args[7] = driver.index;
                            web_map.Document.InvokeScript("addDriver", args);
                        }
                    }
                    else
                    {// 이전에 노출중이던 기사는 지도에서 숨김
                        // Hidden markers stay in the dictionary with is_visible 0. If the driver
                        // passes the filters again, the visibility difference triggers
                        // changeDriver with the same index rather than a new marker.
                        if (m_web_dic_drivers.ContainsKey(driver.driver_id) && 0 < m_web_dic_drivers[driver.driver_id].is_visible)
                        {
                            driver.index = m_web_dic_drivers[driver.driver_id].index;
                            web_map.Document.InvokeScript("hideDriver", new object[] { driver.index });
                            m_web_dic_drivers[driver.driver_id].is_visible = is_visible; //is_visible 갱신
                        }
                    }

                    break;
            }
        }
        #endregion

        #region [ 조건별 Filter 재정의 ]
        /// <summary>
        /// Copies the combo and button states into fields before a merge. Changing a combo
        /// afterwards has no effect on the grid or the map until the next search.
        /// </summary>
        private void setFilters()
        {
            this.m_working_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_working_state_cd));
            this.m_delivery_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_delivery_state));
            this.m_login_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_is_login));
            this.m_is_show_share_drivers = this.ctr_check_is_show_share_drivers.Checked;
        }
        #endregion

        #region [ Column Filter]
        /// <summary>
        /// Applies the state and shared filters to the grid using the values from setFilters. All
        /// four columns must exist and have filter info, or nothing is filtered.
        /// </summary>
        private void setFilterFlag()
        {
            try
            {
                if (null == this.gridView
                 || null == this.gridView.Columns["working_state_cd"] || null == this.gridView.Columns["working_state_cd"].FilterInfo
                 || null == this.gridView.Columns["delivery_state"] || null == this.gridView.Columns["delivery_state"].FilterInfo
                 || null == this.gridView.Columns["is_login"] || null == this.gridView.Columns["is_login"].FilterInfo
                 || null == this.gridView.Columns["is_shared"] || null == this.gridView.Columns["is_shared"].FilterInfo)
                {
                    return;
                }

                if (-1 != m_working_state_cd)
                {
                    // Working state 3 in the combo stands for state 1 or 2, giving
                    // [working_state_cd] IN (1,2); any other value filters for equality.
                    if (3 != m_working_state_cd)
                    {
                        this.gridView.Columns["working_state_cd"].FilterInfo = new ColumnFilterInfo(
                        "[working_state_cd] = " + m_working_state_cd.ToString());
                    }
                    else //3이면 1또는 2 - 사용자 표시용
                    {
                        this.gridView.Columns["working_state_cd"].FilterInfo = new ColumnFilterInfo(
                        "[working_state_cd] IN (" + (1).ToString() + "," + (2).ToString() + ")");
                    }
                }
                else
                {
                    this.gridView.Columns["working_state_cd"].ClearFilter();
                }

                if (-1 != m_delivery_state_cd)
                {
                    this.gridView.Columns["delivery_state"].FilterInfo = new ColumnFilterInfo(
                        "[delivery_state] = " + m_delivery_state_cd.ToString());
                }
                else
                {
                    this.gridView.Columns["delivery_state"].ClearFilter();
                }

                // There is no else branch here. When searchViewData has just run setFilterString,
                // every column filter is already cleared, so -1 leaves is_login unfiltered.
                if (-1 != m_login_state_cd)
                {
                    this.gridView.Columns["is_login"].FilterInfo = new ColumnFilterInfo(
                        "[is_login] = " + m_login_state_cd.ToString());
                }
                // IN (0,1) lets both the agency's own and shared drivers through, while the
                // unchecked state keeps only is_shared = 0.
                if (true == m_is_show_share_drivers)
                {
                    this.gridView.Columns["is_shared"].FilterInfo = new ColumnFilterInfo(
                                            "[is_shared] IN (0,1)");
                }
                else
                {
                    this.gridView.Columns["is_shared"].FilterInfo = new ColumnFilterInfo(
                                            "[is_shared] = 0");
                }
            }
            catch (Exception exc)
            {
                AppCore.detectException(exc.Message, false, false);
            }
        }
        #endregion

        #region [ Driver_name Filter ]
        /// <summary>
        /// Clears every column filter, then filters driver_name by substring on the display text.
        /// For example, typing ab'c builds [driver_name] LIKE '%ab''c%', where the doubled quote
        /// keeps the criteria string valid.
        /// </summary>
        private void setFilterString()
        {
            this.gridView.ClearColumnsFilter();

            string filterKeyword = this.ctr_tbx_search_text.Text;
            if (null != this.gridView.Columns["driver_name"] && string.Empty != filterKeyword)
            {

                string strFilter = string.Format("[{0}] LIKE '%{1}%'", "driver_name", filterKeyword.Replace("'", "''"));

                this.gridView.Columns["driver_name"].FilterMode = ColumnFilterMode.DisplayText;
                this.gridView.Columns["driver_name"].FilterInfo = new ColumnFilterInfo(strFilter);
            }
        }
        /// <summary>
        /// Enter reapplies only the name filter. Because setFilterString first clears all column
        /// filters, the state and shared filters stay off until the next search.
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {// 검색어 입력 후 엔터시 필터 적용
            if (Keys.Enter == e.KeyCode)
            {
                this.setFilterString();
            }
        }
        #endregion

        #region [ Filter Count 표시 ]
        /// <summary>
        /// RowCount counts only the rows left after filtering, so the label reflects what the grid
        /// shows rather than the whole merged table.
        /// </summary>
        private void setFilterCount()
        {
            int filterCount = 0;
            if (null != this.gridView)
            {
                filterCount = this.gridView.RowCount;
            }
            this.ctr_lbl_search_count.Text = "검색결과 : 총 " + KnUtil.formatMoney(filterCount).ToString() + "명";
        }
        #endregion

        #region [ 기사 선택 폼 ]
        /// <summary>
        /// With a positive id, opens the flyout and loads that driver from the database; with 0 or
        /// less, hides the flyout and resets the object. Either way the text boxes are refilled
        /// from m_obj_driver and the order list and route lines reload. The map re-centers only
        /// when both coordinates are non-zero and _is_map_move is true.
        /// </summary>
        private void showDriverInfo(int _driver_id, double _x = 0, double _y = 0, bool _is_map_move = true)
        {
            if (0 < _driver_id)
            {
                this.ctr_panel_driver_info.ShowPopup();
                m_obj_driver.loadFromDB(_driver_id);
                this.ctr_btn_message.Enabled = true;
            }
            else
            {
                this.ctr_panel_driver_info.HidePopup();
                m_obj_driver.initObj();
                this.ctr_btn_message.Enabled = false;
            }

            ctr_driver_info_company_name.Text = m_obj_driver.company_name;
            ctr_driver_info_driver_name.Text = m_obj_driver.driver_name;
            // The stored number is normalized and then formatted as a phone number for display.
            ctr_driver_info_driver_contact_num.Text = KnUtil.formatTelNumber(KnUtil.parseNormalString(m_obj_driver.driver_contact_num));
            this.loadDriverInfoOrderList(_driver_id);

            if (0 != _x && 0 != _y && _is_map_move)
            {
                this.setMapMoveTo(_x, _y);
            }
        }
        #endregion
        #region [ 네이버 지도 움직임 이동 ]
        /// <summary>
        /// Passes x and then y to the page's setCenter. It returns true once the call is made, and
        /// false if the browser has no document or the script throws.
        /// </summary>
        private bool setMapMoveTo(double _x = 0, double _y = 0)
        {
            try
            {
                if (null != web_map.Document)
                {
                    web_map.Document.InvokeScript("setCenter", new object[] { _x, _y });
                    return true;
                }
            }
            catch (Exception)
            {

            }
            return false;
        }
        #endregion
        #region [ 선택기사 요청내역 query ]
        /// <summary>
        /// Empties the order table first, so a failed or skipped load never shows the previous
        /// driver's orders. A non-positive id returns right after that, before the counters and
        /// route lines are touched.
        /// </summary>
        private void loadDriverInfoOrderList(int _driver_id)
        {
            this.getGridViewOrderDataSource().Clear();
            if (0 >= _driver_id)
            {
                return;
            }
            try
            {//기사의 배차목록 DB에서 detail 정보 받아오기
                DataTable dt = null;

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("driver_id", _driver_id);
                        dt = conn.execDatatableProcedure("ccp_Driver_Order_List");
                    }
                }
                if (null != dt)
                {
                    ObjProcedureResult procResult = new ObjProcedureResult();
                    procResult.setResult(dt);
                    if (ObjProcedureResult.RESULT_OK != procResult.ResultCode && false == string.IsNullOrEmpty(procResult.ResultMessage))
                    {
                        KnDevexpressFunc.showMessage(procResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // The procedure result becomes the bound order table.
                    this.setGridViewOrderDataSource(dt);
                }
            }
            catch (Exception procException)
            {// 프로시저 호출 오류가 발생하면 오류 표시
                AppCore.detectException(procException.Message, false, false);
                this.Cursor = Cursors.Default;
            }
            // Counts and route lines are rebuilt even after an exception, from whatever the order
            // table holds at that point.
            this.setCountOrder();
            this.setDriverOrderLine();
        }
        #endregion
        #region [ 이동경로 표시 - 선택기사 request list 경로 지도에 그림 ]
        /// <summary>
        /// Draws route lines from the focused grid row's current position, not from m_obj_driver.
        /// Each order in state 3, 4 or 5 with a non-zero arrival point becomes one JSON object
        /// holding driver_x/driver_y, dpt_x/dpt_y (left out for state 5) and arv_x/arv_y. For
        /// example, orders in states 3 and 5 give two objects, the second without a departure
        /// point.
        /// </summary>
        private void setDriverOrderLine()
        {//지도에 넘길 파라미터 - 선택한 기사의 출발지-경유지-도착지 
            // Old lines are cleared before any early return, so a driver with no position or no
            // focused row ends up with no lines.
            web_map.Document.InvokeScript("setDriverOrderLineClear");
            DataRow driverDr = this.gridView.GetFocusedDataRow();
            ObjDriverControl driver = new ObjDriverControl();
            if (null == driverDr)
                return;

            driver.setObj(driverDr);

            if (0 >= driver.driver_id || 0 == driver.locate_crypt_x || 0 == driver.locate_crypt_y)
            {
                return;
            }

            DataTable grdDt = this.getGridViewOrderDataSource();
            JsonArrayCollection jsonArr = new JsonArrayCollection();
            foreach (DataRow dr in grdDt.Rows)
            {
                ObjOrder order = new ObjOrder();
                order.setObj(dr);
                if (3 == order.state_cd || 4 == order.state_cd || 5 == order.state_cd)
                {
                    if (0 != order.arv_locate_crypt_x && 0 != order.arv_locate_crypt_y)
                    {
                        JsonObjectCollection obj = new JsonObjectCollection();
                        obj.Add(new JsonNumericValue("driver_x", driver.locate_crypt_x));
                        obj.Add(new JsonNumericValue("driver_y", driver.locate_crypt_y));
                        if (5 != order.state_cd)
                        {
                            obj.Add(new JsonNumericValue("dpt_x", order.dpt_locate_crypt_x));
                            obj.Add(new JsonNumericValue("dpt_y", order.dpt_locate_crypt_y));
                        }
                        obj.Add(new JsonNumericValue("arv_x", order.arv_locate_crypt_x));
                        obj.Add(new JsonNumericValue("arv_y", order.arv_locate_crypt_y));
                        jsonArr.Add(obj);
                    }
                }
            }
            // An empty array only clears the lines; setDriverOrderLines is called only when at
            // least one order qualifies.
            if (0 >= jsonArr.Count)
            {
                web_map.Document.InvokeScript("setDriverOrderLineClear");
                return;
            }
            web_map.Document.InvokeScript("setDriverOrderLines", new object[] { jsonArr.ToString() });
        }
        #endregion
        #region [ 요청내역이 개수 표시 상태 counter ]
        /// <summary>
        /// Fills the running and done boxes from the order table. For example, orders in states 3,
        /// 5, 6 and 7 give 2 running and 1 done, and state 7 counts in neither. The #,##0 format
        /// shows 1234 as 1,234.
        /// </summary>
        private void setCountOrder()
        {
            int running_count = 0;
            int done_count = 0;

            DataTable dt = this.getGridViewOrderDataSource();
            if (null != dt)
            {
                // 요청상태 : 1.요청, 2.접수, 3.배차, 4.확인, 5.픽업, 6.종료, 7.취소
                // 진행건은 다음 항목의 배송상태가 해당하는 경우를 실시간 표시 
                // : 배차(3), 확인(4), 픽업(5)
                // 완료건은 다음 항목의 배송상태가 해당하는 경우를 실시간 표시  
                // : 종료(6)           
                running_count = dt.Select(string.Format("state_cd in ({0})", "3, 4, 5")).Count();
                done_count = dt.Select(string.Format("state_cd in ({0})", "6")).Count();
            }
            this.ctr_driver_info_driver_today_running_count.Text = string.Format("{0:#,##0}", running_count);
            this.ctr_driver_info_driver_today_done_count.Text = string.Format("{0:#,##0}", done_count);
        }
        #endregion
        #region [ rowclick -> 해당 row 기사 선택 ]
        /// <summary>
        /// Only a single left click selects a driver; double clicks and other buttons do nothing
        /// here.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {//그리드에서 row 클릭시 선택된 기사 그리드에 표시하기 + 관련함수 이동
            if (this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
                return;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (1 == e.Clicks)
                    {
                        this.setFocusedRowDriver();
                    }
                    break;
            }


        }
        #endregion
        #region [ 기사 정보 화면 닫기 ]
        /// <summary>
        /// The flyout's only button is the close button added in the designer, so any click hides
        /// the panel.
        /// </summary>
        private void ctr_panel_driver_info_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            if (this.ctr_panel_driver_info.Visible)
            {
                this.ctr_panel_driver_info.HidePopup();
            }
        }
        #endregion
        #region [ 간편배차 설정 ]
        /// <summary>
        /// Swaps the icon, publishes the state to AppCore.Instance.OneClickDriverUse for the rest
        /// of the app, and refreshes the selected driver.
        /// </summary>
        private void ctr_check_oneclick_CheckedChanged(object sender, EventArgs e)
        {
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
                return;

            ctr_check_oneclick.ImageOptions.Image = ctr_check_oneclick.Checked ? Resources.iconsetsigns3_16x16 : Resources.deleteblack_16x16;

            AppCore.Instance.OneClickDriverUse = this.ctr_check_oneclick.Checked;
            setOneClickDriver();
        }
        /// <summary>
        /// When one-click is on and a row is focused, stores that driver's id in
        /// AppCore.Instance.OneClickDriverID and shows the driver's name. Otherwise the label shows
        /// its default text, but OneClickDriverID keeps its previous value.
        /// </summary>
        private void setOneClickDriver()
        {
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
                return;

            string driver_name = "선택기사 없음";

            if (this.ctr_check_oneclick.Checked && null != this.gridView.GetFocusedRowCellValue("driver_id"))
            { // 간편배차 활성화 & driver_id이 유효한 경우 ID설정
                int driver_id = KnUtil.parseInt32(this.gridView.GetFocusedRowCellValue("driver_id").ToString());
                driver_name = KnUtil.parseNormalString(this.gridView.GetFocusedRowCellValue("driver_name").ToString());
                AppCore.Instance.OneClickDriverID = driver_id;
            }
            ctr_lbl_oneclick_selected_driver.Text = driver_name;
        }
        #endregion
        #region [ 요청내역 gridview ]
        private void gridView_order_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView))
                return;

            string fieldName = e.Column.FieldName;
            switch (fieldName)
            {
                case "state_cd":
                    {
                        // state_cd is cast straight to int, so the order schema must hold it as a
                        // non-null int. The icon and text placement match the shared-driver
                        // drawing in gridView_CustomDrawCell.
                        int state_cd = (int)e.CellValue;
                        string text = ObjOrder.getStateString(state_cd);
                        Bitmap image = ObjOrder.getStateImage(state_cd);
                        int imageWidth = 4;
                        if (null != image)
                        {
                            imageWidth += image.Width;
                            Point point = new Point();
                            point.X = e.Bounds.Location.X + 2;
                            point.Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2;
                            e.Graphics.DrawImage(image, point.X, point.Y, image.Width, image.Height);
                        }
                        Rectangle rectangle = new Rectangle(e.Bounds.X + imageWidth, e.Bounds.Y, e.Bounds.Width - imageWidth, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, text, rectangle);
                        e.Handled = true;
                    }
                    break;
                case "state_date":
                    {
                        // The time shown depends on the order's state: state 5 reads column date_5
                        // and state 6 reads date_6. A value whose text is shorter than 8
                        // characters, such as DBNull, shows as -, and any other value shows as
                        // HH:mm.
                        int stateCd = (int)this.gridView_order.GetRowCellValue(e.RowHandle, "state_cd");
                        string dateFieldName = String.Format("date_{0}", stateCd);
                        object cellValue = this.gridView_order.GetRowCellValue(e.RowHandle, dateFieldName);
                        if (null != cellValue)
                        {
                            DateTime dateValue = (null == cellValue || 8 > cellValue.ToString().Length ? DateTime.MinValue : (DateTime)cellValue);
                            e.DisplayText = (DateTime.MinValue == dateValue ? "-" : dateValue.ToString("HH:mm"));
                        }
                    }
                    break;
            }
        }
        #endregion
        #region [ 대리점 선택/비우기 , 엔터/탭 검색 ]
        /// <summary>
        /// Search opens the company popup. Delete clears the selection, which also empties the grid
        /// and map, because selectCompany always resets first.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {//대리점 selectCompany : company 찾기 버튼/비우기 버튼 선택
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Search: //찾기 버튼
                    this.searchCompany();
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete: //비우기 버튼
                    this.selectCompany(0);
                    break;
            }
        }
        /// <summary>
        /// Enter or Tab opens the popup, using the typed text as its filter.
        /// </summary>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {//select company 텍스트에서 enter/tab key누를시 searchCompany 호출
            if (Keys.Enter == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.searchCompany();
            }
        }
        #endregion
        #region [ 대리점 검색 ]
        /// <summary>
        /// Opens the company popup at the text box, with the trimmed text as its filter. Only an OK
        /// result with a positive company_id changes the selection, so cancelling keeps the current
        /// agency.
        /// </summary>
        private void searchCompany()
        {
            string textValue = this.ctr_tbx_company_select.Text.Trim();

            //대리점 리스트
            FormPopupCompanySelect popup = new FormPopupCompanySelect(this, 1);
            // Location is relative to panel_top, but panel_top sits at the form's client origin,
            // so converting with the form's PointToScreen places the popup over the text box.
            Point point = this.PointToScreen(this.ctr_tbx_company_select.Location);
            popup.Location = point;
            popup.setFilterInfo(textValue);

            if (DialogResult.OK == popup.ShowDialog())
            {
                if (null != popup.SelectedCompany && 0 < popup.SelectedCompany.company_id)
                {
                    this.selectCompany(popup.SelectedCompany.company_id);
                }
            }
        }
        #endregion
        #region [ 회사 선택 - 회사리스트에서 선택하면 선택된 회사 목록 보여짐 / 비우기 ]
        /// <summary>
        /// Always resets the view and filters first, then loads the agency (or clears it for 0 or
        /// less) and searches. If the cleared company has company_id 0, searchViewData returns at
        /// once and the grid stays empty.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            this.clearViewTableDriver();

            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                this.ctr_tbx_company_select.Text = "";
            }
            else
            {
                m_obj_selected_company.loadFromDB(_company_id);
                this.ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
            }
            this.searchViewData();
        }
        #endregion
        #region [ 메세지 보내기 ]
        /// <summary>
        /// Opens the message window as a non-modal form for the driver in the flyout. Without a
        /// selected driver or the authority, nothing happens.
        /// </summary>
        private void ctr_btn_message_Click(object sender, EventArgs e)
        {
            if (0 < m_obj_driver.driver_id) // 선택된 기사가 있는 경우에만
            {
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
                {
                    FormDlgTalkMessageToDriver dlg = new FormDlgTalkMessageToDriver(this, m_obj_driver.driver_id);
                    dlg.Show();
                }
            }
        }
        #endregion
        #region [ Timer 관련 : 예정된 time마다 reload ]
        /// <summary>
        /// Runs every 1000 ms. With REFRESH_TIMER at 10, the count goes 1 through 10: the tick that
        /// reaches 10 shows 0초 and searches, and the next tick resets to 0 and shows 10초, so a full
        /// cycle takes 11 ticks.
        /// </summary>
        private void timer_refresh_Tick(object sender, EventArgs e)
        {
            if (m_timer_check_count < REFRESH_TIMER)
            {
                m_timer_check_count++;
            }
            else
            {
                m_timer_check_count = 0;
            }
           
            this.reloadViewData(m_timer_check_count);
        }
        /// <summary>
        /// Shows the remaining seconds and reloads when _sec reaches REFRESH_TIMER. After the
        /// search, tracking mode re-centers the map on the focused driver's new position. The
        /// server period taken from the rows then replaces REFRESH_TIMER, so a value of 30 makes
        /// the next countdown run from 30. Exceptions are swallowed.
        /// </summary>
        public void reloadViewData(int _sec)
        {
            try
            {
                // When called off the UI thread, the method re-enters itself through Invoke so
                // that every control update happens on the UI thread.
                if (this.InvokeRequired) //UI 스레드에서 실행
                {
                    delegate_reload_gridView d = new delegate_reload_gridView(this.reloadViewData);
                    this.Invoke(d, new object[] { _sec });
                }
                else
                {
                    this.labelcontrol_refresh_timer.Text = (this.REFRESH_TIMER - _sec).ToString() + "초";
                    if (_sec >= this.REFRESH_TIMER)
                    {
                        this.searchViewData();
                        if (this.ctr_check_auto_driver_pos.Checked) // 기사추적이 체크된 경우 선택한 열에 따라 중심 이동
                        {
                            this.setFocusedRowDriver();
                        }
                        
                        if (REFRESH_SECOND_TO_SERVER > 0 && REFRESH_SECOND_TO_SERVER != REFRESH_TIMER) //리프레시 타임
                        {
                            REFRESH_TIMER = REFRESH_SECOND_TO_SERVER;
                        }
                    }
                }

            }
            catch (Exception)
            {
                // 폼이 닫힌 상태에 timer가 호출된 경우 발생할수 있습니다. log 처리하지 않습니다.
            }
        }
        /// <summary>
        /// Reads the focused row, updates the one-click driver and opens that driver's details.
        /// With no focused row, the flyout is closed. Passing _move_map as false keeps the map
        /// where it is.
        /// </summary>
        private void setFocusedRowDriver(bool _move_map = true)
        {
            if (0 <= this.gridView.FocusedRowHandle)
            {
                DataRow driver_dr = this.gridView.GetDataRow(this.gridView.FocusedRowHandle);
                if (null != driver_dr)
                {
                    ObjDriverControl driver = new ObjDriverControl();
                    driver.setObj(driver_dr);
                    if ( 0 < driver.driver_id)
                    {
                        this.setOneClickDriver();
                        showDriverInfo(driver.driver_id, driver.locate_crypt_x, driver.locate_crypt_y, _move_map);
                    }
                }
            }
            else
            {
                showDriverInfo(0);
            }
        }
        #endregion
        #region [ 기사 row 선택 - grid ]
        /// <summary>
        /// Scans the visible row handles from 0 to RowCount-1 for the driver id and focuses the
        /// first match. Drivers removed by a filter are not in that range, so selecting one of
        /// them, for example from a marker, does nothing.
        /// </summary>
        public void gridViewSelecteDriver(int _driver_id, bool _move_map = true)
        {
            // 그리드뷰에서 해당 기사 행 선택
            for (int idx = 0; idx < this.gridView.RowCount; idx++)
            {
                DataRow driver_dr = this.gridView.GetDataRow(idx);
                if (null != driver_dr)
                {
                    ObjDriverControl driver = new ObjDriverControl();
                    driver.setObj(driver_dr);
                    if (_driver_id == driver.driver_id)
                    {
                        this.gridView.FocusedRowHandle = idx;
                        this.setFocusedRowDriver(_move_map);
                        return;
                    }
                }
            }
        }
        #endregion
        #region [ 화면 종료시 ]
        /// <summary>
        /// Saves the per-user grid layout that initView restores and the left pane width that
        /// initView reads back as LEFT_W.
        /// </summary>
        private void FormDlgDriverControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (null != gridView)
            {
                KnDevexpressFunc.gridviewLayoutSaveToXml(gridView, AppCore.Instance.LoginUser.m_login_id + "_" + this.Name + "_" + gridView.Name + ".xml");
            }
            ModelDevice md = new ModelDevice();
            if(null!= md)
            {
                int ltop = this.splitContainerControl.SplitterPosition;
                md.writeConfigLong("DRIVER_CONTROL", "LEFT_W", (long)ltop);
            }
        }
        #endregion

        #region [ web.map 지도 listner ]
        /// <summary>
        /// Called by page script through ObjectForScripting when a marker is clicked. It marshals
        /// to the UI thread, then focuses the driver's grid row, which opens the driver's details
        /// and centers the map on them.
        /// </summary>
        public void onCallbackWebMarkerClick(int _driver_id)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    delegate_gridViewSelecteDriver d = new delegate_gridViewSelecteDriver(this.onCallbackWebMarkerClick);
                    this.Invoke(d, new object[] { _driver_id });
                }
                else
                {
                    //row선택하면 orderlist 호출
                    this.gridViewSelecteDriver(_driver_id);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region [ 지도 준비 완료시 ]
        private void web_map_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted can fire for each frame the page loads; the ReadyState check runs
            // initControl only once the whole page reports complete.
            if (WebBrowserReadyState.Complete == web_map.ReadyState)
            {
                this.initControl();
            }
        }
        #endregion
    }
}
