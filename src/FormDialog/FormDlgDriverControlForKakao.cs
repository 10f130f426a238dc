/*
 * Sets up a resizable dialog that combines a driver grid, a grid of the selected driver's orders,
 * a grid of received orders with checkbox selection, an allocation flyout grid and an embedded web
 * map. The constructor builds the map first, then the grid columns, then a popup menu; Initialize
 * is a separate public call that the constructor does not make, so the caller must run it to fill
 * the filter combo boxes, pick the company scope and sync the one-click setting. The map page is
 * pointed at this form as its scripting object, so page script can reach the form's public
 * members. The driver-list popup menu is rebuilt from a working state and offers state changes
 * only to users with driver-editing authority. The map centre and zoom fields are shared state
 * read by MapUrl on every access.
 */
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Timers;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ComVisible(true)]
    public partial class FormDlgDriverControlForKakao : FormDlgBase
    {
        /// <summary>
        /// Same value as the starting count of m_timer_allocate_message_count.
        /// </summary>
        private const int ALLOCATE_MESSAGE_TIMER = 5;
        /// <summary>
        /// Field initializers run before the constructor body, so AppCore.Instance.MainForm must
        /// already exist when this dialog is created, or construction fails before
        /// InitializeComponent runs.
        /// </summary>
        private readonly BelleNor.CompanyUserPc.Controller.ControllerExecuteSQLite _sqliteController = BelleNor.CompanyUserPc.AppMain.AppCore.Instance.MainForm.mainExecuteSQLite;
        private readonly System.Data.DataTable dlgSchemaSQLite = BelleNor.CompanyUserPc.AppMain.AppCore.Instance.MainForm.mainDriverSchemaSQLite;
        private int REFRESH_SECOND_TO_SERVER;
        /// <summary>
        /// Starts at 10; the refresh-timer panel that shows this countdown is hidden for
        /// highest-level companies in Initialize.
        /// </summary>
        private int REFRESH_TIMER = 10;
        /// <summary>
        /// Both selections start as empty objects rather than null.
        /// </summary>
        public BelleNor.CompanyUserPc.Object.ObjCompany m_obj_selected_company = new BelleNor.CompanyUserPc.Object.ObjCompany();
        public BelleNor.CompanyUserPc.Object.ObjDriverControl m_obj_selected_driver = new BelleNor.CompanyUserPc.Object.ObjDriverControl();
        private DataTable m_dt_orders = new DataTable();
        private readonly Dictionary<int, BelleNor.CompanyUserPc.Object.ObjDriverControl> m_web_dic_drivers = new Dictionary<int, BelleNor.CompanyUserPc.Object.ObjDriverControl>();
        /// <summary>
        /// -1 matches the key of the first entry that Initialize adds to each of the three state
        /// filter combo boxes.
        /// </summary>
        private int m_working_state_cd = -1;
        private int m_delivery_state_cd = -1;
        private int m_login_state_cd = -1;
        private int m_timer_allocate_message_count = 5;
        /// <summary>
        /// Starts as an empty array rather than null, so it can be iterated before any rows have
        /// been selected.
        /// </summary>
        private int[] m_received_order_selectedRowHandle = new int[0];

        /// <summary>
        /// 서버에 데이터 체크 iTimer 카운트
        /// </summary>
        private int m_timer_check_count;
        /// <summary>
        /// These three lock objects are public, so code outside this class can take the same locks.
        /// </summary>
        public object m_lock_driver_list_datasource = new object();
        public object m_lock_received_order_datasource = new object();
        public object m_lock_driver_order_datasource = new object();
        private readonly object m_lock_list_adding_data = new object();
        private BelleNor.CompanyUserPc.Object.ObjDriver.ORDER_STATE m_driver_order_state_cd;
        private readonly List<Int64> m_list_adding_data = new List<Int64>();
        /// <summary>
        /// Defaults to false until it is changed elsewhere.
        /// </summary>
        private bool m_is_show_share_drivers;
        /// <summary>
        /// MapUrl sends m_map_y as "lat" and m_map_x as "lng", so y holds the latitude and x holds
        /// the longitude.
        /// </summary>
        private double m_map_y;
        private double m_map_x;
        /// <summary>
        /// Zoom level for the map page, sent as "lev"; initMap sets it to 5.
        /// </summary>
        private int m_map_lev;
        /// <summary>
        /// Set to true in Initialize when the login company is level 0 or level 1; it decides which
        /// company is selected and whether the refresh timer keeps running.
        /// </summary>
        private bool isCompanyHighest = false;

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool m_flag_need_redraw_list;
        private int m_order_state;

        private PanelControl panelControl2;
        private PanelControl panelControl10;
        private PanelControl panelControl7;
        private PanelControl panelControl9;
        private TextEdit ctr_tbx_search_text;
        private LabelControl ctr_label_search_type;
        private PanelControl panelControl8;
        private ButtonEdit ctr_tbx_company_select;
        private LabelControl ctr_label_sel_company;
        private SimpleButton ctr_btn_search;
        private BarManager barManager;
        private System.Windows.Forms.Timer timer_refresh;
        private PopupMenu popupMenu_WorkingState;
        private PanelControl panelControl17;
        private SplitContainerControl splitContainerControl_main;
        private SplitContainerControl splitContainerControl_driver;
        private PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gridControl_driver_list;
        private GridView gridView_driver_list;
        private PanelControl ctr_pnl_driver_oneclick;
        private CheckButton ctr_check_oneclick;
        private PanelControl ctr_pnl_cbx_collection;
        private PanelControl panelControl12;
        private DevExpress.XtraGrid.GridControl gridControl_driver_order_list;
        private GridView gridView_driver_order_list;
        private PanelControl ctr_pnl_state_buttons;
        private SimpleButton ctr_btn_driver_order_state_complete;
        private SimpleButton ctr_btn_driver_order_state_delivery;
        private PanelControl panelControl15;
        private TextEdit ctr_tbx_driver_contact_num;
        private SimpleButton ctr_btn_message_to_driver;
        private LabelControl labelControl5;
        private PanelControl panelControl14;
        private TextEdit ctr_tbx_driver_name_id;
        private LabelControl labelControl3;
        private PanelControl panelControl13;
        private TextEdit ctr_tbx_driver_company_name;
        private LabelControl labelControl12;
        private PanelControl panelControl16;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private SplitContainerControl splitContainerControl_order_n_map;
        private PanelControl panelControl18;
        private DevExpress.XtraGrid.GridControl gridControl_received_order_list;
        private GridView gridView_received_order_list;
        private SimpleButton ctr_btn_allocate;
        private PanelControl panelControl19;
        private FlyoutPanel ctr_flyoutpanel_allocate_order_list;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private FlyoutPanelControl ctr_flyoutpanel_control_allocate_order_list;
        private SimpleButton ctr_btn_allocate_order_cancel;
        private SimpleButton ctr_btn_allocate_order_save;
        private LabelControl ctr_lbl_allocate_order_message;
        private DevExpress.XtraGrid.GridControl gridControl_allocate_order_list;
        private GridView gridView_allocate_order_list;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ComboBoxEdit ctr_cbx_recevied_order_count;
        private LabelControl ctr_lbl_oneclick_selected_driver;
        private PanelControl panelControl11;
        private LabelControl ctr_lbl_recevied_order_count;
        private PanelControl ctr_pnl_refresh_timer;
        private LabelControl ctr_lbl_refresh_timer;
        private LabelControl ctr_lbl_allocate_message;
        private PanelControl panelControl1;
        private PopupMenu popupMenu_OrderState;
        private System.Windows.Forms.WebBrowser web_map;
        private PanelControl panelControl5;
        private ComboBoxEdit ctr_cbx_is_login;
        private ComboBoxEdit ctr_cbx_delivery_state;
        private ComboBoxEdit ctr_cbx_working_state_cd;
        private CheckEdit ctr_check_auto_driver_pos;
        private CheckButton ctr_check_is_show_share_drivers;
        private LabelControl ctr_lbl_search_count;
        private PanelControl panelControl22;
        private PanelControl panelControl21;
        private PanelControl panelControl20;
        private PanelControl panelControl4;
        private SimpleButton ctr_btn_order_state_3;

        /// <summary>
        /// Computed on every read, so it always reflects the current centre and level fields.
        /// </summary>
        private string MapUrl
        {
            get
            {
                // The nocache value is the local time formatted to the millisecond as 17 digits,
                // so each read gives a different URL and the browser cannot reuse a cached page;
                // for example, with the fallback centre and level 5 the query is
                // lat=37.5670280456543&lng=126.97808074951172&lev=5&nocache= followed by that
                // timestamp.
                return string.Format("{0}?{1}={2}&{3}={4}&{5}={6}&nocache={7}", AppCore.Instance.WebMapDriverControlUrl, "lat", m_map_y, "lng", m_map_x, "lev", m_map_lev, AppCore.Instance.LocalDateTime.ToString("yyyyMMddHHmmssfff"));
            }
        }

        /// <summary>
        /// Does not call Initialize, so the combo boxes stay empty and no company is selected until
        /// the owner calls it.
        /// </summary>
        public FormDlgDriverControlForKakao(System.Windows.Forms.Form _parent)
          : base()
        {
            // Must run first, because every later step reads controls such as web_map and the grid
            // views.
            this.InitializeComponent();
            this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.DRIVER_CONTROL, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            // These settings are applied after the base data is set, so the dialog ends up with a
            // sizable border and working minimise and maximise boxes.
            this.ControlBox = true;
            this.MinimizeBox = true;
            this.MaximizeBox = true;
            this.FormBorderStyle = FormBorderStyle.Sizable;

            // The map is set up before the grids, and the popup menu is built last.
            this.initMap();
            this.initView();
            this.initDriverOrderListPopupMenu();
        }

        /// <summary>
        /// 셀렉트 컨트롤 초기화
        /// </summary>
        public void Initialize()
        {

            // Each entry's key is the state code as a string, and its text comes from ObjDriver;
            // the -1 entry is added first, with a prefix naming the filter, and code 0 is added
            // last, after 1, 2 and 3.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_working_state_cd, (-1).ToString(), "업무상태 " + BelleNor.CompanyUserPc.Object.ObjDriver.getWorkingStateString(-1));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_working_state_cd, 1.ToString(), BelleNor.CompanyUserPc.Object.ObjDriver.getWorkingStateString(1));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_working_state_cd, 2.ToString(), BelleNor.CompanyUserPc.Object.ObjDriver.getWorkingStateString(2));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_working_state_cd, 3.ToString(), BelleNor.CompanyUserPc.Object.ObjDriver.getWorkingStateString(3));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_working_state_cd, 0.ToString(), BelleNor.CompanyUserPc.Object.ObjDriver.getWorkingStateString(0));

            // The delivery-state filter has the -1 entry plus codes 0 and 1.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_delivery_state, (-1).ToString(), "배송상태 " + BelleNor.CompanyUserPc.Object.ObjDriver.getDeliveryStateString(-1));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_delivery_state, (0).ToString(), BelleNor.CompanyUserPc.Object.ObjDriver.getDeliveryStateString(0));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_delivery_state, (1).ToString(), BelleNor.CompanyUserPc.Object.ObjDriver.getDeliveryStateString(1));

            // The login filter lists code 1 before code 0.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_is_login, (-1).ToString(), "접속상태 " + BelleNor.CompanyUserPc.Object.ObjDriver.getLoginStateString(-1));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_is_login, (1).ToString(), BelleNor.CompanyUserPc.Object.ObjDriver.getLoginStateString(1));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_is_login, (0).ToString(), BelleNor.CompanyUserPc.Object.ObjDriver.getLoginStateString(0));

            // Page-size choices; key 0 is labelled as showing all rows.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_recevied_order_count, (20).ToString(), "20개씩 보기");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_recevied_order_count, (50).ToString(), "50개씩 보기");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_recevied_order_count, (100).ToString(), "100개씩 보기");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_recevied_order_count, (0).ToString(), "전체보기");

            // 50 is the default page size when the dialog opens.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_recevied_order_count, (50).ToString(), true);

            // Without one-click authority the check button is disabled, and setChangeOneClick
            // returns early on the same check, so the button keeps its designer state.
            if (!BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
                this.ctr_check_oneclick.Enabled = false;

            // Level 0 and level 1 companies are treated as the highest level, as the head-office
            // comment notes.
            if (AppCore.Instance.LoginCompanyObj.IsLevel_0_Company || AppCore.Instance.LoginCompanyObj.IsLevel_1_Company) //본사
            {
                this.isCompanyHighest = true;
            }

            if (!this.isCompanyHighest) //일반 유저 일때 - 자신 회사 선택
                this.selectCompany(BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUserCompanyID);
            else //최상위 계정 일때
            {
                // A highest-level account selects company 0 instead of its own company ID, and its
                // refresh timer is stopped and the countdown panel hidden, so this view does not
                // auto-refresh.
                this.selectCompany(0);
                this.timer_refresh.Enabled = false;
                this.timer_refresh.Stop();
                this.ctr_pnl_refresh_timer.Visible = false;
            }

            // Runs last, after the company has been selected.
            this.setChangeOneClick();
        }

        /// <summary>
        /// 현재 접수 방식 선택 셋팅 함수
        /// </summary>
        public void setChangeOneClick()
        {
            // Users without one-click authority get no change here, which matches the disabled
            // button from Initialize.
            if (!BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
                return;

            // Copies the app-wide OneClickDriverUse flag onto the check button; the comparison
            // means Checked is written only when the two differ.
            if (this.ctr_check_oneclick.Checked != BelleNor.CompanyUserPc.AppMain.AppCore.Instance.OneClickDriverUse)
                this.ctr_check_oneclick.Checked = BelleNor.CompanyUserPc.AppMain.AppCore.Instance.OneClickDriverUse;
        }

        public void initMap()
        {
            // The map starts centred on the login company's stored coordinates.
            m_map_y = AppCore.Instance.LoginCompanyObj.locate_crypt_y;
            m_map_x = AppCore.Instance.LoginCompanyObj.locate_crypt_x;

            // If either coordinate is exactly 0.0, both are replaced by a fixed default centre;
            // for example, a company with y = 0 and a valid x still gets both fallback values.
            if (m_map_y == 0.0 || m_map_x == 0.0)
            {
                m_map_y = 37.5670280456543;
                m_map_x = 126.97808074951172;
            }

            m_map_lev = 5;
            // Navigation starts here, using the centre and level set just above, so those fields
            // must be assigned first.
            this.web_map.Url = new Uri(this.MapUrl);
            // Dropping files, the browser context menu and browser shortcuts are all turned off,
            // so the user cannot load other content into the control or use the browser's own
            // menus.
            this.web_map.AllowWebBrowserDrop = false;
            this.web_map.IsWebBrowserContextMenuEnabled = false;
            this.web_map.WebBrowserShortcutsEnabled = false;
            // WebBrowser requires the scripting object to be COM-visible, which is why the class
            // carries ComVisible(true); page script can then call this form's public methods
            // through window.external.
            this.web_map.ObjectForScripting = this;
        }

        public void initView()
        {
            // The local variable hides the field of the same name and is taken from the grid
            // control's MainView by a cast.
            DevExpress.XtraGrid.Views.Grid.GridView gridView_driver_list = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl_driver_list.MainView;
            // The data source is cleared before the columns are rebuilt.
            this.gridControl_driver_list.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView_driver_list, this.Font);
            //기사 ID, 기사 이름, 활동 상태, 접속 상태, 배차대기 건수, 픽업대기 건수, 배송완료 건수, 기본 대리점 명, 공유 기사 여부, 표시 여부
            if (gridView_driver_list != null)
            {
                // The columns are cleared before they are added, so calling initView again does
                // not duplicate them.
                KnDevexpressFunc.gridviewColumnClearAll(gridView_driver_list);
                KnDevexpressFunc.gridviewColumnAdd(gridView_driver_list, "기사ID", "driver_id", 80, false, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_driver_list, "기사닉네임", "driver_name", 110, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_driver_list, "상태", "delivery_state", 80, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView_driver_list, "접속", "is_login", 40, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView_driver_list, "배차", "allocate_count", 40, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView_driver_list, "픽업", "pickup_count", 40, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView_driver_list, "완료", "done_count", 40, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView_driver_list, "기사소속대리점", "company_name", 110, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_driver_list, "공유기사", "is_shared", 80, false, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_driver_list, "표시여부", "is_visible", 80, false, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_driver_list, "업무상태", "working_state_cd", 80, false, HorzAlignment.Center, true, false);
            }

            DevExpress.XtraGrid.Views.Grid.GridView gridView_driver_order_list = this.gridView_driver_order_list;
            KnDevexpressFunc.gridviewSetCommonStyle(gridView_driver_order_list, this.Font);
            // Lets the header height grow so that captions containing Environment.NewLine, such as
            // the time columns below, display on two lines.
            gridView_driver_order_list.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            KnDevexpressFunc.gridviewColumnClearAll(gridView_driver_order_list);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver_order_list, "기사ID", "driver_id", 50, false, HorzAlignment.Center, true, false);
            // This column has an empty caption and binds to driver_order_flag.
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver_order_list, "", "driver_order_flag", 50, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver_order_list, "배차" + Environment.NewLine + "시각", "date_4", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver_order_list, "픽업" + Environment.NewLine + "소요", "pickup_elapsed_time", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver_order_list, "완료" + Environment.NewLine + "소요", "complete_elapsed_time", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver_order_list, "출발지명", "dpt_locate_name", 110, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver_order_list, "도착지주소", "arv_locate_address", 150, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver_order_list, "상태", "state_cd", 80, false, HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver_order_list, "픽업", "date_5", 80, false, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver_order_list, "완료", "date_6", 80, false, HorzAlignment.Center, true, false);

            // The message button stays enabled only for users with the message-to-driver
            // authority.
            if (!BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
                this.ctr_btn_message_to_driver.Enabled = false;
            DevExpress.XtraGrid.Views.Grid.GridView gridView_received_order_list = this.gridView_received_order_list;
            KnDevexpressFunc.gridviewSetCommonStyle(gridView_received_order_list, this.Font);
            // Rows are selected through a checkbox column 40 pixels wide with a select-all box in
            // the header; clicking outside the checkbox does not clear the existing selection, so
            // several orders can be checked at once.
            gridView_received_order_list.OptionsSelection.MultiSelect = true;
            gridView_received_order_list.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView_received_order_list.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            gridView_received_order_list.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = false;
            gridView_received_order_list.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            KnDevexpressFunc.gridviewColumnClearAll(gridView_received_order_list);
            //접수일시, 접수경과시간, 상점명, 도착지주소, 도착지상세, 배달요금, 할증요금, 상품금액, 결제수단, 대리점명
            KnDevexpressFunc.gridviewColumnAdd(gridView_received_order_list, "요청", "shop_request_time", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_received_order_list, "경과", "elapsed_time", 60, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_received_order_list, "상점", "shop_name", 100, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_received_order_list, "도착지주소", "arv_locate_address", 110, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_received_order_list, "도착지상세", "arv_locate_memo", 110, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_received_order_list, "배달요금", "shop_cost", 70, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_received_order_list, "할증요금", "shop_additional_cost", 70, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_received_order_list, "상품금액", "customer_cost", 70, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_received_order_list, "결제방법", "customer_pay_type_cd", 70, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_received_order_list, "대리점명", "company_name", 112, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_received_order_list, "상태", "state_cd", 50, false, HorzAlignment.Center);
            // Any existing sort is removed before elapsed_time is set as the only sorted column.
            gridView_received_order_list.ClearSorting();
            // The column is looked up by field name and checked for null before its sort settings
            // are changed.
            if (null != gridView_received_order_list.Columns["elapsed_time"])
            {
                // With SortMode set to Custom, the grid raises the view's CustomColumnSort event
                // to compare elapsed_time values instead of comparing them directly.
                gridView_received_order_list.Columns["elapsed_time"].SortMode = ColumnSortMode.Custom;
                gridView_received_order_list.Columns["elapsed_time"].SortOrder = ColumnSortOrder.Ascending;
            }
            // Every column filters on its displayed text, so filter values match the formatted
            // values the user sees rather than the raw data.
            foreach (GridColumn item in gridView_received_order_list.Columns.Cast<GridColumn>())
            {
                item.FilterMode = ColumnFilterMode.DisplayText;
            }
            // The allocation message label starts empty.
            this.ctr_lbl_allocate_message.Text = "";

            DevExpress.XtraGrid.Views.Grid.GridView gridView_allocate_order_list = this.gridView_allocate_order_list;
            KnDevexpressFunc.gridviewSetCommonStyle(gridView_allocate_order_list, this.Font);
            // The allocation grid fits its columns to the grid width and shows the row indicator.
            gridView_allocate_order_list.OptionsView.ColumnAutoWidth = true;
            gridView_allocate_order_list.OptionsView.ShowIndicator = true;
            KnDevexpressFunc.gridviewColumnClearAll(gridView_allocate_order_list);
            //주문ID, 상점ID, 출발지명, 도착지명, 배달요금
            KnDevexpressFunc.gridviewColumnAdd(gridView_allocate_order_list, "주문ID", "order_id", 80, false, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_allocate_order_list, "가맹점ID", "shop_id", 80, false, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_allocate_order_list, "출발지명", "dpt_locate_name", 170, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_allocate_order_list, "도착지명", "arv_locate_name", 170, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_allocate_order_list, "배달요금", "shop_cost", 80, true, HorzAlignment.Far, true, false);

            // Only the first panel of the driver split is shown at start, so the second panel
            // stays hidden until it is shown elsewhere.
            this.splitContainerControl_driver.PanelVisibility = SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// Rebuilds the working-state popup menu for the given state. ACTIVE offers only state 0,
        /// BREAK offers 1 and then 0, and FINISH offers only 1; any other state, or a user with
        /// neither DRIVER_OBJ_STATE_CHANGE nor DRIVER_OBJ_EDIT authority, leaves the list empty, so
        /// the menu ends up with no items. Every button goes to popupMenu_WorkingState_ItemClick,
        /// and its item name ends in the target state code.
        /// </summary>
        private void initDriverListPopupMenu(
          BelleNor.CompanyUserPc.Object.ObjDriver.WORKING_STATE _working_state)
        {

            try
            {
                ArrayList btns = new ArrayList();
                btns.Clear();
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_STATE_CHANGE) || AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_EDIT))
                {
                    switch (_working_state)
                    {
                        case ObjDriver.WORKING_STATE.ACTIVE:
                            btns.Add(KnDevexpressFunc.createPopupmenuButton(ObjDriver.getWorkingStateString(0) + " 상태로 변경", "popup_btn_working_state_0", (PopupMenu)null, new ItemClickEventHandler(this.popupMenu_WorkingState_ItemClick), false));
                            break;
                        case ObjDriver.WORKING_STATE.BREAK:
                            btns.Add(KnDevexpressFunc.createPopupmenuButton(ObjDriver.getWorkingStateString(1) + " 상태로 변경", "popup_btn_working_state_1", (PopupMenu)null, new ItemClickEventHandler(this.popupMenu_WorkingState_ItemClick), false));
                            btns.Add(KnDevexpressFunc.createPopupmenuButton(ObjDriver.getWorkingStateString(0) + " 상태로 변경", "popup_btn_working_state_0", (PopupMenu)null, new ItemClickEventHandler(this.popupMenu_WorkingState_ItemClick), false));
                            break;
                        case ObjDriver.WORKING_STATE.FINISH:
                            btns.Add(KnDevexpressFunc.createPopupmenuButton(ObjDriver.getWorkingStateString(1) + " 상태로 변경", "popup_btn_working_state_1", (PopupMenu)null, new ItemClickEventHandler(this.popupMenu_WorkingState_ItemClick), false));
                            break;
                    }
                }

                // Existing links are removed before the new buttons are set, so items from an
                // earlier call do not pile up.
                this.popupMenu_WorkingState.ClearLinks();
                KnDevexpressFunc.setPopupmenuItems(popupMenu_WorkingState, btns);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
