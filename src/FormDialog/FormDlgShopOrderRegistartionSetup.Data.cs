/*
 * Loads a shop's order-registration, management-fee, tax-flag and profit-share settings into the
 * dialog's controls, and writes edits back and saves them. setDataFromObject copies the shared
 * fields m_shop_order_registration_setting, m_shop_management_fee_setting, m_shop and
 * m_company_shop_profit_share_biz_person into the controls, so those objects must be loaded before
 * it runs. The save handler first calls setDataFromControl to copy the controls back into the same
 * objects, then makes three separate database saves and reports every failure together. Company
 * selection goes through a popup and the shared m_obj_selected_company, which setDataFromControl
 * later reads. Another shop's fee settings can be copied by a stored procedure, after which the
 * fee part of the screen is reloaded.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopOrderRegistartionSetup : FormDlgBase
    {
        #region 화면 데이터 정보 설정
        /// <summary>
        /// 화면에 선택된 회원 정보를 설정 한다.
        /// </summary>
        private void setDataFromObject()
        {
            // A positive shop_id means the setting belongs to a real shop, so the shop record is
            // loaded from the database to show its name and phone number.
            if (m_shop_order_registration_setting.shop_id > 0)
            {
                BelleNor.CompanyUserPc.Object.ObjShop obj_shop = new BelleNor.CompanyUserPc.Object.ObjShop();

                obj_shop.loadFromDB(m_shop_order_registration_setting.shop_id);
                ctr_tbx_shop_name.Text = obj_shop.shop_name;
                ctr_tbx_shop_tel.Text = Lanlabex.Utility.KnUtil.formatTelNumber(obj_shop.tel_num);

                // Shows this month's and today's usage counts, each passed through formatMoney for
                // thousands grouping.
                ctr_lbl_shop_order_count_info.Text = string.Format("※ 당월: {0} 건, 당일: {1} 건 사용중",
                Lanlabex.Utility.KnUtil.formatMoney(m_shop_order_registration_setting.monthly_use_count),
                Lanlabex.Utility.KnUtil.formatMoney(m_shop_order_registration_setting.daily_use_count));
            }
            else
            {
                // With no shop, the usage label and phone box are cleared instead of loaded.
                ctr_lbl_shop_order_count_info.Text = "";
                ctr_tbx_shop_tel.Text = "";
                ctr_lbl_shop_order_count_info.Text = "";
            }

            // Any positive order_registration_use ticks the box; for example 1 gives true and 0
            // gives false, matching the 1/0 that setDataFromControl writes back.
            ctr_check_shop_order_registration_use.Checked = (0 < m_shop_order_registration_setting.order_registration_use ? true : false);
            // The cancel and self-delivery options are single flags read out of the setting
            // through getOrderRegistrationFlag, and they are written back with
            // setOrderRegistrationFlag.
            ctr_check_shop_order_registration_flag_cancel.Checked = m_shop_order_registration_setting.getOrderRegistrationFlag(BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.ORDER_CANCEL);
            ctr_check_shop_order_registration_flag_self.Checked = m_shop_order_registration_setting.getOrderRegistrationFlag(BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.SELF_DELIVERY);
            // The stored integer code is cast to the pay-type enum. A code matching neither case
            // leaves both radio buttons in their current state.
            switch ((BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE)m_shop_order_registration_setting.order_cost_pay_type_cd)
            {
                case BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE.CASH_POINT_PAYMENT:
                    ctr_radio_order_cost_pay_type_cd_0.Checked = true;
                    break;
                case BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE.CASH_PAYMENT:
                    ctr_radio_order_cost_pay_type_cd_1.Checked = true;
                    break;
                default:
                    break;
            }

            // selectCompany loads the obtaining company into m_obj_selected_company and shows its
            // name; an id of 0 or less clears the selection instead.
            selectCompany(m_shop_order_registration_setting.obtain_company_id);
            // The running-company fee box holds obtain_company_order_fee, and setDataFromControl
            // writes it back to that same field.
            ctr_tbx_running_company_order_fee.EditValue = m_shop_order_registration_setting.obtain_company_order_fee;
            ctr_tbx_obtain_company_order_recv_fee.EditValue = m_shop_order_registration_setting.obtain_company_order_recv_fee;

            // 가맹점 사용 한도 정보
            ctr_check_shop_order_registration_order_count_limit.Checked = m_shop_order_registration_setting.getOrderRegistrationFlag(BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.ORDER_COUNT_LIMIT);
            // The maximum counts are shown as numbers, while the remaining counts below are text
            // labels built from them.
            ctr_tbx_order_monthly_max_count.EditValue = m_shop_order_registration_setting.order_monthly_max_count;
            ctr_tbx_order_daily_max_count.EditValue = m_shop_order_registration_setting.order_daily_max_count;
            // Remaining is maximum minus used; for example, a maximum of 100 with 30 used shows
            // "잔여: 70". If usage exceeds the maximum, the result is negative.
            ctr_tbx_order_monthly_remain_count.Text = "잔여: " + Lanlabex.Utility.KnUtil.formatMoney(m_shop_order_registration_setting.order_monthly_max_count - m_shop_order_registration_setting.monthly_use_count);
            ctr_tbx_order_daily_remain_count.Text = "잔여: " + Lanlabex.Utility.KnUtil.formatMoney(m_shop_order_registration_setting.order_daily_max_count - m_shop_order_registration_setting.daily_use_count);

            //가맹점 오더 요금정보
            ctr_tbx_order_fee_fix_amount.EditValue = m_shop_order_registration_setting.order_fee_fix_amount;
            ctr_tbx_order_fee_percent_amount.EditValue = m_shop_order_registration_setting.order_fee_percent_amount;
            // The combo box is selected by the string form of the integer code; for example, code
            // 2 selects key "2".
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_fee_charge_type_cd, m_shop_order_registration_setting.order_fee_charge_type_cd.ToString(), true);
            ctr_tbx_order_fee_charge_start_order_count.EditValue = m_shop_order_registration_setting.order_fee_charge_start_order_count;
            ctr_tbx_driver_fee_fix_amount.EditValue = m_shop_order_registration_setting.driver_fee_fix_amount;
            ctr_tbx_driver_fee_percent_amount.EditValue = m_shop_order_registration_setting.driver_fee_percent_amount;
            ctr_tbx_shop_cost_company_take_amount.EditValue = m_shop_order_registration_setting.shop_cost_company_take_amount;
            ctr_tbx_shop_cost_company_support_amount.EditValue = m_shop_order_registration_setting.shop_cost_company_support_amount;

            // These enable rules repeat the ones in the CheckedChanged handlers, so the loaded
            // state matches what a user click would produce.
            ctr_check_shop_order_registration_flag_cancel.Enabled = ctr_check_shop_order_registration_use.Checked;
            ctr_check_shop_order_registration_flag_self.Enabled = ctr_check_shop_order_registration_use.Checked;

            // The limit inputs and remaining labels are enabled only while the count-limit box is
            // ticked.
            ctr_tbx_order_monthly_max_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
            ctr_tbx_order_daily_max_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
            ctr_tbx_order_monthly_remain_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
            ctr_tbx_order_daily_remain_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;

            // The management-fee type code picks one of three radio buttons. An unknown code
            // leaves all three in their current state.
            switch ((BelleNor.CompanyUserPc.Object.ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE)m_shop_management_fee_setting.management_fee_type_cd)
            {
                case BelleNor.CompanyUserPc.Object.ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.NONE:
                    ctr_radio_shop_management_fee_type_0.Checked = true;
                    break;
                case BelleNor.CompanyUserPc.Object.ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.MONTHLY:
                    ctr_radio_shop_management_fee_type_1.Checked = true;
                    break;
                case BelleNor.CompanyUserPc.Object.ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.DAILY:
                    ctr_radio_shop_management_fee_type_2.Checked = true;
                    break;
                default:
                    break;
            }

            // DateTime.MinValue is treated as "no start date" and replaced by the current time.
            // Both pickers show the same start_datetime, because only one is stored.
            ctr_dte_monthly_start_datetime.DateTime = m_shop_management_fee_setting.start_datetime != DateTime.MinValue ? m_shop_management_fee_setting.start_datetime : DateTime.Now;
            ctr_dte_daily_start_datetime.DateTime = m_shop_management_fee_setting.start_datetime != DateTime.MinValue ? m_shop_management_fee_setting.start_datetime : DateTime.Now;
            // 매월 차감 일자
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_monthly_deduct_day, m_shop_management_fee_setting.monthly_deduct_day.ToString(), true);
            // 일단위 과금
            ctr_tbx_daily_fee_amount.EditValue = m_shop_management_fee_setting.daily_fee_amount;

            // The tax-management flag is read from m_shop. setDataFromControl sets it on m_shop
            // and copies m_shop's flags into the order registration setting.
            ctr_check_shop_config_flag_tax_management_flag.Checked = m_shop.getShopConfigFlag(BelleNor.CompanyUserPc.Object.ObjShop.SHOP_CONFIG_FLAG.TAX_MANEGEMENT_IS_USE_TAX_MANAGEMENT);

            // 수익 배분 정보
            // 상점오더 요금 배분
            ctr_tbx_profit_share_shop_order_fee_amount.Text = m_company_shop_profit_share_biz_person.profit_share_shop_order_fee_amount.ToString();
            // The profit-share amounts are shown with plain ToString, and setDataFromControl reads
            // them back with formatInt32FromMoneyFormat.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_profit_share_shop_order_fee_measure_type, m_company_shop_profit_share_biz_person.profit_share_shop_order_fee_measure_type.ToString(), true);
            // 상점관리비 요금 배분
            ctr_tbx_profit_share_shop_management_fee_amount.Text = m_company_shop_profit_share_biz_person.profit_share_shop_management_fee_amount.ToString();
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_profit_share_shop_management_fee_measure_type, m_company_shop_profit_share_biz_person.profit_share_shop_management_fee_measure_type.ToString(), true);

            // Fills the profit-share company type and name from the same profit-share object.
            setDlgControlProfitShareBizPersonInfo(m_company_shop_profit_share_biz_person);
        }

        /// <summary>
        /// Selects the type combo by its string code and sets the type label: "COM" and "DRV" get
        /// their own label texts, and any other code, empty included, clears the label.
        /// </summary>
        private void setDlgControlProfitShareBizPersonInfo(ObjCompanyShopProfitShareBizPerson _sel_obj)
        {
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_profit_share_biz_person_type_cd, _sel_obj.profit_share_biz_person_type_cd, true); // 수익배분 업체 타입 공통코드
            switch (_sel_obj.profit_share_biz_person_type_cd)
            {
                case "COM":
                    ctr_lbl_profit_share_biz_person_type_name.Text = "대리점";
                    break;
                case "DRV":
                    ctr_lbl_profit_share_biz_person_type_name.Text = "기사";
                    break;
                default:
                    ctr_lbl_profit_share_biz_person_type_name.Text = "";
                    break;
            }
            // The name is copied as is, with no lookup.
            ctr_lbl_profit_share_biz_person_name.Text = _sel_obj.profit_share_biz_person_name; // 수익배분 업체 상호
        }
        /// <summary>
        /// 화면에 데이터를 기초 객체에 설정한다.
        /// </summary>
        private void setDataFromControl()
        {
            // The checkbox becomes 1 or 0, the form that setDataFromObject reads back with its
            // "greater than 0" test.
            m_shop_order_registration_setting.order_registration_use = ((ctr_check_shop_order_registration_use.Checked == true) ? 1 : 0);
            m_shop_order_registration_setting.setOrderRegistrationFlag(BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.ORDER_CANCEL, ctr_check_shop_order_registration_flag_cancel.Checked);
            m_shop_order_registration_setting.setOrderRegistrationFlag(BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.SELF_DELIVERY, ctr_check_shop_order_registration_flag_self.Checked);

            // Cash-point payment is the fallback, so if neither radio is checked the saved code is
            // CASH_POINT_PAYMENT.
            BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE order_cost_pay_type_cd = BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE.CASH_POINT_PAYMENT;
            if (ctr_radio_order_cost_pay_type_cd_0.Checked)
            {
                order_cost_pay_type_cd = BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE.CASH_POINT_PAYMENT;
            }
            else if (ctr_radio_order_cost_pay_type_cd_1.Checked)
            {
                order_cost_pay_type_cd = BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE.CASH_PAYMENT;
            }

            m_shop_order_registration_setting.order_cost_pay_type_cd = (int)order_cost_pay_type_cd;
            // With no selected company object the obtaining company id is stored as 0. After
            // selectCompany(0) the object is reset with initObj, so its company_id decides the
            // value.
            m_shop_order_registration_setting.obtain_company_id = m_obj_selected_company != null ? m_obj_selected_company.company_id : 0;
            // The fee boxes are read through EditValue converted to a string, then parsed as a
            // money-formatted integer.
            m_shop_order_registration_setting.obtain_company_order_fee = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_running_company_order_fee.EditValue.ToString());
            m_shop_order_registration_setting.obtain_company_order_recv_fee = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_obtain_company_order_recv_fee.EditValue.ToString());

            // 가맹점 사용 한도 정보
            m_shop_order_registration_setting.setOrderRegistrationFlag(BelleNor.CompanyUserPc.Object.ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.ORDER_COUNT_LIMIT, ctr_check_shop_order_registration_order_count_limit.Checked);
            // The maximum counts are read even when the count-limit box is unticked and the inputs
            // are disabled, so their values are saved either way.
            m_shop_order_registration_setting.order_monthly_max_count = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_order_monthly_max_count.Text);
            m_shop_order_registration_setting.order_daily_max_count = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_order_daily_max_count.Text);

            //가맹점 오더 요금정보
            m_shop_order_registration_setting.order_fee_fix_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_order_fee_fix_amount.Text);
            m_shop_order_registration_setting.order_fee_percent_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_order_fee_percent_amount.Text);
            // The charge type is read as the selected combo key and parsed to an integer, the
            // reverse of the ToString used when loading.
            m_shop_order_registration_setting.order_fee_charge_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_order_fee_charge_type_cd));
            m_shop_order_registration_setting.order_fee_charge_start_order_count = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_order_fee_charge_start_order_count.Text);
            // 요금 계산 방식에 따라 주문 시작 건수가 0일 수 있다.
            if (m_shop_order_registration_setting.order_fee_charge_start_order_count <= 0)
            {
                // A zero or negative start count is stored as 0; for example, -3 becomes 0.
                m_shop_order_registration_setting.order_fee_charge_start_order_count = 0;
            }
            // 요금정산 타입에 관계 없이 주문청구 가격이 0 이라면 시작 건수를 0으로 한다.
            if (m_shop_order_registration_setting.order_fee_fix_amount <= 0)
            {
                // Runs after the clamp above and can override a positive value: a fixed fee of 0
                // with a start count of 10 stores 0.
                m_shop_order_registration_setting.order_fee_charge_start_order_count = 0;
            }
            m_shop_order_registration_setting.driver_fee_fix_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_driver_fee_fix_amount.Text);
            // The driver percentage is parsed as a double with parseDouble, while every other
            // amount here is parsed as an integer.
            m_shop_order_registration_setting.driver_fee_percent_amount = KnUtil.parseDouble(ctr_tbx_driver_fee_percent_amount.Text);
            m_shop_order_registration_setting.shop_cost_company_take_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost_company_take_amount.Text);
            m_shop_order_registration_setting.shop_cost_company_support_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost_company_support_amount.Text);

            /// 가맹점 관리비 설정
            // 상점 아이디
            if (m_shop_management_fee_setting.shop_id <= 0)
            {
                // A fee setting not yet tied to a shop takes the order registration setting's
                // shop_id, so it saves against the same shop.
                m_shop_management_fee_setting.shop_id = m_shop_order_registration_setting.shop_id;
            }
            // Only the monthly and daily types update start_datetime, each from its own picker.
            // Choosing NONE keeps whatever start date was loaded.
            if (ctr_radio_shop_management_fee_type_0.Checked == true)
            {
                m_shop_management_fee_setting.management_fee_type_cd = (int)BelleNor.CompanyUserPc.Object.ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.NONE;
            }
            else if (ctr_radio_shop_management_fee_type_1.Checked == true)
            {
                m_shop_management_fee_setting.management_fee_type_cd = (int)BelleNor.CompanyUserPc.Object.ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.MONTHLY;
                // 시작일시
                m_shop_management_fee_setting.start_datetime = ctr_dte_monthly_start_datetime.DateTime;
            }
            else if (ctr_radio_shop_management_fee_type_2.Checked == true)
            {
                m_shop_management_fee_setting.management_fee_type_cd = (int)BelleNor.CompanyUserPc.Object.ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.DAILY;
                // 시작일시
                m_shop_management_fee_setting.start_datetime = ctr_dte_daily_start_datetime.DateTime;
            }

            // 매월 차감 일자
            m_shop_management_fee_setting.monthly_deduct_day = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_monthly_deduct_day));
            // The monthly deduct day above and this daily fee are both stored whatever fee type is
            // selected.
            m_shop_management_fee_setting.daily_fee_amount = Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat(ctr_tbx_daily_fee_amount.Text);

            // The flag is set on m_shop, and then the shop's whole config flag value is copied
            // into the order registration setting, which carries it into
            // saveToDB_ShopOrderRegistration.
            m_shop.setShopConfigFlag(BelleNor.CompanyUserPc.Object.ObjShop.SHOP_CONFIG_FLAG.TAX_MANEGEMENT_IS_USE_TAX_MANAGEMENT, ctr_check_shop_config_flag_tax_management_flag.Checked);
            m_shop_order_registration_setting.shop_config_flag = m_shop.shop_config_flag;

            //상점 수익배분 정보
            // 상점오더 요금 배분 정보
            m_company_shop_profit_share_biz_person.profit_share_shop_order_fee_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_profit_share_shop_order_fee_amount.Text);
            // Measure types come from the selected combo keys parsed to integers, matching the
            // ToString keys used when loading.
            m_company_shop_profit_share_biz_person.profit_share_shop_order_fee_measure_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_profit_share_shop_order_fee_measure_type));
            // 상점 관리비 요금 배분 정보
            m_company_shop_profit_share_biz_person.profit_share_shop_management_fee_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_profit_share_shop_management_fee_amount.Text);
            m_company_shop_profit_share_biz_person.profit_share_shop_management_fee_measure_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_profit_share_shop_management_fee_measure_type));
        }

        #endregion

        #region 편집 화면 이벤트 처리


        /// <summary>
        /// 저장 버튼 이벤트를 처리 한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // Without a positive shop id nothing is read from the controls or saved; the user is
            // told and the dialog stays open.
            if (m_shop_order_registration_setting.shop_id <= 0)
            {
                KnDevexpressFunc.showMessage("상점 정보를 확인 할 수 없습니다!");
                return;
            }
            // 화면의 데이터를 객체에 설정
            this.setDataFromControl();

            // Collects one bullet line for each failed save, so a single warning can list every
            // failure.
            StringBuilder sb_message = new StringBuilder();
            // 상점 주문 등록 설정 정보 저장
            BelleNor.CompanyUserPc.Object.ObjProcedureResult order_registration_setting_result = m_shop_order_registration_setting.saveToDB_ShopOrderRegistration();
            // A null result and a result code other than RESULT_OK both count as failure.
            if (order_registration_setting_result == null || order_registration_setting_result.ResultCode != ObjProcedureResult.RESULT_OK)
            {
                // Uses the procedure's own message with a "·" bullet when it has one, otherwise a
                // fixed failure text for this section.
                string message = string.IsNullOrEmpty(order_registration_setting_result?.ResultMessage ?? string.Empty) ? "·가맹점 주문 등록 설정 저장에 실패하였습니다." : "·" + order_registration_setting_result.ResultMessage;
                sb_message.AppendLine(message);
            }

            // 상점 관리비 설정 저장
            BelleNor.CompanyUserPc.Object.ObjProcedureResult shop_management_fee_setting_result = m_shop_management_fee_setting.saveToDB();
            // The fee setting is saved even if the order registration save failed; the three saves
            // do not depend on one another's success.
            if (shop_management_fee_setting_result == null || shop_management_fee_setting_result.ResultCode != ObjProcedureResult.RESULT_OK)
            {
                string message = string.IsNullOrEmpty(shop_management_fee_setting_result?.ResultMessage ?? string.Empty) ? "·가맹점 관리비 설정 저장에 실패하였습니다." : "·" + shop_management_fee_setting_result.ResultMessage;
                sb_message.AppendLine(message);
            }

            // 상점 수익배분 정보 저장
            BelleNor.CompanyUserPc.Object.ObjProcedureResult company_shop_profit_share_biz_person_result = m_company_shop_profit_share_biz_person.saveToDB(m_shop_id);
            // The profit-share save takes m_shop_id, a separate field from the shop_id checked at
            // the start of this handler.
            if (company_shop_profit_share_biz_person_result == null || company_shop_profit_share_biz_person_result.ResultCode != ObjProcedureResult.RESULT_OK)
            {
                string message = string.IsNullOrEmpty(company_shop_profit_share_biz_person_result?.ResultMessage ?? string.Empty) ? "·가맹점 수익배분 설정 저장에 실패하였습니다." : "·" + company_shop_profit_share_biz_person_result.ResultMessage;
                sb_message.AppendLine(message);
            }
            
            // Repeats the three failure tests. If any save failed, the collected lines are shown
            // as a warning and the dialog stays open, even though the other saves may already have
            // been written.
            if (order_registration_setting_result == null || order_registration_setting_result.ResultCode != ObjProcedureResult.RESULT_OK
                || shop_management_fee_setting_result == null || shop_management_fee_setting_result.ResultCode != ObjProcedureResult.RESULT_OK
                || company_shop_profit_share_biz_person_result == null || company_shop_profit_share_biz_person_result.ResultCode != ObjProcedureResult.RESULT_OK)
            {
                KnDevexpressFunc.showMessage(sb_message.ToString(),"알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            KnDevexpressFunc.showMessage("정상적으로 저장 되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Only a fully successful save returns OK to the caller and closes the dialog.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region 주문등록 정보 이벤트 처리

        /// <summary>
        /// Cancel and self-delivery options can be edited only while order registration use is
        /// ticked.
        /// </summary>
        private void ctr_check_shop_order_registration_use_CheckedChanged(object sender, EventArgs e)
        {
            ctr_check_shop_order_registration_flag_cancel.Enabled = ctr_check_shop_order_registration_use.Checked;
            ctr_check_shop_order_registration_flag_self.Enabled = ctr_check_shop_order_registration_use.Checked;
        }

        /// <summary>
        /// Ticking the count limit enables the max-count inputs and remaining-count labels, and
        /// unticking disables them; the stored values are not cleared.
        /// </summary>
        private void ctr_check_shop_order_registration_order_count_limit_CheckedChanged(object sender, EventArgs e)
        {
            ctr_tbx_order_monthly_max_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
            ctr_tbx_order_daily_max_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
            ctr_tbx_order_monthly_remain_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
            ctr_tbx_order_daily_remain_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
        }

        #endregion

        #region 상점 관리비 이벤트

        /// <summary>
        /// Fee type NONE disables every monthly and daily control, including the monthly group, its
        /// add, save and delete buttons and the grid.
        /// </summary>
        private void ctr_radio_shop_management_fee_type_0_CheckedChanged(object sender, EventArgs e)
        {
            ctr_dte_monthly_start_datetime.Enabled = false;
            ctr_cbx_monthly_deduct_day.Enabled = false;
            ctr_group_monthly.Enabled = false;
            ctr_btn_add_monthly.Enabled = false;
            ctr_btn_save_monthly.Enabled = false;
            ctr_btn_delete_monthly.Enabled = false;
            gridControl.Enabled = false;

            ctr_dte_daily_start_datetime.Enabled = false;
            ctr_tbx_daily_fee_amount.Enabled = false;
        }

        /// <summary>
        /// Monthly type enables the monthly controls and grid, disables the daily ones, and then
        /// calls searchData each time this handler runs.
        /// </summary>
        private void ctr_radio_shop_management_fee_type_1_CheckedChanged(object sender, EventArgs e)
        {
            ctr_dte_monthly_start_datetime.Enabled = true;
            ctr_cbx_monthly_deduct_day.Enabled = true;
            ctr_group_monthly.Enabled = true;
            ctr_btn_add_monthly.Enabled = true;
            ctr_btn_save_monthly.Enabled = true;
            ctr_btn_delete_monthly.Enabled = true;
            gridControl.Enabled = true;

            ctr_dte_daily_start_datetime.Enabled = false;
            ctr_tbx_daily_fee_amount.Enabled = false;
            searchData();
        }

        /// <summary>
        /// Daily type enables only the daily start date and amount, and disables the monthly
        /// controls and grid.
        /// </summary>
        private void ctr_radio_shop_management_fee_type_2_CheckedChanged(object sender, EventArgs e)
        {
            ctr_dte_monthly_start_datetime.Enabled = false;
            ctr_cbx_monthly_deduct_day.Enabled = false;
            ctr_group_monthly.Enabled = false;
            ctr_btn_add_monthly.Enabled = false;
            ctr_btn_save_monthly.Enabled = false;
            ctr_btn_delete_monthly.Enabled = false;
            gridControl.Enabled = false;

            ctr_dte_daily_start_datetime.Enabled = true;
            ctr_tbx_daily_fee_amount.Enabled = true;
        }

        /// <summary>
        /// Rows without a data source index, and senders other than a GridView, keep their default
        /// text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            try
            {
                // field name
                string sz_field_name = e.Column.FieldName;
                // Only these five count and amount columns are reformatted; all other columns show
                // their normal text.
                if (sz_field_name == "monthly_order_count_start" ||
                    sz_field_name == "monthly_order_count_end" ||
                    sz_field_name == "monthly_fee_amount" ||
                    sz_field_name == "monthly_discount_per_order" ||
                    sz_field_name == "monthly_discount_max"
                    )
                {
                    // Each value is parsed to an integer and shown with formatMoney; a null value
                    // shows "0".
                    e.DisplayText = e.Value != null ? KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())) : "0";
                }
            }
            catch (Exception ex)
            {
                // Any formatting exception is logged and the cell keeps its default display text.
                KnLog.writeLog(ex.Message);
            }
        }

        #endregion


        #region 운행 대리점 선택
        /// <summary>
        /// 운행 대리점  ButtonClick 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_running_company_id_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The ellipsis button opens the company search and the delete button clears the
            // selection; any other button kind does nothing.
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    searchCompany();
                    break;
                case ButtonPredefines.Delete:
                    selectCompany(0);
                    break;
            }
        }

        private void ctr_tbx_running_company_id_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab in the company box also opens the search popup.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                searchCompany();
            }
        }

        // 제휴대리점 검색
        private void searchCompany()
        {
            // The popup is placed at the company box's position converted to screen coordinates.
            FormPopup.FormPopupCompanySelect form_popup_company_select = new FormPopup.FormPopupCompanySelect(this, 1, 0, 0);
            form_popup_company_select.Location = this.PointToScreen(ctr_tbx_running_company_id.Location);
            if (form_popup_company_select.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Cancelling, or choosing no company or one without a positive id, keeps the current
            // selection unchanged.
            if (form_popup_company_select.SelectedCompany == null || form_popup_company_select.SelectedCompany.company_id <= 0)
            {
                return;
            }
            selectCompany(form_popup_company_select.SelectedCompany.company_id);
        }

        /// <summary>
        /// Updates the shared m_obj_selected_company, which setDataFromControl reads when saving.
        /// An id of 0 or less resets the object with initObj and clears the box; a positive id
        /// loads the company and shows its name.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (_company_id <= 0)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_running_company_id.Text = "";
            }
            else
            {
                m_obj_selected_company.loadFromDB(_company_id);
                ctr_tbx_running_company_id.Text = m_obj_selected_company.company_name;
            }
        }
        #endregion

        #region 다른 상점의 관리비 설정 정보 가져오기, 복사하기
        /// <summary>
        /// Receives the shop chosen in a popup. A null argument ends the callback at once, before
        /// any reload, and any other argument must be a DataRow for the cast below.
        /// </summary>
        private void onPopupCallbackShopSelected(object _obj)
        {
            if (_obj == null)
            {
                return;
            }
            // 팝업으로부터 선택 상점 정보 가져오기
            DataRow select_dr = (DataRow)_obj;

            BelleNor.CompanyUserPc.Object.ObjShop select_obj = new BelleNor.CompanyUserPc.Object.ObjShop();
            select_obj.setObj(select_dr);

            // The copy is offered only for a shop with a positive id, and only after the user
            // agrees to a prompt warning that the target shop's existing settings will be removed.
            if (0 < select_obj.shop_id)
            {
                string message = "[" + select_obj.shop_name + "] 상점의 관리비 설정을 현재 대상 상점에 복사 하시겠습니까?\n※ 대상 상점의 기존 설정은 삭제 됩니다.";
                DialogResult result = KnDevexpressFunc.showMessage(message, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DialogResult.Yes == result)
                {
                    // 다른 상점의 설정을 서버에서 복사
                    ObjProcedureResult result_object = new ObjProcedureResult(0, 0, "");
                    try
                    {
                        // The connection is disposed when the using block ends; if openDB fails,
                        // nothing is copied and no message is shown.
                        using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                        {
                            if (conn.openDB() == true)
                            {
                                conn.addParameter("login_key", AppCore.Instance.LoginKey);
                                conn.addParameter("from_shop_id", select_obj.shop_id);
                                conn.addParameter("to_shop_id", m_shop_id);

                                // The procedure copies from from_shop_id to to_shop_id on the
                                // server under the current login key. A false return from
                                // setResult shows the procedure's message as an error.
                                DataTable copy_result = conn.execDatatableProcedure("ccp_Shop_ManagementFeeSetting_CopyOtherShop");
                                if (result_object.setResult(copy_result) == false)
                                {
                                    KnDevexpressFunc.showMessage(result_object.ResultMessage, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the copy go to AppCore.detectException instead of
                        // escaping the popup callback.
                        AppCore.detectException(ex.Message, false, false);
                    }
                }
            }
            
            // 화면 갱신
            m_shop_management_fee_setting.loadFromDB(m_shop_id);            
            // The fee settings are reloaded from the database just above, whether the user agreed,
            // declined, picked a shop without a positive id or the copy failed. This block then
            // repeats the management-fee part of setDataFromObject.
            switch ((BelleNor.CompanyUserPc.Object.ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE)m_shop_management_fee_setting.management_fee_type_cd)
            {
                case BelleNor.CompanyUserPc.Object.ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.NONE:
                    ctr_radio_shop_management_fee_type_0.Checked = true;
                    break;
                case BelleNor.CompanyUserPc.Object.ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.MONTHLY:
                    ctr_radio_shop_management_fee_type_1.Checked = true;
                    break;
                case BelleNor.CompanyUserPc.Object.ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.DAILY:
                    ctr_radio_shop_management_fee_type_2.Checked = true;
                    break;
                default:
                    break;
            }

            // As when loading, a MinValue start date is shown as the current time in both pickers.
            ctr_dte_monthly_start_datetime.DateTime = m_shop_management_fee_setting.start_datetime != DateTime.MinValue ? m_shop_management_fee_setting.start_datetime : DateTime.Now;
            ctr_dte_daily_start_datetime.DateTime = m_shop_management_fee_setting.start_datetime != DateTime.MinValue ? m_shop_management_fee_setting.start_datetime : DateTime.Now;
            // 매월 차감 일자
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_monthly_deduct_day, m_shop_management_fee_setting.monthly_deduct_day.ToString(), true);
            // 일단위 과금
            ctr_tbx_daily_fee_amount.EditValue = m_shop_management_fee_setting.daily_fee_amount;

            // Calls searchData after the reload, as the monthly radio handler does.
            searchData();
        }
        #endregion
    }
}
