/*
 * Runs the event and callback logic of a driver-control dialog that pairs a driver grid, a
 * received-order grid and a script-driven web map for the selected company. Company selection
 * loads the company and its lists. Driver clicks from the grid or the map go through
 * setFocusedRowDriver, which toggles the selection and calls showDriverInfo to sync the map and
 * side panel. Order and driver changes arriving from the network or SQLite are merged into the
 * grid tables and set m_flag_need_redraw_list. A one-second-style timer applies queued order
 * additions, counts down to a full search and uses that flag to redraw.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars; // Toolbar / Menu 
using DevExpress.XtraBars.Docking; // DockManager
using DevExpress.XtraBars.Alerter; // Alert
using DevExpress.XtraBars.Ribbon; // Bar Ribbon
using DevExpress.XtraGrid; // Grid
using DevExpress.XtraGrid.Columns; // Grid
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Protocol;
using BelleNor.CompanyUserPc.FormPopup;

namespace BelleNor.CompanyUserPc.FormDialog
{
	public partial class FormDlgDriverControlForKakao : FormDlgBase
	{
		/// <summary>
		/// 기사 리스트 검색 영역 엔터키 입력 이벤트 핸들러
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctr_tbx_search_text_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only Enter triggers a reload, and only once a company is selected; any other key or
			// a company_id of 0 or less does nothing.
			if( Keys.Return != e.KeyCode ||
				0 >= m_obj_selected_company.company_id)
			{
				return;
			}

			// The table is cleared first so loadDriverControlList fills an empty list instead of
			// adding to the current rows.
			var dt = getGridViewDriverListDataSource();
			dt.Clear();

			loadDriverControlList();
		}

        /// <summary>
        /// Syncs the map marker, side panel and buttons with the current selection; passing false
        /// also drops the selected driver, so the fields below end up blank.
        /// </summary>
        private void showDriverInfo(bool _isSelected )
        {
			// Sends the driver's marker index, delivery state, visibility and a 1/0 selected flag
			// to the page's setSelectedDriver script; the driver must already be a key in
			// m_web_dic_drivers.
			if(m_obj_selected_driver.driver_id > 0)
			{
				this.web_map.Document.InvokeScript(
					"setSelectedDriver",
					new object[] {
						m_web_dic_drivers[m_obj_selected_driver.driver_id].index,
						m_web_dic_drivers[m_obj_selected_driver.driver_id].delivery_state,
						m_web_dic_drivers[m_obj_selected_driver.driver_id].is_visible,
						(_isSelected?1:0) });
			}

			if(_isSelected)
			{
				this.splitContainerControl_driver.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

				this.ctr_btn_message_to_driver.Enabled = true;
				this.ctr_btn_driver_order_state_delivery.Enabled = true;
				this.ctr_btn_driver_order_state_complete.Enabled = true;
			}
			else
			{
				this.splitContainerControl_driver.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
				this.ctr_btn_message_to_driver.Enabled = false;
				this.ctr_btn_driver_order_state_delivery.Enabled = false;
				this.ctr_btn_driver_order_state_complete.Enabled = false;

				// Replacing the selection with an empty object makes driver_id 0, so the text
				// boxes below show empty values and later driver-id checks treat nothing as
				// selected.
				m_obj_selected_driver = new Object.ObjDriverControl();
			}

			this.ctr_tbx_driver_company_name.Text = m_obj_selected_driver.company_name;
			// The "name / id" text is only built when a name exists, e.g. "Kim / 123"; otherwise
			// the box is cleared.
			this.ctr_tbx_driver_name_id.Text = (string.IsNullOrEmpty(m_obj_selected_driver.driver_name) ? string.Empty : string.Format( "{0} / {1}", m_obj_selected_driver.driver_name, m_obj_selected_driver.driver_id ));
			this.ctr_tbx_driver_contact_num.Text = KnUtil.formatTelNumber(KnUtil.parseNormalString( m_obj_selected_driver.driver_contact_num ));

			loadDriverInfoOrderList();

			// A coordinate of 0 is treated as "no position", so the map is only recentred when
			// both coordinates are non-zero.
			if( 0 != m_obj_selected_driver.locate_crypt_x && 
				0 != m_obj_selected_driver.locate_crypt_y)
			{
				setMapMoveTo( m_obj_selected_driver.locate_crypt_x, m_obj_selected_driver.locate_crypt_y );
			}
		}

		/// <summary>
		/// Builds the confirmation text for handing the selected orders to the selected driver and
		/// opens the flyout; m_order_state 3 uses the request wording and 4 the allocation wording.
		/// </summary>
		private void showAllocateOrderInfo()
		{
			if (0 >= m_obj_selected_driver.driver_id)
			{
				return;
			}

			// The received-order grid is disabled before the flyout opens so the order selection
			// cannot change while it is being confirmed.
			gridControl_received_order_list.Enabled = false;

			if (3 == m_order_state)
			{
				// Drivers with working_state_cd 2 or 0 get an extra first line saying their state
				// will change to active when the action goes ahead.
				if (new[] { 2, 0 }.Contains(m_obj_selected_driver.working_state_cd))
				{
					this.ctr_lbl_allocate_order_message.Text = "요청 진행 시 기사상태가 [활동]으로 변경됩니다."
						+ Environment.NewLine
						+ "선택한 콜을 " + m_obj_selected_driver.driver_name + " 기사님에게" + Environment.NewLine + "요청하시겠습니까?";
				}
				else
				{
					this.ctr_lbl_allocate_order_message.Text = "선택한 콜을 " + m_obj_selected_driver.driver_name + " 기사님에게" + Environment.NewLine + "요청하시겠습니까?";
				}
			}
			else if (4 == m_order_state)
			{
				if (new[] { 2, 0 }.Contains(m_obj_selected_driver.working_state_cd))
				{
					this.ctr_lbl_allocate_order_message.Text = "지정배차 진행 시 기사상태가 [활동]으로 변경됩니다."
						+ Environment.NewLine
						+ "선택한 콜을 " + m_obj_selected_driver.driver_name + " 기사님에게" + Environment.NewLine + "배차하시겠습니까?";
				}
				else
				{
					this.ctr_lbl_allocate_order_message.Text = "선택한 콜을 " + m_obj_selected_driver.driver_name + " 기사님에게" + Environment.NewLine + "배차하시겠습니까?";
				}
			}
			else
			{
				// Any m_order_state other than 3 or 4 leaves without opening the flyout.
				return;
			}

			ctr_flyoutpanel_allocate_order_list.ShowPopup();
		}

        /// <summary>
        /// Recentres the map through the page's setCenter script; returns false when the browser
        /// has no document yet or the script call throws, true otherwise.
        /// </summary>
        private bool setMapMoveTo( Double _x = 0, Double _y = 0 )
        {
			try
			{
				if(null != this.web_map.Document)
				{
					this.web_map.Document.InvokeScript( "setCenter", new object[] { _x,_y } );

					return true;
				}
			}
			catch(Exception)
			{
			}
			return false;
        }

		/// <summary>
		/// 원콜 기사에게 배차 이벤트 핸들러
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctr_check_oneclick_CheckedChanged(object sender, EventArgs e)
		{
			// 정책 체크
			if( false == AppMain.AppCore.Instance.LoginUser.isHaveAuthority( ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
			{
				// Without the one-click authority the handler returns before the icon, the stored
				// setting or the selected-driver label change.
				return;
			}

			ctr_check_oneclick.ImageOptions.Image = ctr_check_oneclick.Checked ? Properties.Resources.iconsetsigns3_16x16 : Properties.Resources.deleteblack_16x16;

			// The checked state is kept on AppCore so it is available outside this dialog.
			AppCore.Instance.OneClickDriverUse = ctr_check_oneclick.Checked;

			setOneClickDriver();
		}

		/// <summary>
		/// 원콜 기사 배차 설정 함수
		/// </summary>
		private void setOneClickDriver()
		{
			// 정책 체크
			if (false == AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
			{
				return;
			}

			// Label text used when one-click is off or no driver row is focused.
			var driver_name = "선택기사 없음";

			// The one-click driver is taken from the focused driver-grid row; unchecking only
			// changes the label, and OneClickDriverID keeps its last value here.
			if (ctr_check_oneclick.Checked)
			{
				// 선처리
				if (null != gridView_driver_list.GetFocusedRowCellValue("driver_id"))
				{
					var driver_id = KnUtil.parseInt32(gridView_driver_list.GetFocusedRowCellValue("driver_id").ToString());            // 당선된 녀석
					driver_name = KnUtil.parseNormalString(gridView_driver_list.GetFocusedRowCellValue("driver_name").ToString());      // 당선된 녀석

					AppCore.Instance.OneClickDriverID = driver_id;
				}
			}

			ctr_lbl_oneclick_selected_driver.Text = driver_name;
		}

		/// <summary>
		/// [업체선택] 콤보박스 버튼 이벤트 핸들러
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// 1-1. 검색
			if (ButtonPredefines.Redo == e.Button.Kind)
			{
				// Only the Redo-kind button runs the search; other editor buttons are ignored.
				searchCompany();
			}
		}

		/// <summary>
		/// [업체선택] 콤보박스 KeyDown 이벤트 핸들러
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
		{
			// Tab runs the search as well as Enter, so leaving the box also opens the company
			// popup.
			if (Keys.Return == e.KeyCode ||
				Keys.Tab == e.KeyCode)
			{
				searchCompany();
			}
		}

		/// <summary>
		/// [업체선택] 콤보박스 데이터 갱신/검색 함수
		/// </summary>
		private void searchCompany()
		{
			// The trimmed typed text is passed to the popup as its initial filter.
			var str_value = ctr_tbx_company_select.Text.Trim();

			var ctr_popup = new FormPopupCompanySelect(this, 1, 0, 0);

			// Places the popup at the combo box's screen position.
			var point = this.PointToScreen(ctr_tbx_company_select.Location);
            ctr_popup.Location = point;

            ctr_popup.setFilterInfo(str_value);
			// A cancelled popup, a missing selection or a company_id of 0 or less leaves the
			// current company unchanged.
			if (DialogResult.OK != ctr_popup.ShowDialog())
			{
				return;
			}

			if (null == ctr_popup.SelectedCompany ||
				0 >= ctr_popup.SelectedCompany.company_id)
			{
				return;
			}
			// Only companies with company_level_cd above 1 are loaded by id; levels 0 and 1 load
			// id 0, e.g. a level-2 company 57 loads 57 but a level-1 company loads 0.
			var p_company_id = ctr_popup.SelectedCompany.company_level_cd > 1 ? ctr_popup.SelectedCompany.company_id : 0;

			selectCompany(p_company_id);
		}

        /// <summary>
        /// Clears the views before loading so no rows of the previous company remain, then fills
        /// the company, its view data and its received orders in that order.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            clearView();

            m_obj_selected_company.loadFromDB(_company_id);

			ctr_tbx_company_select.Text = m_obj_selected_company.company_name;

            searchViewData();
            loadReceivedOrderList();
        }

		/// <summary>
		/// Needs both a selected driver and the message authority; the message dialog is opened
		/// modeless, so several can be open at once.
		/// </summary>
		private void ctr_btn_message_to_driver_Click(object sender, EventArgs e)
		{
			if (0 >= m_obj_selected_driver.driver_id)
			{
				return;
			}

			if (false == AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
			{
				return;
			}

			var dlg = new FormDlgTalkMessageToDriver(this, m_obj_selected_driver.driver_id);
			dlg.Show();
		}

		/// <summary>
		/// Timer handler that applies queued order changes, advances the refresh countdown, expires
		/// the allocation message and then redraws.
		/// </summary>
		private void timer_refresh_Tick(object sender, EventArgs e)
		{
			// 0-1. 선택된 주문이 없고 추가된 주문이 있다면
			if (false == m_received_order_selectedRowHandle.Any() && m_list_adding_data.Any())
			{
				DataTable dt_recv_orders = getGridViewReceivedOrderListDataSource();
				if (null != dt_recv_orders)
				{
					using (var cursor = new KnFormWaitCursors(this))
					{
						// The queue is locked while it is drained and cleared, so entries added by
						// another thread during the loop are not lost between the loop and Clear.
						lock (m_lock_list_adding_data)
						{
							foreach (var order_id in m_list_adding_data)
							{
								onChangeOrder(order_id);
							}

							m_list_adding_data.Clear();
						}
					}
				}

				// Set even when the order table is missing, so the next reloadViewData call
				// redraws the lists.
				m_flag_need_redraw_list = true;
			}

			// 0-2. 갱신 카운트 타이머
			if (m_timer_check_count < REFRESH_TIMER)
			{
				m_timer_check_count++;
			}
			else
			{
				m_timer_check_count = 0;
			}

			// 0-3. 배차메시지 출력 타이머
			if (false == string.IsNullOrEmpty(ctr_lbl_allocate_message.Text))
			{
				// Post-decrement compares the old value, so starting at 5 the message survives
				// ticks seeing 5 to 1 and is cleared on the sixth tick, when it sees 0; the
				// counter then resets to 5.
				if (m_timer_allocate_message_count-- <= 0)
				{
					ctr_lbl_allocate_message.Text = string.Empty;
					m_timer_allocate_message_count = 5;
				}
			}

			reloadViewData(m_timer_check_count);
		}

		public delegate void delegate_reload_gridView( Int32 _sec );
		/// <summary>
		/// Marshals itself onto the UI thread when called from another thread; _sec is the elapsed
		/// count, used for the countdown label and to decide between a full search and a light
		/// redraw.
		/// </summary>
		public void reloadViewData( Int32 _sec )
        {
            try
            {
				if (this.InvokeRequired)
                {
					var d = new delegate_reload_gridView(reloadViewData);
                    this.Invoke(d, new object[] { _sec });
                }
                else
                {
                    // The label shows the seconds left, e.g. REFRESH_TIMER 10 and _sec 3 show 7.
                    ctr_lbl_refresh_timer.Text = (REFRESH_TIMER - _sec).ToString()+"초 후" + Environment.NewLine + "갱신";

                    if(_sec >= REFRESH_TIMER)
                    {
                        // A full search happens when the count reaches REFRESH_TIMER; afterwards
                        // the interval switches to the server-provided value when that is positive
                        // and different.
                        searchViewData();

						if(REFRESH_SECOND_TO_SERVER > 0 && REFRESH_SECOND_TO_SERVER != REFRESH_TIMER)
						{
							REFRESH_TIMER = REFRESH_SECOND_TO_SERVER;
						}
                    }
                    else
                    {
                        // 1. 레이저더들 리프레쉬
                        if (m_flag_need_redraw_list)
                        {
							// 1-1. 선택된 기사
							if (0 < m_obj_selected_driver.driver_id)
							{
								// Light redraw: the selected driver's order list is reloaded, and
								// the received-order list only when no row in it is selected.
								loadDriverInfoOrderList();
							}

							// 1-2. 선택된 업체
							if (false == m_received_order_selectedRowHandle.Any() &&
								0 < m_obj_selected_company.company_id)
							{
								loadReceivedOrderList();
							}

                            // 3. re draw false
                            m_flag_need_redraw_list = false;
                        }
                        // 2. 선택된 기사 위치로 이동
                        if(0 < m_obj_selected_driver.driver_id &&
                            true == this.ctr_check_auto_driver_pos.Checked)
                        {
                            // Auto-follow moves the map to the selected driver's stored position
                            // only when both coordinates are positive; the driver must be a key in
                            // m_web_dic_drivers.
                            if( 0 < m_web_dic_drivers[m_obj_selected_driver.driver_id].locate_crypt_x &&
                                0 < m_web_dic_drivers[m_obj_selected_driver.driver_id].locate_crypt_y   )
                            {
                                setMapMoveTo( m_web_dic_drivers[m_obj_selected_driver.driver_id].locate_crypt_x, m_web_dic_drivers[m_obj_selected_driver.driver_id].locate_crypt_y );
                            }
                        }
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Shared selection path for grid and map clicks: finds the driver's grid row, toggles that
        /// driver's selection, focuses the row and refreshes the one-click label and the side
        /// panel.
        /// </summary>
        private void setFocusedRowDriver(int _driver_id)
        {
            // If no row has this driver_id, GetDataRow returns null and only showDriverInfo runs,
            // with the current selection state.
            var handle = this.gridView_driver_list.LocateByValue("driver_id", _driver_id);
            var rowdata = this.gridView_driver_list.GetDataRow(handle);

            if (null != rowdata)
            {
                ObjDriverControl obj = new ObjDriverControl();
                obj.setObj(rowdata);

                if (0 < obj.driver_id)
                {
                    // 1. 기존 선택정보 제거
                    if (0 < m_obj_selected_driver.driver_id &&
                        m_obj_selected_driver.driver_id != obj.driver_id)
                    {
                        // Clears the selected flag of the previously selected driver when a
                        // different driver is chosen.
                        if (m_web_dic_drivers.ContainsKey(m_obj_selected_driver.driver_id))
                        {
                            m_web_dic_drivers[m_obj_selected_driver.driver_id].is_selected = false;
                        }
                    }
                    // 2. 선택정보 변경
                    if (m_web_dic_drivers.ContainsKey(obj.driver_id))
                    {
                        if (m_obj_selected_driver.driver_id != obj.driver_id)
                        {
                            m_obj_selected_driver = m_web_dic_drivers[obj.driver_id];
                        }

                        // Toggling means a second click on the same driver deselects it, and
                        // showDriverInfo(false) then resets the selection.
                        m_obj_selected_driver.is_selected = (m_obj_selected_driver.is_selected == false);

                        // 2-2. order grid list 초기화
                        var dtdriverorder = getGridViewDriverOrderListDataSource();
                        dtdriverorder.Clear();
                    }

                    // 4. 포커스처리(동일한 기사 또는 배차가능한 기사)
                    this.gridView_driver_list.FocusedRowHandle = handle;

                    // 원콜 기사 설정
                    setOneClickDriver();
                }
            }


            showDriverInfo(m_obj_selected_driver.is_selected);
        }
		#region [웹 그리드 콜백 원격 호출 처리 함수 영역]

		/// <summary>
		/// 기사 그리드 객체 선택 이벤트 핸들러
		/// </summary>
		/// <param name="_driver_id"></param>
		public void onCallbackWebDriverMarkerClick(Int32 _driver_id)
        {
            try
            {
                if (this.InvokeRequired)
                {
					var d = new delegate_selectedDriver(onCallbackWebDriverMarkerClick);
                    this.Invoke(d, new object[] { _driver_id });
                }
                else
                {
                    setFocusedRowDriver(_driver_id);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

		#endregion

		#region [통신 콜백 처리 함수 영역]

		/// <summary>
		/// 주문이 화면에 보여지는지 확인
		/// </summary>
		/// <param name="_obj"></param>
		/// <returns></returns>
		public bool isShowOrder(ObjOrder _obj)
		{
			// 화면에 보여지면 pk만 찾기
			if (_obj.order_type_cd != 0)
			{
				return false;
			}
			if (0 == this.m_obj_selected_company.company_id)
			{
				return false;
			}

			// 처리 업체 레벨에 있다면
			if (m_obj_selected_company.company_id == _obj.company_company_level_0_id ||
				m_obj_selected_company.company_id == _obj.company_company_level_1_id ||
				m_obj_selected_company.company_id == _obj.company_company_level_2_id ||
				m_obj_selected_company.company_id == _obj.company_company_level_3_id ||
				m_obj_selected_company.company_id == _obj.company_company_level_4_id ||
				m_obj_selected_company.company_id == _obj.company_company_parent_id ||
				m_obj_selected_company.company_id == _obj.company_id)
			{
				return true;
			}
			// 배차기사업체가 처리업체라면
			if (m_obj_selected_company.company_id == _obj.driver_company_level_1_id ||
				m_obj_selected_company.company_id == _obj.driver_company_level_2_id ||
				m_obj_selected_company.company_id == _obj.driver_company_level_3_id ||
				m_obj_selected_company.company_id == _obj.driver_company_level_4_id ||
				m_obj_selected_company.company_id == _obj.driver_company_parent_id ||
				m_obj_selected_company.company_id == _obj.driver_company_id)
			{
				return true;
			}
			// 공유업체 레벨에 있다면
			if (m_obj_selected_company.company_id == _obj.obtain_company_level_1_id ||
				m_obj_selected_company.company_id == _obj.obtain_company_level_2_id ||
				m_obj_selected_company.company_id == _obj.obtain_company_level_3_id ||
				m_obj_selected_company.company_id == _obj.obtain_company_level_4_id ||
				m_obj_selected_company.company_id == _obj.obtain_company_parent_id ||
				m_obj_selected_company.company_id == _obj.obtain_company_id)
			{
				return true;
			}
			// 업체가 연동확인매장에 포함
			if (AppCore.Instance.CompanyOrderObtainShopManager.isObtainShop(_obj.shop_id))
			{
				return true;
			}
			// 공유된 오더 정리
			if (AppCore.Instance.CompanyOrderShareManager.isShareCompanyShowFlag(_obj.company_id))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// 주문이 화면에 보여지는지 확인
		/// </summary>
		/// <param name="_obj"></param>
		/// <returns></returns>
		public bool isShowOrder(ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _obj)
		{
			// 화면에 보여지면 pk만 찾기
			if (_obj.m_order_type_cd != 0)
			{
				return false;
			}
			if (0 == this.m_obj_selected_company.company_id)
			{
				return false;
			}

			// 처리 업체 레벨에 있다면
			if (m_obj_selected_company.company_id == _obj.m_company_level_0_id ||
				m_obj_selected_company.company_id == _obj.m_company_level_1_id ||
				m_obj_selected_company.company_id == _obj.m_company_level_2_id ||
				m_obj_selected_company.company_id == _obj.m_company_level_3_id ||
				m_obj_selected_company.company_id == _obj.m_company_level_4_id ||
				m_obj_selected_company.company_id == _obj.m_company_parent_id ||
				m_obj_selected_company.company_id == _obj.m_company_id)
			{
				return true;
			}
			// 배차기사업체가 처리업체라면
			if (m_obj_selected_company.company_id == _obj.m_driver_company_level_1_id ||
				m_obj_selected_company.company_id == _obj.m_driver_company_level_2_id ||
				m_obj_selected_company.company_id == _obj.m_driver_company_level_3_id ||
				m_obj_selected_company.company_id == _obj.m_driver_company_level_4_id ||
				m_obj_selected_company.company_id == _obj.m_driver_company_parent_id ||
				m_obj_selected_company.company_id == _obj.m_driver_company_id)
			{
				return true;
			}

			// 공유업체 레벨에 있다면
			if (m_obj_selected_company.company_id == _obj.m_obtain_company_level_1_id ||
				m_obj_selected_company.company_id == _obj.m_obtain_company_level_2_id ||
				m_obj_selected_company.company_id == _obj.m_obtain_company_level_3_id ||
				m_obj_selected_company.company_id == _obj.m_obtain_company_level_4_id ||
				m_obj_selected_company.company_id == _obj.m_obtain_company_parent_id ||
				m_obj_selected_company.company_id == _obj.m_obtain_company_id)
			{
				return true;
			}

			// 업체가 연동확인매장에 포함
			if (AppCore.Instance.CompanyOrderObtainShopManager.isObtainShop(_obj.m_shop_id))
			{
				return true;
			}

			// 공유된 오더 정리
			if (AppCore.Instance.CompanyOrderShareManager.isShareCompanyShowFlag(_obj.m_company_id))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// 기사가 화면에 보여지는지 확인
		/// </summary>
		/// <param name="_obj"></param>
		/// <returns></returns>
		public bool isShowDriver(ObjDriverControl _obj)
        {
            if(0 == this.m_obj_selected_company.company_id)
            {
                return false;
            }

            // 처리 업체 레벨에 있다면
            if(new int[]{ 
                m_obj_selected_company.company_level_0_id,
                m_obj_selected_company.company_level_1_id,
				m_obj_selected_company.company_level_2_id,
				m_obj_selected_company.company_level_3_id,
				m_obj_selected_company.company_level_4_id,
				m_obj_selected_company.company_parent_id,
				m_obj_selected_company.company_id }.Contains(_obj.company_id) )
            {
				return true;
			}
			// 공유된 기사 정리
			if (AppCore.Instance.CompanyOrderShareManager.isShareCompanyShowFlag(_obj.company_id))
			{
				return true;
			}

			return false;
        }

		/// <summary>
		/// 기사 정보가 변할 시 핸들러 함수
		/// </summary>
		/// <param name="_obj_id"></param>
		public void onObjDriverChange(int _obj_id)
        {
            var obj = new ObjDriverControl();
            if(false == obj.loadFromDB( m_obj_selected_company.company_id , _obj_id ))
            {
                return;
            }
			if (isCompanyHighest == true)
			{
				return;
            }

            // A new row is built from the SQLite schema table so its columns match what
            // insertIntoDriverControlSQLite expects.
            DataRow[] arrDR = new DataRow[]{ dlgSchemaSQLite.NewRow() };
            ObjDriverControl.setTableData(ref arrDR[0], obj);

            _sqliteController.insertIntoDriverControlSQLite( arrDR[0] );

            onChangeObjDriver(obj);
        }

		/// <summary>
		/// 기사 정보가 변할 시 핸들러 함수
		/// </summary>
		/// <param name="_obj"></param>
		public void onChangeObjDriver(ObjDriverControl _obj)
        {
            // A driver_id of 0 returns before the try block, so setFilterCount is not called in
            // that case.
            if (0 == _obj.driver_id)
            {
                return;
            }

            try
            {
                if (false == isShowDriver(_obj))
                {
                    return;
                }

                var dt = getGridViewDriverListDataSource();

                if (null == dt)
                {
                    return;
                }

                // Rows are matched by driver_id through a DataTable filter expression built from
                // the integer id.
                DataRow[] arrDR = dt.Select("driver_id = " + _obj.driver_id.ToString());

                if (null == arrDR || 0 ==  arrDR.Length)
                {
                    arrDR = new DataRow[1];

                    if (null != arrDR)
                    {
                        arrDR[0] = dt.NewRow();
                    }

                    if (null != arrDR[0])
                    {
                        ObjDriverControl.setTableData(ref arrDR[0], _obj);
                        // Inserting at index 0 puts newly seen drivers at the top of the list.
                        dt.Rows.InsertAt(arrDR[0], 0);
                    }
                }
                else
                {
                    if (null != arrDR[0])
                    {
                        ObjDriverControl.setTableData(ref arrDR[0], _obj);
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);

                return;
            }
            finally
            {
                // Runs on every exit path of the try block, including the hidden-driver return and
                // exceptions, so the filter counts stay current.
                setFilterCount();
            }
        }

		/// <summary>
		/// 주문 정보가 변할 시 핸들러 함수
		/// </summary>
		/// <param name="_order_id"></param>
		private void onChangeOrder(Int64 _order_id)
        {
			if (isCompanyHighest == true)
			{
				return;
			}

			var row = _sqliteController.loadOrderDataRow( _order_id );
            ObjOrder obj = new ObjOrder();
            obj.setObj(row);

            if (null != obj)
            {
                onChangeObjOrder(obj);
            }
        }

		/// <summary>
		/// 주문 정보가 변할 시 핸들러 함수
		/// </summary>
		/// <param name="_obj"></param>
		private void onChangeObjOrder(ObjOrder _obj)
        {
            if (0 == _obj.order_id || isCompanyHighest)
            {
                return;
            }

            try
            {
                if (false == isShowOrder(_obj))
                {
                    return;
                }

                // 주문은 접수업체별로 다르게 검색하므로 검색하게 두고 갱신이 필요할 경우 다시 조회
                DataTable dt = m_dt_orders;

                if (null == dt)
                {
                    return;
                }

                var dr = dt.Select(string.Format("order_id = {0}", _obj.order_id)).FirstOrDefault();

                if (null == dr)
                {
                    dr = dt.NewRow();
                    ObjOrder.setTableData(ref dr, _obj);
                    dt.Rows.InsertAt(dr,0);
                }
                else
                {
                    ObjOrder.setTableData(ref dr, _obj);
                }

                // The grid is not reloaded here; the timer's next reloadViewData call does it.
                this.m_flag_need_redraw_list = true;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);

                return;
            }
        }

		/// <summary>
		/// 주문 정보가 변할 시 핸들러 함수
		/// </summary>
		/// <param name="_obj"></param>
		public void onRecvPacketOrderAdd(ObjOrder _obj)
        {
			// 각 화면에 주문이 표시되는지 확인
			var obj = _obj as ObjOrder;
			if (null == obj)
			{
				return;
			}

			this.onChangeObjOrder(obj);
		}

		/// <summary>
		/// 주문 정보가 변할 시 핸들러 함수
		/// </summary>
		/// <param name="_packet"></param>
		public void onRecvPacketOrderStateChange(ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _packet)
        {
            if (0 == _packet.m_order_id || isCompanyHighest)
            {
                return;
            }

            try
            {
                // 각 화면에 주문이 표시되는지 확인
                if (false == this.isShowOrder(_packet))
                {
                    return;
                }

                // 주문은 접수업체별로 다르게 검색하므로 검색하게 두고 갱신이 필요할 경우 다시 조회
                DataTable dt = m_dt_orders;

                if (null == dt)
                {
                    return;
                }

                var dr = dt.Select(string.Format("order_id = {0}", _packet.m_order_id)).FirstOrDefault();

                if (null != dr)
                {
                    ObjOrder.setOrderChangePacketData(ref dr, _packet);
                }

                // The redraw flag is set even when no row matched, so the next tick still reloads
                // the lists.
                this.m_flag_need_redraw_list = true;
			}
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);

                return;
            }
        }

		#endregion

		/// <summary>
		/// 폼 클로즈 이벤트 핸들러
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormDlgDriverControlForKakao_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// 기사현황 그리드 필터링 변경 함수
        /// </summary>
        private void setFilterFlag()
        {
            try
            {
                // Leaves when any of the four filtered columns or its FilterInfo is missing, so no
                // filter is applied partly.
                if (null == this.gridView_driver_list ||
                    null == this.gridView_driver_list.Columns["working_state_cd"] ||
					null == this.gridView_driver_list.Columns["working_state_cd"].FilterInfo ||
                    null == this.gridView_driver_list.Columns["delivery_state"] ||
                    null == this.gridView_driver_list.Columns["delivery_state"].FilterInfo ||
                    null == this.gridView_driver_list.Columns["is_login"] ||
					null == this.gridView_driver_list.Columns["is_login"].FilterInfo ||
                    null == this.gridView_driver_list.Columns["is_shared"] ||
                    null == this.gridView_driver_list.Columns["is_shared"].FilterInfo)
                {
                    return;
                }

                // 근무 상태( -1 : 전체 )
                if (-1 != m_working_state_cd)
                {
					// 하브 체크
					if (3 != m_working_state_cd)
					{
						this.gridView_driver_list.Columns["working_state_cd"].FilterInfo = new ColumnFilterInfo(string.Format("[working_state_cd] = {0}", m_working_state_cd));
					}
					else
					{
						this.gridView_driver_list.Columns["working_state_cd"].FilterInfo = new ColumnFilterInfo(string.Format("[working_state_cd] IN ({0},{1})", 1, 2));
					}
                }
                else
                {
                    this.gridView_driver_list.Columns["working_state_cd"].ClearFilter();
                }

                // 배달 상태( -1 : 전체 )
                if (-1 != m_delivery_state_cd)
                {
                    this.gridView_driver_list.Columns["delivery_state"].FilterInfo = new ColumnFilterInfo(string.Format("[delivery_state] = {0}", m_delivery_state_cd));
                }
                else
                {
                    this.gridView_driver_list.Columns["delivery_state"].ClearFilter();
                }

                // 로그인 여부( -1 : 전체 )
                if (-1 != m_login_state_cd)
                {
                    this.gridView_driver_list.Columns["is_login"].FilterInfo = new ColumnFilterInfo(string.Format("[is_login] = {0}", m_login_state_cd));
                }
                else
                {
                    this.gridView_driver_list.Columns["is_login"].ClearFilter();
                }

                // 공유 정보 '보기'
                if (m_is_show_share_drivers)
                {
                    this.gridView_driver_list.Columns["is_shared"].FilterInfo = new ColumnFilterInfo("[is_shared] IN (0,1)");
                }
                else
                {
                    this.gridView_driver_list.Columns["is_shared"].FilterInfo = new ColumnFilterInfo("[is_shared] = 0");
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// 상태 선택 콤보박스 핸러이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_cbx_state_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit ctr = sender as ComboBoxEdit;

            // 1. 리스트 체크(선 체크해서 필터 적용 후 필터 실행)
            if (0 < m_obj_selected_company.company_id)
            {
				// The list is cleared whenever a company is selected, but only refilled outside
				// the highest-company mode, where it stays empty.
				getGridViewDriverListDataSource().Clear();

				if (false == isCompanyHighest)
				{
					loadDriverControlList();
				}
            }

            // 근무상태 콤보 박스
            if (ctr == ctr_cbx_working_state_cd)
            {
                int state = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr));
                // One-click controls are hidden for working state 0 and shown for every other
                // state.
                if( 0 == state )
                {
                    this.ctr_check_oneclick.Visible = false;
                    this.ctr_lbl_oneclick_selected_driver.Visible = false;
                }
                else
                {
                    this.ctr_check_oneclick.Visible = true;
                    this.ctr_lbl_oneclick_selected_driver.Visible = true;
                }
				// 2. 근무상태별 팝업메뉴 생성
				this.initDriverListPopupMenu((ObjDriver.WORKING_STATE)state);
            }
        }

        /// <summary>
        /// 공유 필터 버튼 핸러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_check_is_show_share_drivers_CheckedChanged(object sender, EventArgs e)
        {
            CheckButton ctr = sender as CheckButton;

            // Glyph skinning is turned off while checked so the button's image shows in its own
            // colours as an on indicator.
            ctr.ImageOptions.AllowGlyphSkinning = ctr.Checked ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;

            if (false == this.isCompanyHighest)
            {
                this.loadDriverControlList();
            }
        }

        /// <summary>
        /// 배달 상태 버튼 클릭 핸들러 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_driver_order_state_Click(object sender, EventArgs e)
        {
            SimpleButton ctr = sender as SimpleButton;

            // Every child of the panel is cast to SimpleButton and buttons are matched by Name, so
            // the panel must hold only such buttons.
            foreach (SimpleButton ctr_state in this.ctr_pnl_state_buttons.Controls)
            {
                if (ctr.Name.Equals(ctr_state.Name))
                {
                    // The button's Tag chooses the state: "진행" sets PROGRESS with a green
                    // background and "완료" sets COMPLETE with a blue one; any other tag keeps the
                    // previous state but still turns bold.
                    switch (ctr.Tag.ToString())
                    {
                        case "진행":
							ctr.Appearance.BackColor = Color.LightGreen;
                            m_driver_order_state_cd = ObjDriver.ORDER_STATE.PROGRESS;
                            break;
                        case "완료":
							ctr.Appearance.BackColor = Color.LightSkyBlue;
							m_driver_order_state_cd = ObjDriver.ORDER_STATE.COMPLETE;
                            break;
                        default:
                            break;
                    }
                    ctr.Appearance.FontStyleDelta = FontStyle.Bold;
                }
                else
                {
					// Unselected buttons go back to the default background colour and regular
					// font.
					ctr_state.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
					ctr_state.Appearance.FontStyleDelta = FontStyle.Regular;
                }
            }

			// 4. 리스트 재조회
			loadDriverInfoOrderList();
        }
    }
}
