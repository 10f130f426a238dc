/*
 * Shows one driver's current orders, lets the user change the state of the order in focus, and
 * shows that order's change log. A driver is chosen by searching in the top panel, optionally
 * within a chosen company, or is passed to the constructor. selectDriver fills the driver info
 * boxes and calls loadDriverInfoOrderList, which asks the database for the driver's orders, binds
 * them to grid_order and recounts the running and done orders. Moving the focus in grid_order
 * calls setSelectedOrder, which updates the state bar and reloads the log grid. Every state
 * change, whether from a bar button, the popup menu or a one-click row click, goes through
 * changeOrderState, which calls the database and then reloads the changed order into the grid with
 * onObjChange.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormDialog
{
	/// <summary>
	/// 기사 실시간 관리 다이얼로그
	/// </summary>
	public partial class FormDlgDriverRun : FormDlgBase
	{
		#region 폼 컨트롤용 속성

		/// <summary>
		/// 그리드 뷰 포커스 그리기용
		/// </summary>
		private Pen m_focus_pen;

		/// <summary>
		/// 그리드 뷰 포커스 그리기용
		/// </summary>
		private Pen FocusPen
		{
			// Creates the pen on first use and returns that same instance on every later call, so
			// cell painting does not build a new pen for each cell.
			get
			{
				if (m_focus_pen == null)
				{
					// Two pixels wide, so the top and bottom lines drawn by
					// gridview_order_CustomDrawCell stand out from the grid lines.
					m_focus_pen = new Pen(System.Drawing.Brushes.OrangeRed, 2);
				}

				return m_focus_pen;
			}
		}

		#endregion 폼 컨트롤용 속성

		#region 이벤트 프로세스 변수 선언

		/// <summary>
		/// ui 처리를 하는 vs 와 ud 에서의 출력을 막기 위한 sync 오브젝트
		/// </summary>
		private object m_lock_datasource = new object();

		/// <summary>
		/// 선택된 aps 콜 아이디
		/// </summary>
		private long m_sel_order_id { get; set; } = 0;

		#endregion 이벤트 프로세스 변수 선언

		#region 필터용 변수 선언

		/// <summary>
		/// The driver whose orders are shown. selectDriver reads only its driver_id and reloads the
		/// details from the database, so the id is the only part the rest of the form needs to keep
		/// current.
		/// </summary>
		private ObjDriver m_obj_driver { get; set; } = new ObjDriver();

		/// <summary>
		/// Company filter passed to the driver search popup. selectCompany(0) resets it with
		/// initObj, and any other id loads it from the database.
		/// </summary>
		private ObjCompany m_obj_selected_company { get; set; } = new ObjCompany();

		#endregion 필터용 변수 선언

		#region 폼 함수

		/// <summary>
		///  기사실시간관리 폼 생성자
		/// </summary>
		/// <param name="_parent"></param>
		public FormDlgDriverRun(Form _parent) : base()
		{
			// 기본 초기화
			InitializeComponent();

			// 기본속성 설정
			setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.DRIVER_RUN);

			// 중앙에 뜨도록 처리
			KnUtil.setDlgLocationParentCenter(null, this);
			// Runs after setBaseFormData, so the window frame and buttons set here take the place
			// of whatever the base form data set.
			this.ControlBox = true;
			this.MinimizeBox = true;
			this.MaximizeBox = true;
			this.FormBorderStyle = FormBorderStyle.Sizable;

			// 메뉴 초기화
			initMenuPanel();

			// 콜 조작용 팝업 메뉴 초기화
			initPopupMenu();

			// 그리드 초기화
			initView();
		}

		/// <summary>
		///  파라메터가 있는 기사실시간관리 폼 생성자
		/// </summary>
		/// <param name="_parent"></param>
		public FormDlgDriverRun(Form _parent, int _driver_id) : base()
		{
			// 기본 초기화
			InitializeComponent();

			// 기본속성 설정
			setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.DRIVER_RUN);

			// 중앙에 뜨도록 처리
			KnUtil.setDlgLocationParentCenter(_parent, this);
			this.ControlBox = true;
			this.MinimizeBox = true;
			this.MaximizeBox = true;
			this.FormBorderStyle = FormBorderStyle.Sizable;

			// 메뉴 초기화
			initMenuPanel();

			// 콜 조작용 팝업 메뉴 초기화
			initPopupMenu();

			// 그리드 초기화
			initView();

			// Loads the requested driver and fills the info boxes and the order grid right away,
			// before the company is known.
			selectDriver(_driver_id);

			// A separate object is loaded only to learn the driver's company. If the id is
			// unknown, company_id is not positive and the form stays as the first selectDriver
			// left it.
			ObjDriver driver = new ObjDriver();
			driver.loadFromDB(_driver_id);
			// selectCompany calls initObj on m_obj_driver and then selectDriver, so this step
			// clears the driver chosen above.
			if (0 >= driver.company_id) return;
			selectCompany(driver.company_id);

			if (0 >= driver.driver_id) return;
			// Selects the driver again after selectCompany cleared it, so the form opens with both
			// the company filter and the driver filled in.
			selectDriver(driver.driver_id);
		}

		/// <summary>
		/// 닫기
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctr_btn_close_Click(object sender, EventArgs e)
		{
			// Sets Cancel before closing, so a caller that used ShowDialog sees Cancel. The F12
			// key closes without setting it.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Must run after InitializeComponent, because it fills and styles controls that the
		/// designer code creates.
		/// </summary>
		public void initMenuPanel()
		{
			// The item keys are the strings "0" and "2". searchDriver reads the selected key back
			// with ComboBoxGetSelectedItemKey and parses it as an integer.
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "기사닉네임");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "기사휴대폰번호");
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0");

			// A user with either the state-change or the order-edit authority can use the state
			// buttons. initPopupMenu, popupMenu_ItemClick and changeOrderState use the same
			// either-or test.
			bool is_haveauth = false;
			if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) ||
				AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
			{
				is_haveauth = true;
			}

			// Each button gets the color of the state it sets. setBarSelectedOrderInfo later
			// switches Enabled on or off per focused order, which replaces the value set here.
			initBarButton(bar_ctr_btn_state_0, (int)ObjOrder.STATE_TYPE.ORDER_STATE_0, is_haveauth);
			initBarButton(bar_ctr_btn_state_2, (int)ObjOrder.STATE_TYPE.ORDER_STATE_2, is_haveauth);
			initBarButton(bar_ctr_btn_state_3, (int)ObjOrder.STATE_TYPE.ORDER_STATE_3, is_haveauth);
			initBarButton(bar_ctr_btn_state_4, (int)ObjOrder.STATE_TYPE.ORDER_STATE_4, is_haveauth);
			initBarButton(bar_ctr_btn_state_6, (int)ObjOrder.STATE_TYPE.ORDER_STATE_6, is_haveauth);
			initBarButton(bar_ctr_btn_state_7, (int)ObjOrder.STATE_TYPE.ORDER_STATE_7, is_haveauth);

			// Hidden no matter what the user's authority is. Its click handler still checks for a
			// focused row and a shop before it opens the past-orders dialog.
			button_order_past.Visible = false;

			// The two buttons on the right of the bar are hidden when the user lacks the matching
			// authority. Their click handlers test the same authority again.
			if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG) == false)
				ctr_btn_cash_point_tongjang.Visible = false;

			if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST) == false)
				ctr_btn_driver_detail.Visible = false;
		}

		/// <summary>
		/// Gives a state button a flat look with the state's color as background. When disabled it
		/// shows gray text on a transparent background.
		/// </summary>
		public void initBarButton(SimpleButton _button, int _state, bool _enable)
		{
			// The skin's default look is turned off so that the custom back color takes effect.
			_button.LookAndFeel.UseDefaultLookAndFeel = false;
			_button.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			_button.Appearance.Options.UseBackColor = true;
			_button.Appearance.Options.UseForeColor = true;
			_button.Appearance.BackColor = ObjOrder.getStateColor(_state, true);
			_button.Appearance.ForeColor = Color.Black;
			_button.AppearanceDisabled.Options.UseBackColor = true;
			_button.AppearanceDisabled.Options.UseForeColor = true;
			_button.AppearanceDisabled.BackColor = Color.Transparent;
			_button.AppearanceDisabled.ForeColor = Color.Gray;
			// When _enable is false the button starts in its disabled look.
			// setBarSelectedOrderInfo may enable it later.
			_button.Enabled = _enable;
		}

		/// <summary>
		/// 그리드 뷰를 초기화 해줍니다.
		/// </summary>
		public void initView()
		{
			// 주문 초기화
			initViewOrder();

			// 주문 이력 초기화
			initViewOrderLog();

			// 주문 상담 초기화
			initViewOrderCounsel();
		}

		/// <summary>
		/// 상세 그리드 뷰 초기화
		/// </summary>
		public void initViewOrder()
		{
			// Exits quietly if the designer has not yet created the view.
			if (gridview_order == null) return;

			// The shared style is applied first, so the option lines after it replace any of the
			// same options it set.
			gridview_order.gridviewSetCommonStyle(this.Font);

			// Together with the transparent row colors below, this leaves the row background to
			// gridview_order_RowStyle, so the state color stays visible on the focused row.
			// gridview_order_CustomDrawCell marks focus with an outline and bold text instead.
			gridview_order.OptionsSelection.EnableAppearanceHideSelection = true;       // 포커스 업을 때 선택된 부분의 색상 유지
			gridview_order.OptionsSelection.EnableAppearanceFocusedCell = false;        // 선택된 셀의 포커스 사각형 출력 방지
			gridview_order.OptionsSelection.EnableAppearanceFocusedRow = false;         // 선택된 행의 포커스 사각형 출력 방지
			gridview_order.OptionsView.EnableAppearanceOddRow = false;                  // 홀수줄의 상속받지 못한 상태의 디자인시 백컬러 적용 유지
			gridview_order.Appearance.SelectedRow.BackColor = Color.Transparent;        // 포커스 줄 백 컬러 유지
			gridview_order.Appearance.FocusedRow.BackColor = Color.Transparent;         // 그룹 로우 백 컬러 유지
			gridview_order.FocusRectStyle = DrawFocusRectStyle.None;                    // 포커스의 점선 제거
			gridview_order.OptionsView.ShowIndicator = false;                           // 컨트롤시 나타나는 인디케이터 숨김

			// 컬럼 설정해 줍니다.
			gridview_order.gridviewColumnClearAll();
			// Each field name here must match a column of the table that ObjOrder.makeTableSchema
			// builds and that ccp_Driver_Order_List returns. The same names are tested in the
			// CustomDrawCell and CustomColumnDisplayText handlers, so renaming one means changing
			// it in all three places.
			gridview_order.gridviewColumnAdd("순번", "display_index", 60, true, HorzAlignment.Far, true, false, true);
			gridview_order.gridviewColumnAdd("콜 번호", "order_num", 100, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd("콜 구분", "order_type_cd", 80, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd("등록자명", "reg_user_login_id", 140, true, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("콜 상태", "state_cd", 60, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd("경과", "elapsed_time", 50, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd("대리점ID", "company_id", 80, false, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd("구분", "order_company_type", 24, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd("대리점명", "company_name", 120, true, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("전화번호", "caller_id", 120, true, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("상점", "shop_name", 100, true, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("요청", "shop_request_time", 60, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd("출발지명", "dpt_locate_name", 80, true, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("출발지주소", "dpt_locate_address", 200, true, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("도착지명", "arv_locate_name", 80, true, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("도착지주소", "arv_locate_address", 200, true, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("도착지 전화", "arv_person_tel_num", 100, true, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("연동구분", "extern_code", 100, false, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("기사ID", "driver_id", 70, false, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("기사닉네임", "driver_name", 100, true, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("기사휴대폰번호", "driver_contact_num", 140, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd("배달요금", "shop_cost", 80, true, HorzAlignment.Far, true, false, true);
			gridview_order.gridviewColumnAdd("부가세", "shop_cost_tax_amount", 80, true, HorzAlignment.Far, true, false, true);
			gridview_order.gridviewColumnAdd("요금지불", "shop_cost_pay_type_cd", 80, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd("요금지원", "shop_cost_company_support_amount", 80, true, HorzAlignment.Far, true, false, true);
			gridview_order.gridviewColumnAdd("콜수수료", "driver_order_fee", 80, true, HorzAlignment.Far, true, false, true);
			gridview_order.gridviewColumnAdd("상품금액", "customer_cost", 80, true, HorzAlignment.Far, true, false, true);
			gridview_order.gridviewColumnAdd("결제방법", "customer_pay_type_cd", 80, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd("결제결과", "customer_pay_step", 80, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd("승인번호", "customer_pay_step_memo", 200, true, HorzAlignment.Near, true, false, true);
			// The seven date columns take their captions from the state names for states 1 to 7.
			// gridview_order_CustomDrawCell relies on the digit after "date_" matching the state
			// number.
			gridview_order.gridviewColumnAdd(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_1), "date_1", 80, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_2), "date_2", 50, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_3), "date_3", 50, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_4), "date_4", 50, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_5), "date_5", 50, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_6), "date_6", 50, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_7), "date_7", 50, true, HorzAlignment.Center, true, false, true);
			gridview_order.gridviewColumnAdd("취소자명", "cancel_user_login_id", 100, true, HorzAlignment.Near, true, false, true);
			gridview_order.gridviewColumnAdd("취소사유", "cancel_reason", 200, true, HorzAlignment.Near, true, false, true);

			// 그리드 컬럼 기본 소트 적용
			gridview_order.ClearSorting();
			// The null check lets the view start without the column. Without it, setting the sort
			// mode would throw.
			if (gridview_order.Columns["order_num"] != null)
			{
				// Custom sort mode sends comparisons to gridview_order_CustomColumnSort, which
				// compares order_id values as numbers instead of the order_num text. Descending
				// puts the highest order_id at the top.
				gridview_order.Columns["order_num"].SortMode = ColumnSortMode.Custom;
				gridview_order.Columns["order_num"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
			}
		}

		/// <summary>
		/// 상세 그리드 뷰 초기화
		/// </summary>
		public void initViewOrderLog()
		{
			// The log grid gets its columns here, but its data table is created by
			// getGridViewDataSource with ObjOrderLog.makeTableSchema the first time setOrderLog
			// runs.
			if (gridview_order_log == null) return;

			gridview_order_log.gridviewSetCommonStyle(this.Font);
			// Auto width makes the six columns share the width of the left split panel, so the
			// widths given below act only as proportions.
			gridview_order_log.OptionsView.ColumnAutoWidth = true;

			// 컬럼 설정해 줍니다.
			gridview_order_log.gridviewColumnClearAll();
			gridview_order_log.gridviewColumnAdd("순번", "display_index", 50, true, HorzAlignment.Center, true, false, true);
			gridview_order_log.gridviewColumnAdd("변경일시", "reg_datetime", 80, true, HorzAlignment.Center, true, false, true);
			gridview_order_log.gridviewColumnAdd("이전상태", "old_state_cd", 70, true, HorzAlignment.Center, true, false, true);
			gridview_order_log.gridviewColumnAdd("변경상태", "new_state_cd", 70, true, HorzAlignment.Center, true, false, true);
			gridview_order_log.gridviewColumnAdd("변경내용", "log_body", 300, true, HorzAlignment.Near, true, false, true);
			gridview_order_log.gridviewColumnAdd("작업자명", "reg_person_name", 140, true, HorzAlignment.Near, true, false, true);

			// 그리드 컬럼 기본 소트 적용
			gridview_order_log.ClearSorting();
			// Newest log entries come first. setOrderLog applies this sort again after every
			// reload.
			if (gridview_order_log.Columns["reg_datetime"] != null)
			{
				gridview_order_log.Columns["reg_datetime"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
			}
		}

		/// <summary>
		/// 상세 그리드 뷰 초기화
		/// </summary>
		public void initViewOrderCounsel()
		{
			// Unlike the order view, the counsel view's row colors are not set to transparent, so
			// the common style's colors stay in use.
			if (gridview_order_counsel == null) return;

			gridview_order_counsel.gridviewSetCommonStyle(this.Font);

			gridview_order_counsel.OptionsSelection.EnableAppearanceHideSelection = true; // 포커스 업을 때 선택된 부분의 색상 유지
			gridview_order_counsel.OptionsSelection.EnableAppearanceFocusedCell = false; // 선택된 셀의 포커스 사각형 출력 방지
			gridview_order_counsel.OptionsSelection.EnableAppearanceFocusedRow = false; // 선택된 행의 포커스 사각형 출력 방지
			gridview_order_counsel.FocusRectStyle = DrawFocusRectStyle.None; // 사각형 출력 안되도록 처리
			gridview_order_counsel.OptionsView.ShowIndicator = false; // 인디케이터 숨김

			// 초기 그리드 스타일 지정
			gridview_order_counsel.gridviewSetCommonStyle(this.Font);

			// 컬럼 설정해 줍니다.
			gridview_order_counsel.gridviewColumnClearAll();
			// The table bound to this grid is created by getGridViewDataSource without a schema,
			// so these columns have no matching data columns unless something else adds them.
			gridview_order_counsel.gridviewColumnAdd("등록일시", "reg_datetime", 100, true, HorzAlignment.Center, true, false, true);
			gridview_order_counsel.gridviewColumnAdd("제목", "log_head", 100, true, HorzAlignment.Near, true, false, true);
			gridview_order_counsel.gridviewColumnAdd("내용", "log_body", 200, true, HorzAlignment.Near, true, false, true);
			gridview_order_counsel.gridviewColumnAdd("등록자", "reg_person_name", 100, true, HorzAlignment.Near, true, false, true);

			// 그리드 컬럼 기본 소트 적용
			gridview_order_counsel.ClearSorting();
			if (gridview_order_counsel.Columns["reg_datetime"] != null)
			{
				gridview_order_counsel.Columns["reg_datetime"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
			}
		}

		/// <summary>
		/// Adds one "change to state N" item per state. Each item is named popup_btn_state_N, and
		/// popupMenu_ItemClick turns that name back into the state number.
		/// </summary>
		private void initPopupMenu()
		{
			try
			{
				// When the user lacks both authorities, no items are added and right-clicking the
				// grid shows an empty menu.
				if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) ||
					AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
				{
					ArrayList menu_item_list = new ArrayList();
					menu_item_list.Clear();

					// The item for state 0 needs the extra waiting-call-list authority. The other
					// six items (states 2 to 7) only need the authority tested above.
					if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_WAITING_CALL_LIST))
					{
						menu_item_list.Add(KnDevexpressFunc.createPopupmenuButton(
							ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_0) + " 상태로 변경",
							"popup_btn_state_0",
							ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_0),
							popupMenu_ItemClick, false));
					}

					// State 1 has no item. The handler's cases for popup_btn_state_1, _8 and _9
					// therefore never match an item built here.
					menu_item_list.Add(KnDevexpressFunc.createPopupmenuButton(
						ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_2) + " 상태로 변경",
						"popup_btn_state_2",
						ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_2),
						popupMenu_ItemClick, false));

					menu_item_list.Add(KnDevexpressFunc.createPopupmenuButton(
						ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_3) + " 상태로 변경",
						"popup_btn_state_3",
						ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_3),
						popupMenu_ItemClick, false));

					menu_item_list.Add(KnDevexpressFunc.createPopupmenuButton(
						ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_4) + " 상태로 변경",
						"popup_btn_state_4",
						ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_4),
						popupMenu_ItemClick, false));

					menu_item_list.Add(KnDevexpressFunc.createPopupmenuButton(
						ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_5) + " 상태로 변경",
						"popup_btn_state_5",
						ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_5),
						popupMenu_ItemClick, false));

					menu_item_list.Add(KnDevexpressFunc.createPopupmenuButton(
						ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_6) + " 상태로 변경",
						"popup_btn_state_6",
						ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_6),
						popupMenu_ItemClick, false));

					menu_item_list.Add(KnDevexpressFunc.createPopupmenuButton(
						ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_7) + " 상태로 변경",
						"popup_btn_state_7",
						ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_7),
						popupMenu_ItemClick, false));

					// Every item uses popupMenu_ItemClick as its click handler.
					KnDevexpressFunc.setPopupmenuItems(popupMenu, menu_item_list);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Keys the base form handles are consumed first. After that, F5 and F12 act as the refresh
		/// and close buttons, and any other key goes on to normal processing.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (true == base.ProcessCmdKey(ref msg, keyData))
				return true;

			switch (keyData)
			{
				// Reloads the current driver's info and orders, the same as the refresh button.
				case Keys.F5:
					selectDriver();
					return true;

				case Keys.F12:
					Close();
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Called for every popup item. The item's Name picks the target state, so the names set in
		/// initPopupMenu and the cases here have to stay in step.
		/// </summary>
		private void popupMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// A negative focused handle means no data row is focused, so the menu does nothing.
			if (0 > gridview_order.FocusedRowHandle)
				return;

			if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) ||
				AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
			{
				// Case N passes N to changeOrderState. For example, popup_btn_state_7 requests
				// state 7, which opens the cancel-reason popup there.
				switch (e.Item.Name)
				{
					case "popup_btn_state_0":
						changeOrderState(0);
						break;

					case "popup_btn_state_1":
						changeOrderState(1);
						break;

					case "popup_btn_state_2":
						changeOrderState(2);
						break;

					case "popup_btn_state_3":
						changeOrderState(3);
						break;

					case "popup_btn_state_4":
						changeOrderState(4);
						break;

					case "popup_btn_state_5":
						changeOrderState(5);
						break;

					case "popup_btn_state_6":
						changeOrderState(6);
						break;

					case "popup_btn_state_7":
						changeOrderState(7);
						break;

					case "popup_btn_state_8":
						changeOrderState(8);
						break;

					case "popup_btn_state_9":
						changeOrderState(9);
						break;
				}
			}
		}

		/// <summary>
		/// Changes the focused order to _new_state_cd. It checks authority and the focused row,
		/// asks for confirmation or extra data according to the old and new states, calls
		/// ccp_Order_StateChange2, and on success reloads the order into the grid. Returning early
		/// at any prompt leaves the order unchanged.
		/// </summary>
		private void changeOrderState(int _new_state_cd, int _extra_data_int = 0, string _extra_data_var = "")
		{
			// Checked again here because the bar buttons can be enabled by setBarSelectedOrderInfo
			// no matter what the user's authority is.
			if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) &&
				false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
			{
				KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Exclamation);
				return;
			}

			// Both the focused row object and its order_id cell must exist before the values below
			// are read.
			if (null == gridview_order.GetFocusedRow() || null == gridview_order.GetFocusedRowCellValue("order_id"))
			{
				KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Exclamation);
				return;
			}

			// The values are read from the focused grid row, not from the database. old_state_cd
			// is sent as req_old_state_cd so the procedure can compare it with the stored state.
			long order_id = KnUtil.parseInt64(gridview_order.GetFocusedRowCellValue("order_id").ToString());
			int old_state_cd = KnUtil.parseInt32(gridview_order.GetFocusedRowCellValue("state_cd").ToString());
			int company_id = KnUtil.parseInt32(gridview_order.GetFocusedRowCellValue("company_id").ToString());
			int shop_id = KnUtil.parseInt32(gridview_order.GetFocusedRowCellValue("shop_id").ToString());

			int final_selected_driver_id = 0;

			// 이전 상태가 완료나 취소인 경우 원복용 메세지 출력
			switch ((ObjOrder.STATE_TYPE)old_state_cd)
			{
				// Orders already in state 6 or 7 need one more Yes before any new state is
				// requested. Any other answer stops the change.
				case ObjOrder.STATE_TYPE.ORDER_STATE_6:
				case ObjOrder.STATE_TYPE.ORDER_STATE_7:
					{
						string caption_reset_state = "상태변경";
						string message_reset_state = "이미 [" + ObjOrder.getStateString(old_state_cd) + "] 처리 된 콜 입니다." + "\n" +
							"선택하신 주문을 [" + ObjOrder.getStateString(_new_state_cd) + "] 상태로 변경 하시겠습니까?";
						if (KnDevexpressFunc.showMessage(message_reset_state, caption_reset_state, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
						{
							return;
						}
						break;
					}
			}

			// Each new state may need extra input. States 3 and 4 need a driver, state 6 needs a
			// confirmation, state 7 needs a cancel reason, and all other states go straight to the
			// database.
			switch ((ObjOrder.STATE_TYPE)_new_state_cd)
			{
				case ObjOrder.STATE_TYPE.ORDER_STATE_3:
				case ObjOrder.STATE_TYPE.ORDER_STATE_4:
					{
						// The driver list is limited to the order's company and shop and to
						// running, active drivers, so only drivers that fit can be assigned.
						FormPopupDriverSelect form_driver_select = new FormPopupDriverSelect(this,
							company_id,
							shop_id,
							ObjDriver.STATE_TYPE.RUNNING,
							ObjDriver.WORKING_STATE.ACTIVE,
							false, false, true, false);
						form_driver_select.StartPosition = FormStartPosition.CenterScreen;

						if (DialogResult.OK != form_driver_select.ShowDialog())
							return;

						// A dialog that returns OK without a driver, or with a driver_id of zero
						// or less, also stops the change.
						if (null == form_driver_select.SelectedDriver || 0 >= form_driver_select.SelectedDriver.driver_id)
							return;

						// For state 4 only OK continues. The prompt warns that the driver's state
						// becomes active.
						if (_new_state_cd == (int)ObjOrder.STATE_TYPE.ORDER_STATE_4 && DialogResult.OK != KnDevexpressFunc.showMessage(
							"지정배차 진행 시 기사상태가 [활동]으로 변경됩니다." + Environment.NewLine +
							"선택한 콜을 " + form_driver_select.SelectedDriver.driver_name + " 기사님에게" + Environment.NewLine + "배차하시겠습니까?"
							, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
						{
							return;
						}

						// Kept apart from _extra_data_int so that the parameter below can prefer
						// it. A non-zero driver id replaces whatever extra integer the caller
						// passed.
						final_selected_driver_id = form_driver_select.SelectedDriver.driver_id;
						break;
					}

				// State 6 has its own Yes/No prompt. When the old state was 6 or 7 as well, the
				// user is asked twice.
				case ObjOrder.STATE_TYPE.ORDER_STATE_6:
					{
						string caption_confirm = "상태변경";
						string message_confirm = string.Format("선택하신 주문을 [{0}] 상태로 변경 하시겠습니까?", ObjOrder.getStateString(_new_state_cd));
						if (KnDevexpressFunc.showMessage(message_confirm, caption_confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
						{
							return;
						}
						break;
					}

				// The chosen reason's type code and text become the extra integer and string
				// parameters. For example, a reason with code 3 sends extra_data_int 3 and the
				// reason text as extra_data_var.
				case ObjOrder.STATE_TYPE.ORDER_STATE_7:
					{
						FormPopupOrderCancelReasonSelect form_pocrs = new FormPopupOrderCancelReasonSelect(0);

						if (DialogResult.OK != form_pocrs.ShowDialog())
							return;

						// Replaces any extra values the caller passed, because the cancel reason
						// always comes from this popup.
						_extra_data_int = form_pocrs.m_selected_order_cancel_reason.cancel_type_code;
						_extra_data_var = form_pocrs.m_selected_order_cancel_reason.cancel_reason;
						break;
					}
			}

			// Created before the try so that its ResultCode and ResultMessage can be read below
			// even when the connection does not open or the call throws.
			ObjProcedureResult op_res = new ObjProcedureResult();
			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter("login_key", AppCore.Instance.LoginKey);
						conn.addParameter("order_id", order_id);
						conn.addParameter("req_old_state_cd", old_state_cd);
						conn.addParameter("req_new_state_cd", _new_state_cd);
						// Sends the chosen driver id when there is one. Otherwise it sends
						// _extra_data_int, which holds the cancel code for state 7 or the value
						// the caller passed.
						conn.addParameter("extra_data_int", 0 != final_selected_driver_id ? final_selected_driver_id : _extra_data_int);
						conn.addParameter("extra_data_var", _extra_data_var);

						// The procedure returns a result table. setResult turns it into ResultCode
						// and ResultMessage, which decide what happens next.
						DataTable dt_res = conn.execDatatableProcedure("ccp_Order_StateChange2");
						op_res.setResult(dt_res);
					}
				}
			}
			catch (Exception ex)
			{
				// The exception is reported and then dropped, so the result checks below still run
				// with whatever op_res holds.
				AppCore.detectException(ex.Message, false, false);
			}

			// Only a successful change reloads the order from the database into the grid. A failed
			// change leaves the row as it was.
			if (ObjProcedureResult.RESULT_OK == op_res.ResultCode)
			{
				onObjChange(order_id);
			}

			// The server's message is shown with an information icon on success and an error icon
			// otherwise. An empty message shows nothing.
			if (0 < op_res.ResultMessage.Length)
			{
				KnDevexpressFunc.showMessage(op_res.ResultMessage, (MessageBoxIcon)(ObjProcedureResult.RESULT_OK == op_res.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error));
			}

			// Forced, so the state bar is rebuilt from the focused row even though the same order
			// stays focused, and the log grid is reloaded with the new entry.
			setSelectedOrder(true);
		}

		/// <summary>
		/// Loads a fresh copy of the order so the grid shows the state and values the database now
		/// holds. If loading fails, the grid is left as it is.
		/// </summary>
		public void onObjChange(long _obj_id)
		{
			ObjOrder _obj = new ObjOrder();
			_obj.initObj();

			// initObj comes before loadFromDB so a partly filled object is never passed on to
			// onChangeObj.
			if (false == _obj.loadFromDB(_obj_id))
				return;

			onChangeObj(_obj);
		}

		/// <summary>
		/// Adds the order to grid_order or updates its row. Orders outside the login user's company
		/// hierarchy are skipped. Any exception is reported, and the grid keeps its earlier rows.
		/// </summary>
		public void onChangeObj(ObjOrder _obj)
		{
			try
			{
				// 필터링 대상인
				if (false == isShowOrder(_obj))
					return;

				// getGridViewDataSource creates and binds an empty table with the order schema
				// when none is bound yet, so the search below always has a table to search.
				DataTable dt_source = getGridViewDataSource(GRID_TYPE.ORDER);
				if (null == dt_source)
					return;

				// order_id 콜이 없으면 새로 추가
				DataRow[] arr_dr = dt_source.Select(string.Format("order_id = {0}", _obj.order_id));
				// The filter is built from the id as text, for example "order_id = 1052". No match
				// means the order is not in the grid yet.
				if (null == arr_dr || 0 == arr_dr.Length)
				{
					arr_dr = new DataRow[1];
					if (null != arr_dr)
					{
						arr_dr[0] = dt_source.NewRow();
					}

					if (null != arr_dr[0])
					{
						ObjOrder.setTableData(ref arr_dr[0], _obj);
						// A new order goes in at index 0, the top of the table. The grid's
						// descending order_id sort still decides where it is shown.
						dt_source.Rows.InsertAt(arr_dr[0], 0);
					}
				}
				// order_id 콜이 있으면 정보 변경
				else
				{
					// An order already in the grid is updated in place, so its position and the
					// focus do not change.
					if (null != arr_dr[0])
					{
						ObjOrder.setTableData(ref arr_dr[0], _obj);
					}
				}
			}
			catch (Exception ex) { AppCore.detectException(ex.Message); }
		}

		/// <summary>
		/// True only when the login user's company appears in the order's company chain. For
		/// example, with login company 12, an order whose company_company_level_1_id is 12 is
		/// shown, even if its own company_id is 40.
		/// </summary>
		public bool isShowOrder(ObjOrder _obj)
		{
			int my_company_id = AppCore.Instance.LoginUserCompanyID;
			// A login company id of 0 hides every order, even one whose chain also holds 0.
			if (AppCore.Instance.LoginUserCompanyID == 0)
				return false;

			// Checks the five level ids, the parent id and the order's own company id, so the user
			// sees orders of their own company and of companies under it.
			if (my_company_id == _obj.company_company_level_0_id ||
				my_company_id == _obj.company_company_level_1_id ||
				my_company_id == _obj.company_company_level_2_id ||
				my_company_id == _obj.company_company_level_3_id ||
				my_company_id == _obj.company_company_level_4_id ||
				my_company_id == _obj.company_company_parent_id ||
				my_company_id == _obj.company_id)
			{ }
			else
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 그리드 뷰에 데이터 및 컬럼 헤더를 붙여 줍니다.
		/// </summary>
		/// <param name="_type"></param>
		/// <param name="dt"></param>
		public void setGridViewDataSource(GRID_TYPE _type, DataTable dt)
		{
			// Shares the lock with getGridViewDataSource, so a table is never bound while the
			// other method is looking up or creating the bound table.
			lock (m_lock_datasource)
			{
				switch (_type)
				{
					case GRID_TYPE.ORDER:
						// Adds the order schema to the passed table before binding. Only the ORDER
						// type binds anything. The other types return without binding.
						ObjOrder.makeTableSchema(ref dt);
						grid_order.SetDataSourceAllowNullAndReadOnly(dt);
						break;
					case GRID_TYPE.ORDER_LOG:
						break;
					case GRID_TYPE.ORDER_COUNSEL:
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// 데이터 그리드 뷰에 포함 된 datasource 를 datatable 로 반환 한다.
		/// </summary>
		/// <param name="_type"></param>
		/// <returns></returns>
		public DataTable getGridViewDataSource(GRID_TYPE _type)
		{
			// Returns the table bound to the chosen grid. If none is bound, it creates an empty
			// one, binds it and returns it, so callers never get null.
			lock (m_lock_datasource)
			{
				DataTable dt_ds;
				switch (_type)
				{
					case GRID_TYPE.ORDER:
						dt_ds = grid_order.GetDataSourceAsDataTable();
						if (null != dt_ds)
							return dt_ds;
						break;
					case GRID_TYPE.ORDER_LOG:
						dt_ds = grid_order_log.GetDataSourceAsDataTable();
						if (null != dt_ds)
							return dt_ds;
						break;
					case GRID_TYPE.ORDER_COUNSEL:
						dt_ds = grid_order_counsel.GetDataSourceAsDataTable();
						if (null != dt_ds)
							return dt_ds;
						break;
				}

				// Reached only when the grid had no table. The new table gets the schema of its
				// type: orders and logs get their object schemas, while the counsel table stays
				// without columns.
				dt_ds = new DataTable();

				switch (_type)
				{
					case GRID_TYPE.ORDER:
						ObjOrder.makeTableSchema(ref dt_ds);
						grid_order.SetDataSourceAllowNullAndReadOnly(dt_ds);
						break;
					case GRID_TYPE.ORDER_LOG:
						ObjOrderLog.makeTableSchema(ref dt_ds);
						grid_order_log.SetDataSourceAllowNullAndReadOnly(dt_ds);
						break;
					case GRID_TYPE.ORDER_COUNSEL:
						// The counsel table is bound with no columns. setOrderCounsel only clears
						// this grid.
						grid_order_counsel.SetDataSourceAllowNullAndReadOnly(dt_ds);
						break;
				}

				return dt_ds;
			}
		}

		/// <summary>
		/// Both checks come before the dialog opens. The dialog is given only this form as its
		/// parent, so the order and shop read here are not passed to it.
		/// </summary>
		private void button_order_past_Click(object sender, EventArgs e)
		{
			DataRow dr_focused = gridview_order.GetFocusedDataRow();
			if (null == dr_focused)
			{
				KnDevexpressFunc.showMessage("선택 된 콜이 없습니다.", MessageBoxIcon.Exclamation);
				return;
			}

			ObjOrder _obj = new ObjOrder();
			// setObj fills the order from the grid row, so shop_id comes from the data bound to
			// the grid.
			_obj.setObj(dr_focused);
			if (0 >= _obj.shop_id)
			{
				KnDevexpressFunc.showMessage("상점 정보를 확인 할 수 없습니다.", MessageBoxIcon.Exclamation);
				return;
			}

			FormDlgOrderPast form_op = new FormDlgOrderPast(this);
			form_op.ShowDialog();
		}

		/// <summary>
		/// Opens the chosen driver's cash point list, but only for a driver whose company lies
		/// within the login user's company hierarchy.
		/// </summary>
		private void ctr_btn_cash_point_tongjang_Click(object sender, EventArgs e)
		{
			if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG) == false)
				return;

			int driver_company_id = 0;
			int driver_id = 0;
			// Copies the ids out so that a null m_obj_driver is treated the same as no driver
			// chosen.
			if (null != m_obj_driver)
			{
				driver_company_id = m_obj_driver.company_id;
				driver_id = m_obj_driver.driver_id;
			}

			if (0 >= driver_id)
			{
				KnDevexpressFunc.showMessage("선택 된 기사가 없습니다.", MessageBoxIcon.Exclamation);
				return;
			}

			if (0 >= m_obj_driver.company_id)
			{
				KnDevexpressFunc.showMessage("선택 된 기사의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Exclamation);
				return;
			}

			// The driver's company is loaded fresh for its level ids. The check below uses that
			// company's five levels and its own id, without a parent id, unlike isShowOrder.
			ObjCompany driver_company = new ObjCompany();
			driver_company.loadFromDB(m_obj_driver.company_id);

			int my_company_id = AppCore.Instance.LoginUserCompanyID;
			if (my_company_id == driver_company.company_level_0_id ||
				my_company_id == driver_company.company_level_1_id ||
				my_company_id == driver_company.company_level_2_id ||
				my_company_id == driver_company.company_level_3_id ||
				my_company_id == driver_company.company_level_4_id ||
				my_company_id == driver_company.company_id)
			{ }
			else
			{
				KnDevexpressFunc.showMessage("선택 된 기사는 소속이 다릅니다.", MessageBoxIcon.Exclamation);
				return;
			}

			// Opened with Show, not ShowDialog, so the list stays open next to this form without
			// blocking it.
			FormDlgCashPointList driver_cash_list = new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.DRIVER, driver_company_id, driver_id);
			driver_cash_list.Show();
		}

		/// <summary>
		/// Works like the cash point handler: it checks authority, a chosen driver, the driver's
		/// company and the same company chain, then opens the driver detail dialog.
		/// </summary>
		private void ctr_btn_driver_detail_Click(object sender, EventArgs e)
		{
			if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST) == false)
				return;

			int driver_id = 0;
			if (null != m_obj_driver)
			{
				driver_id = m_obj_driver.driver_id;
			}

			// 값이 설정되지 않았으면 다이얼로그 생성 하지 않도록 처리
			if (0 >= driver_id)
			{
				KnDevexpressFunc.showMessage("선택 된 기사가 없습니다.", MessageBoxIcon.Exclamation);
				return;
			}

			if (0 >= m_obj_driver.company_id)
			{
				KnDevexpressFunc.showMessage("선택 된 기사의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Exclamation);
				return;
			}

			ObjCompany driver_company = new ObjCompany();
			driver_company.loadFromDB(m_obj_driver.company_id);

			int my_company_id = AppCore.Instance.LoginUserCompanyID;
			if (my_company_id == driver_company.company_level_0_id ||
				my_company_id == driver_company.company_level_1_id ||
				my_company_id == driver_company.company_level_2_id ||
				my_company_id == driver_company.company_level_3_id ||
				my_company_id == driver_company.company_level_4_id ||
				my_company_id == driver_company.company_id)
			{ }
			else
			{
				KnDevexpressFunc.showMessage("선택 된 기사는 소속이 다릅니다.", MessageBoxIcon.Exclamation);
				return;
			}

			// Passes the main form's driver-change callback, so the dialog reports driver edits to
			// the main form and not to this form. The modal call blocks until the dialog closes.
			FormDlgDriver fgd = new FormDlgDriver(this, AppCore.Instance.MainForm.onChangeDriverObject, driver_id);
			fgd.ShowDialog();
		}

		/// <summary>
		/// Replaces the current driver with a fresh load of _driver_id, then refreshes the info
		/// boxes and the order grid.
		/// </summary>
		public void selectDriver(int _driver_id)
		{
			m_obj_driver.loadFromDB(_driver_id);
			selectDriver();
		}

		/// <summary>
		/// 선택 된 기사 정보와 콜 목록 표시
		/// </summary>
		private void selectDriver()
		{
			// Reset first, so setSelectedOrder treats the first focused row of the new list as a
			// new selection and updates the state bar.
			m_sel_order_id = 0;

			// With no driver, the info boxes are cleared and loadDriverInfoOrderList(0) empties
			// the order grid without asking the database.
			if (null == m_obj_driver || 0 >= m_obj_driver.driver_id)
			{
				ctr_driver_info_company_name.Text = "";
				ctr_driver_info_driver_name.Text = "";
				ctr_driver_info_driver_contact_num.Text = "";
				ctr_driver_info_driver_today_running_count.Text = "";
				ctr_driver_info_driver_today_done_count.Text = "";
				loadDriverInfoOrderList(0);
			}
			else
			{
				// The driver is loaded again by id, so the boxes show current data even if
				// m_obj_driver was loaded earlier.
				ObjDriver _obj = new ObjDriver();
				_obj.loadFromDB(m_obj_driver.driver_id);
				ctr_driver_info_company_name.Text = _obj.company_name;
				ctr_driver_info_driver_name.Text = _obj.driver_name;
				// parseNormalString comes before formatTelNumber, so the stored number is passed
				// through that helper before it is formatted for display.
				ctr_driver_info_driver_contact_num.Text = KnUtil.formatTelNumber(KnUtil.parseNormalString(_obj.driver_contact_num));
				loadDriverInfoOrderList(m_obj_driver.driver_id);
			}
		}

		/// <summary>
		/// Empties the order grid, then for a positive driver id fetches the driver's orders, binds
		/// them and recounts the running and done orders.
		/// </summary>
		private void loadDriverInfoOrderList(int _driver_id)
		{
			try
			{
				// Clearing first means the grid is empty when the id is not positive and when the
				// database call fails. The early returns in this try block also skip setCountOrder
				// below.
				getGridViewOrderDataSource().Clear();
				if (0 >= _driver_id)
					return;

				DataTable dt_res = null;
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter("login_key", AppCore.Instance.LoginKey);
						conn.addParameter("driver_id", _driver_id);

						dt_res = conn.execDatatableProcedure("ccp_Driver_Order_List");
					}
				}

				if (null != dt_res)
				{
					ObjProcedureResult op_res = new ObjProcedureResult();
					op_res.setResult(dt_res);

					// An error result with a message is shown, and the grid stays empty. An error
					// without a message still falls through and binds the returned table.
					if (ObjProcedureResult.RESULT_OK != op_res.ResultCode && false == string.IsNullOrEmpty(op_res.ResultMessage))
					{
						KnDevexpressFunc.showMessage(op_res.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// The returned table is bound as it is, after makeTableSchema adds the order
					// columns, and it replaces the table cleared above.
					setGridViewOrderDataSource(dt_res);
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message, false, false);
				Cursor = Cursors.Default;
			}

			// Runs after the try block, so the counts are recomputed after a successful load and
			// also after a caught exception.
			setCountOrder();
		}
		/// <summary>
		/// Returns the table bound to grid_order. If none is bound, it creates, binds and returns
		/// an empty one. Unlike getGridViewDataSource it takes no lock and passes false to
		/// makeTableSchema.
		/// </summary>
		public DataTable getGridViewOrderDataSource()
		{
			DataTable dt_ds = grid_order.GetDataSourceAsDataTable();
			if (null != dt_ds)
				return dt_ds;

			dt_ds = new DataTable();
			// Both order-schema calls in this pair pass false, while the two lock-guarded methods
			// use the one-argument form.
			ObjOrder.makeTableSchema(ref dt_ds, false);
			grid_order.SetDataSourceAllowNullAndReadOnly(dt_ds);

			return dt_ds;
		}

		/// <summary>
		/// Binds a table returned by the database to grid_order after adding the order schema to
		/// it.
		/// </summary>
		public void setGridViewOrderDataSource(DataTable dt)
		{
			ObjOrder.makeTableSchema(ref dt, false);
			grid_order.SetDataSourceAllowNullAndReadOnly(dt);
		}

		/// <summary>
		/// Counts the rows in the grid table. States 3, 4 and 5 count as running and state 6 counts
		/// as done. Rows whose order_id is not positive are skipped.
		/// </summary>
		private void setCountOrder()
		{
			DataTable dt_source = getGridViewOrderDataSource();
			if (null == dt_source)
			{
				ctr_driver_info_driver_today_running_count.Text = string.Format("{0:#,##0}", 0);
				ctr_driver_info_driver_today_done_count.Text = string.Format("{0:#,##0}", 0);
				return;
			}

			int _driver_count_running = 0;
			int _driver_count_done = 0;

			// Every row goes through ObjOrder.setObj, so state_cd and order_id are read the same
			// way as everywhere else in the form.
			foreach (DataRow dr in dt_source.Rows)
			{
				ObjOrder ord = new ObjOrder();
				ord.setObj(dr);

				if (ord.order_id > 0)
				{
					// States 0, 1, 2, 7 and any others fall through the switch and are counted in
					// neither box.
					switch ((ObjOrder.STATE_TYPE)ord.state_cd)
					{
						case ObjOrder.STATE_TYPE.ORDER_STATE_3:
						case ObjOrder.STATE_TYPE.ORDER_STATE_4:
						case ObjOrder.STATE_TYPE.ORDER_STATE_5:
							_driver_count_running++;
							break;
						case ObjOrder.STATE_TYPE.ORDER_STATE_6:
							_driver_count_done++;
							break;
					}
				}
			}

			// "#,##0" adds thousands separators and shows at least one digit. For example, 0 shows
			// "0" and 1234 shows "1,234".
			ctr_driver_info_driver_today_running_count.Text = string.Format("{0:#,##0}", _driver_count_running);
			ctr_driver_info_driver_today_done_count.Text = string.Format("{0:#,##0}", _driver_count_done);
		}

		/// <summary>
		/// Paints cells of grid_order. Focused or selected rows get an OrangeRed outline and bold
		/// text. Several fields are drawn here with an icon and text, or given a replacement
		/// display text. Errors are written to the log, so one bad cell does not stop the grid from
		/// painting.
		/// </summary>
		private void gridview_order_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// Negative row handles are not data rows, so they are painted normally.
			if (0 > e.RowHandle || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

			try
			{
				// The row-style colors make the focused row look like the others, so this outline
				// and bold text are what show which row is selected.
				if (gridview_order.IsRowSelected(e.RowHandle) || gridview_order.FocusedRowHandle == e.RowHandle)
				{
					Rectangle r = e.Bounds;
					// Moves the left edge 3 px left and adds 6 px of width, so each line reaches 3
					// px past both sides of the cell. The lines of neighboring cells then run
					// together across the row.
					r.X -= 3;
					r.Width += 6;

					e.Graphics.DrawLine(FocusPen, new Point(r.X, r.Y), new Point(r.X + r.Width, r.Y));
					e.Graphics.DrawLine(FocusPen, new Point(r.X, r.Y + r.Height), new Point(r.X + r.Width, r.Y + r.Height));
					e.Appearance.FontStyleDelta = FontStyle.Bold;
				}

				// Set before the switch, so cells without a case are drawn in black. elapsed_time
				// can replace it with its own color.
				e.Appearance.ForeColor = Color.Black;

				switch (e.Column.FieldName)
				{
					// Draws the order-type icon with its name to the right. The text starts 4 px
					// plus the icon width from the cell edge. For example, a 16 px icon starts the
					// text 20 px in. With no icon the text starts 4 px in.
					case "order_type_cd":
						int ordertype = KnUtil.parseInt32(e.CellValue.ToString());
						string str_ordertype = ObjOrder.getOrderTypeString(ordertype);

						Bitmap bmp_ordertype = ObjOrder.getOrderTypeImage(ordertype);
						int text_x_space_ordertype = 4;
						if (null != bmp_ordertype)
						{
							text_x_space_ordertype += bmp_ordertype.Width;
							// Centers the icon vertically. For a 20 px cell and a 16 px icon, the
							// icon's top is (20 - 16) / 2 = 2 px below the cell's top.
							Point point_ordertype = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - bmp_ordertype.Height) / 2);
							e.Graphics.DrawImage(bmp_ordertype, point_ordertype.X, point_ordertype.Y, bmp_ordertype.Width, bmp_ordertype.Height);
						}

						// The text rectangle shrinks by the same offset, so long text is clipped
						// at the cell's right edge and does not overflow.
						Rectangle rect_ordertype = new Rectangle(e.Bounds.X + text_x_space_ordertype, e.Bounds.Y, e.Bounds.Width - text_x_space_ordertype, e.Bounds.Height);
						e.Appearance.DrawString(e.Cache, str_ordertype, rect_ordertype);

						e.Handled = true;
						break;

					// Draws the login id with an icon chosen from the row's order_flag value. The
					// layout is the same as order_type_cd.
					case "reg_user_login_id":
						int order_flag = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "order_flag").ToString());
						string str_login_id = e.CellValue.ToString();
						int text_x_space = 4;

						Bitmap bmp = ObjOrder.getOrderFlagImage(order_flag);
						if (null != bmp)
						{
							text_x_space += bmp.Width;
							Point point = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - bmp.Height) / 2);
							e.Graphics.DrawImage(bmp, point.X, point.Y, bmp.Width, bmp.Height);
						}

						Rectangle rect_login_id = new Rectangle(e.Bounds.X + text_x_space, e.Bounds.Y, e.Bounds.Width - text_x_space, e.Bounds.Height);
						e.Appearance.DrawString(e.Cache, str_login_id, rect_login_id);

						e.Handled = true;
						break;

					// Only states 1 to 5 show elapsed time. It is measured from the date_2 time
					// against the application's local time, and its text and color come from
					// ObjOrder.getOrderElapsedString together with shop_request_time. Other states
					// show an empty cell.
					case "elapsed_time":
						int state_cd = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "state_cd").ToString());
						DateTime dt_start = KnUtil.parseDateTime(gridview_order.GetRowCellValue(e.RowHandle, "date_2").ToString());
						int shop_request_time = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "shop_request_time").ToString());
						if (1 == state_cd ||
							2 == state_cd ||
							3 == state_cd ||
							4 == state_cd ||
							5 == state_cd)
						{
							Color color_str = Color.Black;
							int elasped_minute = 0;
							string str_elapsed = ObjOrder.getOrderElapsedString(dt_start, shop_request_time, AppCore.Instance.LocalDateTime, ref color_str, ref elasped_minute);

							e.Appearance.ForeColor = color_str;
							e.Appearance.DrawString(e.Cache, str_elapsed, e.Bounds);
							e.Handled = true;
						}
						else
						{
							// Only the display text is cleared here and Handled stays false, so
							// the grid paints the empty cell itself.
							e.DisplayText = "";
						}

						break;

					// Numbers the rows from the bottom. With 5 rows, handle 0 shows 5 and handle 4
					// shows 1, so the top row has the highest number.
					case "display_index":
						e.DisplayText = (gridview_order.RowCount - e.RowHandle).ToString();
						break;

					// A date column shows "-" when the order's state is lower than the state the
					// column stands for. For example, with state_cd 4, "date_6".Substring(5) is
					// "6", so date_6 shows "-" while date_3 keeps its value.
					case "date_1":
					case "date_2":
					case "date_3":
					case "date_4":
					case "date_5":
					case "date_6":
					case "date_7":
						{
							if (gridview_order.GetRowCellValue(e.RowHandle, "state_cd") == null)
								break;

							int state_cd_char = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "state_cd").ToString());
							// Only the text is replaced. Rows that have reached the column's state
							// keep the display text set by gridview_order_CustomColumnDisplayText.
							if (state_cd_char >= KnUtil.parseInt32(e.Column.FieldName.Substring(5)))
								break;

							e.DisplayText = "-";
							break;
						}

					// Shows the payment type with its original type through
					// ObjOrder.getCustPayTypeStringWithOriginal. The other branch formats only the
					// cell value.
					case "customer_pay_type_cd":
						if (gridview_order.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") != null)
						{
							int cust_pay_type_origin = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
							int cust_pay_type = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());

							e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(cust_pay_type_origin, cust_pay_type);
						}
						else
						{
							e.DisplayText = ObjOrder.getCustPayTypeString(KnUtil.parseInt32(e.CellValue.ToString()));
						}
						break;

					// The cancel user and reason are shown only for state 7. For every other state
					// both cells are blank.
					case "cancel_user_login_id":
					case "cancel_reason":
						{
							if (gridview_order.GetRowCellValue(e.RowHandle, "state_cd") == null)
								break;

							if (KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "state_cd").ToString()) == 7)
								break;

							e.DisplayText = "";
							break;
						}

					// The cell value is cast straight to int, so this column must hold a boxed
					// int. Any other type throws, and the catch below writes it to the log.
					case "state_cd":
						int svalue = (int)e.CellValue;
						string str_state = ObjOrder.getStateString(svalue);

						Bitmap bmp_state = ObjOrder.getStateImage(svalue);
						int text_x_space_state = 4;
						if (null != bmp_state)
						{
							text_x_space_state += bmp_state.Width;
							Point point_state = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - bmp_state.Height) / 2);
							e.Graphics.DrawImage(bmp_state, point_state.X, point_state.Y, bmp_state.Width, bmp_state.Height);
						}

						Rectangle rect_state = new Rectangle(e.Bounds.X + text_x_space_state, e.Bounds.Y, e.Bounds.Width - text_x_space_state, e.Bounds.Height);
						e.Appearance.DrawString(e.Cache, str_state, rect_state);

						e.Handled = true;
						break;
				}
			}
			catch (Exception ex)
			{
				KnLog.writeLog(ex.Message);
			}
		}

		/// <summary>
		/// Formats display text for grid_order cells: phone numbers, money, date columns, request
		/// time and shop payment type. Cells with null values keep the grid's default text. Errors
		/// are written to the log.
		/// </summary>
		private void gridview_order_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (0 > e.ListSourceRowIndex || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

			try
			{
				switch (e.Column.FieldName)
				{
					// Phone number fields are formatted with KnUtil.formatTelNumber from the
					// value's text.
					case "caller_id":
					case "arv_person_tel_num":
					case "driver_contact_num":
						if (null == e.Value) break;
						e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
						break;

					// Money fields are parsed as Int32 before formatting, so they are shown as
					// whole amounts.
					case "shop_cost":
					case "shop_cost_tax_amount":
					case "shop_cost_company_support_amount":
					case "driver_order_fee":
					case "customer_cost":
						if (null == e.Value) break;
						e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
						break;

					// date_1 shows month and day only for a date later than today. For example,
					// with today 05-10, a value on 05-11 at 09:30 shows "05/11 09:30", while one
					// on 05-10 shows "09:30".
					case "date_1":
						if (null == e.Value) break;
						DateTime dt_temp = KnUtil.parseDateTime(e.Value.ToString());
						// Values whose text is shorter than 8 characters are treated as no date
						// and shown as "-".
						DateTime dt_temp1 = (null != e.Value) && (8 <= e.Value.ToString().Length) ? dt_temp : DateTime.MinValue;

						if (DateTime.MinValue == dt_temp1)
						{
							e.DisplayText = "-";
						}
						else
						{
							// Both sides are cut to their date part before comparing, so the time
							// of day plays no part in the choice.
							if (KnUtil.parseDateTime(dt_temp.ToString("yyyy-MM-dd")) > KnUtil.parseDateTime(AppCore.Instance.LocalDateTime.ToString("yyyy-MM-dd")))
							{
								e.DisplayText = dt_temp1.ToString("MM/dd HH:mm");
							}
							else
							{
								e.DisplayText = dt_temp1.ToString("HH:mm");
							}
						}
						break;

					// 시/분만
					case "date_2":
					case "date_3":
					case "date_4":
					case "date_5":
					case "date_6":
					case "date_7":
						{
							if (null == e.Value) break;
							// Shows hours and minutes only. The value is cast to DateTime, so any
							// non-null value of 8 or more characters must already be a DateTime.
							DateTime dt = null == e.Value || 8 > e.Value.ToString().Length ? DateTime.MinValue : (DateTime)e.Value;
							e.DisplayText = DateTime.MinValue == dt ? "-" : dt.ToString("HH:mm");
							break;
						}

					// A request time of 0 shows "즉시". Any other value is shown as its raw text.
					case "shop_request_time":
						if (null == e.Value) break;
						e.DisplayText = 0 == KnUtil.parseInt32(e.Value.ToString()) ? "즉시" : e.Value.ToString();
						break;

					// Turns the shop payment code into its text with ObjOrder.getShopCostPayType.
					// A null value keeps the default text.
					case "shop_cost_pay_type_cd":
						if (null != e.Value)
						{
							int shop_cost_pay_type_cd = KnUtil.parseInt32(e.Value.ToString());
							e.DisplayText = (ObjOrder.getShopCostPayType(shop_cost_pay_type_cd));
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
		/// Applies only to the order_num column, which initViewOrder sets to custom sort mode. Rows
		/// are compared by their numeric order_id. For example, ids 9 and 10 sort as 9 before 10,
		/// not as the text "10" before "9".
		/// </summary>
		private void gridview_order_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			if (e.Column.FieldName == "order_num")
			{
				// The row objects are cast to DataRowView, so this needs grid_order to be bound to
				// a DataTable, as every binding in this form is.
				long value1 = KnUtil.parseInt64(KnUtil.getDataRowString(((System.Data.DataRowView)e.RowObject1).Row, "order_id"));
				long value2 = KnUtil.parseInt64(KnUtil.getDataRowString(((System.Data.DataRowView)e.RowObject2).Row, "order_id"));

				e.Result = Comparer.Default.Compare(value1, value2);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Fills each row's background with its state's color, so a row's state can be read at a
		/// glance. Rows without data, or a table without state_cd, keep the default look.
		/// </summary>
		private void gridview_order_RowStyle(object sender, RowStyleEventArgs e)
		{
			if (0 > e.RowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
			// GetDataRow returns null for handles that are not data rows, and the null check just
			// below handles that case.
			System.Data.DataRow dr = gridview_order.GetDataRow(e.RowHandle);
			if (null == dr || false == dr.Table.Columns.Contains("state_cd"))
				return;

			try
			{
				// Color.Empty from getStateColor becomes Transparent, so a state without a color
				// does not keep a background from an earlier paint.
				Color c = ObjOrder.getStateColor(KnUtil.parseInt32(dr["state_cd"].ToString()), true);
				e.Appearance.BackColor = Color.Empty != c ? c : Color.Transparent;
			}
			catch (Exception ex) { KnLog.writeLog(ex.Message); }
		}

		/// <summary>
		/// 콜 리스트 중 포커스된 항목에 따라 선택콜 정보 변경 및 처리내역 갱신
		/// </summary>
		/// <param name="_is_forced"></param>
		private void setSelectedOrder(bool _is_forced = false)
		{
			// With no focused data row the selection becomes 0, and the log and counsel grids
			// below are unbound.
			DataRow dr_sel = gridview_order.GetFocusedDataRow();
			if (null == dr_sel)
			{
				m_sel_order_id = 0;
			}
			else
			{
				long order_id = KnUtil.parseInt64(dr_sel["order_id"].ToString());
				// The state bar is rebuilt only when the focus moves to another order or a caller
				// forces it. For example, changeOrderState forces it so the buttons follow the new
				// state.
				if (!(order_id == m_sel_order_id) || _is_forced)
				{
					m_sel_order_id = order_id;
					setBarSelectedOrderInfo(dr_sel);
				}
			}

			// Both detail grids are reloaded on every call, even when the same order stays
			// focused, so they also refresh after a state change.
			setOrderLog(m_sel_order_id);
			setOrderCounsel(m_sel_order_id);
		}

		/// <summary>
		/// Replaces the log grid's rows with the entries returned by ccp_OrderLog_List for the
		/// order. An id of zero or less unbinds the grid instead of querying.
		/// </summary>
		private void setOrderLog(long _order_id)
		{
			// Setting DataSource to null makes the next call to getGridViewDataSource build and
			// bind a new log table.
			if (0 >= _order_id)
			{
				grid_order_log.DataSource = null;
				return;
			}

			// The bound table is reused and emptied, not replaced. The rows are imported into it,
			// so they take on the table's ObjOrderLog schema.
			DataTable dt_ds = getGridViewDataSource(GRID_TYPE.ORDER_LOG);
			dt_ds.Clear();

			using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
			{
				if (conn.openDB())
				{
					conn.addParameter("login_key", AppCore.Instance.LoginKey);
					conn.addParameter("order_id", _order_id);
					DataTable dt_res = conn.execDatatableProcedure("ccp_OrderLog_List");
					if (null == dt_res)
						return;

					ObjProcedureResult op_res = new ObjProcedureResult();
					op_res.setResult(dt_res);
					// An error result with a message is shown, and the log grid stays empty
					// because it was cleared above.
					if (ObjProcedureResult.RESULT_OK != op_res.ResultCode && false == string.IsNullOrEmpty(op_res.ResultMessage))
					{
						KnDevexpressFunc.showMessage(op_res.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// ImportRow copies each row with its values. Columns missing from the target
					// table are dropped.
					foreach (DataRow dr in dt_res.Rows)
					{
						dt_ds.ImportRow(dr);
					}

					// 그리드 컬럼 기본 소트 적용

					gridview_order_log.ClearSorting();
					// Sorting is reset after every reload, so the newest entry is at the top again
					// even if the user sorted by another column.
					if (gridview_order_log.Columns["reg_datetime"] != null)
					{
						gridview_order_log.Columns["reg_datetime"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
					}
				}
			}
		}

		/// <summary>
		/// Only unbinds the counsel grid when no order is selected. For a positive id the grid is
		/// left as it is.
		/// </summary>
		private void setOrderCounsel(long _order_id)
		{
			if (0 >= _order_id)
			{
				grid_order_counsel.DataSource = null;
				return;
			}
		}

		/// <summary>
		/// Shows the shop and departure name of the focused order on the bar and turns the state
		/// buttons on or off according to its state.
		/// </summary>
		private void setBarSelectedOrderInfo(DataRow _sel_row)
		{
			// Shows "shop_name : dpt_locate_name". A null row shows an empty label.
			bar_lbl_sel_order_info.Text = null == _sel_row ? "" : string.Format("{0} : {1}", _sel_row["shop_name"], _sel_row["dpt_locate_name"]);

			// A null row maps to -1, which reaches the default case and leaves every button as it
			// was.
			int state_cd = null == _sel_row ? -1 : KnUtil.parseInt32(_sel_row["state_cd"].ToString());
			switch (state_cd)
			{
				// In each case below the button for the order's current state is disabled and the
				// others are enabled. bar_ctr_btn_state_3 is never changed here, so it keeps the
				// Enabled value set in initMenuPanel.
				case (int)ObjOrder.STATE_TYPE.ORDER_STATE_1:
				case (int)ObjOrder.STATE_TYPE.ORDER_STATE_0:
					bar_ctr_btn_state_0.Enabled = false;
					bar_ctr_btn_state_2.Enabled = true;
					bar_ctr_btn_state_4.Enabled = true;
					bar_ctr_btn_state_6.Enabled = true;
					bar_ctr_btn_state_7.Enabled = true;
					break;

				case (int)ObjOrder.STATE_TYPE.ORDER_STATE_2:
					bar_ctr_btn_state_0.Enabled = true;
					bar_ctr_btn_state_2.Enabled = false;
					bar_ctr_btn_state_4.Enabled = true;
					bar_ctr_btn_state_6.Enabled = true;
					bar_ctr_btn_state_7.Enabled = true;
					break;

				// States 3, 4 and 5 all disable only the state 4 button.
				case (int)ObjOrder.STATE_TYPE.ORDER_STATE_3:
				case (int)ObjOrder.STATE_TYPE.ORDER_STATE_4:
				case (int)ObjOrder.STATE_TYPE.ORDER_STATE_5:
					bar_ctr_btn_state_0.Enabled = true;
					bar_ctr_btn_state_2.Enabled = true;
					bar_ctr_btn_state_4.Enabled = false;
					bar_ctr_btn_state_6.Enabled = true;
					bar_ctr_btn_state_7.Enabled = true;
					break;

				case (int)ObjOrder.STATE_TYPE.ORDER_STATE_6:
					bar_ctr_btn_state_0.Enabled = true;
					bar_ctr_btn_state_2.Enabled = true;
					bar_ctr_btn_state_4.Enabled = true;
					bar_ctr_btn_state_6.Enabled = false;
					bar_ctr_btn_state_7.Enabled = true;
					break;

				case (int)ObjOrder.STATE_TYPE.ORDER_STATE_7:
					bar_ctr_btn_state_0.Enabled = true;
					bar_ctr_btn_state_2.Enabled = true;
					bar_ctr_btn_state_4.Enabled = true;
					bar_ctr_btn_state_6.Enabled = true;
					bar_ctr_btn_state_7.Enabled = false;
					break;

				// States 8 and 9 have no button of their own, so all five buttons here are
				// enabled.
				case (int)ObjOrder.STATE_TYPE.ORDER_STATE_8:
				case (int)ObjOrder.STATE_TYPE.ORDER_STATE_9:
					bar_ctr_btn_state_0.Enabled = true;
					bar_ctr_btn_state_2.Enabled = true;
					bar_ctr_btn_state_4.Enabled = true;
					bar_ctr_btn_state_6.Enabled = true;
					bar_ctr_btn_state_7.Enabled = true;
					break;

				// Other values, including -1 for no row, leave all buttons as they were.
				default:
					break;
			}
		}

		/// <summary>
		/// Not forced, so the state bar is rebuilt only when a different order gets the focus. The
		/// log grid is reloaded each time.
		/// </summary>
		private void gridview_order_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			setSelectedOrder(false);
		}

		/// <summary>
		/// Each bar button requests its own state through changeOrderState. The confirmations and
		/// authority checks happen there.
		/// </summary>
		private void bar_ctr_btn_state_0_Click(object sender, EventArgs e)
		{
			changeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_0);
		}

		private void bar_ctr_btn_state_2_Click(object sender, EventArgs e)
		{
			changeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_2);
		}

		private void bar_ctr_btn_state_3_Click(object sender, EventArgs e)
		{
			changeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_3);
		}

		private void bar_ctr_btn_state_4_Click(object sender, EventArgs e)
		{
			changeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_4);
		}

		private void bar_ctr_btn_state_6_Click(object sender, EventArgs e)
		{
			changeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_6);
		}

		private void bar_ctr_btn_state_7_Click(object sender, EventArgs e)
		{
			changeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_7);
		}

		/// <summary>
		/// Reloads the current driver and orders from the database, the same as F5.
		/// </summary>
		private void ctr_btn_refresh_Click(object sender, EventArgs e)
		{
			selectDriver();
		}

		/// <summary>
		/// Only Enter starts the search. Other keys type into the box as usual.
		/// </summary>
		private void ctr_tbx_driver_select_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.Return != e.KeyCode) return;
			searchDriver();
		}
		/// <summary>
		/// Opens the driver popup filtered by the typed text and the chosen company, then loads the
		/// picked driver and shows their orders. Empty text shows a message and stops.
		/// </summary>
		private void searchDriver()
		{
			int search_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type));
			string str_search_word = ctr_tbx_driver_select.Text.Trim();

			// Trim comes first, so text made only of spaces counts as empty.
			if (str_search_word == "")
			{
				KnDevexpressFunc.showMessage("검색할 기사닉네임 또는 기사휴대폰번호를 입력 해 주세요!");
				return;
			}

			ObjDriver.STATE_TYPE _state = ObjDriver.STATE_TYPE.All;

			// All driver states and all working states are allowed here, unlike the running and
			// active filter used when assigning a driver in changeOrderState.
			FormPopupDriverSelect f = new FormPopupDriverSelect(this, 0, 0, _state, ObjDriver.WORKING_STATE.ALL, false, false, true, false);
			f.Location = this.PointToScreen(ctr_tbx_driver_select.Location);
			// Company id comes from the company filter. After selectCompany(0) it holds whatever
			// initObj leaves in company_id.
			f.setFilterInfo(str_search_word, m_obj_selected_company.company_id);

			if (DialogResult.OK != f.ShowDialog())
				return;

			if (null == f.SelectedDriver || 0 >= f.SelectedDriver.driver_id)
				return;

			// The driver is loaded again by id rather than using the popup's object, so
			// m_obj_driver keeps its own instance.
			m_obj_driver.loadFromDB(f.SelectedDriver.driver_id);
			selectDriver();
		}

		/// <summary>
		/// Only the Search button of the driver box opens the search. The box has no other buttons.
		/// </summary>
		private void ctr_tbx_driver_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (DevExpress.XtraEditors.Controls.ButtonPredefines.Search == e.Button.Kind)        // 기사검색 팝업
			{
				searchDriver();
			}
		}

		/// <summary>
		/// Search opens the company popup. Delete clears the company filter. Both end in
		/// selectCompany, which also clears the chosen driver.
		/// </summary>
		private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			switch (e.Button.Kind)
			{
				case DevExpress.XtraEditors.Controls.ButtonPredefines.Search:
					// 대리점검색 팝업
					searchCompany();
					break;

				// Passing 0 clears the filter and its text, then empties the driver info and order
				// grid.
				case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
					// 대리점 선택 해제
					selectCompany(0);
					break;
			}
		}

		/// <summary>
		/// Tab starts the search too, so leaving the box with Tab opens the company popup.
		/// </summary>
		private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.Return != e.KeyCode && Keys.Tab != e.KeyCode) return;
			searchCompany();
		}

		/// <summary>
		/// Opens the company popup prefilled with the box text and placed at the box. A picked
		/// company with a positive id becomes the filter. Cancelling, or a missing or non-positive
		/// company, changes nothing.
		/// </summary>
		private void searchCompany()
		{
			string ctr_tbx_company_select_value = ctr_tbx_company_select.Text.Trim();
			// The constructor arguments are passed as they stand.
			FormPopupCompanySelect form_company_select = new FormPopupCompanySelect(this, -1, 0, 0);
			Point point = this.PointToScreen(ctr_tbx_company_select.Location);
			form_company_select.Location = point;
			form_company_select.setFilterInfo(ctr_tbx_company_select_value);
			if (form_company_select.ShowDialog() != DialogResult.OK)
				return;

			if (null == form_company_select.SelectedCompany || 0 >= form_company_select.SelectedCompany.company_id)
				return;

			selectCompany(form_company_select.SelectedCompany.company_id);
		}

		/// <summary>
		/// Sets or clears the company filter and then always clears the driver. A company change
		/// therefore never leaves a driver from another company on screen.
		/// </summary>
		private void selectCompany(int _company_id)
		{
			// Zero or a negative id clears the filter. Any other id loads the company and shows
			// its name in the box.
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

			// 대리점 변경시 선택기사 초기화처리
			m_obj_driver.initObj();
			// m_obj_driver was just reset, so this clears the info boxes and empties the order
			// grid.
			selectDriver();
		}

		/// <summary>
		/// Paints grid_order_log cells. display_index counts down from the row count, and the old
		/// and new state columns show the state icon and name. Errors are written to the log.
		/// </summary>
		private void gridview_order_log_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if (0 > e.RowHandle || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

			try
			{
				switch (e.Column.FieldName)
				{
					// Same numbering as in grid_order: with 3 log rows the top row shows 3 and the
					// bottom row shows 1.
					case "display_index":
						e.DisplayText = (gridview_order_log.RowCount - e.RowHandle).ToString();
						break;

					case "old_state_cd":
						{
							int old_state_cd = (int)e.CellValue;
							// Only codes 0 to 9 are drawn. Any other value draws an empty string,
							// and because Handled is set below, the cell is left blank.
							if (0 <= old_state_cd && 10 > old_state_cd)
							{
								string str_old = ObjOrder.getStateString(old_state_cd);

								Bitmap bmp_old = ObjOrder.getStateImage(old_state_cd);
								if (null != bmp_old)
								{
									Point p_bmp_old;
									p_bmp_old = new Point(0, 0);
									p_bmp_old.X = e.Bounds.Location.X + 2;
									p_bmp_old.Y = e.Bounds.Location.Y + (e.Bounds.Height - bmp_old.Height) / 2;

									e.Graphics.DrawImage(bmp_old, p_bmp_old.X, p_bmp_old.Y, bmp_old.Width, bmp_old.Height);
									// The text starts 2 px right of the icon and 3 px below the
									// icon's top, drawn with the cell's font and fore color. If
									// there is no icon, nothing is drawn and the cell stays blank.
									e.Graphics.DrawString(str_old, e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(p_bmp_old.X + bmp_old.Width + 2, p_bmp_old.Y + 3));
								}
							}
							else
							{
								e.Graphics.DrawString("", e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(e.Bounds.Location.X, e.Bounds.Location.Y));
							}
							// Handled is set in every branch, so the grid never draws the raw
							// number in this column.
							e.Handled = true;
							break;
						}

					case "new_state_cd":
						{
							int new_state_cd = (int)e.CellValue;
							if (0 <= new_state_cd && 10 > new_state_cd)
							{
								string str_new = ObjOrder.getStateString(new_state_cd);

								Bitmap bmp_new = ObjOrder.getStateImage(new_state_cd);
								if (null != bmp_new)
								{
									Point p_bmp_new;
									p_bmp_new = new Point(0, 0);
									p_bmp_new.X = e.Bounds.Location.X + 2;
									p_bmp_new.Y = e.Bounds.Location.Y + (e.Bounds.Height - bmp_new.Height) / 2;

									e.Graphics.DrawImage(bmp_new, p_bmp_new.X, p_bmp_new.Y, bmp_new.Width, bmp_new.Height);
									e.Graphics.DrawString(str_new, e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(p_bmp_new.X + bmp_new.Width + 2, p_bmp_new.Y + 3));
								}
							}
							else
							{
								e.Graphics.DrawString("", e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(e.Bounds.Location.X, e.Bounds.Location.Y));
							}

							e.Handled = true;
							break;
						}
				}
			}
			catch (Exception ex)
			{
				KnLog.writeLog(ex.Message);
			}
		}

		/// <summary>
		/// Sets the display text of the log's reg_datetime column only, as hours, minutes and
		/// seconds. Values shorter than 8 characters show an empty cell.
		/// </summary>
		private void gridview_order_log_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (0 > e.ListSourceRowIndex)
				return;

			if (false == e.Column.FieldName.Equals("reg_datetime"))
				return;

			// Values of 8 or more characters are cast to DateTime. For example, a 14:05:09
			// timestamp shows "14:05:09".
			DateTime dt_temp = null != e.Value && 8 <= e.Value.ToString().Length ? (DateTime)e.Value : DateTime.MinValue;
			e.DisplayText = DateTime.MinValue != dt_temp ? dt_temp.ToString("HH:mm:ss") : "";
		}

		/// <summary>
		/// Left single click focuses a row and may start a one-click dispatch. Left double click
		/// opens the order editor. Right click opens the state-change popup.
		/// </summary>
		private void gridview_order_RowClick(object sender, RowClickEventArgs e)
		{
			if (0 > gridview_order.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
				return;

			switch (e.Button)
			{
				// Clicks that do not land on a column do nothing.
				case MouseButtons.Left:
					// 셀 밖을 클릭한 경우 return
					if (null == gridview_order.CalcHitInfo(e.Location).Column)
						break;

					// l-click
					if (1 == e.Clicks)
					{
						// The row is focused before the one-click change, because changeOrderState
						// acts on the focused row.
						gridview_order.FocusedRowHandle = e.RowHandle;
						// With one-click dispatch turned on and a positive driver id, a single
						// click requests state 4 and passes that driver id as extra data.
						// changeOrderState still runs its prompts and driver popup.
						if (AppCore.Instance.OneClickDriverUse && 0 < AppCore.Instance.OneClickDriverID)
						{
							changeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_4, AppCore.Instance.OneClickDriverID);
						}
					}

					// ld-click
					if (2 == e.Clicks)
					{
						// A double click both selects and focuses the row, so the outline and the
						// state bar follow the order being edited.
						gridview_order.SelectRow(e.RowHandle);
						gridview_order.FocusedRowHandle = e.RowHandle;

						// order_id 가 없으면 return
						if (null == gridview_order.GetDataRow(e.RowHandle)["order_id"])
							break;

						// The edit dialog is opened by the main form with this order id.
						// showDlgModifyObj rejects ids of zero or less.
						long order_id = KnUtil.parseInt64(gridview_order.GetDataRow(e.RowHandle)["order_id"].ToString());
						showDlgModifyObj(order_id);
					}
					break;

				// e.Location is relative to the grid. Converting it through the form and adding
				// the grid's Left and Top gives the screen point where the menu opens.
				case MouseButtons.Right:
					// r-click
					Point point = PointToScreen(e.Location);
					point.X += grid_order.Left;
					point.Y += grid_order.Top;
					popupMenu.ShowPopup(point);
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Opens the main form's order dialog for editing the given order. An id of zero or less
		/// shows a message instead.
		/// </summary>
		private void showDlgModifyObj(long _order_id)
		{
			if (0 >= _order_id)
			{
				KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Asterisk);
				return;
			}

			// The third argument is passed as false. What the dialog does with it is decided in
			// MainForm.
			AppCore.Instance.MainForm.showDlgOrder("주문내용 수정", _order_id, false);
		}
		#endregion 폼 함수

		/// <summary>
		/// Chooses the grid for getGridViewDataSource and setGridViewDataSource. ORDER is
		/// grid_order, ORDER_LOG is grid_order_log and ORDER_COUNSEL is grid_order_counsel.
		/// </summary>
		public enum GRID_TYPE : int
		{
			ORDER = 0,
			ORDER_LOG = 1,
			ORDER_COUNSEL = 2,
		}
	}
}
