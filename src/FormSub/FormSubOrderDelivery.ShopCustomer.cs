/*
 * Order-delivery form logic that looks up a shop customer by phone number and copies the match
 * into the order's arrival fields, then recalculates the cost and sends a map callback. It also
 * runs two type-ahead list boxes, one for shop names and one for arrival place names, both filled
 * from stored procedures. The shop list keeps m_proc_shop_list, a map from list index to shop id,
 * which is rebuilt on each key-up and read when an item is clicked. The same part also switches
 * reservation mode, filters numeric input, opens the completion-photo popup, unlocks tax-free cost
 * entry and holds the order-copy flag.
 */
using System;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.FormSub;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubOrderDelivery : FormSubOrderBase
    {
        //-----------------------------------------------------------------------//
        // Utility
        //-----------------------------------------------------------------------//
        private bool searchShopCustomer(int _company_id, int _shop_id, string _tel_num, bool _always_show_dlg = false)
        {
            // A non-positive shop id is rejected with a warning and false is returned before any
            // popup is built.
            if (_shop_id <= 0)
            {
                KnDevexpressFunc.showMessage("검색 될 상점 고객의 소속 상점이 선택 되지 않았습니다.", MessageBoxIcon.Warning);
                return false;
            }
            // Null or fewer than four characters is rejected: "123" fails and "1234" goes on to
            // the search.
            if (_tel_num == null || _tel_num.Length < 4)
            {
                KnDevexpressFunc.showMessage("검색 시 4자 이상의 번호를 입력 해 주십시오", MessageBoxIcon.Warning);
                return false;
            }

            // The popup is given onPopupCallbackShopCustomerSelected, so a row the user picks in
            // the dialog reaches the order through that callback rather than through this method.
            FormPopupShopCustomerSelect frm = new FormPopupShopCustomerSelect(this, this.onPopupCallbackShopCustomerSelected, false);
            if (frm == null) return false;

            // The popup loads its own table first and getLoadDataTable reads it back; the row
            // count of that table picks the branch below.
            frm.loadObjList(_company_id, _shop_id, 0, _tel_num);

            DataTable dt_customers = frm.getLoadDataTable();
            if (dt_customers == null || dt_customers.Rows == null) return false;
            
            // The popup opens at labelControl20's location converted to screen coordinates through
            // this form.
            frm.Location = this.PointToScreen(labelControl20.Location);
            // More than one match always opens the dialog. Exactly one opens it only when
            // _always_show_dlg is true and is otherwise applied directly. Zero matches clears the
            // fields and returns false.
            if (dt_customers.Rows.Count > 1)
            {
                // 조회 갯수가 많은 경우 : 상점 고객 선택 팝업 표시
                frm.ShowDialog();
            }
            else if (1 == dt_customers.Rows.Count)
            {
                // 조회 갯수 1건인 경우 : 팝업 파라미터에 따라 출력 결정
                if (_always_show_dlg == true)
                {
                    // Even for a single match, the row is applied only if the user picks it in the
                    // dialog.
                    frm.ShowDialog();
                }
                else
                {
                    // 조회된 상점 고객 데이터 입력
                    setOrderShopCustomerObject(dt_customers.Rows[0]);
                }
            }
            else
            {
                // 조회 갯수 0건인 경우 : 현재 입력상태 초기화
                setOrderShopCustomerObject(null);
                // Passing null makes setOrderShopCustomerObject rebuild every arrival field from
                // an ObjShopCustomer given no row, which overwrites whatever was typed before.
                return false;
            }

            // True means at least one match was found; it is returned after ShowDialog whether or
            // not the user chose a row.
            return true;
        }
        
        /// <summary>
        /// 상점 고객 선택 결과
        /// </summary>
        /// <param name="_obj">결과 객체</param>
        private void onPopupCallbackShopCustomerSelected(object _obj)
        {
            // The popup callback delivers an object, and this direct cast expects it to be a
            // DataRow.
            DataRow dr = (DataRow)_obj;
            this.setOrderShopCustomerObject(dr);
        }

        /// <summary>
        /// 상점 고객 입력 결과 객체 반영
        /// </summary>
        /// <param name="_sel_row">선택 된 상점고객 데이터</param>
        private void setOrderShopCustomerObject(DataRow _sel_row)
        {
            // A new ObjShopCustomer is built on each call, so every arrival value below comes from
            // _sel_row alone.
            ObjShopCustomer obj_customer = new ObjShopCustomer();
            obj_customer.setObj(_sel_row);

            // m_obj_order is filled before the controls because the text boxes and the
            // map-callback choice below read their values back from m_obj_order.
            m_obj_order.arv_person_tel_num = obj_customer.tel_num;
            m_obj_order.arv_locate_name = obj_customer.locate_name;
            m_obj_order.arv_locate_address = obj_customer.locate_address;
            m_obj_order.arv_locate_alternative_address = obj_customer.locate_alternative_address;
            m_obj_order.arv_locate_memo = obj_customer.locate_memo;
            m_obj_order.arv_locate_crypt_x = obj_customer.locate_crypt_x;
            m_obj_order.arv_locate_crypt_y = obj_customer.locate_crypt_y;
            // Glyph skinning on the map button is on only when both coordinates are non-zero; x=0
            // with any y turns it off.
            ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = ((m_obj_order.arv_locate_crypt_x != 0 && m_obj_order.arv_locate_crypt_y != 0) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False);
            ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
            // The same address goes into both the normal and the switched address boxes.
            ctr_tbx_arv_locate_address_switched.Text = m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_memo.Text = m_obj_order.arv_locate_memo;
            // Only the text box shows the formatted number; m_obj_order keeps the raw one. After
            // this the cost is recalculated and a single map callback is sent, chosen in the order
            // coordinates, then address search, then name keyword search, then falling back to the
            // departure position.
            ctr_tbx_arv_person_tel_num.Text = KnUtil.formatTelNumber(m_obj_order.arv_person_tel_num);

            // 배차료 자동 계산
            calculateOrderDeliveryCost();

            // 지도 연동 여부 Callback
            if (m_obj_order.arv_locate_crypt_x != 0 && m_obj_order.arv_locate_crypt_y != 0)
            {
                // 1. 도착지 좌표 정보가 있다면 -> 도착지 지도 이동
                this.sendCallback(SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS, new MAP_POS(FormDlgMapSearch.RESULT_POS_TYPE.ARV, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y));
            }
            else if (m_obj_order.arv_locate_address != null && "" != m_obj_order.arv_locate_address)
            {
                // 2. 도착지 주소 정보가 있다면 -> 도착지 주소 검색
                this.sendCallback(SUB_FORM_CALLBACK_TYPE.SEARCH_MAP, new MAP_SEARCH(FormDlgMapSearch.RESULT_POS_TYPE.ARV, ModelWebMapSearchAPI.SearchType.Address, m_obj_order.arv_locate_address));
            }
            else if (m_obj_order.arv_locate_name != null && "" != m_obj_order.arv_locate_name)
            {
                // 3. 도착지 명칭 정보가 있다면 -> 도착지 키워드 검색
                this.sendCallback(SUB_FORM_CALLBACK_TYPE.SEARCH_MAP, new MAP_SEARCH(FormDlgMapSearch.RESULT_POS_TYPE.ARV, ModelWebMapSearchAPI.SearchType.Keyword, m_obj_order.arv_locate_name));
            }
            else
            {
                // 4. 이전 정보가 없다면 -> 출발지 지도 이동
                this.sendCallback(SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS, new MAP_POS(FormDlgMapSearch.RESULT_POS_TYPE.DPT, m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y));
            }
        }

        //-----------------------------------------------------------------------//
        // Event
        //-----------------------------------------------------------------------//
        private void ctr_dte_state_1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // DateTime.MinValue marks "no reservation time" (set when the reservation box is
            // unchecked), and it is shown as an empty string instead of a date.
            if (ctr_dte_state_1.Time == DateTime.MinValue)
            {
                e.DisplayText = "";
            }
        }

		//-----------------------------------------------------------------------//
		// 상점명
		//-----------------------------------------------------------------------//
		private void ctr_lbx_shop_name_Click(object sender, EventArgs e)
		{
			// Guards the SelectedValue read below when the list is empty.
			if (ctr_lbx_shop_name.ItemCount <= 0) return;
			ctr_tbx_shop_name.EditValue = ctr_lbx_shop_name.SelectedValue.ToString();
			ctr_lbx_shop_name.Visible = false;

			// 상점 정보 -> 주문 정보 자동 입력
			if (m_proc_shop_list.ContainsKey(ctr_lbx_shop_name.SelectedIndex) == false) return;
			
			// SelectedIndex is used as a key into m_proc_shop_list, which SetListBoxShopName fills
			// in the same order as the list items, so index n gives the shop id of item n.
			DataRow data = m_obj_shop.loadFromDBDataRow(m_proc_shop_list[ctr_lbx_shop_name.SelectedIndex]);
			if (data == null) return;

			this.setOrderShopObject(data);
		}

		/// <summary>상점명 자동완성 목록 조회</summary>
		private void SetListBoxShopName(string _keyword)
		{
			try
			{
				// Only the id map is cleared here; the list items are cleared by the key-up
				// handler before this call, which keeps the map keys and item positions starting
				// from zero together.
				m_proc_shop_list.Clear();

				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB() == false) return;
					conn.addParameter("login_key", AppCore.Instance.LoginKey);
					conn.addParameter("company_id", AppCore.Instance.LoginUserCompanyID);
					conn.addParameter("group_id", -1);
					conn.addParameter("state_cd", 1);		// 사용중인 상점만 조회
					conn.addParameter("shop_name", _keyword);
					DataTable dt = conn.execDatatableProcedure("ccp_Shop_List4");
					// An empty result returns with both the map and the list empty, so the key-up
					// handler leaves the list hidden.
					if (dt == null || dt.Rows.Count <= 0) return;

					ObjProcedureResult proc_rt = new ObjProcedureResult();
					proc_rt.setResult(dt);
					// The message box appears only for a non-OK code with a non-empty message; a
					// non-OK code with an empty message still goes on to list the rows.
					if (proc_rt.ResultCode != ObjProcedureResult.RESULT_OK && false == string.IsNullOrEmpty(proc_rt.ResultMessage))
					{
						KnDevexpressFunc.showMessage(proc_rt.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return;
					}
					
					try
					{
						// i counts rows so that key i matches item i in the list box; this holds
						// because the list was cleared before the call.
						int i = 0;
						foreach (DataRow row in dt.Rows)
						{
							m_proc_shop_list.Add(i, KnUtil.parseInt32(row["shop_id"].ToString()));
							ctr_lbx_shop_name.Items.Add(row["shop_name"]);
							i++;
						}
					}
					catch (Exception ex)
					{
						// A failing row stops the loop, but rows already added stay in the list
						// and the map.
						AppCore.detectException(ex.Message, false, false);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message, false, false);
			}
		}
		private void ctr_lbx_arv_locate_name_Click(object sender, EventArgs e)
		{
			if (ctr_lbx_arv_locate_name.ItemCount <= 0) return;
			// The chosen name is copied into the text box, then an arrival keyword map search runs
			// on it.
			ctr_tbx_arv_locate_name.EditValue = ctr_lbx_arv_locate_name.SelectedValue.ToString();
			ctr_lbx_arv_locate_name.Visible = false;
			searchArv(ModelWebMapSearchAPI.SearchType.Keyword);
		}
		/// <summary>도착지 장소명 자동완성 목록 조회</summary>
		private void SetListBoxLocateName(string _keyword)
		{
			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB() == false) return;
					conn.addParameter("login_key", AppCore.Instance.LoginKey);
					conn.addParameter("company_id", AppCore.Instance.LoginUserCompanyID);
				
					// The procedure takes no keyword, so all names are fetched and the filtering
					// happens in the loop below.
					DataTable dt = conn.execDatatableProcedure("sdp_LocateShopeAddress_GetName");
					if (dt != null && 0 < dt.Rows.Count)
					{
						try
						{
							foreach (DataRow dr in dt.Rows)
							{
								// Only the last space-separated word of each name is tested and
								// added. For example, "Main Street Cafe" with keyword "Caf" adds
								// "Cafe". The match is case-sensitive, and the same word can be
								// added more than once.
								string[] split_locate_name = dr["arv_locate_name"].ToString().Split(' ');
								if (split_locate_name[split_locate_name.Length-1].Contains(_keyword))
								{
									// _keyword 가 해당 locate_name에 있다면...
									ctr_lbx_arv_locate_name.Items.Add(split_locate_name[split_locate_name.Length - 1]);
								}
							}
						}
						catch (Exception ex)
						{
							AppCore.detectException(ex.Message, false, false);
						}
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message, false, false);
			}
		}

        private void ctr_check_use_state_1_CheckedChanged(object sender, EventArgs e)
        {
            // Reservation mode needs the box checked and no order copy in progress; in copy mode
            // even a checked box takes the waiting-order branch.
            if (ctr_check_use_state_1.Checked == true && m_is_order_copy == false)
            {
                ctr_dte_state_1.Enabled = true;
                // The reservation time defaults to the current local time, and the order count is
                // forced to key 1 and locked while reserving.
                ctr_dte_state_1.Time = AppCore.Instance.LocalDateTime;
                ctr_btn_add_state_0_or_1.ImageOptions.Image = Properties.Resources.order_state_1;
                ctr_btn_add_state_0_or_1.Text = "예약 접수";
                ctr_btn_add_state_2.Enabled = false;
                ctr_cbx_order_count.Enabled = false;
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_count, 1);
            }
            else
            {
                ctr_dte_state_1.Enabled = false;
                // Resetting to MinValue makes the time editor show blank through
                // ctr_dte_state_1_CustomDisplayText.
                ctr_dte_state_1.Time = DateTime.MinValue;
                ctr_btn_add_state_0_or_1.ImageOptions.Image = Properties.Resources.order_state_0;
                ctr_btn_add_state_0_or_1.Text = "대기 접수";
                ctr_btn_add_state_2.Enabled = true;
                ctr_cbx_order_count.Enabled = true;
            }
        }

        private void ctr_tbx_input_numerics_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through; every other character, including minus and
            // the decimal point, is marked handled and dropped.
            if (char.IsDigit(e.KeyChar) == true || e.KeyChar == Convert.ToChar(Keys.Back) == true)
            {
                return;
            }
            e.Handled = true;
        }

        private void ctr_tbx_input_numerics_Spin(object sender, SpinEventArgs e)
        {
            // Marking every spin as handled stops the wheel and arrow keys from changing the
            // value.
            e.Handled = true;
        }
        private void ctr_tbx_shop_name_KeyUp(object sender, KeyEventArgs e)
        {
            // The items are cleared on every key-up, and a new lookup needs at least two
            // characters. If nothing is found, the list's visibility is left as it was.
            ctr_lbx_shop_name.Items.Clear();
            string keyword = ctr_tbx_shop_name.Text;
            if (keyword.Length > 1)
            {
                SetListBoxShopName(keyword);
            }
            if (ctr_lbx_shop_name.ItemCount > 0)
            {
                ctr_lbx_shop_name.Visible = true;
            }
        }

		private void ctr_tbx_arv_locate_name_KeyUp(object sender, KeyEventArgs e)
		{
			// Same pattern as the shop-name box: clear, look up on two or more characters, and
			// show the list only if it has items.
			ctr_lbx_arv_locate_name.Items.Clear();
			string keyword = ctr_tbx_arv_locate_name.Text;

			if (keyword.Length > 1)
			{
				SetListBoxLocateName(keyword);
			}
			if (ctr_lbx_arv_locate_name.ItemCount > 0)
			{
				ctr_lbx_arv_locate_name.Visible = true;
			}
		}

		private void ctr_lbx_shop_name_MouseLeave(object sender, EventArgs e)
		{
			// Moving the pointer off the suggestion list hides it without selecting anything.
			ctr_lbx_shop_name.Visible = false;
		}

		private void ctr_lbx_arv_locate_name_MouseLeave(object sender, EventArgs e)
		{
			ctr_lbx_arv_locate_name.Visible = false;
		}

		private void ctr_btn_check_photo_Click(object sender, EventArgs e)
        {
            FormPopupOrderCompletePhoto frm = null;
            try
            {
                // The photo popup is opened for the current order id; if it throws, the form is
                // closed when it exists and the error is swallowed.
                frm = new FormPopupOrderCompletePhoto(m_obj_order.order_id);
                frm.ShowDialog();
            }
            catch (Exception)
            {
		        frm?.Close();
		    }
        }

        private void ctr_btn_enable_customer_taxfree_cost_Click(object sender, EventArgs e)
        {
            // Only a Yes answer to the warning goes on.
            if (KnDevexpressFunc.showMessage("비과세 금액을 입력하시겠습니까 ?\n(비정상적인 금액 입력 시 결제가 취소될 수 있습니다.)", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
		        return;
		    }
            ctr_btn_enable_customer_taxfree_cost.Hide();
            ctr_btn_enable_customer_taxfree_cost.TabStop = true;
            ctr_btn_enable_customer_taxfree_cost.Focus();
        }

        /// <summary>
        /// 폼 파라미터.v2 : 동일 주문 추가 여부 설정
        /// </summary>
        /// <param name="_is_order_copy">동일 주문 추가 여부</param>
        public override void setIsOrderCopy(bool _is_order_copy)
        {
            // The checkbox handler reads this flag to keep reservation mode off while an order is
            // being copied.
            this.m_is_order_copy = _is_order_copy;
        }

        /// <summary> 사용 중인 모든 리소스를 정리합니다.</summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and the base class always runs
            // afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
