/*
 * Fills the order dialog's controls from the order, shop, brand and company objects, and reads
 * them back into the order before saving. setDlgControlData runs the fillers, then
 * setDlgControlAuthority sets the title, read-only state and buttons for one of three modes:
 * editing an existing order, copying one, or entering a new one. A map pick comes in through
 * setControlAddressData, which stores the coordinates, recomputes the straight-line distance and
 * asks the database for a delivery cost. The cost result lives in m_obj_shop_order_delivery_cost
 * and is pushed into m_obj_order and then the cost controls. setDlgObjectData pulls the edited
 * values back into m_obj_order.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubOrderDelivery : FormSub.FormSubOrderBase
    {
        # region Form 함수
        /// <summary>
        /// Runs company data first, because for a new order it puts the company's default request
        /// time into m_obj_order before the other fillers read it. Delivery cost and cost info are
        /// shown before authority is applied, so setDlgControlAuthority can lock controls that
        /// already hold values.
        /// </summary>
        public override void setDlgControlData()
        {
            setDlgControlOrderCompanyData();

            setDlgControlDataOrder();
            setDlgControlDataShop();
            setDlgControlDataDeliveryCost();			// 배송요금
            setDlgControlDataShopCostInfo();            // 배송요금 세부
            setDlgControlDataDriverOrderFee();

            // For a saved order, the cost-info label shows the stored distance and stored cost
            // memo instead of the message from m_obj_shop_order_delivery_cost, which has not been
            // loaded for this order yet.
            if (m_obj_order.order_id > 0)
            {
                ctr_lbl_shop_cost_distance.Text = string.Format("직선거리: {0:0.00} Km → {1:0.00} Km",
                    m_obj_order.locate_distance / 1000.0,
                    m_obj_order.locate_ratio_distance / 1000.0);
                ctr_lbl_shop_cost_memo.Text = m_obj_order.shop_cost_memo;
            }

            setDlgControlAuthority();
        }

        /// <summary>
        /// The company combo is always set. For an order with order_id 0, shop_request_time also
        /// takes the company's basic_order_time.
        /// </summary>
        void setDlgControlOrderCompanyData()
        {
            ctr_cbx_company.UCSelectedObject = m_obj_company;

            if (m_obj_order.order_id > 0)
                return;

            m_obj_order.shop_request_time = m_obj_company.basic_order_time;
            ctr_cbx_shop_request_time.ComboBoxSetSelectByKey(m_obj_order.shop_request_time, true);
        }

        /// <summary>
        /// The caller id is shown formatted by formatTelNumber, but setDlgObjectData strips dashes
        /// and spaces again when saving. The map buttons are skinned only when both coordinates are
        /// non-zero, which marks a location that has been geocoded.
        /// </summary>
        void setDlgControlDataOrder()
        {
            ctr_tbx_caller_id.Text = m_obj_order.caller_id.formatTelNumber();

            ctr_tbx_dpt_locate_address.Text = m_obj_order.dpt_locate_address;
            ctr_tbx_dpt_locate_address_switched.Text = m_obj_order.dpt_locate_address;
            ctr_tbx_dpt_locate_name.Text = m_obj_order.dpt_locate_name;
            ctr_tbx_dpt_locate_memo.Text = m_obj_order.dpt_locate_memo;
            ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning =
                (m_obj_order.dpt_locate_crypt_x != 0 && m_obj_order.dpt_locate_crypt_y != 0) ?
                DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            ctr_tbx_dpt_person_tel_num.Text = m_obj_order.dpt_person_tel_num;

            // The arrival text joins the well-known place text and the address with a space. A
            // blank well-known text therefore leaves a leading space.
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_wellknown_text + " " + m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_address_switched.Text = m_obj_order.arv_locate_wellknown_text + " " + m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
            ctr_tbx_arv_locate_memo.Text = m_obj_order.arv_locate_memo;
            ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning =
                (m_obj_order.arv_locate_crypt_x != 0 && m_obj_order.arv_locate_crypt_y != 0) ?
                DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            ctr_tbx_arv_person_tel_num.Text = m_obj_order.arv_person_tel_num;

            ctr_cbx_customer_pay_type.ComboBoxSetSelectByKey(m_obj_order.customer_pay_type_cd, true);
            ctr_tbx_customer_cost.EditValue = m_obj_order.customer_cost.ToString();
            ctr_tbx_customer_taxfree_cost.EditValue = m_obj_order.customer_taxfree_cost.ToString();

            // The tax-free enable button is visible only while the tax-free amount is empty or
            // "0". A non-zero stored amount hides it.
            string tb_customer_taxfree_cost = string.Format("{0}", ctr_tbx_customer_taxfree_cost.EditValue);
            if (string.IsNullOrEmpty(tb_customer_taxfree_cost) || tb_customer_taxfree_cost == "0")
            {
                ctr_btn_enable_customer_taxfree_cost.Show();
            }
            else
            {
                ctr_btn_enable_customer_taxfree_cost.Hide();
            }

            ctr_tbx_shop_cost_company_support_amount.EditValue = m_obj_order.shop_cost_company_support_amount.ToString();
            // A penalty of zero or less leaves the label blank, not "0".
            ctr_lbl_driver_penalty_amount.Text = (m_obj_order.driver_penalty_amount > 0) ? m_obj_order.driver_penalty_amount.ToString() : "";

            ctr_cbx_shop_request_time.ComboBoxSetSelectByKey(m_obj_order.shop_request_time, true);

            // DateTime.MinValue in date_1 means no state-1 time is set. It unchecks the box here,
            // and setDlgObjectData_Delivery writes MinValue back when the box is unchecked.
            ctr_check_use_state_1.Checked = (DateTime.MinValue == m_obj_order.date_1) ? false : true;
            ctr_dte_state_1.Time = (DateTime.MinValue == m_obj_order.date_1) ? DateTime.MinValue : m_obj_order.date_1;

            ctr_tbx_shop_request_memo.Text = m_obj_order.shop_request_memo;
            ctr_tbx_order_memo.Text = m_obj_order.memo;

            ctr_cbx_order_count.ComboBoxSetSelectByKey(m_order_total_count, true);
        }

        /// <summary>
        /// A shop_id above zero shows the shop as registered ("등록"); zero or less shows it as new
        /// ("신규"). The bottom tab is shown through a timer started with 100 rather than directly.
        /// </summary>
        void setDlgControlDataShop()
        {
            ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            ctr_tbx_shop_num.Text = m_obj_shop.shop_num;
            ctr_tbx_shop_reg_state.Text = (0 < m_obj_shop.shop_id) ? "등록" : "신규";
            

            ctr_tbx_shop_brand_company_name.Text = m_obj_brand.company_name;
            ctr_tbx_shop_order_info.Text = "상점 적립금: " + m_obj_shop.shop_cash_amount.formatMoney();
            ctr_tbx_shop_memo.Text = m_obj_shop.memo;

            startTimerDelayShowBottomTab(100);
        }

        /// <summary>
        /// The distances are divided by 1000 and labelled Km. For example, locate_distance 2350 and
        /// ratio distance 3100 display as "2.35 Km → 3.10 Km".
        /// </summary>
        void setDlgControlDataShopCostInfo()
        {
            ctr_lbl_shop_cost_distance.Text = string.Format("직선거리: {0:0.00} Km → {1:0.00} Km",
                m_obj_order.locate_distance / 1000.0,
                m_obj_order.locate_ratio_distance / 1000.0);
            ctr_lbl_shop_cost_memo.Text = m_obj_shop_order_delivery_cost.cost_info_message;
        }

        /// <summary>
        /// For a login company of type 1 whose user has authority level 44, the shown cost and tax
        /// include the order's margin. For example, shop_cost 3000 with margin_cost 500 shows 3500.
        /// A tax total of zero or less leaves the label blank.
        /// </summary>
        void setDlgControlDataDeliveryCost()
        {
            int shop_cost = m_obj_order.shop_cost;
            int shop_cost_tax_amount = m_obj_order.shop_cost_tax_amount;

            if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
            {
                shop_cost += m_obj_order.margin_cost;
                shop_cost_tax_amount += m_obj_order.margin_vat;
            }

            ctr_tbx_shop_cost.EditValue = shop_cost.ToString();
            ctr_lbl_shop_cost_tax_amount.Text = (shop_cost_tax_amount > 0) ? shop_cost_tax_amount.ToString() : "";
        }

        void setDlgControlDataDriverOrderFee()
        {
            ctr_tbx_driver_order_fee.EditValue = m_obj_order.driver_order_fee.ToString();
        }

        /// <summary>
        /// The mode is chosen by order_id and m_is_order_copy. order_id above zero without the copy
        /// flag means edit, order_id above zero with the flag means copy, and anything else means
        /// new. The shop-cost rule at the end runs after every branch.
        /// </summary>
        void setDlgControlAuthority()
        {
            // 주문의 수정의 경우
            if (m_obj_order.order_id > 0 && !m_is_order_copy)
            {
                this.Text = "주문내용 수정";
                ctr_tbx_caller_id.ReadOnly = true;
                ctr_btn_shop_tel_search.Enabled = false;
                ctr_tbx_shop_name.ReadOnly = true;
                ctr_cbx_order_count.ReadOnly = true;

                ctr_check_use_state_1.Enabled = false;
                // While editing, the state-1 time can be changed only if the order is still in
                // WAIT; the checkbox itself stays locked.
                ctr_dte_state_1.Enabled = (m_obj_order.state_cd == (int)ObjOrder.STATE.WAIT);

                ctr_btn_add_state_2.ImageOptions.Image = Properties.Resources.save_16x16;
                ctr_btn_add_state_2.Text = "수정 저장";
                ctr_btn_add_state_0_or_1.Enabled = false;
                ctr_btn_add_state_2.Enabled = true;

                // 담당상점 완료내역 심야수정 가능인지 확인
                bool is_allow_edit = m_obj_company.isChildCompany(AppCore.Instance.LoginUserCompanyID);
                if (!is_allow_edit)
                {
                    is_allow_edit = AppCore.Instance.CompanyOrderObtainShopManager.isObtainShop(m_obj_order.shop_id);
                }
                if (!is_allow_edit || !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
                {
                    ctr_btn_add_state_0_or_1.Enabled = false;
                    ctr_btn_add_state_2.Enabled = false;
                }

                // The company-support amount is editable only with the same company or shop
                // relation plus the SHOP_COST_COMPANY_SUPPORT_AMOUNT_USE authority.
                if (!is_allow_edit || !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_COST_COMPANY_SUPPORT_AMOUNT_USE))
                {
                    ctr_tbx_shop_cost_company_support_amount.ReadOnly = true;
                }
                else
                {
                    ctr_tbx_shop_cost_company_support_amount.ReadOnly = false;
                }

                // 완료 주문의 수정은 업체 설정에 따름
                if (m_obj_order.state_cd == (int)ObjOrder.STATE.DONE)
                {
                    ObjCompany obj_company = new ObjCompany();
                    obj_company.loadFromDB(m_obj_order.company_id);
                    if (!obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.DONE_ORDER_COST_EDIT))
                    {
                        ctr_btn_add_state_2.Enabled = false;
                    }   
                }
            }
            // 기존주문의 복사의 경우
            else if (m_obj_order.order_id > 0 && m_is_order_copy)
            {
                // A copy keeps the source order's caller, shop, count and times locked. Only the
                // register button (state 0 or 1) can be enabled, and only with ORDER_OBJ_ADD.
                this.Text = "주문 복사 등록";
                ctr_tbx_caller_id.ReadOnly = true;
                ctr_btn_shop_tel_search.Enabled = false;
                ctr_tbx_shop_name.ReadOnly = true;
                ctr_cbx_order_count.ReadOnly = true;

                ctr_check_use_state_1.Enabled = false;
                ctr_dte_state_1.Enabled = false;

                ctr_btn_add_state_2.ImageOptions.Image = Properties.Resources.save_16x16;
                ctr_btn_add_state_2.Text = "접수 등록";
                ctr_btn_add_state_0_or_1.Enabled = true;
                ctr_btn_add_state_2.Enabled = false;

                // 신규등록 권한 if
                if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
                {
                    ctr_btn_add_state_0_or_1.Enabled = false;
                }
                ctr_tbx_shop_cost_company_support_amount.ReadOnly = true;
                ctr_tbx_shop_cost.Properties.ReadOnly = true;

            }
            else
            {
                // A new order unlocks caller, shop and count, and starts with the state-1 time
                // unchecked and its picker disabled. Both register buttons need ORDER_OBJ_ADD.
                this.Text = "신규주문 등록";
                ctr_tbx_caller_id.ReadOnly = false;
                ctr_btn_shop_tel_search.Enabled = true;
                ctr_tbx_shop_name.ReadOnly = false;
                ctr_cbx_order_count.ReadOnly = false;

                ctr_check_use_state_1.Checked = false;
                ctr_check_use_state_1.Enabled = true;
                ctr_dte_state_1.Enabled = false;

                ctr_btn_add_state_2.ImageOptions.Image = Properties.Resources.play_16x16;
                ctr_btn_add_state_2.Text = "접수 등록";
                ctr_btn_add_state_0_or_1.Enabled = true;
                ctr_btn_add_state_2.Enabled = true;

                ctr_tbx_shop_cost_company_support_amount.ReadOnly = false;

                // 신규등록 권한 if
                if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
                {
                    ctr_btn_add_state_0_or_1.Enabled = false;
                    ctr_btn_add_state_2.Enabled = false;
                }
            }

            // 추가 등록인경우 그때만 개수 를 만질수있다
            if(m_order_count_idx == m_order_total_count)
            {
                ctr_cbx_order_count.Enabled = true;
            }

            // The shop-cost box is made editable for every mode first, which also replaces the
            // read-only setting from the copy branch. For orders with a brand company, it stays
            // editable only for a level-1 company user who holds FRANCHISE_ORDER_EDIT.
            ctr_tbx_shop_cost.Properties.ReadOnly = !true;
            if (m_obj_order.brand_company_id > 0)
            {
                ctr_tbx_shop_cost.Properties.ReadOnly = (!AppCore.Instance.LoginUser.isLev_1_Company() || !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.FRANCHISE_ORDER_EDIT));
            }
        }

        /// <summary>
        /// Reinitialises the data objects before refilling, so the controls show fresh values
        /// rather than the previous entry.
        /// </summary>
        public override void resetDlgData()
        {
            initDlgObjectData();
            setDlgControlData();
        }

        /// <summary>
        /// Dashes and spaces are removed from the caller id. For example, "02-123 4567" is stored
        /// as "021234567". The order type is forced to DELIVERY before the shared field copy.
        /// </summary>
        void setDlgObjectData()
        {
            m_obj_order.caller_id = ctr_tbx_caller_id.Text.Trim().Replace("-", "").Replace(" ", "");

            m_obj_order.order_type_cd = (int)ObjOrder.ORDER_TYPE.DELIVERY;
            setDlgObjectData_Delivery(ref m_obj_order);
            m_obj_order.memo = ctr_tbx_order_memo.Text;
        }

        /// <summary>
        /// Copies the company, shop and brand identity from the loaded objects, and the text and
        /// money fields from the controls. Money boxes go through formatInt32FromMoneyFormat so
        /// formatted input becomes an int. Phone numbers lose only dashes here, and the order memo
        /// is trimmed.
        /// </summary>
        void setDlgObjectData_Delivery(ref ObjOrder _des_order )
        {
            _des_order.company_id = m_obj_company.company_id;
            _des_order.company_name = m_obj_company.company_name;

            _des_order.dpt_locate_name = ctr_tbx_dpt_locate_name.Text.Trim();
            _des_order.dpt_locate_memo = ctr_tbx_dpt_locate_memo.Text.Trim();
            _des_order.dpt_person_tel_num = ctr_tbx_dpt_person_tel_num.Text.Trim().Replace("-", "");

            _des_order.arv_locate_name = ctr_tbx_arv_locate_name.Text.Trim();
            _des_order.arv_locate_memo = ctr_tbx_arv_locate_memo.Text.Trim();
            _des_order.arv_person_tel_num = ctr_tbx_arv_person_tel_num.Text.Trim().Replace("-", "");

            _des_order.shop_id = m_obj_shop.shop_id;
            _des_order.shop_name = m_obj_shop.shop_name;
            _des_order.brand_company_id = m_obj_brand.company_id;
            _des_order.brand_company_name = m_obj_brand.company_name;

            _des_order.customer_pay_type_cd = KnUtil.parseInt32(ctr_cbx_customer_pay_type.ComboBoxGetSelectedItemKey());
            _des_order.customer_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_customer_cost.EditValue.ToString());
            _des_order.customer_taxfree_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_customer_taxfree_cost.EditValue.ToString());
            // For the role checked in setDlgControlDataDeliveryCost, the box holds cost plus
            // margin, so that sum is what is read back into shop_cost.
            _des_order.shop_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost.EditValue.ToString());
            _des_order.shop_cost_tax_amount = KnUtil.formatInt32FromMoneyFormat(ctr_lbl_shop_cost_tax_amount.Text.ToString());
            _des_order.shop_cost_company_support_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost_company_support_amount.EditValue.ToString());
            _des_order.driver_order_fee = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_driver_order_fee.EditValue.ToString());

            _des_order.shop_request_time = KnUtil.parseInt32(ctr_cbx_shop_request_time.ComboBoxGetSelectedItemKey());
            // The state-1 time is kept only when its checkbox is ticked; otherwise MinValue
            // records "not set".
            _des_order.date_1 = (ctr_check_use_state_1.Checked) ? ctr_dte_state_1.Time : DateTime.MinValue;

            _des_order.shop_request_memo = ctr_tbx_shop_request_memo.Text;
            _des_order.bind_order_id = m_order_bind_order_id;

            _des_order.memo = ctr_tbx_order_memo.Text.Trim();
            _des_order.shop_cost_memo = ctr_lbl_shop_cost_memo.Text.Trim();

            // The total count changes only while it is 1. For example, a total of 1 with 3 picked
            // in the combo becomes 3, while an existing total of 3 ignores the combo.
            m_order_total_count = (1 == m_order_total_count) ? KnUtil.parseInt32(ctr_cbx_order_count.ComboBoxGetSelectedItemKey()) : m_order_total_count;

        }

        #endregion

        #region 다이얼로그 content 함수
        /// <summary>
        /// The map search is not opened here. The request is sent as a callback to the parent form,
        /// which later returns a result through setControlAddressData.
        /// </summary>
        void searchMap(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, ModelWebMapSearchAPI.SearchType _search_type, string _search_text)
        {
            sendCallback(SUB_FORM_CALLBACK_TYPE.SEARCH_MAP, new MAP_SEARCH(_pos_type, _search_type, _search_text));
        }

        /// <summary>
        /// A zero x or y means there is no location to move to, so a warning is shown and no
        /// callback is sent.
        /// </summary>
        void moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, double _x, double _y)
        {
            if (_x == 0 || _y == 0)
            {
                KnDevexpressFunc.showMessage("좌표 정보가 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            sendCallback(SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS, new MAP_POS(_pos_type, _x, _y));
        }

        /// <summary>
        /// Maps the search result onto the departure or arrival fields: address, road address as
        /// the alternative address, place name into memo, and the search text into the location
        /// name. The text boxes and map-button skin are refreshed to match. REQ changes no fields,
        /// but the distance and cost are still recomputed below.
        /// </summary>
        public override void setControlAddressData(FormDlgMapSearch.RESULT_POS_TYPE _type, ObjWebMapSearchResult _data)
        {
            switch (_type)
            {
                case FormDlgMapSearch.RESULT_POS_TYPE.DPT:
                    m_obj_order.dpt_locate_address = _data.address;
                    m_obj_order.dpt_locate_alternative_address = _data.road_address;
                    m_obj_order.dpt_locate_memo = _data.name;
                    m_obj_order.dpt_locate_crypt_x = _data.x;
                    m_obj_order.dpt_locate_crypt_y = _data.y;
                    m_obj_order.dpt_locate_name = _data.search_text;

                    ctr_tbx_dpt_locate_address.Text = m_obj_order.dpt_locate_address;
                    ctr_tbx_dpt_locate_address_switched.Text = m_obj_order.dpt_locate_address;
                    ctr_tbx_dpt_locate_memo.Text = m_obj_order.dpt_locate_memo;
                    ctr_tbx_dpt_locate_name.Text = m_obj_order.dpt_locate_name;
                    ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning =
                        (m_obj_order.dpt_locate_crypt_x != 0 && m_obj_order.dpt_locate_crypt_y != 0) ?
                        DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                    break;
                case FormDlgMapSearch.RESULT_POS_TYPE.ARV:
                    m_obj_order.arv_locate_address = _data.address;
                    m_obj_order.arv_locate_alternative_address = _data.road_address;
                    m_obj_order.arv_locate_memo = _data.name;
                    m_obj_order.arv_locate_crypt_x = _data.x;
                    m_obj_order.arv_locate_crypt_y = _data.y;
                    m_obj_order.arv_locate_name = _data.search_text;

                    ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
                    ctr_tbx_arv_locate_address_switched.Text = m_obj_order.arv_locate_address;
                    ctr_tbx_arv_locate_memo.Text = m_obj_order.arv_locate_memo;
                    ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
                    ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning =
                        (0 == m_obj_order.arv_locate_crypt_x || 0 == m_obj_order.arv_locate_crypt_y) ?
                        DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
                    break;
                case FormDlgMapSearch.RESULT_POS_TYPE.REQ:
                    break;
            }
            // The distance is reset to 0 and recomputed only when both x coordinates are non-zero,
            // so a stale distance never survives a cleared location. The result is truncated to
            // int.
            m_obj_order.locate_distance = 0;
            if (0.0 != m_obj_order.dpt_locate_crypt_x && 0.0 != m_obj_order.arv_locate_crypt_x)
            {
                m_obj_order.locate_distance = (int)m_obj_order.dpt_locate_crypt_y.getDistanceBetweenPoints(
                    m_obj_order.dpt_locate_crypt_x,
                    m_obj_order.arv_locate_crypt_y,
                    m_obj_order.arv_locate_crypt_x);
            }

            // Always takes the shop-based cost path, even if a one-click location is set, since
            // that choice is made only in calculateOrderDeliveryCost.
            calculateShopOrderDeliveryCost();	// 배달비 계산
        }

        /// <summary>
        /// A non-zero delivery cost on the one-click location selects its fixed-cost lookup;
        /// otherwise the shop's distance- and area-based lookup is used.
        /// </summary>
        private void calculateOrderDeliveryCost()
        {
            if (m_obj_oneclick_locate.delivery_cost != 0)
            {
                calculateOneclickLocateOrderDeliveryCost();
            }
            else
            {
                calculateShopOrderDeliveryCost();
            }
        }
        /// <summary>
        /// Snapshots the order's current coordinates, area codes and arrival text, and passes them
        /// to loadDeliveryCostFromDB. On success, the returned cost, tax and ratio distance go into
        /// the order and the cost controls are refreshed. On failure, the order and controls are
        /// left unchanged.
        /// </summary>
        void calculateShopOrderDeliveryCost()
        {
            int shop_id = m_obj_shop.shop_id;
            int customer_cost = m_obj_order.customer_cost;

            double dpt_locate_crypt_x = m_obj_order.dpt_locate_crypt_x;
            double dpt_locate_crypt_y = m_obj_order.dpt_locate_crypt_y;
            double arv_locate_crypt_x = m_obj_order.arv_locate_crypt_x;
            double arv_locate_crypt_y = m_obj_order.arv_locate_crypt_y;
            int arv_locate_level_0_code = m_obj_order.arv_locate_level_0_code;
            int arv_locate_level_1_code = m_obj_order.arv_locate_level_1_code;
            int arv_locate_level_2_code = m_obj_order.arv_locate_level_2_code;
            int arv_locate_level_3_code = m_obj_order.arv_locate_level_3_code;
            string arv_locate_name = m_obj_order.arv_locate_name;
            // An empty address or alternative address falls back to the arrival name, so a place
            // chosen only by name can still be priced. If both are empty, the method returns
            // before any lookup.
            string arv_locate_address = (m_obj_order.arv_locate_address == "") ? m_obj_order.arv_locate_name : m_obj_order.arv_locate_address;
            string arv_locate_alternative_address = (m_obj_order.arv_locate_alternative_address == "") ? m_obj_order.arv_locate_name : m_obj_order.arv_locate_alternative_address;
            string arv_locate_memo = m_obj_order.arv_locate_memo;
            int locate_distance = m_obj_order.locate_distance;

            if (string.IsNullOrEmpty(arv_locate_address))
                return;

            if (m_obj_shop_order_delivery_cost.loadDeliveryCostFromDB(
                shop_id, customer_cost,
                dpt_locate_crypt_x, dpt_locate_crypt_y, arv_locate_crypt_x, arv_locate_crypt_y,
                arv_locate_level_0_code, arv_locate_level_1_code, arv_locate_level_2_code, arv_locate_level_3_code,
                arv_locate_name, arv_locate_address, arv_locate_alternative_address, arv_locate_memo, locate_distance)
                )
            {
                int shop_cost = m_obj_shop_order_delivery_cost.delivery_cost;
                int shop_cost_tax_amount = m_obj_shop_order_delivery_cost.delivery_cost_tax_amount;

                // The margin is copied only for the type-1 company and level-44 user, matching the
                // display rule in setDlgControlDataDeliveryCost. For other users, the order's
                // margin fields keep their earlier values.
                if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                {
                    m_obj_order.margin_cost = m_obj_shop_order_delivery_cost.margin_cost;
                    m_obj_order.margin_vat = m_obj_shop_order_delivery_cost.margin_vat;
                }

                m_obj_order.shop_cost = shop_cost;
                m_obj_order.shop_cost_tax_amount = shop_cost_tax_amount;
                m_obj_order.locate_ratio_distance = m_obj_shop_order_delivery_cost.delivery_ratio_distance;

                setDlgControlDataDeliveryCost();
                setDlgControlDataShopCostInfo();
            }
        }

        /// <summary>
        /// Reports whether a cost lookup would succeed, without copying the result into the order.
        /// It returns false when the user has replaced a positive computed cost with a different
        /// value in the box, or when the arrival has no coordinates. Unlike the method above, it
        /// passes the address fields with no name fallback.
        /// </summary>
        bool calculateShopOrderDeliveryCostCheck()
        {
            int shop_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost.EditValue.ToString());
            if (0 < m_obj_order.shop_cost && m_obj_order.shop_cost != shop_cost)
            {
                return false;
            }

            int shop_id = m_obj_shop.shop_id;
            int customer_cost = m_obj_order.customer_cost;

            double dpt_locate_crypt_x = m_obj_order.dpt_locate_crypt_x;
            double dpt_locate_crypt_y = m_obj_order.dpt_locate_crypt_y;
            double arv_locate_crypt_x = m_obj_order.arv_locate_crypt_x;
            double arv_locate_crypt_y = m_obj_order.arv_locate_crypt_y;
            int arv_locate_level_0_code = m_obj_order.arv_locate_level_0_code;
            int arv_locate_level_1_code = m_obj_order.arv_locate_level_1_code;
            int arv_locate_level_2_code = m_obj_order.arv_locate_level_2_code;
            int arv_locate_level_3_code = m_obj_order.arv_locate_level_3_code;
            string arv_locate_name = m_obj_order.arv_locate_name;
            string arv_locate_address = m_obj_order.arv_locate_address;
            string arv_locate_alternative_address = m_obj_order.arv_locate_alternative_address;
            string arv_locate_memo = m_obj_order.arv_locate_memo;
            int locate_distance = m_obj_order.locate_distance;

            if (0.0 == arv_locate_crypt_x || 0.0 == arv_locate_crypt_y)
            {
                return false;
            }

            return m_obj_shop_order_delivery_cost.loadDeliveryCostFromDB(
                shop_id, customer_cost,
                dpt_locate_crypt_x, dpt_locate_crypt_y, arv_locate_crypt_x, arv_locate_crypt_y,
                arv_locate_level_0_code, arv_locate_level_1_code, arv_locate_level_2_code, arv_locate_level_3_code,
                arv_locate_name, arv_locate_address, arv_locate_alternative_address, arv_locate_memo, locate_distance);
        }

        /// <summary>
        /// Returns without change when the one-click location is null, has no name, or its lookup
        /// fails. On success, only cost and tax are replaced; the margin and ratio distance keep
        /// their earlier values, so the distance label shows the old figures next to the new cost
        /// message.
        /// </summary>
        void calculateOneclickLocateOrderDeliveryCost()
        {
            if (m_obj_oneclick_locate == null)
                return;
            if (string.IsNullOrEmpty(m_obj_oneclick_locate.locate_name))
                return;

            int shop_id = m_obj_shop.shop_id;
            string arv_oneclick_locate = m_obj_oneclick_locate.locate_name;

            if (!m_obj_shop_order_delivery_cost.loadOneclickLocateOrderDeliveryCostFromDB(
                shop_id, arv_oneclick_locate))
            {
                return;
            }

            m_obj_order.shop_cost = m_obj_shop_order_delivery_cost.delivery_cost;
            m_obj_order.shop_cost_tax_amount = m_obj_shop_order_delivery_cost.delivery_cost_tax_amount;

            setDlgControlDataDeliveryCost();
            setDlgControlDataShopCostInfo();
        }
        #endregion

    }
}
