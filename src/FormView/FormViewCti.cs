/*
 * Shows today's incoming call list in a DevExpress grid and lets the user call back or open an
 * order from a row. A two-second watchdog timer drives the refresh work. It runs any pending
 * database load, then any pending grid refresh, and re-requests a load once more than 60 seconds
 * have passed since the last forced one. A load calls a stored procedure for today's date and
 * merges each returned row into the grid's bound DataTable by nid, then asks for a deferred
 * redraw. Grid event handlers format cells, colour rows, count elapsed seconds for recent calls,
 * and route double-click and context-menu choices to dialogs on the main form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;

namespace BelleNor.CompanyUserPc.FormView {
    public class FormViewCti : FormViewBase {
		#region 멤버변수 ***************************************************************************************************************************************

		/// <summary>
		/// DateTime ticks are 100 ns each, so 10,000,000 ticks make one second and every constant
		/// below is that figure times its seconds.
		/// </summary>
		public const long TICKS_NANO_SEC_01                     = 10000000L; // 1 초
		public const long TICKS_NANO_SEC_05                     = 50000000L; // 5 초
		public const long TICKS_NANO_SEC_10                     = 100000000L; // 10 초
		public const long TICKS_NANO_SEC_15                     = 150000000L; // 15 초
		public const long TICKS_NANO_SEC_20                     = 200000000L; // 20 초
		public const long TICKS_NANO_SEC_60                     = 600000000L; // 60 초
		public const long TICKS_NANO_SEC_90                     = 900000000L; // 90 초

		/// <summary>
		/// Owner main form, may be null; setup, manual call and editing an existing order are
		/// skipped when it is null.
		/// </summary>
		private FormMain m_mainForm							 	= null;						
		private FormPopupCtiListPast						 	m_form_past = null;
		private bool										 	m_flag_need_load_from_db    = false;		// 새로운 데이터 불러오기 필요 여부
		/// <summary>
		/// Set only while the synchronous load inside the tick handler runs, so a tick that arrives
		/// during a load does not start a second one.
		/// </summary>
		private bool										 	m_flag_wait_load_from_db    = false;		// 데이터 불러오는 중
		private bool										 	m_flag_need_redraw_list		= false;		// 리스트 다시 그릴 것인지
		private bool										 	m_is_auto 					= true;		// 자동갱신
		/// <summary>
		/// Updated only when the forced reload fires, not on every load; starting at 0 makes the
		/// first tick also schedule a second load right after the initial one.
		/// </summary>
		private long										 	m_ticks_last_load_data		= 0;			// 최근에 데이터 불러온 시간

		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraEditors.PanelControl panelControl_Top;
		private DevExpress.XtraEditors.SimpleButton btnCtiListPast;
		private DevExpress.XtraEditors.CheckEdit checkEditRefreshStop;
		private DevExpress.XtraEditors.SimpleButton btnCtiSetup;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.PopupMenu popupMenu;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private System.Windows.Forms.Timer timerWatchdog;

		#endregion

		#region 폼 이벤트 *************************************************************************************************************************************
		/// <summary>
		/// InitializeComponent must run before initView and the timer setup, since both use
		/// controls it creates; the initial load is only flagged here and actually runs on the
		/// first timer tick, about two seconds later.
		/// </summary>
		public FormViewCti(FormMain _mainForm = null) {

			m_mainForm = _mainForm;

			setBaseFormData(null, VIEW_TYPE.VIEW_CID_LIST);
			InitializeComponent();

			initLocalVariable();
			initToolbarControl();
			initPopupMenu();
			initView();

			// 새로운 시간 체크 방식, 로딩 시간이 오래거릴때 체크후 다시 불러오기
			timerWatchdog.Interval = 2000;
			// The designer code does not wire Tick, so the handler is attached here before the
			// timer starts.
			timerWatchdog.Tick += new EventHandler(timerWatchdog_Tick);
			timerWatchdog.Start();

			initControlAuthority();
			setNeedLoadFromDB(true);
		}

		/// <summary>
		/// Order matters: load first, then redraw, so rows merged this tick are refreshed in the
		/// same tick when the load has requested it.
		/// </summary>
		private void timerWatchdog_Tick(object sender, EventArgs e) {

			if (m_flag_need_load_from_db && !m_flag_wait_load_from_db) {
				m_flag_wait_load_from_db = true;
				loadRecentListFromDB();
				m_flag_wait_load_from_db = false;
				m_flag_need_load_from_db = false;
			}

			if (m_flag_need_redraw_list) {
				m_flag_need_redraw_list = false;
				redrawReportControlData();
			}

			long tick_now = DateTime.Now.Ticks;

			// 시간이 지났을때 강제로 로딩하는 코드
			if (TICKS_NANO_SEC_60 < tick_now - m_ticks_last_load_data) {
				m_ticks_last_load_data = tick_now;
				setNeedLoadFromDB(true);
			}
		}

		private void initView() {
			GridView view = (GridView)gridControl.MainView;

			KnDevexpressFunc.gridviewSetCommonStyle(view, Font);
			view.OptionsSelection.EnableAppearanceFocusedCell = false;
			view.OptionsSelection.EnableAppearanceFocusedRow = false;
			view.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			view.OptionsView.ShowIndicator = true;
			view.IndicatorWidth = 40;

			if (view != null) {
				KnDevexpressFunc.gridviewColumnClearAll(view);

				KnDevexpressFunc.gridviewColumnAdd(view, "등록일시", "reg_datetime", 95 , true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(view, "직원"  , "user_info"  , 110, true, DevExpress.Utils.HorzAlignment.Near  , true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(view, "상태"  , "signal_nm"  , 65 , true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(view, "경과"  , "pass_time"  , 52 , true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(view, "전화번호", "cid"        , 100, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(view, "PRI"   , "pri"        , 55, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(view, "업체명"  , "pri_company_nm"  , 135, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(view, "주문정보", "order_info"  , 60 , true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(view, "고객정보", "cid_customer_info", 380, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);

				// Existing sort is dropped, then the grid sorts descending by reg_datetime, so the
				// newest calls show first whatever their position in the DataTable.
				view.ClearSorting();

				if (view.Columns["reg_datetime"] != null) {
					view.Columns["reg_datetime"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
				}
			}
		}

		private void initLocalVariable() {
		}

		private void initToolbarControl() {
		}

		/// <summary>
		/// Builds a "call" submenu with two buttons plus an order-window button; all route to
		/// popupMenu_ItemClick, which tells them apart by the name strings given here, so these
		/// names must match it.
		/// </summary>
		private void initPopupMenu() {

			ArrayList array = new ArrayList();

			DevExpress.XtraBars.BarSubItem subitem;

			{

				subitem = KnDevexpressFunc.createPopupmenuSubitem("전화걸기", "make_call", Resources.phone_16x16);

				subitem.AddItem(KnDevexpressFunc.createPopupmenuButton("전화걸기", "popup_btn_make_call_cid"           , Resources.message_send_16x16, popupMenu_ItemClick, false));
				subitem.AddItem(KnDevexpressFunc.createPopupmenuButton("번호입력", "popup_btn_make_call_input_tel_no"  , Resources.edit_16x16, popupMenu_ItemClick, false));

				array.Add(subitem);
			}

			array.Add(KnDevexpressFunc.createPopupmenuButton("주문 접수창", "popup_btn_order_wnd", Resources.additem_16x16, popupMenu_ItemClick, false));

			if (0 < array.Count) {
				KnDevexpressFunc.setPopupmenuItems(popupMenu, array);
			}
		}

		private void initControlAuthority() {
			
		}


		private void btnCtiSetup_Click(object sender, EventArgs e) {
			// Exact type comparison: a subclass of FormMain would not pass this check.
			if (null != m_mainForm && typeof(FormMain) == m_mainForm.GetType()) {
				m_mainForm.keyphoneServerSetting();
			}
		}
		
		/// <summary>
		/// Creates and binds the table with the ObjCtiList schema only on first use; later calls
		/// return the same bound table, so merged rows persist across loads.
		/// </summary>
		private DataTable getGridViewDataSource() {

			DataTable table = (DataTable)gridControl.DataSource;

			if (table == null) {
				table = new DataTable();

				if (table != null) {
					ObjCtiList.makeTableSchema(ref table);

					gridControl.DataSource = table;
				}
			}

			return table;
		}

		#endregion

		#region 사용자 함수 ***********************************************************************************************************************************
	
		private void checkEditRefreshStop_CheckedChanged(object sender, EventArgs e) {
			// Toggles rather than reading Checked, so it stays in step with the box only while
			// each change raises this event exactly once.
			m_is_auto = !m_is_auto;
		}

		public void setNeedLoadFromDB(bool _is_need_load_from_db) {
			m_flag_need_load_from_db = _is_need_load_from_db;
		}

		private void loadRecentListFromDB() {
			try {
				DataTable dt_res = null;

				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
					// If the connection does not open, dt_res stays null and the grid is left
					// unchanged.
					if (conn.openDB()) {
						conn.addParameter("login_key", AppCore.Instance.LoginKey);
						conn.addParameter("company_id", AppCore.Instance.LoginUserCompanyID);
						// From and to are both today, so only today's calls are requested.
						conn.addParameter("from_ymd", KnUtil.formatDateTimeYMD(DateTime.Today, false));
						conn.addParameter("to_ymd", KnUtil.formatDateTimeYMD(DateTime.Today, false));

						dt_res = conn.execDatatableProcedure("ccp_CtiList_List");
					}
				}

				if (null != dt_res) {
					ObjProcedureResult op_res = new ObjProcedureResult();
					op_res.setResult(dt_res);

					// Bails out only when the code is not OK and a message exists; a failure code
					// with an empty message still goes on to merge the returned rows.
					if (ObjProcedureResult.RESULT_OK != op_res.ResultCode && false == string.IsNullOrEmpty(op_res.ResultMessage)) {
						KnLog.writeLog("FormViewCti - " + op_res.ResultMessage);
						return;
					}

					DataTable view_table = getGridViewDataSource();

					// Rows are added or updated but never removed, so an entry that leaves the
					// result stays in the grid.
					foreach (DataRow rw in dt_res.Rows) {
						onObjChange(view_table, rw);
					}

					// Deferred: the actual refresh happens on the next watchdog tick.
					redrawListControl();
				}
			} catch (Exception ex) {
				// Errors are reported without rethrowing, so the tick handler still clears its
				// load flags.
				AppCore.detectException(ex.Message, false, false);
			}
		}

		/// <summary>
		/// 데이터베이스의 주문데이터가 변경되었을때 호출됨.
		/// </summary>
		/// <param name="view_table"></param>
		/// <param name="_rw"></param>
		public void onObjChange(DataTable view_table, DataRow _rw) {
			// Merges one result row into the grid table, matched by its nid column.
			if (null != view_table && _rw != null) {
				long nid = KnUtil.parseInt64(_rw["nid"].ToString());

				// Rows whose nid parses to zero or less are skipped.
				if (0 >= nid) {
					return;
				}

				// The filter uses the parsed numeric nid; if several rows match, only the first is
				// updated.
				DataRow[] row = view_table.Select("nid = " + nid.ToString());

				if (row == null || row.Length == 0) {
					row = new DataRow[1];

					if (row != null) {
						row[0] = view_table.NewRow();

						// A new call goes in at index 0 and is already part of the table before
						// setTableData fills its columns.
						view_table.Rows.InsertAt(row[0], 0);
					}
				}

				if (row[0] != null) {
					ObjCtiList.setTableData(ref row[0], ref _rw);
				}
			}
		}
				
		/// <summary>
		/// The default path only sets a flag, so many requests within one tick, such as one per
		/// drawn cell, collapse into a single refresh.
		/// </summary>
		private void redrawListControl(bool _immediatel = false) {
			if (_immediatel) {
				redrawReportControlData();
			} else {
				m_flag_need_redraw_list = true;
			}
		}

		public void redrawReportControlData() {
			try {
				gridControl.Refresh();
			} catch (Exception e1) {
				KnDevexpressFunc.detectException(e1.Message, false, false);
			}
		}

		private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {

			if (DevExpress.Utils.Drawing.IndicatorKind.Row == e.Info.Kind && 0 <= e.RowHandle) {
				e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far; // 가로방향
				// Numbers rows in reverse: with 5 rows, handle 0 shows 5 and handle 4 shows 1.
				e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
			}
		}

		private void gridView_RowStyle(object sender, RowStyleEventArgs e) {
			if (0 <= e.RowHandle && typeof(GridView) == sender.GetType()) {
				GridView view  = sender as GridView;
				Color    color = Color.Empty;

				DataRow rw = view.GetDataRow(e.RowHandle);

				if (rw != null && rw.Table.Columns.Contains("signal_color")) {

					string value = rw["signal_color"].ToString();

					try {
						// Only strings starting with '#' are parsed, e.g. "#FF0000" gives red;
						// anything unparsable keeps the default background.
						if (0 < value.Length && 0 == value.IndexOf("#")) {
							color = ColorTranslator.FromHtml(value);
						}
					} catch (Exception ex) {
						ex.ToString();
						color = Color.Empty;
					}

					if (color != Color.Empty) {
						e.Appearance.BackColor = color;
					}
				}
			}
		}

		private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
			if (0 <= e.ListSourceRowIndex) {

				if (e.Column.FieldName.Equals("reg_datetime")) {
					// Null values or values under 8 characters show blank; otherwise the value is
					// cast to DateTime and shown as month-day time.
					DateTime value = null == e.Value || 8 > e.Value.ToString().Length ? DateTime.MinValue : (DateTime)e.Value;

					e.DisplayText = (DateTime.MinValue == value) ? "" : value.ToString("MM-dd HH:mm:ss");

					return;
				}

				if (e.Column.FieldName.Equals("cid")) {
					string value = null == e.Value ? "" : e.Value.ToString();

					// Numbers under 8 characters such as "1234" are shown unchanged; longer ones
					// go through formatTelNumber.
					e.DisplayText = (8 > value.Length) ? value : KnUtil.formatTelNumber(value);
				}
			}
		}
		
		private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
			if(0 > e.RowHandle) {
				return;
			}

			try { 
				if (e.Column.FieldName.Equals("pass_time")) {
					int signal_type = KnUtil.parseInt32( gridView.GetDataRow(e.RowHandle)["signal_type"].ToString() );

					// For signal types 1 and 2, seconds since reg_datetime are shown while under
					// 180; "{0:#00}" pads, so 7.4 s shows as "07". Each draw requests a redraw,
					// which keeps the counter ticking until the call is 180 s old, after which the
					// cell goes blank.
					if(1 == signal_type || 2 == signal_type) {
						DateTime dt  = KnUtil.parseDateTime(gridView.GetDataRow(e.RowHandle)["reg_datetime"].ToString());
						TimeSpan ts = (DateTime.Now - dt);

						if (0 <= ts.TotalSeconds && 180 > ts.TotalSeconds) {
							e.DisplayText = string.Format("{0:#00}", ts.TotalSeconds);
							redrawListControl();
						} else {
							e.DisplayText = "";
						}
					} else if (3 == signal_type || 9 == signal_type) {
						object obj = gridView.GetDataRow(e.RowHandle)["in_term"];

						if (obj != null) {
							e.DisplayText = obj.ToString();
						}
					} else {
						e.DisplayText = "";
					}
				}
			} catch (Exception ex) {
                KnLog.writeLog(ex.Message == null ? "error - FormViewCti" : ex.Message);
			}
		}

		private void gridView_DoubleClick(object sender, EventArgs e) {
			popup_Order();
		}

		private void gridView_RowClick(object sender, RowClickEventArgs e) {
			if (MouseButtons.Right == e.Button && 0 <= e.RowHandle) {
				// Converts the click point to screen coordinates, then shifts it by the grid's
				// offset inside this form.
				System.Drawing.Point point = this.PointToScreen(e.Location);

				point.X += gridControl.Left;
				point.Y += gridControl.Top;

				popupMenu.ShowPopup(point);
			}
		}

		private void popupMenu_ItemClick(object sender, ItemClickEventArgs e) {
			if(e.Item.Name.Equals("popup_btn_make_call_cid")) { // 전화걸기.
				onPopupCallToCid();
			} else if (e.Item.Name.Equals("popup_btn_make_call_input_tel_no")) { // 번호입력.
				onPopupCallToManaual();
			} else if (e.Item.Name.Equals("popup_btn_order_wnd")) {
				onPopupOrderWnd();
			}
		}

		private void onPopupCallToCid() {
			if(1 <= gridView.RowCount && 0 <= gridView.FocusedRowHandle) {
				// The company ID from the login is passed as the user id for the call.
				int    user_id = AppCore.Instance.LoginUserCompanyID;
				string cid = gridView.GetFocusedRowCellValue("cid").ToString();

				m_mainForm?.makeCall(user_id, cid);
			} else {
				KnDevexpressFunc.showMessage("선택된 주문이 없습니다.", MessageBoxIcon.Information);
			}
		}

		private void onPopupCallToManaual() {
			if(m_mainForm != null) {
				FormDlgMakeCall dlg = new FormDlgMakeCall(this, m_mainForm);
				dlg.ShowDialog();
			}
		}

		private void onPopupOrderWnd() {
			popup_Order();
		}
				
		private void popup_Order() {

			// A positive link_order_id opens that order for editing; otherwise a new-order dialog
			// opens with the row's pri and cid filled in.
			if (1 <= gridView.RowCount && 0 <= gridView.FocusedRowHandle) {
				long order_id = KnUtil.parseInt64(gridView.GetFocusedRowCellValue("link_order_id").ToString());

				if(order_id > 0) {
					if(null != m_mainForm && typeof(FormMain) == m_mainForm.GetType()) {
						m_mainForm.showDlgOrder("주문 내용수정", order_id, false);
					}
				} else {
				
					string pri = gridView.GetFocusedRowCellValue("pri").ToString();
					string cid = gridView.GetFocusedRowCellValue("cid").ToString();

					m_mainForm.showDlgOrder("신규주문 등록", AppCore.Instance.LoginUserCompanyID, pri, cid);
				}
			}
		}


		private void btnCtiListPast_Click(object sender, EventArgs e) {

			// Keeps one past-list popup: while the previous one still has a window handle, a click
			// does nothing.
			if (null != m_form_past && m_form_past.IsHandleCreated) {
				return;
			}

			m_form_past = new FormPopupCtiListPast(m_mainForm);
			new KnFormLocateCenter(m_mainForm, m_form_past);

			m_form_past.Show(this);
		}
		#endregion

		#region 디자이너 코드 *********************************************************************************************************************************

		/// <summary>
		/// Disposing the container also releases the timer, popup menu and bar manager created with
		/// it.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the grid fills the area below a 32-pixel top panel. The past-list
		/// button and the refresh-stop checkbox start hidden, and the grid event handlers are wired
		/// here.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
			this.btnCtiListPast = new DevExpress.XtraEditors.SimpleButton();
			this.checkEditRefreshStop = new DevExpress.XtraEditors.CheckEdit();
			this.btnCtiSetup = new DevExpress.XtraEditors.SimpleButton();
			this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.timerWatchdog = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
			this.panelControl_Top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshStop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl
			// 
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.Location = new System.Drawing.Point(0, 32);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new System.Drawing.Size(401, 445);
			this.gridControl.TabIndex = 4;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			// 
			// gridView
			// 
			this.gridView.GridControl = this.gridControl;
			this.gridView.IndicatorWidth = 40;
			this.gridView.Name = "gridView";
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
			this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
			this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
			this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
			this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
			// 
			// panelControl_Top
			// 
			this.panelControl_Top.Controls.Add(this.btnCtiListPast);
			this.panelControl_Top.Controls.Add(this.checkEditRefreshStop);
			this.panelControl_Top.Controls.Add(this.btnCtiSetup);
			this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl_Top.Location = new System.Drawing.Point(0, 0);
			this.panelControl_Top.Name = "panelControl_Top";
			this.panelControl_Top.Size = new System.Drawing.Size(401, 32);
			this.panelControl_Top.TabIndex = 3;
			// 
			// btnCtiListPast
			// 
			this.btnCtiListPast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCtiListPast.ImageOptions.Image = Resources.historyitem_16x16;
			this.btnCtiListPast.Location = new System.Drawing.Point(269, 5);
			this.btnCtiListPast.Name = "btnCtiListPast";
			this.btnCtiListPast.Size = new System.Drawing.Size(120, 23);
			this.btnCtiListPast.TabIndex = 5;
			this.btnCtiListPast.Text = "과거 수신목록";
			this.btnCtiListPast.Visible = false;
			this.btnCtiListPast.Click += new System.EventHandler(this.btnCtiListPast_Click);
			// 
			// checkEditRefreshStop
			// 
			this.checkEditRefreshStop.Location = new System.Drawing.Point(114, 7);
			this.checkEditRefreshStop.Name = "checkEditRefreshStop";
			this.checkEditRefreshStop.Properties.Caption = "갱신중지";
			this.checkEditRefreshStop.Size = new System.Drawing.Size(75, 19);
			this.checkEditRefreshStop.TabIndex = 4;
			this.checkEditRefreshStop.Visible = false;
			this.checkEditRefreshStop.CheckedChanged += new System.EventHandler(this.checkEditRefreshStop_CheckedChanged);
			// 
			// btnCtiSetup
			// 
			this.btnCtiSetup.ImageOptions.Image = Resources.edit_16x16;
			this.btnCtiSetup.Location = new System.Drawing.Point(12, 5);
			this.btnCtiSetup.Name = "btnCtiSetup";
			this.btnCtiSetup.Size = new System.Drawing.Size(96, 23);
			this.btnCtiSetup.TabIndex = 2;
			this.btnCtiSetup.Text = "연결 설정";
			this.btnCtiSetup.Click += new System.EventHandler(this.btnCtiSetup_Click);
			// 
			// popupMenu
			// 
			this.popupMenu.Manager = this.barManager;
			this.popupMenu.Name = "popupMenu";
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
			this.barDockControlTop.Size = new System.Drawing.Size(401, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 477);
			this.barDockControlBottom.Manager = this.barManager;
			this.barDockControlBottom.Size = new System.Drawing.Size(401, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManager;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 477);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(401, 0);
			this.barDockControlRight.Manager = this.barManager;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 477);
			// 
			// FormViewCti
			// 
			this.ClientSize = new System.Drawing.Size(401, 477);
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.panelControl_Top);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "FormViewCti";
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.panelControl_Top, 0);
			this.Controls.SetChildIndex(this.gridControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
			this.panelControl_Top.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshStop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
