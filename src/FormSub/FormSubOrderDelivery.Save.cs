/*
 * Handles saving a delivery order from the order form, choosing its shop and filling its arrival
 * place from a saved location. orderSave checks authority, copies the control values into
 * m_obj_order, has isVailDataToSave confirm the delivery fee, then saves delivery orders through
 * saveToDB and steps through multi-order batches with m_order_count_idx and m_order_total_count
 * before notifying the parent form by sendCallback. Shop lookup runs from the search buttons
 * through TrySearchShop and searchShop into setOrderShopObject, which is reached either directly
 * or from the popup via onPopupCallbackShopSelected. setOrderShopObject loads the company and
 * brand, copies the shop's departure into the order, resets the bottom tabs and recalculates the
 * fee. When the login company type code is 1 and the authority level id is 44, the shown fee
 * includes a margin that is added for comparison, removed on leaving the fee box and removed again
 * just before saving.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubOrderDelivery : FormSubOrderBase
    {
        /// <summary>
        /// Only DELIVERY and DELIVERY_SELF orders are checked, and every other type returns true at
        /// once. The result is false only when the user declines a prompt. Along the way
        /// m_obj_order's shop cost, tax amount and ratio distance may be changed and the fee
        /// controls refreshed.
        /// </summary>
        private bool isVailDataToSave(ObjOrder.STATE_TYPE _state, ObjOrder.ORDER_TYPE _order_type)
        {
            switch (_order_type)
            {
                case ObjOrder.ORDER_TYPE.DELIVERY:
                case ObjOrder.ORDER_TYPE.DELIVERY_SELF:
                    // The prompt appears only when either arrival coordinate is zero and no shop
                    // cost is set. For example, x = 0, y = 500 and shop_cost = 0 prompts, but the
                    // same coordinates with shop_cost = 3000 skip the prompt.
                    if ((0 == m_obj_order.arv_locate_crypt_x || 0 == m_obj_order.arv_locate_crypt_y) && m_obj_order.shop_cost == 0)
                    {
                        // Answering No ends validation with false, so orderSave returns before
                        // anything is saved.
                        if (KnDevexpressFunc.showMessage("도착지 좌표가 없습니다.\n그래도 진행 하시겠습니까?", "도착지 좌표 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return false; }
                        // After the user agrees to go on without coordinates, the fee is
                        // recalculated before the comparison below, and the shown fee is read
                        // back so that it includes the margin that orderSave takes out.
                        calculateOrderDeliveryCost();
                        m_obj_order.shop_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost.EditValue.ToString());
                        m_obj_order.shop_cost_tax_amount = KnUtil.formatInt32FromMoneyFormat(ctr_lbl_shop_cost_tax_amount.Text.ToString());
                    }

                    // 팝업 배달 요금 알람
                    if (m_obj_order.order_id <= 0 && calculateShopOrderDeliveryCostCheck())
                    {
                        int _shop_cost = m_obj_shop_order_delivery_cost.delivery_cost;
                        int _shop_cost_tax = m_obj_shop_order_delivery_cost.delivery_cost_tax_amount;
                        // The order's fee holds the margin for this login combination, so the
                        // margin is added to the calculated fee to compare like with like. For
                        // example, delivery_cost 3000 plus margin_cost 500 gives 3500, which
                        // matches an entered 3500 and raises no prompt.
                        if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                        {
                            _shop_cost += m_obj_shop_order_delivery_cost.margin_cost;
                            _shop_cost_tax += m_obj_shop_order_delivery_cost.margin_vat;
                        }

                        // Only the fee is compared; a difference in tax alone raises no prompt.
                        if (m_obj_order.shop_cost != _shop_cost)
                        {
                            DialogResult _dlg_res = KnDevexpressFunc.showMessage(
                                 "배달요금이 변경 되었습니다." + Environment.NewLine
                                 + "입력된 배달요금 (" + KnUtil.formatMoney(m_obj_order.shop_cost) + ") 으로 진행하시려면 [Yes]" + Environment.NewLine
                                 + "계산된 배달요금 (" + KnUtil.formatMoney(_shop_cost) + ") 으로 진행하시려면 [No]" + Environment.NewLine
                                 + "취소하시려면 [Cancel] 버튼을 선택하세요."
                                 , "배달요금 확인", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                            // Cancel aborts the save, No takes the calculated fee, and Yes keeps
                            // the entered fee.
                            switch (_dlg_res)
                            {
                                case DialogResult.Cancel:
                                    return false;
                                case DialogResult.No:
                                    m_obj_order.shop_cost = _shop_cost;
                                    break;
                            }

                            // This runs for both Yes and No, so the tax amount and ratio distance
                            // always come from the calculation once the fees differ.
                            m_obj_order.shop_cost_tax_amount = _shop_cost_tax;
                            m_obj_order.locate_ratio_distance = m_obj_shop_order_delivery_cost.delivery_ratio_distance;
                            // Both displays are refreshed so the form matches the values that will
                            // be saved.
                            setDlgControlDataDeliveryCost();
                            setDlgControlDataShopCostInfo();
                        }
                    }
                    break;
                case ObjOrder.ORDER_TYPE.AGENCY_DELIVERY:
                    break;
                case ObjOrder.ORDER_TYPE.ERRAND:
                    break;
                case ObjOrder.ORDER_TYPE.QUICK:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Saving proceeds in this order: authority checks, reading controls, fee validation, fee
        /// recalculation on a cost change, copy and state handling, shop and amount checks, batch
        /// state, margin removal, the database save, and finally the callback.
        /// </summary>
        private void orderSave(ObjOrder.STATE_TYPE _state)
        {
            // Every failed authority check returns silently, with no message.
            if (m_obj_order.order_id > 0 && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                return;
            }

            if (m_obj_order.order_id == 0 && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                return;
            }

            // A copied order needs add authority even when it came from an existing order, because
            // it is saved as a new order below.
            if (m_is_order_copy && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                return;
            }

            // The wait cursor stays on until the using block is disposed, including on every early
            // return.
            using (new KnFormWaitCursors(this))
            {
                // The cost is captured before setDlgObjectData overwrites m_obj_order from the
                // controls; otherwise the change test further down could never see a difference.
                int _old_customer_cost = m_obj_order.customer_cost;

                // This must run before isVailDataToSave, which reads the order's coordinates and
                // fees from m_obj_order.
                setDlgObjectData();

                if (!isVailDataToSave(_state, (ObjOrder.ORDER_TYPE)m_obj_order.order_type_cd))
                {
                    return;
                }

                // For an existing order whose customer cost changed, the fee is recalculated after
                // validation, so this new fee is not put through the confirmation prompt.
                if (m_obj_order.order_id > 0 && _old_customer_cost != m_obj_order.customer_cost)
                {
                    calculateOrderDeliveryCost();
                    // As above, the shown fee with its margin is read back before the margin is
                    // taken out below.
                    m_obj_order.shop_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost.EditValue.ToString());
                    m_obj_order.shop_cost_tax_amount = KnUtil.formatInt32FromMoneyFormat(ctr_lbl_shop_cost_tax_amount.Text.ToString());
                }

                // 주문 복사 일때
                if (m_is_order_copy)
                {
                    // Clearing the id makes saveToDB insert a new record, and it lets the state
                    // reset below apply to the copy.
                    m_obj_order.order_id = 0;
                }

                // Only new orders take the requested state; an edited order keeps its state_cd
                // unless the batch rules below change it.
                if (m_obj_order.order_id == 0)
                {
                    // 접수 시 상태 초기화
                    m_obj_order.state_cd = (int)_state;
                }

                // The shop check comes after the fee steps, so a prompt can appear first and this
                // warning then stop the save.
                if (m_obj_shop.shop_id == 0)
                {
                    KnDevexpressFunc.showMessage("상점 정보가 유효 하지 않습니다. 상점 등록 후, 접수 하십시오", MessageBoxIcon.Warning); return;
                }

                // A tax-free amount equal to the payment is allowed; only a larger one is refused.
                if (m_obj_order.customer_cost < m_obj_order.customer_taxfree_cost)
                {
                    KnDevexpressFunc.showMessage("비과세가 결제금액보다 클 수는 없습니다.", MessageBoxIcon.Warning); return;
                }

                // For a batch, the first index is 1. With a total of 3, indexes 1 and 2 are saved
                // as WAIT_OBJ and index 3 as CALLED. A single order (index 1 of 1) meets neither
                // test and keeps the state set above.
                if (m_order_count_idx < m_order_total_count)
                {
                    m_obj_order.state_cd = (int)ObjOrder.STATE_TYPE.WAIT_OBJ;
                }

                if (m_order_total_count > 1 && m_order_count_idx == m_order_total_count)
                {
                    m_obj_order.state_cd = (int)ObjOrder.STATE_TYPE.CALLED;
                }

                // 팝업 체크
                if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                {
                    m_obj_order.shop_cost = m_obj_order.shop_cost - m_obj_order.margin_cost;
                    m_obj_order.shop_cost_tax_amount = m_obj_order.shop_cost_tax_amount - m_obj_order.margin_vat;
                }

                int _more_order_count = 0;
                long _saved_order_id = 0;
                switch ((ObjOrder.ORDER_TYPE)m_obj_order.order_type_cd)
                {
                    case ObjOrder.ORDER_TYPE.DELIVERY:
                    case ObjOrder.ORDER_TYPE.DELIVERY_SELF:
                        // The batch position is passed along so that the save can handle grouped
                        // orders.
                        ObjProcedureResult _result = m_obj_order.saveToDB(m_order_count_idx, m_order_total_count);
                        if (_result.ResultCode == ObjProcedureResult.RESULT_OK)
                        {
                            // A new order takes its id from ResultValue, and an existing one keeps
                            // its own. The first save of a batch stores that id in
                            // m_order_bind_order_id.
                            _saved_order_id = m_obj_order.order_id == 0 ? _result.ResultValue : m_obj_order.order_id;
                            if (m_order_count_idx == 1 && m_order_total_count > 1)
                            {
                                m_order_bind_order_id = _saved_order_id;
                            }
                        }
                        else
                        {
                            // A message from the server is shown as information; an empty one is
                            // replaced by a generic error with an error icon. Returning here
                            // leaves the batch index unchanged, so a retry saves the same position
                            // again.
                            string _err_msg = _result.ResultMessage.Length > 0 ? _result.ResultMessage : "콜 저장 중 알 수 없는 에러가 발생 하였습니다.";
                            MessageBoxIcon _msg_icon = _result.ResultMessage.Length > 0 ? MessageBoxIcon.Information : MessageBoxIcon.Error;
                            KnDevexpressFunc.showMessage(_err_msg, _msg_icon);
                            return;
                        }

                        // With a total of 3 and index 1, this gives 2 orders still to enter.
                        _more_order_count = m_order_total_count - m_order_count_idx;

                        if (_more_order_count > 0)
                        {
                            // While orders remain, the count combo shows the remaining number and
                            // is locked; it is unlocked once the batch is finished.
                            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_count, _more_order_count.ToString(), true);
                            ctr_cbx_order_count.Enabled = false;
                        }
                        else
                        {
                            ctr_cbx_order_count.Enabled = true;
                        }

                        if (m_order_total_count > 1)
                        {
                            // The index advances only for batches, so a single order stays at its
                            // index.
                            m_order_count_idx++;
                        }
                        break;
                    case ObjOrder.ORDER_TYPE.AGENCY_DELIVERY:
                        break;
                    case ObjOrder.ORDER_TYPE.ERRAND:
                        break;
                    case ObjOrder.ORDER_TYPE.QUICK:
                        break;
                }

                // The callback fires only after the last order of a batch or after a single order.
                // For AGENCY_DELIVERY, ERRAND and QUICK nothing is saved, and the callback still
                // fires with id 0.
                if (_more_order_count <= 0)
                {
                    sendCallback(SUB_FORM_CALLBACK_TYPE.ORDER_SAVE, _saved_order_id);
                }
            }
        }

        /// <summary>
        /// Checks the key's minimum length for each search type: at least 4 characters for phone
        /// numbers, 1 for names and 2 for codes. Valid keys always go to searchShop with
        /// _always_show_dlg true, so even a single hit opens the popup. Unknown types return false.
        /// </summary>
        private bool TrySearchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE _search_type, int _company_id, string _search_key, bool _hide_message_window = false)
        {
            switch (_search_type)
            {
                case FormPopupShopSelect.SHOP_SEARCH_TYPE.TEL_NO:
                    // The digits-only message is shown even when _hide_message_window is true;
                    // only the length messages honour that flag.
                    if (!KnUtil.isDigit(_search_key))
                    {
                        KnDevexpressFunc.showMessage("전화번호는 숫자만 입력 해 주십시오", MessageBoxIcon.Information); return false;
                    }

                    if (_search_key.Length < 4)
                    {
                        if (!_hide_message_window)
                        {
                            KnDevexpressFunc.showMessage("검색 시 4자 이상의 번호를 입력 해 주십시오", MessageBoxIcon.Information);
                        }
                        return false;
                    }

                    return searchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE.TEL_NO, _company_id, _search_key, true);
                case FormPopupShopSelect.SHOP_SEARCH_TYPE.NAME:
                    if (_search_key.Length >= 1)
                    {
                        return searchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE.NAME, _company_id, _search_key, true);
                    }
                    else
                    {
                        if (!_hide_message_window)
                        {
                            KnDevexpressFunc.showMessage("검색 시 1자 이상의 이름을 입력 해 주십시오", MessageBoxIcon.Information);
                        }
                        return false;
                    }
                case FormPopupShopSelect.SHOP_SEARCH_TYPE.CODE:
                    if (_search_key.Length >= 2)
                    {
                        return searchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE.CODE, _company_id, _search_key, true);
                    }
                    else
                    {
                        if (!_hide_message_window)
                        {
                            KnDevexpressFunc.showMessage("검색 시 2자 이상의 코드를 입력 해 주십시오", MessageBoxIcon.Information);
                        }
                        return false;
                    }

            }

            return false;
        }

        /// <summary>
        /// An empty or null key clears the shop through setOrderShopObject(null). Otherwise the
        /// popup loads RUNNING shops matching the key, and the row count decides whether to show
        /// the popup, select the single row directly or clear the shop. When the popup is shown the
        /// result is true whether or not the user picks a shop, because the pick arrives later
        /// through onPopupCallbackShopSelected.
        /// </summary>
        private bool searchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE _search_type, int _company_id, string _search_key, bool _always_show_dlg = false)
        {
            if (_search_key == null || _search_key.Length < 1)
            {
                setOrderShopObject(null);
                return false;
            }

            FormPopupShopSelect _dlg = new FormPopupShopSelect(this, onPopupCallbackShopSelected, true, false);
            if (_dlg == null) return false;

            _dlg.loadObjList(_company_id, _search_type, _search_key, ObjShop.STATE_TYPE.RUNNING);
            DataTable _load_data_tbl = _dlg.getLoadDataTable();
            if (_load_data_tbl == null || _load_data_tbl.Rows == null)
            {
                return false;
            }

            Point _loc = PointToScreen(ctr_tbx_caller_id.Location);
            // The popup is shifted left by its width minus the caller-id box width so their right
            // edges line up. For example, a 600-wide popup and a 200-wide box move it 400 to the
            // left.
            _loc.X -= _dlg.Width - ctr_tbx_caller_id.Width;
            _dlg.Location = _loc;

            if (1 < _load_data_tbl.Rows.Count)
            {
                _dlg.ShowDialog();
            }
            else if (1 == _load_data_tbl.Rows.Count)
            {
                if (_always_show_dlg)
                {
                    _dlg.ShowDialog();
                }
                else
                {
                    // The single row is applied without a dialog only when the caller did not ask
                    // to always show it.
                    setOrderShopObject(_load_data_tbl.Rows[0]);
                }
            }
            else
            {
                setOrderShopObject(null);
                return false;
            }

            return true;
        }

        private void onPopupCallbackShopSelected(object _obj)
        {
            setOrderShopObject((DataRow)_obj);
        }

        /// <summary>
        /// Bottom tabs are reset first so that history from the previous shop is not shown. A null
        /// row falls back to the login user's company and clears the shop and the departure. A row
        /// loads the shop, its company and its brand, and copies the shop's departure into the
        /// order. Both paths then set the fee box's editability, refresh the departure controls,
        /// recalculate the fee and notify the parent of the shop change.
        /// </summary>
        private void setOrderShopObject(DataRow _sel_row)
        {
            resetBottomTabPages();

            if (_sel_row == null)
            {
                m_obj_company.initObj();
                // The company is reloaded from the login user's company id so that the form falls
                // back to the user's own company.
                m_obj_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);
                setDlgControlOrderCompanyData();

                m_obj_shop.initObj();
                m_obj_brand.initObj();
                m_obj_order.shop_id = 0;
                m_obj_order.shop_name = "";

                // 기본 출발지
                m_obj_order.dpt_locate_address = "";
                m_obj_order.dpt_locate_alternative_address = "";
                m_obj_order.dpt_locate_crypt_x = 0;
                m_obj_order.dpt_locate_crypt_y = 0;
            }
            else
            {
                m_obj_shop.setObj(_sel_row);
                m_obj_company.loadFromDB(m_obj_shop.company_id);
                m_obj_brand.loadFromDB(m_obj_shop.brand_company_id);

                setDlgControlOrderCompanyData();

                m_obj_order.company_id = m_obj_company.company_id;
                m_obj_order.brand_company_id = m_obj_brand.company_id;
                // This test reads the shop id before it is replaced below. The caller id is taken
                // from the new shop only when the order already had a shop, so a first selection
                // keeps the number that was typed.
                if (m_obj_order.shop_id != 0)
                {
                    m_obj_order.caller_id = m_obj_shop.tel_num;
                }

                m_obj_order.shop_id = m_obj_shop.shop_id;
                m_obj_order.shop_name = m_obj_shop.shop_name;

                // 기본 출발지
                m_obj_order.dpt_locate_address = m_obj_shop.locate_address;
                m_obj_order.dpt_locate_alternative_address = m_obj_shop.locate_alternative_address;
                m_obj_order.dpt_locate_crypt_x = m_obj_shop.locate_crypt_x;
                m_obj_order.dpt_locate_crypt_y = m_obj_shop.locate_crypt_y;
                // Glyph skinning is turned off only when both departure coordinates are non-zero.
                ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = (0 != m_obj_order.dpt_locate_crypt_x && 0 != m_obj_order.dpt_locate_crypt_y) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
                ctr_tbx_caller_id.Text = m_obj_shop.tel_num.formatTelNumber();
            }

            // The fee box starts editable. For an order with a brand company, it stays editable
            // only for a level-1 company user with FRANCHISE_ORDER_EDIT authority. The null branch
            // does not reset brand_company_id, so the previous value still applies there.
            ctr_tbx_shop_cost.Properties.ReadOnly = false;
            if (m_obj_order.brand_company_id >0)
            {
                ctr_tbx_shop_cost.Properties.ReadOnly = AppCore.Instance.LoginUser.isLev_1_Company() && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.FRANCHISE_ORDER_EDIT) ? false : true;
            }
            ctr_tbx_dpt_locate_name.Text = m_obj_shop.locate_name;
            ctr_tbx_dpt_locate_address.Text = m_obj_shop.locate_address;
            ctr_tbx_dpt_locate_address_switched.Text = m_obj_shop.locate_address;
            ctr_tbx_dpt_locate_memo.Text = m_obj_shop.locate_memo;

            setDlgControlDataShop();

            showSelectedBottomTabPage();
            // The fee is recalculated after the shop and departure are in place, since the
            // calculation depends on them.
            calculateOrderDeliveryCost();

            // The shop id and coordinates go to the parent through a SHOP_CHANGE callback.
            MAP_SEARCH_BASE_CHANGE _map_move = new MAP_SEARCH_BASE_CHANGE(m_obj_shop.shop_id, m_obj_shop.locate_crypt_x, m_obj_shop.locate_crypt_y);
            sendCallback(SUB_FORM_CALLBACK_TYPE.SHOP_CHANGE, _map_move);
        }

        private void onPopupCallbackOneclickLocateSelected(object _obj)
        {
            setOneclickLocateSelected((DataRow)_obj);
        }

        /// <summary>
        /// Both branches clear the arrival address and coordinates; a selected saved location
        /// supplies only the name and memo. Because the coordinates are zeroed just before the
        /// test, the arrival map glyph skinning is always set to True here. The fee is then
        /// recalculated by calculateOneclickLocateOrderDeliveryCost.
        /// </summary>
        private void setOneclickLocateSelected(DataRow _sel_row)
        {
            if (_sel_row == null)
            {
                m_obj_oneclick_locate.initObj();
                m_obj_order.arv_locate_name = "";
                m_obj_order.arv_locate_address = "";
                m_obj_order.arv_locate_alternative_address = "";
                m_obj_order.arv_locate_memo = "";
                m_obj_order.arv_locate_crypt_x = 0;
                m_obj_order.arv_locate_crypt_y = 0;
            }
            else
            {
                m_obj_oneclick_locate.setObj(_sel_row);
                m_obj_order.arv_locate_name = m_obj_oneclick_locate.locate_name;
                m_obj_order.arv_locate_address = "";
                m_obj_order.arv_locate_alternative_address = "";
                m_obj_order.arv_locate_memo = m_obj_oneclick_locate.memo;
                m_obj_order.arv_locate_crypt_x = 0;
                m_obj_order.arv_locate_crypt_y = 0;
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = (0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
            }

            ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_address_switched.Text = m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_memo.Text = m_obj_order.arv_locate_memo;

            calculateOneclickLocateOrderDeliveryCost();
        }

        private void ctr_btn_shop_search_Click(object sender, EventArgs e)
        {
            // Hyphens are stripped, so "010-1234" is searched as "0101234", which passes the
            // digits-only check.
            string _search_key = ctr_tbx_caller_id.Text.Replace("-", "");

            using (new KnFormWaitCursors(this))
            {
                if (!TrySearchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE.TEL_NO, AppCore.Instance.LoginUserCompanyID, _search_key, false)) { return; }
                // Focus moves on only when TrySearchShop returns true.
                ctr_tbx_dpt_person_tel_num.Focus();
            }
        }

        private void ctr_btn_shop_cost_detail_Click(object sender, EventArgs e)
        {
            // The detail popup shows the calculated cost when delivery_cost is positive and
            // otherwise falls back to m_obj_order_shop.
            if (m_obj_shop_order_delivery_cost.delivery_cost > 0)
            {
                Form _dlg = new FormPopupShopCostDetail(this, m_obj_shop.brand_company_id, m_obj_shop_order_delivery_cost);
                _dlg.StartPosition = FormStartPosition.CenterScreen;
                _dlg.ShowDialog();
            }
            else
            {
                Form _dlg = new FormPopupShopCostDetail(this, m_obj_shop.brand_company_id, m_obj_order_shop);
                _dlg.StartPosition = FormStartPosition.CenterScreen;
                _dlg.ShowDialog();
            }
        }

        private void ctr_btn_shop_name_search_Click(object sender, EventArgs e)
        {
            // Name and code keys are trimmed, so a key of only spaces is empty and fails the
            // length check.
            string _search_key = ctr_tbx_shop_name.Text.Trim();

            using (new KnFormWaitCursors(this))
            {
                if (!TrySearchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE.NAME, AppCore.Instance.LoginUserCompanyID, _search_key, false)) { return; }
                ctr_tbx_dpt_person_tel_num.Focus();
            }
        }

        private void ctr_btn_shop_num_search_Click(object sender, EventArgs e)
        {
            string _search_key = ctr_tbx_shop_num.Text.Trim();

            using (new KnFormWaitCursors(this))
            {
                if (!TrySearchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE.CODE, AppCore.Instance.LoginUserCompanyID, _search_key, false)) { return; }
                ctr_tbx_dpt_person_tel_num.Focus();
            }
        }

        private void ctr_tbx_shop_order_fee_Enter(object sender, EventArgs e)
        {
            // Selecting all the text on entry lets a typed value replace the old fee.
            ctr_tbx_shop_cost.SelectAll();
        }

        #region findDepart & findArraived

        private void ctr_tbx_dpt_locate_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                searchDpt(ModelWebMapSearchAPI.SearchType.Keyword);
            }
        }

        private void ctr_tbx_arv_locate_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The suggestion list is hidden before the keyword search runs again.
                ctr_lbx_arv_locate_name.Visible = false;
                searchArv(ModelWebMapSearchAPI.SearchType.Keyword);
            }
        }

        #endregion

        private void ctr_tab_bottom_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            showSelectedBottomTabPage();
        }

        /// <summary>
        /// Nothing loads while the selected page has no controls or no company is loaded. The tab
        /// index is turned into BOTTOM_TAB_INDEX_TYPE through Enum.Parse of its number string, and
        /// indexes not listed in the switch return. On first use each tab form is embedded as a
        /// borderless child that fills the page; later visits only reload its list.
        /// </summary>
        private void showSelectedBottomTabPage()
        {
            DevExpress.XtraTab.XtraTabPage _sel_page = ctr_tab_bottom.SelectedTabPage;

            if (_sel_page.Controls.Count == 0 || 0 == m_obj_company.company_id)
                return;

            Control _ctr = _sel_page.Controls[0];
            if (_ctr == null)
                return;

            switch ((BOTTOM_TAB_INDEX_TYPE)Enum.Parse(typeof(BOTTOM_TAB_INDEX_TYPE), ctr_tab_bottom.SelectedTabPageIndex.ToString()))
            {
                case BOTTOM_TAB_INDEX_TYPE.SHOP_ORDER_HISTORY_TODAY:
                    if (!m_bottom_tab_shop_order_history_today.IsHandleCreated)
                    {
                        m_bottom_tab_shop_order_history_today.TopLevel = false;
                        m_bottom_tab_shop_order_history_today.FormBorderStyle = FormBorderStyle.None;
                        m_bottom_tab_shop_order_history_today.Dock = DockStyle.Fill;
                        m_bottom_tab_shop_order_history_today.Show();
                    }
                    // The today and past history tabs load by shop id, while the change-log tab
                    // loads by order id.
                    m_bottom_tab_shop_order_history_today.loadObjList(m_obj_shop.shop_id);
                    break;
                case BOTTOM_TAB_INDEX_TYPE.SHOP_ORDER_HISTORY_PAST:
                    if (!m_bottom_tab_shop_order_history_past.IsHandleCreated)
                    {
                        m_bottom_tab_shop_order_history_past.TopLevel = false;
                        m_bottom_tab_shop_order_history_past.FormBorderStyle = FormBorderStyle.None;
                        m_bottom_tab_shop_order_history_past.Dock = DockStyle.Fill;
                        m_bottom_tab_shop_order_history_past.Show();
                    }
                    // The past history is loaded through the field and then again through the
                    // page's first control, which is cast to FormSubTabShopOrderHistoryPast.
                    m_bottom_tab_shop_order_history_past.loadObjList(m_obj_shop.shop_id);

                    (_ctr as FormSubTabShopOrderHistoryPast).loadObjList(m_obj_shop.shop_id);
                    break;
                case BOTTOM_TAB_INDEX_TYPE.ORDER_CHANGE_LOG:
                    if (!m_bottom_tab_order_log.IsHandleCreated)
                    {
                        m_bottom_tab_order_log.TopLevel = false;
                        m_bottom_tab_order_log.FormBorderStyle = FormBorderStyle.None;
                        m_bottom_tab_order_log.Dock = DockStyle.Fill;
                        m_bottom_tab_order_log.Show();
                    }

                    m_bottom_tab_order_log.loadObjList(m_obj_order.order_id);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Walks every tab index and resets the loaded data of each tab form that exists, skipping
        /// any that are null and any indexes not in the enum cases.
        /// </summary>
        private void resetBottomTabPages()
        {
            for (int i = 0; i < ctr_tab_bottom.TabPages.Count; i++)
            {
                switch ((BOTTOM_TAB_INDEX_TYPE)Enum.Parse(typeof(BOTTOM_TAB_INDEX_TYPE), i.ToString()))
                {
                    case BOTTOM_TAB_INDEX_TYPE.SHOP_ORDER_HISTORY_TODAY:
                        if (m_bottom_tab_shop_order_history_today == null) { continue; }
                        m_bottom_tab_shop_order_history_today.resetLoadObject();
                        break;
                    case BOTTOM_TAB_INDEX_TYPE.SHOP_ORDER_HISTORY_PAST:
                        if (m_bottom_tab_shop_order_history_past == null) { continue; }
                        m_bottom_tab_shop_order_history_past.resetLoadObject();
                        break;
                    case BOTTOM_TAB_INDEX_TYPE.ORDER_CHANGE_LOG:
                        if (m_bottom_tab_order_log == null) { continue; }
                        m_bottom_tab_order_log.resetLoadObject();
                        break;
                    default:
                        continue;

                }
            }
        }

        private void ctr_btn_oneclick_locate_search_Click(object sender, EventArgs e)
        {
            int company_id = m_obj_order.company_id;
            int shop_id = m_obj_shop.shop_id;

            searchOneclickLocate(company_id, shop_id);
        }

        /// <summary>
        /// The popup is always shown, even when no rows load, and the result is true on every path.
        /// Selection is applied through onPopupCallbackOneclickLocateSelected.
        /// </summary>
        private bool searchOneclickLocate(int _company_id, int _shop_id, bool _always_show_dlg = true)
        {
            FormPopupOneclickLocateSelect _dlg = new FormPopupOneclickLocateSelect(this, onPopupCallbackOneclickLocateSelected);
            if (_dlg == null) { return true; }

            _dlg.loadObjList(_company_id, _shop_id);
            DataTable _load_data_tbl = _dlg.getLoadDataTable();
            if (_load_data_tbl == null || _load_data_tbl.Rows == null)
            {
                return true;
            }

            #region 폼 팝업 위치
            // The popup's top-left corner is placed at the arrival name box's location converted
            // to screen coordinates.
            Point _loc = PointToScreen(ctr_tbx_arv_locate_name.Location);
            _dlg.Location = _loc;
            #endregion

            _dlg.ShowDialog();

            return true;
        }

        /// <summary>
        /// Each time the form becomes visible, the company and shop map bases are sent again. A
        /// null payload is sent when no company is selected in the combo.
        /// </summary>
        private void FormSubOrderDelivery_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                MAP_SEARCH_BASE_CHANGE _company_map_move = null;
                if (ctr_cbx_company.UCSelectedObject != null) { _company_map_move = new MAP_SEARCH_BASE_CHANGE(ctr_cbx_company.UCSelectedObject.company_id, ctr_cbx_company.UCSelectedObject.locate_crypt_x, ctr_cbx_company.UCSelectedObject.locate_crypt_y); }

                sendCallback(SUB_FORM_CALLBACK_TYPE.COMPANY_CHANGE, _company_map_move);

                _company_map_move = null;
                if (m_obj_shop != null) { _company_map_move = new MAP_SEARCH_BASE_CHANGE(m_obj_shop.shop_id, m_obj_shop.locate_crypt_x, m_obj_shop.locate_crypt_y); }

                sendCallback(SUB_FORM_CALLBACK_TYPE.SHOP_CHANGE, _company_map_move);
            }
        }

        private void ctr_cbx_company_EventHandlerValueChanged(object sender, object args)
        {
            // Only new orders reset the driver fee, taking m_obj_company's basic fee; an existing
            // order keeps its saved fee.
            if (m_obj_order.order_id == 0)
            {
                m_obj_order.driver_order_fee = m_obj_company.basic_driver_order_fee;
                ctr_tbx_driver_order_fee.EditValue = m_obj_order.driver_order_fee.ToString();
            }

            // The company map base is taken from m_obj_company, not from the combo's selected
            // object.
            MAP_SEARCH_BASE_CHANGE _company_map_move = new MAP_SEARCH_BASE_CHANGE(m_obj_company.company_id, m_obj_company.locate_crypt_x, m_obj_company.locate_crypt_y);
            sendCallback(SUB_FORM_CALLBACK_TYPE.COMPANY_CHANGE, _company_map_move);
        }

        private void ctr_tbx_shop_cost_Leave(object sender, EventArgs e)
        {
            int new_val = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost.EditValue.ToString());
            // The box shows the margin that setDlgControlDataDeliveryCost adds; the order keeps
            // the fee without it.
            if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
            {
                new_val -= m_obj_order.margin_cost;
            }
            // An unchanged value returns early, so simply leaving the box does not overwrite the
            // tax.
            if (new_val == m_obj_order.shop_cost)
            {
                return;
            }

            // Tax is 10% truncated to an integer when VAT management applies, and 0 otherwise. For
            // example, 3333 gives (int)333.3 = 333.
            m_obj_order.shop_cost_tax_amount = isUseShopCostTaxVatManagement() ? (int)(new_val * 0.1) : 0;
            m_obj_order.shop_cost = new_val;
            setDlgControlDataDeliveryCost();
        }

        /// <summary>
        /// An existing order follows its own shop_cost_tax_management_flag, while a new order tests
        /// the SHOP_COST_MANAGEMENT_TAX bit in the shop's config flags.
        /// </summary>
        private bool isUseShopCostTaxVatManagement()
        {
            if (m_obj_order.order_id > 0)
            {
                // 수정
                if (0 < m_obj_order.shop_cost_tax_management_flag)
                {
                    return true;
                }
            }
            else
            {
                // 신규
                if (0 < (m_obj_shop.shop_config_flag & (int)ObjShop.SHOP_CONFIG.CHECK_BIT.SHOP_COST_MANAGEMENT_TAX))
                {
                    return true;
                }
            }

            return false;
        }

        private void ctr_tbx_arv_person_tel_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                searchArvPersonTelNum();
            }
        }

        private void ctr_btn_arv_person_tel_num_search_Click(object sender, EventArgs e)
        {
            searchArvPersonTelNum();
        }

        private void searchArvPersonTelNum()
        {
            // Hyphens are stripped, and the customer search is limited to the order's company and
            // shop. Focus moves to the customer cost only when the search succeeds.
            string _search_key = ctr_tbx_arv_person_tel_num.Text.Replace("-", "");

            using (new KnFormWaitCursors(this))
            {
                if (!searchShopCustomer(m_obj_order.company_id, m_obj_order.shop_id, _search_key, false)) { return; }
                ctr_tbx_customer_cost.Focus();
            }
        }
    }
}
