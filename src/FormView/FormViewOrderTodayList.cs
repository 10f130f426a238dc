/*
 * Builds a window that lists orders in a DevExpress grid, with search, company, type, flag,
 * pay-type and state filter controls above it. The constructor runs in a fixed order: it sets the
 * base form data, creates the designer controls, fills the search parameter dictionary, fills the
 * combo boxes and applies permissions, configures the grid columns and layout, and only then
 * starts a one-second timer. On each tick, order rows waiting in m_list_adding_data are turned
 * into ObjOrder objects and passed to onChangeObj under a lock, and the grid is redrawn when
 * m_flag_need_redraw_list is set. When the form closes, the timer stops, the user's grid layout is
 * saved and the main form is told the window is gone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Object;
using System.Net.Json;
using Newtonsoft.Json;
using Lanlabex.Utility;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        /// <summary>
        /// Set by the tick after queued rows are handled and cleared once redrawReportControlData
        /// has run, so several changes within one second lead to a single redraw.
        /// </summary>
        private bool m_flag_need_redraw_list;
        /// <summary>
        /// Backing field for FocusPen; it stays null until the getter first runs.
        /// </summary>
        private Pen m_focus_pen;
        private long m_next_focus_order_id;
        private int m_login_user_company_id;
        /// <summary>
        /// While true, the timer leaves queued rows in m_list_adding_data untouched; a redraw that
        /// is already flagged still runs.
        /// </summary>
        private bool m_redraw_stop;
        /// <summary>
        /// Comma-joined ids from the share manager, for example ids 12 and 34 give "12,34"; it is
        /// reset to empty for level 0 and level 1 companies.
        /// </summary>
        private string m_share_company_ids = "";
        private bool m_is_show_order_state_0 = true;
        private bool m_is_show_order_state_1 = true;
        private bool m_is_show_order_state_2 = true;
        private bool m_is_show_order_state_3 = true;
        private bool m_is_show_order_state_4 = true;
        private bool m_is_show_order_state_5 = true;
        private bool m_is_show_order_state_6 = true;
        private bool m_is_show_order_state_7 = true;
        private bool m_is_show_order_state_all = true;
        private object m_lock_datasource = new object();
        /// <summary>
        /// Queue of incoming order rows, guarded by m_lock_list_adding_data; the timer tick drains
        /// it in arrival order and then empties it.
        /// </summary>
        private List<DataRow> m_list_adding_data = new List<DataRow>();
        private object m_lock_list_adding_data = new object();
        /// <summary>
        /// Search parameters keyed by column name; the keys match the search-type combo keys, so a
        /// selected key can address its own entry.
        /// </summary>
        private Dictionary<string, object> m_parameters = new Dictionary<string, object>();
        private mainWndSoundPlayCallback soundPlayCallback;
        /// <summary>
        /// Field initializers run before the constructor body, so AppCore's MainForm must already
        /// exist when this form is created, or these two reads fail.
        /// </summary>
        private ControllerExecuteSQLite viewExecuteSQLite = AppMain.AppCore.Instance.MainForm.mainExecuteSQLite;
        private DataTable viewSchemaSQLite = AppMain.AppCore.Instance.MainForm.mainOrderSchemaSQLite;
        /// <summary>
        /// True only for level 0 or level 1 companies, as decided in initLocalVariable; it defaults
        /// to false.
        /// </summary>
        private bool isCompanyHighest;
        private string filter_search_type;
        /// <summary>
        /// Row limit and offset used as the starting "limit" and "offset" entries in m_parameters;
        /// the dictionary stores boxed copies, so later changes to these fields do not reach it.
        /// </summary>
        private int m_limit = 1000;
        private int m_offset = 1;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_all;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_7;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_6;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_5;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_4;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_2;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_0;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_1;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_3;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private System.Windows.Forms.Timer timer_watch_dog;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_select;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.LabelControl ctr_label_oneclick;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.TextEdit ctr_txt_state_7_count;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.TextEdit ctr_txt_state_6_count;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.TextEdit ctr_txt_state_5_count;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_txt_state_4_count;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_txt_state_3_count;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_txt_state_2_count;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_txt_state_1_count;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_txt_state_0_count;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_txt_state_all_count;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_order_type_cd;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_order_flag;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_customer_pay_type_cd;

        /// <summary>
        /// Creates a 1-pixel DimGray pen the first time it is read and returns that same instance
        /// on every later read.
        /// </summary>
        private Pen FocusPen
        {
            get
            {
                if (m_focus_pen == null)
                {
                    m_focus_pen = new Pen(Brushes.DimGray, 1.0f);
                }
                return m_focus_pen;
            }
        }

        /// <summary>
        /// Public switch for m_redraw_stop, which lets other code pause the timer's processing of
        /// queued rows, for example during a bulk change, and resume it afterwards.
        /// </summary>
        public bool REDRAW_STOP
        {
            get
            {
                return m_redraw_stop;
            }
            set
            {
                m_redraw_stop = value;
            }
        }

        #region [02.Init Local Variables]
        /// <summary>
        /// InitializeComponent has to run before the init calls because those methods touch
        /// designer controls such as ctr_cbx_company_select and the grid view; the timer starts
        /// last, so its first tick finds the grid already configured.
        /// </summary>
        public FormViewOrderTodayList(mainWndSoundPlayCallback _sound_callback)
        {
            this.setBaseFormData(null, VIEW_TYPE.ORDER_TODAY_LIST);
            this.DoubleBuffered = true;
            InitializeComponent();
            this.soundPlayCallback = _sound_callback;

            // initLocalVariable has to run only once per instance, because Dictionary.Add throws
            // on a duplicate key.
            this.initLocalVariable();
            this.initMenuPanel();
            this.initPopupMenu();
            this.initView();


            // 타이머
            timer_watch_dog.Interval = 1000; // 1초
            // The handler is attached before Start, so no tick can be missed; each tick runs on
            // the UI thread because this is a WinForms timer.
            timer_watch_dog.Tick += timerWatchdog_Tick;
            timer_watch_dog.Start();
        }


        /// <summary>
        /// If the queue holds rows and redraw is not paused, it loads each queued row into a new
        /// ObjOrder, passes it to onChangeObj and empties the queue inside the lock. It then
        /// redraws the grid at most once per tick when the flag is set.
        /// </summary>
        private void timerWatchdog_Tick(object sender, EventArgs e)
        {
            if (m_redraw_stop == false)
            {
                // The count is read before the lock is taken; the list is only iterated and
                // cleared while holding the lock.
                if (0 < m_list_adding_data.Count())
                {
                    using (KnFormWaitCursors loading = new KnFormWaitCursors(this))
                    {
                        // The wait cursor covers the whole batch. If the grid has no data source,
                        // the queued rows stay where they are for a later tick, but the redraw
                        // flag is still set below.
                        DataTable datasource = this.getGridViewDataSource();

                        if (datasource != null)
                        {
                            // 쓰레드 처리
                            lock (m_lock_list_adding_data)
                            {
                                // 업데이트
                                foreach (DataRow data_row in m_list_adding_data)
                                {
                                    // Each queued row becomes its own ObjOrder through setObj;
                                    // onChangeObj receives the object, not the raw DataRow.
                                    ObjOrder order = new ObjOrder();
                                    order.setObj(data_row);

                                    onChangeObj(order);
                                }

                                // The queue is cleared only after every row has been passed on,
                                // and still inside the lock, so rows another thread adds during
                                // the loop cannot be lost between iteration and clearing.
                                m_list_adding_data.Clear();
                            }
                        }
                    }

                    // Set whether or not the data source was found, so the block below redraws on
                    // this same tick.
                    m_flag_need_redraw_list = true;
                }
            }

            // This check sits outside the m_redraw_stop test, so a redraw flagged earlier still
            // happens while redraw is paused.
            if (m_flag_need_redraw_list == true)
            {
                // 수정이 있었으면 리드로우 해준다.
                redrawReportControlData();
                m_flag_need_redraw_list = false; // 리드로우 완료.
            }
        }


        // Close Event : closing() event는 이 윈폼 내에서 닫기 처리 전에 돌아가는 거임..
        private void FormViewOrderTodayList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped first, so no tick can touch the grid or the queue while the
            // form is being torn down.
            timer_watch_dog.Stop();
            timer_watch_dog.Enabled = false;

            // 레이아웃 세이브
            if (gridView != null)
            {
                // The layout file name is the login id, the form Name and the grid Name joined by
                // underscores, for example "user1_FormA_gridView.xml", the same name that initView
                // restores from.
                KnDevexpressFunc.gridviewLayoutSaveToXml(gridView, AppMain.AppCore.Instance.LoginUser.m_login_id + "_" + this.Name + "_" + gridView.Name + ".xml");
            }

            // Guarded so that the main form is only notified while AppCore and its MainForm still
            // exist, as can be false during application shutdown.
            if (AppMain.AppCore.IsInstanceCreated == true && AppMain.AppCore.Instance.MainForm != null)
            {
                AppMain.AppCore.Instance.MainForm.closeOrderTodayListForm(this);
            }
        }

        /// <summary>
        /// Reads the login company and its shared companies, restricts level 0 and level 1
        /// companies to single company selection, and seeds every search parameter with an empty or
        /// zero default.
        /// </summary>
        public void initLocalVariable()
        {
            m_login_user_company_id = AppCore.Instance.LoginUserCompanyID;
            // Only companies returned for the show flag true are joined, so the string lists the
            // shared companies whose orders are meant to be visible.
            m_share_company_ids = String.Join(",", AppCore.Instance.CompanyOrderShareManager.ShareCompanyListByShowFlag(true)); // 2022-02-16 - 주문 보는 거 플래그 있는거로만.


            // admin 유저 처리
            if (AppCore.Instance.LoginCompanyObj.IsLevel_0_Company || AppCore.Instance.LoginCompanyObj.IsLevel_1_Company)
            {
                this.isCompanyHighest = true;
            }

            // The highest companies get a single-select company combo and an empty share list, so
            // no shared-company ids are kept for them.
            if (this.isCompanyHighest == true)
            {
                this.ctr_cbx_company_select.UCMultiSelectAble = false;
                m_share_company_ids = "";
            }

            // 검색관련 파라메터
            m_parameters.Add("company_ids", "");
            // String filters start as "" and the numeric codes start at 0; each key is added
            // exactly once.
            m_parameters.Add("state_cds", "");
            m_parameters.Add("order_type_cd", 0);
            m_parameters.Add("order_flag", 0);
            m_parameters.Add("customer_pay_type_cd", 0); // 2022-11-17 결제유형 추가
            m_parameters.Add("order_num", "");
            m_parameters.Add("caller_id", "");
            m_parameters.Add("shop_name", "");
            m_parameters.Add("dpt_locate_name", "");
            m_parameters.Add("dpt_locate_address", "");
            m_parameters.Add("arv_locate_name", "");
            m_parameters.Add("driver_name", "");
            m_parameters.Add("driver_contact_num", "");
            m_parameters.Add("reg_user_login_id", "");
            m_parameters.Add("extern_data_string", "");
            m_parameters.Add("brand_company_name", "");

            // Taken from m_limit and m_offset at this moment, giving 1000 and 1 unless those
            // fields changed before this call.
            m_parameters.Add("limit", m_limit);
            m_parameters.Add("offset", m_offset);
        }

        // 원클릭 버튼 단독 제어
        public void setOneClickChange(bool _is_use)
        {
            this.ctr_label_oneclick.Visible = _is_use;
        }

        public void initMenuPanel()
        {
            // Shows the one-click label when the application-wide one-click driver setting is on;
            // setOneClickChange can switch it again later.
            this.setOneClickChange(AppMain.AppCore.Instance.OneClickDriverUse);
            // Every filter combo starts with a "-1" key for the all option, followed by real codes
            // taken from the ObjOrder enums.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_type_cd, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_type_cd, ((int)ObjOrder.ORDER_TYPE.NORMAL).ToString(), "일반");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_type_cd, ((int)ObjOrder.ORDER_TYPE.SELF).ToString(), "자체");
            // Order type starts on NORMAL rather than on all, whereas the flag and pay-type combos
            // below start on "-1".
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_type_cd, ((int)ObjOrder.ORDER_TYPE.NORMAL), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_flag, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_flag, "0", "일반");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_flag, "1", "연동");
            // Flag combo keys are "-1" for all, "0" and "1"; the default is all.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_flag, "-1", true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type_cd, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type_cd, ((int)ObjOrder.PAY_TYPE.CASH).ToString(), ObjOrder.getCustPayTypeString((int)ObjOrder.PAY_TYPE.CASH));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type_cd, ((int)ObjOrder.PAY_TYPE.CARD).ToString(), ObjOrder.getCustPayTypeString((int)ObjOrder.PAY_TYPE.CARD));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type_cd, ((int)ObjOrder.PAY_TYPE.REGULAR).ToString(), ObjOrder.getCustPayTypeString((int)ObjOrder.PAY_TYPE.REGULAR));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type_cd, ((int)ObjOrder.PAY_TYPE.ACCOUNT_TRANSFER).ToString(), ObjOrder.getCustPayTypeString((int)ObjOrder.PAY_TYPE.ACCOUNT_TRANSFER));
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_customer_pay_type_cd, "-1", true);

            // Each key here is also a key in m_parameters, so the chosen search type can name the
            // parameter that receives the search text.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "order_num", "오더번호");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "caller_id", "전화번호");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "shop_name", "상점명");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "dpt_locate_name", "출발지명");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "dpt_locate_address", "출발지주소");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "arv_locate_name", "도착지명");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "driver_name", "기사닉네임");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "driver_contact_num", "기사전화");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "reg_user_login_id", "등록자");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "extern_data_string", "주문채널콜번호");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "brand_company_name", "브랜드명");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_search_type, "order_num", true);

            // 권한에 따른 기능 제어
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_EXCEL_EXPORT) == false)
            {
                // Without the excel export authority the button is hidden, not just disabled.
                this.ctr_btn_export_excel.Visible = false;
            }

            // Without the waiting-call-list authority, the state 0 check button cannot be toggled
            // by the user.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_WAITING_CALL_LIST) == false)
            {
                // Only Enabled is changed here; the button's checked state and
                // m_is_show_order_state_0 keep their starting values.
                this.ctr_check_state_0.Enabled = false;
            }
        }
        #endregion [02.Init Local Variables]






        #region [05.Init View]
        /// <summary>
        /// Applies the common grid style, defines every column and its footer sums, stores a
        /// default layout, restores the user's saved layout, then forces the sort and filter modes
        /// and hides the flag columns so the saved layout cannot override them.
        /// </summary>
        public void initView()
        {
            var gv = this.gridView;

            //그리드 기본 값 설정.
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            // Single selection with focus and selection highlighting turned off; the look of the
            // focused row is left to other drawing code, such as a focus pen.
            gv.OptionsSelection.MultiSelect = false;
            gv.OptionsView.ShowIndicator = false;
            gv.OptionsSelection.EnableAppearanceHideSelection = true;
            gv.OptionsSelection.EnableAppearanceFocusedCell = false;
            gv.OptionsSelection.EnableAppearanceFocusedRow = false;
            gv.OptionsView.EnableAppearanceOddRow = false;
            gv.OptionsNavigation.AutoFocusNewRow = false;
            gv.OptionsNavigation.AutoMoveRowFocus = false;
            gv.FocusRectStyle = DrawFocusRectStyle.None;
            // This later assignment is the one that takes effect, so the indicator column is shown
            // at 22 pixels wide.
            gv.OptionsView.ShowIndicator = true;
            gv.IndicatorWidth = 22;
            gv.OptionsView.ShowFooter = true;

            //그리드 컬럼 설정.
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            // Arguments are caption, field name, width in pixels, visibility and alignment; the
            // field names must match the data source column names for cells to fill.
            KnDevexpressFunc.gridviewColumnAdd(gv, "", "order_type_cd", 23, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "오더번호", "order_num", 80, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "주문채널콜번호", "extern_data_string", 120, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "상태", "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "경과", "elapsed_time", 55, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "대리점ID", "company_id", 80, false, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "대리점명", "company_name", 120, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "브랜드명", "brand_company_name", 120, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "전화번호", "caller_id", 120, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "상점", "shop_name", 100, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "요청", "shop_request_time", 50, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "출발지명", "dpt_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "출발지주소", "dpt_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "도착지명", "arv_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "도착지주소", "arv_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "도착지상세", "arv_locate_memo", 200, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "도착지전화", "arv_person_tel_num", 100, true, DevExpress.Utils.HorzAlignment.Near);
            // Both flag columns get an empty caption and are hidden again after the layout restore
            // below.
            KnDevexpressFunc.gridviewColumnAdd(gv, "", "order_flag", 23, false, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "", "company_config_flag", 23, false, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "등록자명", "reg_user_login_id", 140, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "기사대리점", "driver_company_name", 100, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "기사번호", "driver_id", 100, false, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "기사닉네임", "driver_name", 100, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "기사전화", "driver_contact_num", 100, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gv, "할증요금", "shop_additional_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gv, "건별관리비", "shop_order_fee", 90, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gv, "부가세", "shop_cost_tax_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gv, "요금지불", "shop_cost_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "요금지원", "shop_cost_company_support_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gv, "페널티지원요금", "driver_penalty_amount", 120, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gv, "콜수수료", "driver_order_fee", 80, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gv, "상품금액", "customer_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gv, "현금수금", "driver_order_flag_cash_order_recv_driver_cash", 80, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "결제방법", "customer_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "결제결과", "customer_pay_step", 80, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "승인번호", "customer_pay_step_memo", 200, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString(1), "date_1", 80, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString(2), "date_2", 50, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString(3), "date_3", 50, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString(4), "date_4", 50, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString(5), "date_5", 50, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString(6), "date_6", 50, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString(7), "date_7", 50, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "취소자명", "cancel_user_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "취소사유", "cancel_reason", 200, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "배달메모", "shop_request_memo", 150, false, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gv, "브랜드대리점ID", "brand_company_id", 150, false, DevExpress.Utils.HorzAlignment.Near); // 2022-04-30 - 브랜드

            // Footer sums use the format "{0:#,##0}", so a total of 1234567 is shown as
            // "1,234,567".
            KnDevexpressFunc.gridviewViewSummaryAdd(gv, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gv, "shop_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gv, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gv, "shop_cost_company_support_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gv, "driver_penalty_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gv, "driver_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gv, "customer_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            //그리드 레이아웃 로딩
            KnDevexpressFunc.gridviewLayoutSaveToXml(gv, this.Name + "_" + gv.Name + ".xml");
            // The line just above writes the code-defined layout to a file without the login
            // prefix before this restore, so it holds the defaults rather than the user's layout;
            // the restore then loads the per-user file that FormClosed writes.
            KnDevexpressFunc.gridviewLayoutRestoreFromXml(gv, AppMain.AppCore.Instance.LoginUser.m_login_id + "_" + this.Name + "_" + gv.Name + ".xml");

            // Clearing the sort after the restore drops any sort stored in the saved layout, so
            // every opening starts from the order_num rule below.
            gv.ClearSorting();
            
            // 2022-05-18 - 정렬 기본 처리를 order_num으로 한다.
            if( gv.Columns["order_num"] != null )
            {
                // Custom sort mode means comparisons for this column go through the view's custom
                // sort handler, and it is sorted descending.
                gv.Columns["order_num"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                gv.Columns["order_num"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            }

            if (gv.Columns["driver_order_flag_cash_order_recv_driver_cash"] != null)
            {
                // Sorting by display text makes this column sort by what the cell shows, not by
                // its stored value.
                gv.Columns["driver_order_flag_cash_order_recv_driver_cash"].SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            }

            if (gv.Columns["elapsed_time"] != null)
            {
                // elapsed_time also uses the custom sort handler, but no sort order is set for it
                // here.
                gv.Columns["elapsed_time"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            }

            foreach (GridColumn gc in gv.Columns)
            {
                // Every column filters on display text, so filter values match what the user sees
                // in the cell.
                gc.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            }

            // Hidden after the layout restore so that a saved layout cannot make these columns
            // visible; this indexer assumes both columns exist.
            gv.Columns["order_flag"].Visible = false;
            gv.Columns["company_config_flag"].Visible = false;

            // Filters are reset last, after columns and layout are in place, so the view opens
            // without filters from a saved layout.
            clearFilterControl();
            clearFilterState();
        }
        #endregion [05.Init View]
    }
}
