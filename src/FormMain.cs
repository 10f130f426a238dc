/*
 * Main ribbon window of the company-user client. The constructor sets the title and loads the
 * keyphone config, the login company's operating state and the per-user sound flags. Load applies
 * menu authority, attaches the three session-manager events, starts the session countdown if it
 * isn't running yet, and starts the watchdog timer. Session events arrive on System.Timers threads
 * and reach controls and dialogs only through Invoke. A timeout, or a warning that ends after
 * expiry, cancels open modal boxes and closes the window once their loops end. FormClosing decides
 * whether to prompt, then stops the watchdog and sync server and disposes dialog and popup forms.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Linq;

using System.Threading;
using System.Windows.Forms;

using System.Drawing.Printing;

using DevExpress.Spreadsheet;
using DevExpress.Utils;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ExcelDataReader;
using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormView;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Manager;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc
{
	public partial class FormMain : RibbonForm
	{
		#region [+] Member Variable
		private FormMain.FORM_MODE m_curr_mode;

		private int m_tick_main_window_report;

		ModelSyncServerSsl m_sync_server;
		int m_sync_server_disconnect_count;
		int m_sync_server_alarm_disconnect_count;
		/// <summary>
		/// Starts at the full alive tick count rather than zero.
		/// </summary>
		private int m_tick_sync_server_alive = Consts.TIMER_TICK_ALIVE;
		ThreadSocketKeyphoneServer m_client_socket_keyphone_server;

		ObjKeyphoneServerConfig m_keyphone_server_conf = new ObjKeyphoneServerConfig();

		/// <summary>
		/// Reused object that holds the event being read, next to its lock object and wait flag;
		/// the same arrangement is repeated below for system messages.
		/// </summary>
		KnPooledQueue<ObjPacketEvent> m_pool_event = new KnPooledQueue<ObjPacketEvent>(500);
		object m_lock_event = new object();
		private bool m_is_wait_parsing_event;
		private ObjPacketEvent m_read_event = new ObjPacketEvent();

		KnPooledQueue<ObjSystemMessageToClient> m_pool_system_message = new KnPooledQueue<ObjSystemMessageToClient>(100);
		object m_lock_system_message = new object();
		private bool m_is_wait_parsing_system_message;
		private ObjSystemMessageToClient m_read_system_message = new ObjSystemMessageToClient();

		private FormViewOrderTodayList m_form_view_order_today_list;
		public FormViewCti m_form_cti_view;
		private FormPopupSystemMessage m_popup_system_message;
		private FormDlgDriverControlForKakao m_form_dlg_driver_control_for_kakao;
		private FormDlgDriverControlForNaver m_form_dlg_driver_control_for_naver;
		FormDlgShopOrderSetup _shopOrderSetupDialog = null;

		private List<FormDlgOrder> _orderDialogList = new List<FormDlgOrder>();
		public DataTable mainOrderSchemaSQLite = null;
		public DataTable mainDriverSchemaSQLite = null;

		bool m_is_use_state_3_sound = false;
		bool m_is_use_state_change_sound = false;
		bool m_is_use_order_change_sound = false;
		bool m_is_use_notice_sound = false;
		bool m_is_use_state_notify_sound = false;
		bool m_is_use_message_sound = false;
		bool m_sync_server_restart = false;
		bool m_is_use_capture = false;
		bool m_capture_flag = false;
		private ObjProgramSetup m_program_conf = new ObjProgramSetup();
		public ControllerExecuteSQLite mainExecuteSQLite = new ControllerExecuteSQLite();

		private DateTime m_save_upd_datetime = DateTime.MinValue;
		private DateTime m_capture_time = DateTime.MinValue;
		private string m_capture_file_path = "";

		private ISessionManager _sessionManager;
		private FormDlgSessionTimeoutWarning _formDlgSessionTimeout;
		/// <summary>
		/// Read and written by the session warning handler on a timer thread, so it is volatile and
		/// each tick sees the latest value. It stays true while the modal warning is open, so later
		/// warning ticks during that time are dropped.
		/// </summary>
		private volatile bool _isHandlingSessionWarning;
		/// <summary>
		/// Last window state other than Minimized, recorded by OnFormWindowStateChanged. The
		/// warning handler restores it so a minimized main window comes back before the dialog
		/// appears.
		/// </summary>
		private FormWindowState _previousWindowState;

		public FormMain.ShowFormViewDelegate showFormViewDelegate;

		#endregion

		#region [+] Form Control
		private System.ComponentModel.IContainer components;
		private RibbonControl ribbon;
		private RibbonStatusBar ribbonStatusBar;
		private BarStaticItem status_sync_server;
		private BarStaticItem statusbar_item_keyphone_svr;
		private BarStaticItem status_login_company;
		private BarStaticItem status_login_user;
		private DevExpress.XtraBars.Docking.DockManager dockManager;
		private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
		private TabbedView tabbedView;
		private RibbonPage rbp_order;
		private RibbonPage rbp_driver;
		private RibbonPageGroup rpg_driver;
		private RibbonPage rbp_company_user;
		private RibbonPageGroup rpg_company_user;
		private RibbonPage rbp_shop;
		private RibbonPageGroup rpg_shop;
		private RibbonPage rbp_company;
		private RibbonPageGroup rpg_company;
		private RibbonPage rbp_notice;
		private RibbonPageGroup rpg_notice;
		private ApplicationMenu applicationMenu;
		private BarButtonItem btn_password_change;
		private BarButtonItem btn_telserver_setup;
		private BarButtonItem btn_remote_help;
		private BarButtonItem btn_program_exit;
		private BarButtonItem btn_order_list;
		private BarButtonItem btn_past_order_list;
		private BarButtonItem btn_allocation;
		private BarButtonItem btn_driver_control;
		private BarButtonItem btn_driver_run;
		private BarButtonItem btn_message_driver;
		private BarButtonItem btn_message_shop;
		private BarButtonItem btn_notify_shop;
		private BarButtonItem btn_order_add;
		private BarButtonItem btn_call_state;
		private BarButtonItem btn_program_setup;
		private BarButtonItem btn_homepage;
		private RibbonPageGroup rpg_order;
		private BarButtonItem btn_driver_list;
		private BarButtonItem btn_driver_work_report_list;
		private BarButtonItem btn_driver_order_fee_group;
		private BarButtonItem btn_driver_deduct_group;
		private BarButtonItem btn_driver_add;
		private BarButtonItem btn_cash_move_company_to_driver;
		private BarButtonItem btn_cash_move_shop_to_driver;
		private BarButtonItem btn_driver_cash_point_list;
		private BarButtonItem btn_vitual_account_list;
		private BarButtonItem btn_company_user_list;
		private BarButtonItem btn_company_user_authority_setup;
		private BarButtonItem btn_company_user_pc_certify;
		private BarButtonItem btn_company_user_add;
		private BarButtonItem btn_shop_list;
		private System.Windows.Forms.Timer timer_watch_dog;
		private BarStaticItem status_order_total;
		private BarStaticItem status_order_state_0;
		private BarStaticItem status_order_state_1;
		private BarStaticItem status_order_state_2;
		private BarStaticItem status_order_state_3;
		private BarStaticItem status_order_state_4;
		private BarStaticItem status_order_state_5;
		private BarStaticItem status_order_state_6;
		private BarStaticItem status_order_state_7;
		private BarStaticItem status_order_state_8;
		private BarStaticItem status_order_state_9;
		private BarStaticItem status_order_state_10;
		private BarButtonItem btn_shop_work_report_list;
		private BarButtonItem btn_shop_van_batch_request;
		private BarButtonItem btn_shop_van_management;
		private BarButtonItem btn_shop_group_setup;
		private BarButtonItem btn_shop_franchise_menu_setup;
		private BarButtonItem btn_shop_delivery_combination_setup;
		private BarButtonItem btn_company_customer_list;
		private BarButtonItem btn_shop_add;
		private BarButtonItem btn_shop_excel_upload;
		private BarButtonItem btn_company_list;
		private BarButtonItem btn_company_add;
		private BarButtonItem btn_company_work_report_list;
		private BarButtonItem btn_notice_driver;
		private BarButtonItem btn_notice_shop;
		private BarButtonItem btn_notice_company;
		private BarButtonItem btn_notice_add;
		private BarButtonItem btn_system_operating_setup;
		private BarButtonItem btn_extern_api_setup;
		private BarButtonItem btn_authority_level_setup;
		private BarCheckItem status_check_redraw_stop;
		private BarButtonItem btn_company_delivery_combination_setup;
		private BarButtonItem btn_company_share_setup;
		private BarButtonItem btn_company_shop_call_setup;
		private BarButtonItem btn_program_open_view_save;
		private BarStaticItem status_login_company_cash_amount;
		private BarEditItem tbx_notice_shop;
		private RepositoryItemTextEdit tbx_notice_shop_edit;
		private BarEditItem cbx_notice_shop;
		private RepositoryItemComboBox cbx_notice_shop_edit;
		private BarButtonItem btn_company_cash_point_list;
		private BarButtonItem btn_shop_cash_point_list;
		private BarButtonItem btn_cash_move_company_to_shop;
		private BarButtonItem btn_cash_move_shop;
		private BarButtonItem btn_cash_move_company;
		private BarButtonItem status_button_close_all_tab;
		private BarButtonItem btn_company_cash_point_request;
		private BarButtonItem btn_company_cash_point_request_list;
		private AlertControl alertControl;
		private BarButtonItem btn_web_site;
		private BarButtonItem btn_tax_report_shop;
		private BarButtonItem btn_driver_shop_deny_list;
		private BarButtonItem btn_driver_shop_batch_deny;
		private BarButtonItem btn_company_deduct_group;
		private RibbonPage rbp_group;
		private RibbonPageGroup ribbonPageGroup1;
		private BarButtonItem btn_position_management;
		private BarButtonItem btn_tax_report_driver;
		private BarButtonItem btn_shop_order_registration_setup;
		private BarButtonItem btn_company_cash_point_report;
		private BarButtonItem btn_program_home;
		private RibbonPage rbp_calculate;
		private RibbonPageGroup ribbonPageGroup2;
		private RibbonPage ribbonPage2;
		private RibbonPageGroup ribbonPageGroup3;
		private RibbonPageGroup ribbonPageGroup4;
		private RibbonPageGroup ribbonPageGroup5;
		private RibbonPageGroup ribbonPageGroup6;
		private RibbonPage rbp_setup;
		private RibbonPageGroup ribbonPageGroup7;
		private BarButtonItem btn_driver_cash_deduct_private_setting;
		private BarButtonItem btn_company_cash_deduct_private_setting;
		private BarButtonItem btn_pg_card_pay_request_list;
		private BarButtonItem btn_employment_insurance_permanent;
		private BarButtonItem btn_employment_insurance_temporary;
		private BarButtonItem btn_biz_company_list;
		private BarButtonItem btn_driver_accident_insurance;
		private BarButtonItem btn_order_excel_upload;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel_Item_CtiRecvList;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private BarButtonItem btn_session_logout_setting;
		private BarButtonItem button_refresh_session;
		private BarButtonItem btn_shop_order_setup;
		private BarButtonItem btn_capture_setup;
		#endregion

		#region  [+] Form Property

		public FormViewOrderTodayList ORDER_TODAY_LIST
		{
			get
			{
				return m_form_view_order_today_list;
			}
		}
		/// <summary>
		/// Reuses the cached dialog only while its window handle exists. Otherwise, for example
		/// after a shown dialog has been closed and its handle destroyed, it builds a new one for
		/// the login company.
		/// </summary>
		private FormDlgShopOrderSetup ShopOrderSetupDialog
		{
			get
			{
				if (_shopOrderSetupDialog == null || _shopOrderSetupDialog.IsHandleCreated == false)
				{
					_shopOrderSetupDialog = new FormDlgShopOrderSetup(this, AppCore.Instance.LoginUserCompanyID);
				}
				return _shopOrderSetupDialog;
			}
		}
		private FormDlgOrderExcelUpload formDlgOrderExcelUpload { get; set; }
		#endregion

		#region [+] Form 생성자, 초기화
		/// <summary>
		/// Order matters: InitializeComponent must create the controls before initControl touches
		/// them, and both configs are loaded before initControl runs.
		/// </summary>
		public FormMain()
		{
			InitializeComponent();
			showLoadingForm();
			string titleName = AppCore.Instance.LoginUser.m_app_title;
			string version = "";
			// Appends "-" and the product only when AppProduct is non-empty. With version "2.1"
			// and product "X" this gives "2.1-X"; with an empty product it gives "2.1".
			version = AppCore.Instance.AppVersion + (string.IsNullOrEmpty(AppCore.Instance.AppProduct) ? "" : "-" + AppCore.Instance.AppProduct);
			
			string company_name = AppCore.Instance.LoginUser.m_company_name;
			string user_id = AppCore.Instance.LoginUser.m_login_id;

			this.Text = $"{titleName} ( {version} ) [ {company_name}: {user_id} ]"; ;

			// 설정파일에서 동작 환경을 Load한다.
			m_keyphone_server_conf.loadFromLocalConfigFile();

			// 로그인 대리점의 운영상태를 Load한다.
			AppCore.Instance.LoginCompanyOperatingState.loadFromDB(AppCore.Instance.LoginUserCompanyID);

			// 메인폼 컨트롤 초기화
			initControl();

			// 효과음 사용 설정을 Load한다.
			LoadSoundUsing();

			// Load할 폼창의 위치를 이 Dialog의 중앙에 위치한다.
			KnUtil.setDlgLocationParentCenter(null, this);

			// Kept in a public field so code holding this form can call showFormView through a
			// delegate.
			showFormViewDelegate = new FormMain.ShowFormViewDelegate(showFormView);
		}

		// 각 효과음 설정 상태 값을 Load한다.
		private void LoadSoundUsing()
		{
			ModelDevice modelDevice = new ModelDevice();

			// Each flag is an int in the PROGRAM_SETUP section, keyed by the login id. It defaults
			// to 0 when the value is absent, and any non-zero value turns the sound on.
			m_is_use_state_3_sound = modelDevice.readConfigInt(
				"PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "state_3_sound", 0) != 0;

			m_is_use_state_change_sound = modelDevice.readConfigInt(
				"PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "state_change_sound", 0) != 0;

			m_is_use_order_change_sound = modelDevice.readConfigInt(
				"PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "order_change_sound", 0) != 0;

			m_is_use_notice_sound = modelDevice.readConfigInt(
				"PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "notice_sound", 0) != 0;

			m_is_use_state_notify_sound = modelDevice.readConfigInt(
				"PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "state_notify_sound", 0) != 0;

			m_is_use_message_sound = modelDevice.readConfigInt(
				"PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "message_sound", 0) != 0;
		}
		#endregion

		#region [+] Session Manager Event

		/// <summary>
		/// Refreshes the shared session manager from the status-bar button that also shows the
		/// countdown.
		/// </summary>
		private void button_refresh_session_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var manager = AppCore.Instance.SessionManager;
			manager.Refresh();
		}

		private void OnSessionIntervalElapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Raised on a timer thread. The format shows hours only when needed: 3725 s has Hours
			// 1 and prints "01:02:05", while 125 s prints "02:05". Hours excludes whole days.
			var remainingTime = TimeSpan.FromSeconds(AppCore.Instance.SessionManager.RemainingTimeoutSeconds);
			var track = remainingTime.Hours > 0 ? @"hh\:mm\:ss" : @"mm\:ss";
			var sessionMessage = remainingTime.ToString(track) ?? "";
			// Caption belongs to the UI thread. Invoke blocks this timer thread until the update
			// has run.
			Invoke(new MethodInvoker(() =>
			{
				this.button_refresh_session.Caption = sessionMessage;
			}));
		}

		#region [-] Main Window Sizing Monitoring

		protected override void WndProc(ref Message m)
		{
			// The state is captured before base processing, because the message being handled is
			// what changes it.
			FormWindowState oldState = WindowState;

			base.WndProc(ref m);

			// 최대화, 보통크기 등 상태 변경시에만 체크 (최소화 제외)
			if (WindowState != oldState && WindowState != FormWindowState.Minimized)
			{
				OnFormWindowStateChanged(EventArgs.Empty);
			}
		}

		protected virtual void OnFormWindowStateChanged(EventArgs e)
		{
			_previousWindowState = WindowState;
		}

		#endregion

		// Event Handler
		private void OnSessionTimeoutWarningElapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Without a handle, Invoke would fail, for example before the window exists or after
			// it is destroyed.
			if (!IsHandleCreated) return;
			if (_isHandlingSessionWarning) return;
			// Invoke is synchronous and ShowDialog blocks inside it, so the flag stays set until
			// the warning dialog has closed. The finally block then clears it.
			_isHandlingSessionWarning = true;
			try
			{
				Invoke(new MethodInvoker(() =>
				{
					AppCore.Instance.MainForm.WindowState = _previousWindowState;


					// Reuses the dialog only while its handle still exists. TopMost keeps it above
					// other windows when the app is in the background.
					if (_formDlgSessionTimeout == null || _formDlgSessionTimeout.IsHandleCreated == false)
					{
						_formDlgSessionTimeout = new FormDlgSessionTimeoutWarning(this)
						{
							TopMost = true,
						};
					}
					// OK extends the session. Any other result only matters if the session expired
					// while the dialog was open; otherwise nothing else happens.
					if (_formDlgSessionTimeout.ShowDialog(this) == DialogResult.OK)
					{
						AppCore.Instance.SessionManager.Refresh();
					}
					else if (AppCore.Instance.SessionManager.IsRequiringTimeout)
					{
						// 경고창이 떠 있는 동안 만료된 경우: 경고창이 닫힌 뒤에 메인창을 닫는다.
						closeOnTimeout();
					}
					// Cleared after ShowDialog returns. OnSessionTimeoutElapsed treats a non-null
					// field as an open warning and leaves the close to this handler.
					_formDlgSessionTimeout = null;
				}));
			}
			finally
			{
				_isHandlingSessionWarning = false;
			}
		}

		/// <summary>
		/// Raised on a timer thread; closing must be marshalled to the UI thread. FormClosing then
		/// sees IsRequiringTimeout and closes without asking. While the modal warning is open the
		/// main window is disabled and ignores a close: the warning's handler closes it instead.
		/// </summary>
		private void OnSessionTimeoutElapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (!IsHandleCreated) return;
			Invoke(new MethodInvoker(() =>
			{
				// This runs on the UI thread, so it sees the field as the warning handler left it.
				// The field is nulled there only after ShowDialog returns.
				if (_formDlgSessionTimeout != null) return;
				closeOnTimeout();
			}));
		}

		/// <summary>
		/// Cancels the modal boxes still open and closes the main window from a tick of its own
		/// message loop once their loops have returned: inside a box's loop the close is ignored,
		/// or ends the window but not the program's message loop.
		/// </summary>
		private void closeOnTimeout()
		{
			// Takes a snapshot of every form currently shown modally. Setting DialogResult on a
			// form shown with ShowDialog ends its modal loop.
			List<Form> boxes = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList();
			boxes.ForEach(box => box.DialogResult = DialogResult.Cancel);
			// Polls every 100 ms. If no modal boxes were open, the first tick closes the window.
			System.Windows.Forms.Timer wait = new System.Windows.Forms.Timer { Interval = 100 };
			wait.Tick += (s, e) =>
			{
				// Waits until no snapshotted box is still modal, meaning each ShowDialog call has
				// returned. The timer is disposed first so it can't tick again, and Close then
				// runs from the main form's own loop.
				if (boxes.Any(box => box.Modal)) return;
				wait.Dispose();
				Close();
			};
			wait.Start();
		}
		#endregion

		#region [+] Event Handler

		private void FormMain_Load(object sender, EventArgs e)
		{
			//로그인 권한에 따른 메뉴 권한 설정
			initControlAuthority();

			// 세션 관리
			_sessionManager = AppCore.Instance.SessionManager;

			// Event Handler
			_sessionManager.OnIntervalElapsed += OnSessionIntervalElapsed;
			_sessionManager.OnTimeoutWarningElapsed += OnSessionTimeoutWarningElapsed;
			_sessionManager.OnTimeoutElapsed += OnSessionTimeoutElapsed;

			// 초기화
			_previousWindowState = WindowState;
			// The session manager is shared through AppCore. It is initialized only once, with the
			// login user's timeout.
			if (_sessionManager.IsInitialized == false)
			{
				int timeout = AppCore.Instance.LoginUser.m_application_timeout;
                _sessionManager.Initialize(timeout);
            }

            // Set before the watchdog timer starts.
            m_curr_mode = FormMain.FORM_MODE.MODE_NONE;

			read_config_capture();

			startWatchDogTimer(0);
			Microsoft.Win32.SystemEvents.TimeChanged += new EventHandler(SystemEvents_TimeChanged);
		}

		// 모든 창 닫기 (탭뷰의 창들)
		private void status_button_close_all_tab_ItemClick(object sender, ItemClickEventArgs e)
		{
			// MdiChildren returns an array, so closing children while iterating doesn't disturb
			// the loop.
			foreach (Form _child in this.MdiChildren)
			{
				_child.Close();
			}
		}

		// 알림창이 뜰 때 메세지/공지 효과음
		private void alertControl_BeforeFormShow(object sender, AlertFormEventArgs e)
		{
			// The tag type picks the sound: message or notice. Alerts with any other tag play
			// none.
			object _tag = e.AlertForm.Info.Tag;
			if (_tag is ObjTalkMessage)
				callback_playSound(PLAY_SOUND_TYPE.MESSAGE_RECV, _tag);
			else if (_tag is ObjNoticeBoard)
				callback_playSound(PLAY_SOUND_TYPE.NOTIFY, _tag);
		}

		// 알림창 클릭: 받은 쪽지는 대화창, 공지는 공지창을 연다.
		private void alertControl_AlertClick(object sender, AlertClickEventArgs e)
		{
			if (e.Info.Tag is ObjTalkMessage)
			{
				ObjTalkMessage _msg = (ObjTalkMessage)e.Info.Tag;
				// The driver dialog gets the whole message; the shop dialog gets only the sender
				// id. Other directions open nothing.
				if (ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_COMPANY == _msg.getMessageDirection())
					new FormDlgTalkMessageFromDriver(this, _msg).Show();
				else if (ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY == _msg.getMessageDirection())
					new FormDlgTalkMessageFromShop(this, _msg.from_id).Show();
			}
			else if (e.Info.Tag is ObjNoticeBoard)
			{
				ObjNoticeBoard _notice = (ObjNoticeBoard)e.Info.Tag;
				// The notice's stored target type code is cast to the TARGET_TYPE enum to pick the
				// notice view.
				showDlgNotice(_notice.nid, (ObjNoticeBoard.TARGET_TYPE)_notice.target_type_cd);
			}
		}

		#endregion

		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// 세션 만료로 인해 창이 닫히는 경우는 무조건 닫기
			if (AppCore.Instance.SessionManager.IsRequiringTimeout)
			{
				stopWatchDogTimer();
				stopSyncServer();
				releaseForm();
				// Event Handler
				_sessionManager.OnIntervalElapsed -= OnSessionIntervalElapsed;
				_sessionManager.OnTimeoutWarningElapsed -= OnSessionTimeoutWarningElapsed;
				_sessionManager.OnTimeoutElapsed -= OnSessionTimeoutElapsed;

				// 이벤트 처리
				e.Cancel = false; // 반드시 닫기
				return;
			}

			// Only a user-initiated close asks for confirmation. Declining cancels the close and
			// leaves everything running.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				// 사용자가 창 닫기 버튼 누른 경우
				if (!AskProgramClosing())
				{ // 닫기 취소
					e.Cancel = true;
					return;
				}

				// Event Handler
				_sessionManager.OnIntervalElapsed -= OnSessionIntervalElapsed;
				_sessionManager.OnTimeoutWarningElapsed -= OnSessionTimeoutWarningElapsed;
				_sessionManager.OnTimeoutElapsed -= OnSessionTimeoutElapsed;

				stopWatchDogTimer();
				stopSyncServer();
				releaseForm();
				// 이벤트 처리
				e.Cancel = false; // 반드시 닫기
				return;
			}

			// Application.Exit() 등 다른 경우
			stopWatchDogTimer();
			stopSyncServer();
			releaseForm();
			e.Cancel = false; // 반드시 닫기
		}

		public bool  AskProgramClosing()
		{
			// In Login or None mode, closing goes ahead without a confirmation prompt.
			if (AppCore.Instance.CurrentAppMode == AppCore.ApplicationLaunchMode.Login ||
				AppCore.Instance.CurrentAppMode == AppCore.ApplicationLaunchMode.None)
			{ // 기본 모드에서는 안물어봄
				return true;
			}

			// Only Yes confirms; No or closing the box returns false and keeps the program open.
			if (KnDevexpressFunc.showMessage("프로그램을 종료 하시겠습니까?", "프로그램 종료", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				return true;
			}
			return false;
		}

		private void releaseForm()
		{
			int iForm;
			// Walks backwards because disposing a form removes it from OpenForms and shifts later
			// indices down.
			for (iForm = Application.OpenForms.Count - 1; iForm >= 0; iForm--)
			{
				// Disposing one form can remove more than one entry, for example forms it owns, so
				// the index may already be past the end.
				if (iForm >= Application.OpenForms.Count)
					continue;

				// Only forms whose Name contains "Dlg" or "Popup" (case-sensitive) are disposed.
				// The main form and other views are left to the normal close.
				if (Application.OpenForms[iForm].Name.ToString().Contains("Dlg")
					|| Application.OpenForms[iForm].Name.ToString().Contains("Popup"))
				{
					Application.OpenForms[iForm].Dispose();
				}
			}

			// 키폰서버 수신 스레드를 멈춘다 (멈추지 않으면 프로세스가 끝나지 않음).
			m_client_socket_keyphone_server?.stop();

			// 애플리케이션 모드 변경 (종료)
			AppCore.Instance.SetAppMode(AppCore.ApplicationLaunchMode.Exit);
		}
	}
}
