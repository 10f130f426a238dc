/*
 * Copies the fee and option settings shown in the company dialog's controls into m_obj_company,
 * the company object held by this partial form class. Each of the two methods leaves the object
 * untouched when company_id is zero or negative; otherwise it reads the controls one by one. Money
 * text boxes go through KnUtil.formatInt32FromMoneyFormat, while plain text boxes and combo box
 * item keys go through KnUtil.parseInt32. Check boxes become either 1/0 integers or bits set with
 * setCompanyConfigFlag and setShopConfigFlag. Neither method validates or stores anything; they
 * only overwrite fields, so they must run before m_obj_company is read for the edited values to
 * appear there.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using System.Windows.Forms;

using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// Pulls base order costs, per-order fees, tiered shop and driver fees, and the program fee
        /// from the dialog into m_obj_company.
        /// </summary>
        private void setDlgObjectData_Cost_Fee()
        {
            // With a company_id of zero or below, no control is read, so every cost and fee field
            // keeps its previous value.
            if (m_obj_company.company_id <= 0)
            {
                return;
            }

            // EditValue must be non-null here and in every later read, since calling ToString on a
            // null reference throws before any parsing happens.
            m_obj_company.basic_order_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_basic_order_cost.EditValue.ToString());
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.NONE_XY_SET_BASIC_COST, ctr_check_company_config_flag_none_xy_set_basic_cost.Checked);
            // Checked stores 1 and unchecked stores 0, not a flag bit, unlike the
            // setCompanyConfigFlag call just above.
            m_obj_company.shop_order_cost_calculate_type_cd = (ctr_check_shop_order_cost_calculate_type_cd.Checked) ? 1 : 0; //점포주문비계산방법_cd

            m_obj_company.basic_order_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_basic_order_additional_cost.EditValue.ToString());
            m_obj_company.basic_order_support_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_basic_order_support_cost.EditValue.ToString());
            m_obj_company.basic_driver_order_fee = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_basic_driver_order_fee.EditValue.ToString());
            m_obj_company.basic_shop_order_fee = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_basic_shop_order_fee.EditValue.ToString());
            // The selected item's key, not its display text, is turned into a string and parsed,
            // so this combo box needs a selected item with a non-null key.
            m_obj_company.basic_shop_order_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_basic_shop_order_fee_measure).ToString());
            m_obj_company.bind_order_discount_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_bind_order_discount_cost.EditValue.ToString());
            // The check box's state is written into the bind-order flag set as one bit, leaving
            // the other bind-order bits as they were.
            m_obj_company.setBindOrderFlag(ObjCompany.BIND_ORDER_FLAG.DISCOUNT_COST_SET_ALL_SHOP, ctr_check_bind_order_flag_discount_cost_set_all_shop.Checked);
            
            // Tier amounts are parsed with parseInt32 rather than the money-format parser used
            // above, so these boxes are read as plain integers; each fee type has four levels.
            m_obj_company.shop_monthly_fee_to_level_1 = KnUtil.parseInt32(ctr_tbx_shop_monthly_fee_to_level_1.EditValue.ToString());
            m_obj_company.shop_monthly_fee_to_level_2 = KnUtil.parseInt32(ctr_tbx_shop_monthly_fee_to_level_2.EditValue.ToString());
            m_obj_company.shop_monthly_fee_to_level_3 = KnUtil.parseInt32(ctr_tbx_shop_monthly_fee_to_level_3.EditValue.ToString());
            m_obj_company.shop_monthly_fee_to_level_4 = KnUtil.parseInt32(ctr_tbx_shop_monthly_fee_to_level_4.EditValue.ToString());
            // Each level's amount is paired with a measure taken from a combo box key, in the same
            // level order as the amounts.
            m_obj_company.shop_monthly_fee_to_level_1_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_monthly_fee_to_level_1_measure).ToString());
            m_obj_company.shop_monthly_fee_to_level_2_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_monthly_fee_to_level_2_measure).ToString());
            m_obj_company.shop_monthly_fee_to_level_3_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_monthly_fee_to_level_3_measure).ToString());
            m_obj_company.shop_monthly_fee_to_level_4_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_monthly_fee_to_level_4_measure).ToString());

            // The daily tiers repeat the monthly pattern: four amounts, then four measures.
            m_obj_company.shop_daily_fee_to_level_1 = KnUtil.parseInt32(ctr_tbx_shop_daily_fee_to_level_1.EditValue.ToString());
            m_obj_company.shop_daily_fee_to_level_2 = KnUtil.parseInt32(ctr_tbx_shop_daily_fee_to_level_2.EditValue.ToString());
            m_obj_company.shop_daily_fee_to_level_3 = KnUtil.parseInt32(ctr_tbx_shop_daily_fee_to_level_3.EditValue.ToString());
            m_obj_company.shop_daily_fee_to_level_4 = KnUtil.parseInt32(ctr_tbx_shop_daily_fee_to_level_4.EditValue.ToString());
            m_obj_company.shop_daily_fee_to_level_1_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_daily_fee_to_level_1_measure).ToString());
            m_obj_company.shop_daily_fee_to_level_2_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_daily_fee_to_level_2_measure).ToString());
            m_obj_company.shop_daily_fee_to_level_3_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_daily_fee_to_level_3_measure).ToString());
            m_obj_company.shop_daily_fee_to_level_4_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_daily_fee_to_level_4_measure).ToString());

            // The shop per-order tiers follow the same four-amount, four-measure layout.
            m_obj_company.shop_order_fee_to_level_1 = KnUtil.parseInt32(ctr_tbx_shop_order_fee_to_level_1.EditValue.ToString());
            m_obj_company.shop_order_fee_to_level_2 = KnUtil.parseInt32(ctr_tbx_shop_order_fee_to_level_2.EditValue.ToString());
            m_obj_company.shop_order_fee_to_level_3 = KnUtil.parseInt32(ctr_tbx_shop_order_fee_to_level_3.EditValue.ToString());
            m_obj_company.shop_order_fee_to_level_4 = KnUtil.parseInt32(ctr_tbx_shop_order_fee_to_level_4.EditValue.ToString());
            m_obj_company.shop_order_fee_to_level_1_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_order_fee_to_level_1_measure).ToString());
            m_obj_company.shop_order_fee_to_level_2_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_order_fee_to_level_2_measure).ToString());
            m_obj_company.shop_order_fee_to_level_3_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_order_fee_to_level_3_measure).ToString());
            m_obj_company.shop_order_fee_to_level_4_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_order_fee_to_level_4_measure).ToString());

            // The driver per-order tiers follow the same layout, using the driver-side controls.
            m_obj_company.driver_order_fee_to_level_1 = KnUtil.parseInt32(ctr_tbx_driver_order_fee_to_level_1.EditValue.ToString());
            m_obj_company.driver_order_fee_to_level_2 = KnUtil.parseInt32(ctr_tbx_driver_order_fee_to_level_2.EditValue.ToString());
            m_obj_company.driver_order_fee_to_level_3 = KnUtil.parseInt32(ctr_tbx_driver_order_fee_to_level_3.EditValue.ToString());
            m_obj_company.driver_order_fee_to_level_4 = KnUtil.parseInt32(ctr_tbx_driver_order_fee_to_level_4.EditValue.ToString());
            m_obj_company.driver_order_fee_to_level_1_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_order_fee_to_level_1_measure).ToString());
            m_obj_company.driver_order_fee_to_level_2_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_order_fee_to_level_2_measure).ToString());
            m_obj_company.driver_order_fee_to_level_3_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_order_fee_to_level_3_measure).ToString());
            m_obj_company.driver_order_fee_to_level_4_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_order_fee_to_level_4_measure).ToString());

            // Stored as a plain integer through parseInt32, with no money-format handling.
            m_obj_company.prog_fee_to_parent = KnUtil.parseInt32(ctr_tbx_prog_fee_to_parent.EditValue.ToString());
        }

        // ================================================================================
        private void setDlgObjectData_Company_Option()
        {
            // The same guard as the fee method: a company_id of zero or below leaves all option
            // fields and flags unchanged.
            if (m_obj_company.company_id <= 0)
            {
                return;
            }

            // The clock time is packed as hours times 100 plus minutes, so 9:30 becomes 930 and
            // 23:05 becomes 2305; any seconds in the editor are dropped.
            m_obj_company.operating_time_f = ctr_dte_operating_time_f.Time.Hour * 100 + ctr_dte_operating_time_f.Time.Minute;
            m_obj_company.operating_time_t = ctr_dte_operating_time_t.Time.Hour * 100 + ctr_dte_operating_time_t.Time.Minute;
            // Both operating-time switches are stored as 1 or 0 integers, not as config flag bits.
            m_obj_company.operating_time_is_use = (ctr_check_operating_time_is_use.Checked)? 1 : 0;
            m_obj_company.operating_time_show_to_shop = (ctr_check_operating_time_show_to_shop.Checked) ? 1 : 0;

            // The withdraw-enable bit is set next to the six limits it goes with: once and daily,
            // for shop, company and driver, each read as a money value.
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WITHDRAW_ABLE, ctr_check_company_config_flag_withdraw_able.Checked);
            m_obj_company.limit_withdraw_once_for_shop = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_limit_withdraw_once_for_shop.EditValue.ToString());
            m_obj_company.limit_withdraw_daily_for_shop = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_limit_withdraw_daily_for_shop.EditValue.ToString());
            m_obj_company.limit_withdraw_once_for_company = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_limit_withdraw_once_for_company.EditValue.ToString());
            m_obj_company.limit_withdraw_daily_for_company = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_limit_withdraw_daily_for_company.EditValue.ToString());
            m_obj_company.limit_withdraw_once_for_driver = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_limit_withdraw_once_for_driver.EditValue.ToString());
            m_obj_company.limit_withdraw_daily_for_driver = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_limit_withdraw_daily_for_driver.EditValue.ToString());

            // Each call sets or clears one bit of the company config flags to match its check box,
            // leaving the other bits as they were.
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.DONE_ORDER_COST_EDIT, ctr_check_company_config_flag_done_order_cost_edit.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE, ctr_check_company_config_flag_using_shop_to_company_message.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_DENY_DRIVER_SHOP_ABLE, ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Checked);

            // The check box named for driver reorder penalty cash controls the
            // USING_DRIVER_PENALTY_TO_SUPPORT_AMT bit.
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_DRIVER_PENALTY_TO_SUPPORT_AMT, ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport.Checked);

            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_CHARGE, ctr_check_company_config_flag_sub_company_charge.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_SHOP_SEARCH, ctr_check_company_config_flag_sub_company_shop_search.Checked);

            // Order time settings come from combo box keys, so the stored number is the key's
            // value, not the text shown in the list.
            m_obj_company.basic_order_time = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_basic_order_time).ToString());
            m_obj_company.order_list_open_time = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_order_list_open_time).ToString());

            // The shortage alert bit and its threshold are stored separately; the threshold is
            // written even when the alert is switched off.
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_CASH_SHORTAGE_ALERT, ctr_check_company_config_flag_using_shop_cash_shortage_alert.Checked);
            m_obj_company.shop_cash_shortage_standard = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_cash_shortage_standard).ToString());

            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.TAX_DATA_PRINT, ctr_check_company_config_flag_tax_data_print.Checked);
            // A radio group's EditValue holds the chosen option's value, which is converted to
            // text and parsed; a null EditValue throws here, just as a text box would.
            m_obj_company.company_tax_management_type_cd = KnUtil.parseInt32(ctr_rdg_company_tax_management_type_cd.EditValue.ToString());
            m_obj_company.driver_tax_management_type_cd = KnUtil.parseInt32(ctr_rdg_driver_tax_management_type_cd.EditValue.ToString());

            // 총관리회사일때만
            if (m_obj_company.IsLevel_1_Company)
            {
                // Only a level-1 company writes these bits; for any other company they keep
                // whatever the object already held, even if the check boxes changed.
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_TAX_MANAGEMENT_FOR_PROG_FEE, ctr_chk_company_program_fee_use_tax_management.Checked);
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SUB_COMPANY_SHOP_CARD_SETUP, ctr_check_company_config_flag_using_sub_company_shop_card_setup.Checked);
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SUB_COMPANY_DRVSHP_CHANGE_COMPANY, ctr_check_company_config_flag_using_sub_company_change_drvshp_company.Checked);
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_VACCOUNT_NONE_FEE_OPTION, ctr_check_company_config_flag_allow_vaccount_none_fee_option.Checked);
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_DRIVER_RUN_WITHOUT_CASH, ctr_check_company_config_flag_allow_driver_run_without_cash.Checked);
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.NOT_USE_CASH_MISU_TABLE, ctr_check_company_config_flag_not_use_cash_misu_table.Checked);
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.TAX_SHOP_CALL_ONLY_TAX_DRIVER_CATCH, ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch.Checked);
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_TAX_COMPANY_SELECT, ctr_check_company_config_flag_allow_tax_company_select.Checked);
                m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_SESSION_TIMEOUT, ctr_check_shop_config_flag_is_session_timeout.Checked);
            }
            // These two shop config bits are written for every company, whatever its level.
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_SHOP_CASH_POINT_WITHDRAW, ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Checked);
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_HIDE_SHOP_CASH_CARD_CHARGE, ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Checked);

            // The shop withdrawal limits are written again from the same two text boxes read
            // above; these later writes are the ones left in the object.
            m_obj_company.limit_withdraw_once_for_shop = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_limit_withdraw_once_for_shop.EditValue.ToString());
            m_obj_company.limit_withdraw_daily_for_shop = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_limit_withdraw_daily_for_shop.EditValue.ToString());
        }
    }
}
