/*
 * Moves company settings between the shared m_obj_company object and the dialog's DevExpress
 * controls. setDlgControlData_Company_Option and setDlgControlData_Driver_Option fill the controls
 * from the object. They turn packed flags into check boxes through getCompanyConfigFlag,
 * getShopConfigFlag, getDriverConfigFlag and getDriverAppConfigFlag, and turn HHMM integers into
 * times. Some check boxes also enable or disable the controls that depend on them.
 * setDlgObjectData goes the other way: it runs four writers in a fixed order, and
 * setDlgObjectData_Base copies the basic, account, business and van-flag fields from the controls
 * back into m_obj_company. The fields m_obj_selected_parent_company and
 * m_is_allow_tax_company_select are read here but set elsewhere in the class.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using System;
using System.Windows.Forms;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        #region Method
        /// <summary>
        /// Company 옵션정보  화면 data binding
        /// </summary>
        private void setDlgControlData_Company_Option()
        {
            // operating_time_f holds the time as an HHMM integer: dividing by 100 gives the hour
            // and the remainder gives the minute, so 930 becomes 09:30 on today's local date.
            // Because the DateTime constructor validates its parts, any value whose hour part is
            // over 23 or whose minute part is over 59 throws ArgumentOutOfRangeException; 2400
            // gives hour 24 and 975 gives minute 75.
            ctr_dte_operating_time_f.EditValue = new DateTime(AppCore.Instance.LocalDateTime.Year, AppCore.Instance.LocalDateTime.Month, AppCore.Instance.LocalDateTime.Day, m_obj_company.operating_time_f / 100, m_obj_company.operating_time_f % 100, 0);
            // The end time is decoded the same way. Only the time of day carries meaning, because
            // the date part is always the current local date.
            ctr_dte_operating_time_t.EditValue = new DateTime(AppCore.Instance.LocalDateTime.Year, AppCore.Instance.LocalDateTime.Month, AppCore.Instance.LocalDateTime.Day, m_obj_company.operating_time_t / 100, m_obj_company.operating_time_t % 100, 0);

            // Only the value 1 checks the box; 0 and any other number leave it unchecked.
            ctr_check_operating_time_is_use.Checked = (1 == m_obj_company.operating_time_is_use) ? true : false;
            ctr_check_operating_time_show_to_shop.Checked = (1 == m_obj_company.operating_time_show_to_shop) ? true : false;


            // The withdraw-able company flag is read first because it decides, just below, whether
            // the shop withdraw option and the whole limit group can be edited.
            ctr_check_company_config_flag_withdraw_able.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.WITHDRAW_ABLE);

            if (ctr_check_company_config_flag_withdraw_able.Checked == true)
            {
                ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Enabled = true;
                ctr_group_limit_withdraw_setting.Enabled = true;
            }
            else
            {
                ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Enabled = false;
                ctr_group_limit_withdraw_setting.Enabled = false;
            }

            // This box is loaded even when it was disabled above, so a stored true value still
            // shows as checked while the box is locked.
            ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Checked = m_obj_company.getShopConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.SHOP_CONFIG_FLAG.IS_USE_SHOP_CASH_POINT_WITHDRAW);

            // The per-once and daily shop limit boxes can be edited only when the shop cash
            // withdraw option is checked; their values are still loaded below either way.
            if (ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Checked == true)
            {
                ctr_tbx_limit_withdraw_once_for_shop.Enabled = true;
                ctr_tbx_limit_withdraw_daily_for_shop.Enabled = true;
            }
            else
            {
                ctr_tbx_limit_withdraw_once_for_shop.Enabled = false;
                ctr_tbx_limit_withdraw_daily_for_shop.Enabled = false;
            }

            ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Checked = m_obj_company.getShopConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.SHOP_CONFIG_FLAG.IS_HIDE_SHOP_CASH_CARD_CHARGE);

            // The limit amounts are copied from the object without any conversion or range check;
            // the company, driver and shop pairs follow the same pattern.
            ctr_tbx_limit_withdraw_once_for_company.EditValue = m_obj_company.limit_withdraw_once_for_company;
            ctr_tbx_limit_withdraw_daily_for_company.EditValue = m_obj_company.limit_withdraw_daily_for_company;

            ctr_tbx_limit_withdraw_once_for_driver.EditValue = m_obj_company.limit_withdraw_once_for_driver;
            ctr_tbx_limit_withdraw_daily_for_driver.EditValue = m_obj_company.limit_withdraw_daily_for_driver;

            // The shop limits are filled even when their boxes were disabled above, so hidden
            // stored values are kept on screen.
            ctr_tbx_limit_withdraw_once_for_shop.EditValue = m_obj_company.limit_withdraw_once_for_shop;
            ctr_tbx_limit_withdraw_daily_for_shop.EditValue = m_obj_company.limit_withdraw_daily_for_shop;

            ctr_check_company_config_flag_done_order_cost_edit.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.DONE_ORDER_COST_EDIT);
            ctr_check_company_config_flag_sub_company_charge.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_CHARGE);
            ctr_check_company_config_flag_sub_company_shop_search.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_SHOP_SEARCH);
            ctr_check_company_config_flag_using_shop_to_company_message.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE);
            ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_DENY_DRIVER_SHOP_ABLE);
            ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.USING_DRIVER_PENALTY_TO_SUPPORT_AMT);

            // The combo item is chosen by matching its key to the integer converted to a string,
            // so 30 selects the item whose key is "30".
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_basic_order_time, m_obj_company.basic_order_time.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_list_open_time, m_obj_company.order_list_open_time.ToString(), true);

            ctr_check_company_config_flag_using_shop_cash_shortage_alert.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_CASH_SHORTAGE_ALERT);

            // The shortage standard combo is enabled and selected only when the alert flag is on.
            // When the flag is off, this method changes neither the combo's Enabled state nor its
            // selection.
            if (ctr_check_company_config_flag_using_shop_cash_shortage_alert.Checked == true)
            {
                ctr_cbx_shop_cash_shortage_standard.Enabled = true;
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_cash_shortage_standard, m_obj_company.shop_cash_shortage_standard, true);
            }

            ctr_check_company_config_flag_tax_data_print.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.TAX_DATA_PRINT); // 세금계산서 관리

            // Both tax radio groups can be edited only when m_is_allow_tax_company_select is true;
            // that field is set outside this method.
            ctr_rdg_company_tax_management_type_cd.Enabled = m_is_allow_tax_company_select;
            ctr_rdg_driver_tax_management_type_cd.Enabled = m_is_allow_tax_company_select;

            // A stored 0 is treated as unset and shown as choice 4, while any non-zero code is
            // shown unchanged; for example, 0 shows as 4 and 2 shows as 2.
            ctr_rdg_company_tax_management_type_cd.EditValue = (m_obj_company.company_tax_management_type_cd == 0) ? 4 : m_obj_company.company_tax_management_type_cd;
            ctr_rdg_driver_tax_management_type_cd.EditValue = (m_obj_company.driver_tax_management_type_cd == 0) ? 4 : m_obj_company.driver_tax_management_type_cd;

            ctr_chk_company_program_fee_use_tax_management.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.USE_TAX_MANAGEMENT_FOR_PROG_FEE);

            ctr_check_company_config_flag_using_sub_company_shop_card_setup.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.USING_SUB_COMPANY_SHOP_CARD_SETUP);
            ctr_check_company_config_flag_using_sub_company_change_drvshp_company.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.USING_SUB_COMPANY_DRVSHP_CHANGE_COMPANY);
            ctr_check_company_config_flag_allow_vaccount_none_fee_option.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_VACCOUNT_NONE_FEE_OPTION);
            ctr_check_company_config_flag_allow_driver_run_without_cash.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_DRIVER_RUN_WITHOUT_CASH);
            ctr_check_company_config_flag_not_use_cash_misu_table.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.NOT_USE_CASH_MISU_TABLE);
            ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.TAX_SHOP_CALL_ONLY_TAX_DRIVER_CATCH);
            ctr_check_company_config_flag_allow_tax_company_select.Checked = m_obj_company.getCompanyConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_TAX_COMPANY_SELECT);

            ctr_check_shop_config_flag_is_session_timeout.Checked = m_obj_company.getShopConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.SHOP_CONFIG_FLAG.IS_SESSION_TIMEOUT);


            //밀린금액 기본값 세팅
            ctr_shop_remain_edit.Properties.MinValue = 0;
            // The range runs from 0 to 999,999,999, which fits in an int. It is set before
            // EditValue so that the loaded amount is judged against these bounds.
            ctr_shop_remain_edit.Properties.MaxValue = 999999999;

            // The remaining-amount setting is fetched separately through loadCompanyRemainSetting
            // for this company id rather than read from a field, and the returned int goes
            // straight into the editor.
            int _dbAmount = m_obj_company.loadCompanyRemainSetting(m_obj_company.company_id);
            ctr_shop_remain_edit.EditValue = _dbAmount;            
        }

        private void setDlgControlData_Driver_Option()
        {
            // Most flags here come from the driver config flag set. The two driver-app flags,
            // COMPANY_DISPATCH_FORCED and ALLOW_EXTERNAL_APPS, are read with
            // getDriverAppConfigFlag instead.
            ctrChk_DriverConfigFlag_DirectRunAble.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.DIRECT_RUN_ABLE);
            ctrChk_DriverConfigFlag_AllowSwipe.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_SWIPE);
            ctrChk_DriverAppConfigFlag_CompanyDispatchForced.Checked = m_obj_company.getDriverAppConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_APP_CONFIG_FLAG.COMPANY_DISPATCH_FORCED);
            ctrChk_DriverConfigFlag_OrderArvLocateMemoHide.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.ORDER_ARV_LOCATE_MEMO_HIDE);
            ctrChk_DriverConfigFlag_NewOrderRandomDisplay.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.NEW_ORDER_RANDOM_DISPLAY);
            ctrChk_DriverConfigFlag_NewOrderCostDisplay.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.NEW_ORDER_COST_DISPLAY);
            ctrChk_DriverConfigFlag_DistanceCircleLock.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.DISTANCE_CIRCLE_LOCK);
            ctrChk_DriverConfigFlag_DistanceSortAble.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.DISTANCE_SORT_ABLE);
            ctrChk_DriverConfigFlag_CustomerCostEditBlock.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.CUSTOMER_COST_EDIT_BLOCK);
            ctrChk_DriverConfigFlag_CustomerPayTypeEditBlock.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.CUSTOMER_PAY_TYPE_EDIT_BLOCK);
            ctrChk_DriverConfigFlag_ArvLocateEditAble.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.ARV_LOCATE_EDIT_ABLE);
            ctrChk_DriverConfigFlag_AllocationNotify.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.ALLOCATION_NOTIFY);
            ctrChk_DriverConfigFlag_CompanyFilterFixOwnCompany.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.COMPANY_FILTER_FIX_OWN_COMPANY);
            ctrChk_DriverConfigFlag_CompanyFilterFixSharedCompany.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.COMPANY_FILTER_FIX_SHARED_COMPANY);
            ctrChk_DriverConfigFlag_CompanyHideCompanyNameOnOrderLlist.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.HIDE_COMPANY_NAME_ON_ORDER_LIST);
            ctrChk_DriverConfigFlag_AllowDriverState3Order.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_DRIVER_STATE3_ORDER);
            ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_REORDER_STATE3_PENALTY_ON_DRIVER_CASH);
            ctrChk_DriverConfigFlag_DriverReorderState3PenaltyCashToOrderSupport.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_REORDER_STATE3_PENALTY_CASH_TO_ORDER_SUPPORT);
            ctrChk_DriverConfigFlag_DriverReorderState3PenaltyResetOnCount.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_REORDER_STATE3_PENALTY_RESET_ON_COUNT);
            // The state-3 penalty amount, count and lock seconds are loaded whatever the state of
            // the penalty check boxes above; no control is enabled or disabled in this method.
            ctrSpn_DriverReorderState3PenaltyCashPoint.EditValue = m_obj_company.driver_reorder_state3_penalty_cash_point;
            ctrSpn_DriverReorderState3PenaltyCount.EditValue = m_obj_company.driver_reorder_state3_penalty_count;
            ctrSpn_DriverReorderState3PenaltyLockSec.EditValue = m_obj_company.driver_reorder_state3_penalty_lock_sec;                
            ctrChk_DriverConfigFlag_AllowDriverState4OrderCancel.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_DRIVER_STATE4_ORDER_CANCEL);
            ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_REORDER_STATE4_PENALTY_ON_DRIVER_CASH);
            ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_REORDER_STATE4_PENALTY_CASH_TO_ORDER_SUPPORT);
            ctrChk_DriverConfigFlag_DriverReorderState4PenaltyResetOnCount.Checked = m_obj_company.getDriverConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_REORDER_STATE4_PENALTY_RESET_ON_COUNT);
            // The state-4 penalty numbers mirror the state-3 block: amount, count, then lock
            // seconds.
            ctrSpn_DriverReorderState4PenaltyCashPoint.EditValue = m_obj_company.driver_reorder_state4_penalty_cash_point;
            ctrSpn_DriverReorderState4PenaltyCount.EditValue = m_obj_company.driver_reorder_state4_penalty_count;
            ctrSpn_DriverReorderState4PenaltyLockSec.EditValue = m_obj_company.driver_reorder_state4_penalty_lock_sec;       
            // The cancel count and time limits are copied as stored, as are the click, delay, show
            // and running limits that follow.
            ctrSpn_DriverOrderCancelMaxCount.EditValue  = m_obj_company.driver_order_cancel_max_count;
            ctrSpn_DriverOrderCancelLimitSec.EditValue  = m_obj_company.driver_order_cancel_limit_sec;
            ctr_tbx_driver_order_click_sec_limit.EditValue = m_obj_company.driver_order_click_sec_limit;
            ctr_tbx_driver_order_click_count_limit.EditValue = m_obj_company.driver_order_click_count_limit;
            ctr_tbx_driver_order_click_lock_limit.EditValue = m_obj_company.driver_order_click_lock_limit;
            ctr_tbx_driver_order_listup_delay_sec.EditValue = m_obj_company.driver_order_listup_delay_sec;
            ctr_tbx_driver_order_send_delay_sec.EditValue = m_obj_company.driver_order_send_delay_sec;
            ctr_tbx_driver_order_click_lock_sec.EditValue = m_obj_company.driver_order_click_lock_sec;
            ctr_tbx_driver_order_show_max_count.EditValue = m_obj_company.driver_order_show_max_count;
            ctr_tbx_driver_order_max_running_count.EditValue = m_obj_company.driver_order_max_running_count;
            CtrlChk_DriverAppConfigFlag_AllowExternalApps.Checked = m_obj_company.getDriverAppConfigFlag(BelleNor.CompanyUserPc.Object.ObjCompany.DRIVER_APP_CONFIG_FLAG.ALLOW_EXTERNAL_APPS);
        }

        /// <summary>
        /// 화면내 데이터들을 객체에 저장
        /// </summary>
        private void setDlgObjectData()
        {
            // The writers run in a fixed sequence on the same m_obj_company. If one throws, the
            // later ones never run and the object is left only partly updated.
            setDlgObjectData_Base();
            setDlgObjectData_Cost_Fee();
            setDlgObjectData_Company_Option();
            setDlgObjectData_Driver_Option();
        }

        /// <summary>
        /// 화면내 데이터들을 Company 객체에 저장
        /// </summary>
        private void setDlgObjectData_Base()
        {
            // The parent id is read from m_obj_selected_parent_company, so that field must hold a
            // company before saving, or a NullReferenceException is thrown.
            m_obj_company.company_parent_id = m_obj_selected_parent_company.company_id;
            // Each combo's selected key string is turned into an int with KnUtil.parseInt32 to get
            // the stored code.
            m_obj_company.company_level_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_company_level_cd));
            m_obj_company.company_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_company_type_cd));
            m_obj_company.state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd));

            // Each ToString call here needs a non-null EditValue; a text box whose EditValue is
            // null throws NullReferenceException and stops the save.
            m_obj_company.company_name = this.ctr_tbx_company_name.EditValue.ToString();
            m_obj_company.company_num = this.ctr_tbx_company_num.EditValue.ToString();
            m_obj_company.tel_num = this.ctr_tbx_company_tel_num.EditValue.ToString();
            m_obj_company.locate_memo = this.ctr_tbx_locate_memo.EditValue.ToString();

            m_obj_company.manager_name = this.ctr_tbx_manager_name.EditValue.ToString();
            m_obj_company.manager_contact_num = this.ctr_tbx_manager_contact_num.EditValue.ToString();
            m_obj_company.manager_email = this.ctr_tbx_manager_email.EditValue.ToString();

            m_obj_company.account_bank_code = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_account_bank_name);
            // Any key that contains the substring "000" anywhere, such as "000" or "1000", is
            // stored as an empty bank code.
            if (m_obj_company.account_bank_code.Contains("000"))
            {
                m_obj_company.account_bank_code = "";
            }
            // The bank name is taken from the selected item even when the code was just blanked,
            // so the name and code can differ.
            m_obj_company.account_bank_name = KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_account_bank_name);

            m_obj_company.account_num = this.ctr_tbx_account_num.EditValue.ToString();
            m_obj_company.account_person_name = this.ctr_tbx_account_person_name.EditValue.ToString();
            
            // The minimum remaining amount is read as text and parsed with KnUtil.parseInt32
            // before it is stored.
            m_obj_company.company_withdraw_min_remain = KnUtil.parseInt32(this.ctr_tbx_company_withdraw_min_remain.EditValue.ToString());
            // Only the ACCOUNT_WITHDRAW bit is written from its check box, so the other company
            // config flags set in this method stay as they are.
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ACCOUNT_WITHDRAW, ctr_check_company_config_flag_account_withdraw.Checked);

            m_obj_company.biz_name = this.ctr_tbx_biz_name.EditValue.ToString();
            m_obj_company.biz_num = this.ctr_tbx_biz_num.EditValue.ToString();
            m_obj_company.biz_type = this.ctr_tbx_biz_type.EditValue.ToString();
            m_obj_company.biz_condition = this.ctr_tbx_biz_condition.EditValue.ToString();
            m_obj_company.biz_representative_name = this.ctr_tbx_biz_representative_name.EditValue.ToString();
            // Only the representative phone is passed through KnUtil.parseNormalString; the other
            // business fields are stored exactly as typed.
            m_obj_company.biz_representative_tel = KnUtil.parseNormalString(this.ctr_tbx_biz_representative_tel.EditValue.ToString());

            m_obj_company.biz_email = this.ctr_tbx_biz_email.EditValue.ToString();
            // When the box shows the literal text 미신청, an empty string is stored; any other text
            // is kept unchanged.
            m_obj_company.biz_open_num = this.ctr_tbx_biz_open_num.EditValue.ToString() == "미신청" ? "" : this.ctr_tbx_biz_open_num.EditValue.ToString();
            // The virtual-account no-fee option is written as a single company config flag taken
            // from its check box.
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_VACCOUNT_NONE_FEE_OPTION, ctr_check_company_config_flag_use_vaccount_none_fee_option.Checked);
            m_obj_company.memo = this.ctr_tbx_memo.EditValue.ToString();

            //CheckListBox 값으로 van config flag 설정
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem listItem in ctr_clb_van_company_flag.Items)
            {
                // Each item's Value must be a KnDevExpressCheckedListBoxItem, or the cast throws
                // InvalidCastException. The item's m_tag, converted to a string and parsed as an
                // int, names the van flag to set.
                KnDevexpressFunc.KnDevExpressCheckedListBoxItem item = (KnDevexpressFunc.KnDevExpressCheckedListBoxItem)listItem.Value;
                // Every listed item is written, so a checked item sets its flag to true, and an
                // unchecked or indeterminate item sets it to false. Van flags with no item in the
                // list are left unchanged.
                m_obj_company.setVanConfigFlag(KnUtil.parseInt32(item.m_tag.ToString()), listItem.CheckState == CheckState.Checked ? true : false);
            }

            // The order notify memo is copied last, with the same non-null EditValue requirement
            // as the other text boxes.
            m_obj_company.order_notify_memo = this.ctr_tbx_order_notify_memo.EditValue.ToString();
            
        }
        #endregion
    }
}
