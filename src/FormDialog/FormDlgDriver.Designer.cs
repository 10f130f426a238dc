using System;
using System.Collections.Generic;

namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgDriver
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgDriver));
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.ctr_tabpage_base = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_deliverymutual_ci_register_state = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_register_deliverymutual_ci = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_deliverymutual_driver_info_ci = new DevExpress.XtraEditors.TextEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_bohum_extern_driver_cd = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_bohum_state_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_bohum_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl47 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl34 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl49 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl56 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_cbx_driver_order_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_driver_order_fee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl55 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_cbx_order_fee_group = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl58 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl60 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl62 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_cash_deduct_group_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_cash_deduct_group_assign = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl61 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_cash_deduct_group_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl59 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_cash_deduct_private_memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl48 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_out_datetime = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_work_end_datetime = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_work_end_memo = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl50 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl51 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl57 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_check_driver_config_flag_is_possible_run_b2b_order = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_tax_withholding_all_shop = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_forced_order_assign_block = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_driver_control = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl52 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_order_max_running_count_increase = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_order_max_running_count_decrease = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_order_max_running_count = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl53 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_order_obtain_delay_sec_increase = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_order_obtain_delay_sec_decrease = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_order_obtain_delay_sec = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_work_begin_datetime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_join_datetime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl36 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl37 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl39 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_driver_cash_point_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl38 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_virtual_account_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_virtual_account_assign = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_vitual_account_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl41 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl43 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_check_driver_withdraw_flag = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_driver_withdraw_min_remain = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl44 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl45 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_account_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_account_bank_name = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl46 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_driver_license_type_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_verify_driver_license = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_license_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_work_type_flag = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_accident_insurance_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl25 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_cbx_stay_qualify_code = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl26 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_cbx_nation_code = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_driver_social_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_driver_name_2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_driver_name_verified = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl23 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl20 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_driver_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_pnl_state_cd = new DevExpress.XtraEditors.PanelControl();
            this.ctr_cbx_state_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_device_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_driver_device_num = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_driver_device_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_driver_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_change_company = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tabpage_driver_log = new DevExpress.XtraTab.XtraTabPage();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_out = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_dm_contract = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.ctr_tabpage_base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deliverymutual_ci_register_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deliverymutual_driver_info_ci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bohum_extern_driver_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bohum_state_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_bohum_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl47)).BeginInit();
            this.panelControl47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl34)).BeginInit();
            this.panelControl34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_state4_penalty_cash_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl49)).BeginInit();
            this.panelControl49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl56)).BeginInit();
            this.panelControl56.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_order_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl55)).BeginInit();
            this.panelControl55.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_fee_group.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl58)).BeginInit();
            this.panelControl58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl60)).BeginInit();
            this.panelControl60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl62)).BeginInit();
            this.panelControl62.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl61)).BeginInit();
            this.panelControl61.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_cash_deduct_group_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl59)).BeginInit();
            this.panelControl59.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_cash_deduct_private_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl48)).BeginInit();
            this.panelControl48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_out_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_work_end_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_work_end_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl50)).BeginInit();
            this.panelControl50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl51)).BeginInit();
            this.panelControl51.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl57)).BeginInit();
            this.panelControl57.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_is_possible_run_b2b_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_forced_order_assign_block.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_driver_control.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl52)).BeginInit();
            this.panelControl52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_max_running_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl53)).BeginInit();
            this.panelControl53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_obtain_delay_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_work_begin_datetime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_work_begin_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_join_datetime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_join_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl36)).BeginInit();
            this.panelControl36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl37)).BeginInit();
            this.panelControl37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl39)).BeginInit();
            this.panelControl39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_cash_point_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl38)).BeginInit();
            this.panelControl38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_vitual_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl41)).BeginInit();
            this.panelControl41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl43)).BeginInit();
            this.panelControl43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_withdraw_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_withdraw_min_remain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl44)).BeginInit();
            this.panelControl44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl45)).BeginInit();
            this.panelControl45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_account_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl46)).BeginInit();
            this.panelControl46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_license_type_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_license_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_work_type_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_accident_insurance_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            this.panelControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl25)).BeginInit();
            this.panelControl25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_stay_qualify_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl26)).BeginInit();
            this.panelControl26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_nation_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_social_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).BeginInit();
            this.panelControl23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).BeginInit();
            this.panelControl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_state_cd)).BeginInit();
            this.ctr_pnl_state_cd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_device_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_device_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ctr_btn_close.ImageOptions.Image")));
            this.ctr_btn_close.Location = new System.Drawing.Point(573, 738);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(130, 42);
            this.ctr_btn_close.TabIndex = 44;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(8, 9);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.ctr_tabpage_base;
            this.xtraTabControl.Size = new System.Drawing.Size(694, 723);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ctr_tabpage_base,
            this.ctr_tabpage_driver_log});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // ctr_tabpage_base
            // 
            this.ctr_tabpage_base.Controls.Add(this.panelControl9);
            this.ctr_tabpage_base.Name = "ctr_tabpage_base";
            this.ctr_tabpage_base.Size = new System.Drawing.Size(692, 696);
            this.ctr_tabpage_base.Text = "기사 정보";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.ctr_tbx_deliverymutual_ci_register_state);
            this.panelControl9.Controls.Add(this.ctr_btn_register_deliverymutual_ci);
            this.panelControl9.Controls.Add(this.ctr_tbx_deliverymutual_driver_info_ci);
            this.panelControl9.Controls.Add(this.labelControl55);
            this.panelControl9.Controls.Add(this.ctr_tbx_bohum_extern_driver_cd);
            this.panelControl9.Controls.Add(this.ctr_tbx_bohum_state_memo);
            this.panelControl9.Controls.Add(this.ctr_cbx_bohum_type);
            this.panelControl9.Controls.Add(this.labelControl49);
            this.panelControl9.Controls.Add(this.panelControl47);
            this.panelControl9.Controls.Add(this.labelControl24);
            this.panelControl9.Controls.Add(this.ctr_tbx_out_datetime);
            this.panelControl9.Controls.Add(this.ctr_tbx_work_end_datetime);
            this.panelControl9.Controls.Add(this.ctr_tbx_work_end_memo);
            this.panelControl9.Controls.Add(this.panelControl50);
            this.panelControl9.Controls.Add(this.labelControl44);
            this.panelControl9.Controls.Add(this.labelControl36);
            this.panelControl9.Controls.Add(this.ctr_dte_work_begin_datetime);
            this.panelControl9.Controls.Add(this.labelControl45);
            this.panelControl9.Controls.Add(this.ctr_dte_join_datetime);
            this.panelControl9.Controls.Add(this.labelControl43);
            this.panelControl9.Controls.Add(this.labelControl42);
            this.panelControl9.Controls.Add(this.panelControl36);
            this.panelControl9.Controls.Add(this.panelControl3);
            this.panelControl9.Controls.Add(this.panelControl1);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Padding = new System.Windows.Forms.Padding(10);
            this.panelControl9.Size = new System.Drawing.Size(692, 696);
            this.panelControl9.TabIndex = 10;
            // 
            // ctr_tbx_deliverymutual_ci_register_state
            // 
            this.ctr_tbx_deliverymutual_ci_register_state.Location = new System.Drawing.Point(626, 578);
            this.ctr_tbx_deliverymutual_ci_register_state.Name = "ctr_tbx_deliverymutual_ci_register_state";
            this.ctr_tbx_deliverymutual_ci_register_state.Properties.AutoHeight = false;
            this.ctr_tbx_deliverymutual_ci_register_state.Properties.ReadOnly = true;
            this.ctr_tbx_deliverymutual_ci_register_state.Size = new System.Drawing.Size(56, 20);
            this.ctr_tbx_deliverymutual_ci_register_state.TabIndex = 117;
            this.ctr_tbx_deliverymutual_ci_register_state.TabStop = false;
            // 
            // ctr_btn_register_deliverymutual_ci
            // 
            this.ctr_btn_register_deliverymutual_ci.AllowFocus = false;
            this.ctr_btn_register_deliverymutual_ci.Location = new System.Drawing.Point(462, 578);
            this.ctr_btn_register_deliverymutual_ci.Name = "ctr_btn_register_deliverymutual_ci";
            this.ctr_btn_register_deliverymutual_ci.Size = new System.Drawing.Size(162, 20);
            this.ctr_btn_register_deliverymutual_ci.TabIndex = 116;
            this.ctr_btn_register_deliverymutual_ci.TabStop = false;
            this.ctr_btn_register_deliverymutual_ci.Text = "> 공제조합용 CI 발급";
            this.ctr_btn_register_deliverymutual_ci.Click += new System.EventHandler(this.ctr_btn_register_deliverymutual_ci_Click);
            // 
            // ctr_tbx_deliverymutual_driver_info_ci
            // 
            this.ctr_tbx_deliverymutual_driver_info_ci.Location = new System.Drawing.Point(462, 600);
            this.ctr_tbx_deliverymutual_driver_info_ci.Name = "ctr_tbx_deliverymutual_driver_info_ci";
            this.ctr_tbx_deliverymutual_driver_info_ci.Properties.AutoHeight = false;
            this.ctr_tbx_deliverymutual_driver_info_ci.Properties.ReadOnly = true;
            this.ctr_tbx_deliverymutual_driver_info_ci.Size = new System.Drawing.Size(220, 20);
            this.ctr_tbx_deliverymutual_driver_info_ci.TabIndex = 115;
            this.ctr_tbx_deliverymutual_driver_info_ci.TabStop = false;
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.Options.UseTextOptions = true;
            this.labelControl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl55.Location = new System.Drawing.Point(348, 578);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(112, 42);
            this.labelControl55.TabIndex = 114;
            this.labelControl55.Text = "배달공제조합";
            // 
            // ctr_tbx_bohum_extern_driver_cd
            // 
            this.ctr_tbx_bohum_extern_driver_cd.Location = new System.Drawing.Point(126, 600);
            this.ctr_tbx_bohum_extern_driver_cd.Name = "ctr_tbx_bohum_extern_driver_cd";
            this.ctr_tbx_bohum_extern_driver_cd.Properties.AutoHeight = false;
            this.ctr_tbx_bohum_extern_driver_cd.Properties.ReadOnly = true;
            this.ctr_tbx_bohum_extern_driver_cd.Size = new System.Drawing.Size(219, 20);
            this.ctr_tbx_bohum_extern_driver_cd.TabIndex = 113;
            this.ctr_tbx_bohum_extern_driver_cd.TabStop = false;
            // 
            // ctr_tbx_bohum_state_memo
            // 
            this.ctr_tbx_bohum_state_memo.Location = new System.Drawing.Point(126, 623);
            this.ctr_tbx_bohum_state_memo.Name = "ctr_tbx_bohum_state_memo";
            this.ctr_tbx_bohum_state_memo.Properties.AutoHeight = false;
            this.ctr_tbx_bohum_state_memo.Properties.ReadOnly = true;
            this.ctr_tbx_bohum_state_memo.Size = new System.Drawing.Size(219, 20);
            this.ctr_tbx_bohum_state_memo.TabIndex = 112;
            this.ctr_tbx_bohum_state_memo.TabStop = false;
            // 
            // ctr_cbx_bohum_type
            // 
            this.ctr_cbx_bohum_type.Location = new System.Drawing.Point(126, 578);
            this.ctr_cbx_bohum_type.Name = "ctr_cbx_bohum_type";
            this.ctr_cbx_bohum_type.Properties.AutoHeight = false;
            this.ctr_cbx_bohum_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_bohum_type.Properties.DropDownRows = 15;
            this.ctr_cbx_bohum_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_bohum_type.Size = new System.Drawing.Size(219, 20);
            this.ctr_cbx_bohum_type.TabIndex = 109;
            this.ctr_cbx_bohum_type.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_bohum_type_SelectedIndexChanged);
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Options.UseTextOptions = true;
            this.labelControl49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl49.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl49.Location = new System.Drawing.Point(12, 578);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(112, 65);
            this.labelControl49.TabIndex = 108;
            this.labelControl49.Text = "기사사고보험\r\n(시간제)";
            // 
            // panelControl47
            // 
            this.panelControl47.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl47.Controls.Add(this.panelControl34);
            this.panelControl47.Controls.Add(this.panelControl49);
            this.panelControl47.Controls.Add(this.panelControl58);
            this.panelControl47.Controls.Add(this.panelControl48);
            this.panelControl47.Location = new System.Drawing.Point(348, 408);
            this.panelControl47.Name = "panelControl47";
            this.panelControl47.Size = new System.Drawing.Size(334, 167);
            this.panelControl47.TabIndex = 6;
            // 
            // panelControl34
            // 
            this.panelControl34.Controls.Add(this.labelControl52);
            this.panelControl34.Controls.Add(this.ctr_tbx_driver_reorder_state4_penalty_cash_point);
            this.panelControl34.Controls.Add(this.labelControl54);
            this.panelControl34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl34.Location = new System.Drawing.Point(0, 22);
            this.panelControl34.Name = "panelControl34";
            this.panelControl34.Size = new System.Drawing.Size(334, 22);
            this.panelControl34.TabIndex = 20;
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.Appearance.Options.UseTextOptions = true;
            this.labelControl52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl52.Location = new System.Drawing.Point(302, 2);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(30, 18);
            this.labelControl52.TabIndex = 125;
            this.labelControl52.Text = "원";
            // 
            // ctr_tbx_driver_reorder_state4_penalty_cash_point
            // 
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.EditValue = "0";
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.Location = new System.Drawing.Point(138, 2);
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.Name = "ctr_tbx_driver_reorder_state4_penalty_cash_point";
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.Properties.AutoHeight = false;
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.Size = new System.Drawing.Size(164, 18);
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.TabIndex = 123;
            this.ctr_tbx_driver_reorder_state4_penalty_cash_point.ToolTip = "15초 내 재접수 벌금";
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl54.Location = new System.Drawing.Point(2, 2);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(136, 18);
            this.labelControl54.TabIndex = 124;
            this.labelControl54.Text = "배차취소 페널티";
            // 
            // panelControl49
            // 
            this.panelControl49.Controls.Add(this.panelControl56);
            this.panelControl49.Controls.Add(this.panelControl55);
            this.panelControl49.Controls.Add(this.labelControl18);
            this.panelControl49.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl49.Location = new System.Drawing.Point(0, 44);
            this.panelControl49.Name = "panelControl49";
            this.panelControl49.Size = new System.Drawing.Size(334, 48);
            this.panelControl49.TabIndex = 18;
            // 
            // panelControl56
            // 
            this.panelControl56.Controls.Add(this.ctr_cbx_driver_order_fee_measure);
            this.panelControl56.Controls.Add(this.ctr_tbx_driver_order_fee);
            this.panelControl56.Controls.Add(this.labelControl29);
            this.panelControl56.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl56.Location = new System.Drawing.Point(112, 24);
            this.panelControl56.Name = "panelControl56";
            this.panelControl56.Size = new System.Drawing.Size(220, 22);
            this.panelControl56.TabIndex = 111;
            // 
            // ctr_cbx_driver_order_fee_measure
            // 
            this.ctr_cbx_driver_order_fee_measure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_cbx_driver_order_fee_measure.Location = new System.Drawing.Point(164, 2);
            this.ctr_cbx_driver_order_fee_measure.Name = "ctr_cbx_driver_order_fee_measure";
            this.ctr_cbx_driver_order_fee_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_order_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_order_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_order_fee_measure.Size = new System.Drawing.Size(54, 18);
            this.ctr_cbx_driver_order_fee_measure.TabIndex = 36;
            this.ctr_cbx_driver_order_fee_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_driver_order_fee_measure_SelectedIndexChanged);
            // 
            // ctr_tbx_driver_order_fee
            // 
            this.ctr_tbx_driver_order_fee.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_tbx_driver_order_fee.EditValue = "";
            this.ctr_tbx_driver_order_fee.Location = new System.Drawing.Point(58, 2);
            this.ctr_tbx_driver_order_fee.Name = "ctr_tbx_driver_order_fee";
            this.ctr_tbx_driver_order_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_order_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_order_fee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee.Size = new System.Drawing.Size(106, 18);
            this.ctr_tbx_driver_order_fee.TabIndex = 35;
            this.ctr_tbx_driver_order_fee.ToolTip = "0 : 미지정";
            this.ctr_tbx_driver_order_fee.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_driver_order_fee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl29.Location = new System.Drawing.Point(2, 2);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(56, 18);
            this.labelControl29.TabIndex = 106;
            this.labelControl29.Text = "개인";
            // 
            // panelControl55
            // 
            this.panelControl55.Controls.Add(this.ctr_cbx_order_fee_group);
            this.panelControl55.Controls.Add(this.labelControl26);
            this.panelControl55.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl55.Location = new System.Drawing.Point(112, 2);
            this.panelControl55.Name = "panelControl55";
            this.panelControl55.Size = new System.Drawing.Size(220, 22);
            this.panelControl55.TabIndex = 110;
            // 
            // ctr_cbx_order_fee_group
            // 
            this.ctr_cbx_order_fee_group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_cbx_order_fee_group.Location = new System.Drawing.Point(58, 2);
            this.ctr_cbx_order_fee_group.Name = "ctr_cbx_order_fee_group";
            this.ctr_cbx_order_fee_group.Properties.AutoHeight = false;
            this.ctr_cbx_order_fee_group.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_fee_group.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_order_fee_group.Size = new System.Drawing.Size(160, 18);
            this.ctr_cbx_order_fee_group.TabIndex = 34;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl26.Location = new System.Drawing.Point(2, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(56, 18);
            this.labelControl26.TabIndex = 107;
            this.labelControl26.Text = "그룹";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl18.Location = new System.Drawing.Point(2, 2);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(110, 44);
            this.labelControl18.TabIndex = 106;
            this.labelControl18.Text = "콜 수수료 설정";
            // 
            // panelControl58
            // 
            this.panelControl58.Controls.Add(this.panelControl60);
            this.panelControl58.Controls.Add(this.panelControl59);
            this.panelControl58.Controls.Add(this.labelControl33);
            this.panelControl58.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl58.Location = new System.Drawing.Point(0, 92);
            this.panelControl58.Name = "panelControl58";
            this.panelControl58.Size = new System.Drawing.Size(334, 75);
            this.panelControl58.TabIndex = 19;
            // 
            // panelControl60
            // 
            this.panelControl60.Controls.Add(this.panelControl62);
            this.panelControl60.Controls.Add(this.panelControl61);
            this.panelControl60.Controls.Add(this.labelControl31);
            this.panelControl60.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl60.Location = new System.Drawing.Point(112, 0);
            this.panelControl60.Name = "panelControl60";
            this.panelControl60.Size = new System.Drawing.Size(220, 48);
            this.panelControl60.TabIndex = 110;
            // 
            // panelControl62
            // 
            this.panelControl62.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl62.Controls.Add(this.ctr_btn_cash_deduct_group_delete);
            this.panelControl62.Controls.Add(this.ctr_btn_cash_deduct_group_assign);
            this.panelControl62.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl62.Location = new System.Drawing.Point(58, 24);
            this.panelControl62.Name = "panelControl62";
            this.panelControl62.Size = new System.Drawing.Size(160, 22);
            this.panelControl62.TabIndex = 113;
            // 
            // ctr_btn_cash_deduct_group_delete
            // 
            this.ctr_btn_cash_deduct_group_delete.AllowFocus = false;
            this.ctr_btn_cash_deduct_group_delete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_btn_cash_deduct_group_delete.Location = new System.Drawing.Point(75, 0);
            this.ctr_btn_cash_deduct_group_delete.Name = "ctr_btn_cash_deduct_group_delete";
            this.ctr_btn_cash_deduct_group_delete.Size = new System.Drawing.Size(85, 22);
            this.ctr_btn_cash_deduct_group_delete.TabIndex = 38;
            this.ctr_btn_cash_deduct_group_delete.TabStop = false;
            this.ctr_btn_cash_deduct_group_delete.Text = "> 삭제";
            this.ctr_btn_cash_deduct_group_delete.Click += new System.EventHandler(this.ctr_btn_cash_deduct_group_delete_Click);
            // 
            // ctr_btn_cash_deduct_group_assign
            // 
            this.ctr_btn_cash_deduct_group_assign.AllowFocus = false;
            this.ctr_btn_cash_deduct_group_assign.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_cash_deduct_group_assign.Location = new System.Drawing.Point(0, 0);
            this.ctr_btn_cash_deduct_group_assign.Name = "ctr_btn_cash_deduct_group_assign";
            this.ctr_btn_cash_deduct_group_assign.Size = new System.Drawing.Size(75, 22);
            this.ctr_btn_cash_deduct_group_assign.TabIndex = 37;
            this.ctr_btn_cash_deduct_group_assign.TabStop = false;
            this.ctr_btn_cash_deduct_group_assign.Text = "> 지정";
            this.ctr_btn_cash_deduct_group_assign.Click += new System.EventHandler(this.ctr_btn_cash_deduct_group_assign_Click);
            // 
            // panelControl61
            // 
            this.panelControl61.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl61.Controls.Add(this.ctr_tbx_cash_deduct_group_name);
            this.panelControl61.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl61.Location = new System.Drawing.Point(58, 2);
            this.panelControl61.Name = "panelControl61";
            this.panelControl61.Size = new System.Drawing.Size(160, 22);
            this.panelControl61.TabIndex = 112;
            // 
            // ctr_tbx_cash_deduct_group_name
            // 
            this.ctr_tbx_cash_deduct_group_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_cash_deduct_group_name.Location = new System.Drawing.Point(0, 0);
            this.ctr_tbx_cash_deduct_group_name.Name = "ctr_tbx_cash_deduct_group_name";
            this.ctr_tbx_cash_deduct_group_name.Properties.AutoHeight = false;
            this.ctr_tbx_cash_deduct_group_name.Properties.ReadOnly = true;
            this.ctr_tbx_cash_deduct_group_name.Size = new System.Drawing.Size(160, 22);
            this.ctr_tbx_cash_deduct_group_name.TabIndex = 83;
            this.ctr_tbx_cash_deduct_group_name.TabStop = false;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl31.Location = new System.Drawing.Point(2, 2);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(56, 44);
            this.labelControl31.TabIndex = 108;
            this.labelControl31.Text = "그룹";
            // 
            // panelControl59
            // 
            this.panelControl59.Controls.Add(this.ctr_tbx_cash_deduct_private_memo);
            this.panelControl59.Controls.Add(this.labelControl32);
            this.panelControl59.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl59.Location = new System.Drawing.Point(112, 48);
            this.panelControl59.Name = "panelControl59";
            this.panelControl59.Size = new System.Drawing.Size(220, 25);
            this.panelControl59.TabIndex = 111;
            // 
            // ctr_tbx_cash_deduct_private_memo
            // 
            this.ctr_tbx_cash_deduct_private_memo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_cash_deduct_private_memo.Location = new System.Drawing.Point(58, 2);
            this.ctr_tbx_cash_deduct_private_memo.Name = "ctr_tbx_cash_deduct_private_memo";
            this.ctr_tbx_cash_deduct_private_memo.Properties.AutoHeight = false;
            this.ctr_tbx_cash_deduct_private_memo.Properties.ReadOnly = true;
            this.ctr_tbx_cash_deduct_private_memo.Size = new System.Drawing.Size(160, 21);
            this.ctr_tbx_cash_deduct_private_memo.TabIndex = 108;
            this.ctr_tbx_cash_deduct_private_memo.TabStop = false;
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl32.Location = new System.Drawing.Point(2, 2);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(56, 21);
            this.labelControl32.TabIndex = 107;
            this.labelControl32.Text = "개인";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl33.Location = new System.Drawing.Point(2, 2);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(110, 71);
            this.labelControl33.TabIndex = 106;
            this.labelControl33.Text = "적립금 차감 설정";
            // 
            // panelControl48
            // 
            this.panelControl48.Controls.Add(this.labelControl11);
            this.panelControl48.Controls.Add(this.ctr_tbx_driver_reorder_state3_penalty_cash_point);
            this.panelControl48.Controls.Add(this.labelControl17);
            this.panelControl48.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl48.Location = new System.Drawing.Point(0, 0);
            this.panelControl48.Name = "panelControl48";
            this.panelControl48.Size = new System.Drawing.Size(334, 22);
            this.panelControl48.TabIndex = 17;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl11.Location = new System.Drawing.Point(302, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(30, 18);
            this.labelControl11.TabIndex = 122;
            this.labelControl11.Text = "원";
            // 
            // ctr_tbx_driver_reorder_state3_penalty_cash_point
            // 
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.EditValue = "0";
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Location = new System.Drawing.Point(138, 2);
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Name = "ctr_tbx_driver_reorder_state3_penalty_cash_point";
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Properties.AutoHeight = false;
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Size = new System.Drawing.Size(164, 18);
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.TabIndex = 33;
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.ToolTip = "15초 내 재접수 벌금";
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_driver_reorder_state3_penalty_cash_point.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl17.Location = new System.Drawing.Point(2, 2);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(136, 18);
            this.labelControl17.TabIndex = 53;
            this.labelControl17.Text = "가배차취소 페널티";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl24.Location = new System.Drawing.Point(12, 383);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(668, 22);
            this.labelControl24.TabIndex = 107;
            this.labelControl24.Text = " 운행설정";
            // 
            // ctr_tbx_out_datetime
            // 
            this.ctr_tbx_out_datetime.Location = new System.Drawing.Point(462, 646);
            this.ctr_tbx_out_datetime.Name = "ctr_tbx_out_datetime";
            this.ctr_tbx_out_datetime.Properties.AutoHeight = false;
            this.ctr_tbx_out_datetime.Properties.ReadOnly = true;
            this.ctr_tbx_out_datetime.Size = new System.Drawing.Size(220, 20);
            this.ctr_tbx_out_datetime.TabIndex = 107;
            this.ctr_tbx_out_datetime.TabStop = false;
            // 
            // ctr_tbx_work_end_datetime
            // 
            this.ctr_tbx_work_end_datetime.Location = new System.Drawing.Point(462, 623);
            this.ctr_tbx_work_end_datetime.Name = "ctr_tbx_work_end_datetime";
            this.ctr_tbx_work_end_datetime.Properties.AutoHeight = false;
            this.ctr_tbx_work_end_datetime.Properties.ReadOnly = true;
            this.ctr_tbx_work_end_datetime.Size = new System.Drawing.Size(220, 20);
            this.ctr_tbx_work_end_datetime.TabIndex = 107;
            this.ctr_tbx_work_end_datetime.TabStop = false;
            // 
            // ctr_tbx_work_end_memo
            // 
            this.ctr_tbx_work_end_memo.Location = new System.Drawing.Point(462, 669);
            this.ctr_tbx_work_end_memo.Name = "ctr_tbx_work_end_memo";
            this.ctr_tbx_work_end_memo.Size = new System.Drawing.Size(220, 20);
            this.ctr_tbx_work_end_memo.TabIndex = 1;
            // 
            // panelControl50
            // 
            this.panelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl50.Controls.Add(this.panelControl51);
            this.panelControl50.Controls.Add(this.panelControl52);
            this.panelControl50.Controls.Add(this.panelControl53);
            this.panelControl50.Location = new System.Drawing.Point(12, 408);
            this.panelControl50.Name = "panelControl50";
            this.panelControl50.Size = new System.Drawing.Size(334, 155);
            this.panelControl50.TabIndex = 4;
            // 
            // panelControl51
            // 
            this.panelControl51.Controls.Add(this.panelControl57);
            this.panelControl51.Controls.Add(this.labelControl35);
            this.panelControl51.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl51.Location = new System.Drawing.Point(0, 44);
            this.panelControl51.Name = "panelControl51";
            this.panelControl51.Size = new System.Drawing.Size(334, 111);
            this.panelControl51.TabIndex = 8;
            // 
            // panelControl57
            // 
            this.panelControl57.Controls.Add(this.ctr_check_driver_config_flag_is_possible_run_b2b_order);
            this.panelControl57.Controls.Add(this.ctr_check_driver_config_flag_tax_withholding_all_shop);
            this.panelControl57.Controls.Add(this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop);
            this.panelControl57.Controls.Add(this.ctr_check_driver_config_flag_forced_order_assign_block);
            this.panelControl57.Controls.Add(this.ctr_check_driver_config_flag_driver_control);
            this.panelControl57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl57.Location = new System.Drawing.Point(112, 2);
            this.panelControl57.Name = "panelControl57";
            this.panelControl57.Size = new System.Drawing.Size(220, 107);
            this.panelControl57.TabIndex = 13;
            // 
            // ctr_check_driver_config_flag_is_possible_run_b2b_order
            // 
            this.ctr_check_driver_config_flag_is_possible_run_b2b_order.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_driver_config_flag_is_possible_run_b2b_order.Location = new System.Drawing.Point(2, 86);
            this.ctr_check_driver_config_flag_is_possible_run_b2b_order.Name = "ctr_check_driver_config_flag_is_possible_run_b2b_order";
            this.ctr_check_driver_config_flag_is_possible_run_b2b_order.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_is_possible_run_b2b_order.Properties.Caption = "B2B콜 수행";
            this.ctr_check_driver_config_flag_is_possible_run_b2b_order.Properties.FullFocusRect = true;
            this.ctr_check_driver_config_flag_is_possible_run_b2b_order.Size = new System.Drawing.Size(216, 21);
            this.ctr_check_driver_config_flag_is_possible_run_b2b_order.TabIndex = 32;
            this.ctr_check_driver_config_flag_is_possible_run_b2b_order.TabStop = false;
            // 
            // ctr_check_driver_config_flag_tax_withholding_all_shop
            // 
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Location = new System.Drawing.Point(2, 65);
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Name = "ctr_check_driver_config_flag_tax_withholding_all_shop";
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties.Caption = "모든 상점콜 수행 시 원천세 차감";
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties.FullFocusRect = true;
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Size = new System.Drawing.Size(216, 21);
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.TabIndex = 31;
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.TabStop = false;
            // 
            // ctr_check_driver_config_flag_tax_withholding_only_tax_shop
            // 
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Location = new System.Drawing.Point(2, 44);
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Name = "ctr_check_driver_config_flag_tax_withholding_only_tax_shop";
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties.Caption = "부가세 상점콜만 원천세 차감";
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties.FullFocusRect = true;
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Size = new System.Drawing.Size(216, 21);
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.TabIndex = 30;
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.TabStop = false;
            // 
            // ctr_check_driver_config_flag_forced_order_assign_block
            // 
            this.ctr_check_driver_config_flag_forced_order_assign_block.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_driver_config_flag_forced_order_assign_block.Location = new System.Drawing.Point(2, 23);
            this.ctr_check_driver_config_flag_forced_order_assign_block.Name = "ctr_check_driver_config_flag_forced_order_assign_block";
            this.ctr_check_driver_config_flag_forced_order_assign_block.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_forced_order_assign_block.Properties.Caption = "지정배차 중 배차금지";
            this.ctr_check_driver_config_flag_forced_order_assign_block.Properties.FullFocusRect = true;
            this.ctr_check_driver_config_flag_forced_order_assign_block.Size = new System.Drawing.Size(216, 21);
            this.ctr_check_driver_config_flag_forced_order_assign_block.TabIndex = 29;
            this.ctr_check_driver_config_flag_forced_order_assign_block.TabStop = false;
            // 
            // ctr_check_driver_config_flag_driver_control
            // 
            this.ctr_check_driver_config_flag_driver_control.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_driver_config_flag_driver_control.Location = new System.Drawing.Point(2, 2);
            this.ctr_check_driver_config_flag_driver_control.Name = "ctr_check_driver_config_flag_driver_control";
            this.ctr_check_driver_config_flag_driver_control.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_driver_control.Properties.Caption = "기사 관제기능 사용";
            this.ctr_check_driver_config_flag_driver_control.Properties.FullFocusRect = true;
            this.ctr_check_driver_config_flag_driver_control.Size = new System.Drawing.Size(216, 21);
            this.ctr_check_driver_config_flag_driver_control.TabIndex = 28;
            this.ctr_check_driver_config_flag_driver_control.TabStop = false;
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Options.UseTextOptions = true;
            this.labelControl35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl35.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl35.Location = new System.Drawing.Point(2, 2);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(110, 107);
            this.labelControl35.TabIndex = 12;
            this.labelControl35.Text = "옵션";
            // 
            // panelControl52
            // 
            this.panelControl52.Controls.Add(this.labelControl19);
            this.panelControl52.Controls.Add(this.ctr_btn_order_max_running_count_increase);
            this.panelControl52.Controls.Add(this.ctr_btn_order_max_running_count_decrease);
            this.panelControl52.Controls.Add(this.ctr_tbx_order_max_running_count);
            this.panelControl52.Controls.Add(this.labelControl22);
            this.panelControl52.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl52.Location = new System.Drawing.Point(0, 22);
            this.panelControl52.Name = "panelControl52";
            this.panelControl52.Size = new System.Drawing.Size(334, 22);
            this.panelControl52.TabIndex = 2;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl19.Location = new System.Drawing.Point(306, 2);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(26, 18);
            this.labelControl19.TabIndex = 126;
            this.labelControl19.Text = "건";
            // 
            // ctr_btn_order_max_running_count_increase
            // 
            this.ctr_btn_order_max_running_count_increase.AllowFocus = false;
            this.ctr_btn_order_max_running_count_increase.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_order_max_running_count_increase.Location = new System.Drawing.Point(276, 2);
            this.ctr_btn_order_max_running_count_increase.Name = "ctr_btn_order_max_running_count_increase";
            this.ctr_btn_order_max_running_count_increase.Size = new System.Drawing.Size(30, 18);
            this.ctr_btn_order_max_running_count_increase.TabIndex = 27;
            this.ctr_btn_order_max_running_count_increase.TabStop = false;
            this.ctr_btn_order_max_running_count_increase.Text = "▲";
            this.ctr_btn_order_max_running_count_increase.Click += new System.EventHandler(this.ctr_btn_order_max_running_count_increase_Click);
            // 
            // ctr_btn_order_max_running_count_decrease
            // 
            this.ctr_btn_order_max_running_count_decrease.AllowFocus = false;
            this.ctr_btn_order_max_running_count_decrease.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_order_max_running_count_decrease.Location = new System.Drawing.Point(246, 2);
            this.ctr_btn_order_max_running_count_decrease.Name = "ctr_btn_order_max_running_count_decrease";
            this.ctr_btn_order_max_running_count_decrease.Size = new System.Drawing.Size(30, 18);
            this.ctr_btn_order_max_running_count_decrease.TabIndex = 26;
            this.ctr_btn_order_max_running_count_decrease.TabStop = false;
            this.ctr_btn_order_max_running_count_decrease.Text = "▼";
            this.ctr_btn_order_max_running_count_decrease.Click += new System.EventHandler(this.ctr_btn_order_max_running_count_decrease_Click);
            // 
            // ctr_tbx_order_max_running_count
            // 
            this.ctr_tbx_order_max_running_count.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_tbx_order_max_running_count.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_order_max_running_count.Name = "ctr_tbx_order_max_running_count";
            this.ctr_tbx_order_max_running_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_order_max_running_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_order_max_running_count.Properties.AutoHeight = false;
            this.ctr_tbx_order_max_running_count.Size = new System.Drawing.Size(134, 18);
            this.ctr_tbx_order_max_running_count.TabIndex = 25;
            this.ctr_tbx_order_max_running_count.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_order_max_running_count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl22.Location = new System.Drawing.Point(2, 2);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(110, 18);
            this.labelControl22.TabIndex = 122;
            this.labelControl22.Text = "배차제한";
            // 
            // panelControl53
            // 
            this.panelControl53.Controls.Add(this.labelControl23);
            this.panelControl53.Controls.Add(this.ctr_btn_order_obtain_delay_sec_increase);
            this.panelControl53.Controls.Add(this.ctr_btn_order_obtain_delay_sec_decrease);
            this.panelControl53.Controls.Add(this.ctr_tbx_order_obtain_delay_sec);
            this.panelControl53.Controls.Add(this.labelControl34);
            this.panelControl53.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl53.Location = new System.Drawing.Point(0, 0);
            this.panelControl53.Name = "panelControl53";
            this.panelControl53.Size = new System.Drawing.Size(334, 22);
            this.panelControl53.TabIndex = 1;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl23.Location = new System.Drawing.Point(306, 2);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(26, 18);
            this.labelControl23.TabIndex = 121;
            this.labelControl23.Text = "초";
            // 
            // ctr_btn_order_obtain_delay_sec_increase
            // 
            this.ctr_btn_order_obtain_delay_sec_increase.AllowFocus = false;
            this.ctr_btn_order_obtain_delay_sec_increase.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_order_obtain_delay_sec_increase.Location = new System.Drawing.Point(276, 2);
            this.ctr_btn_order_obtain_delay_sec_increase.Name = "ctr_btn_order_obtain_delay_sec_increase";
            this.ctr_btn_order_obtain_delay_sec_increase.Size = new System.Drawing.Size(30, 18);
            this.ctr_btn_order_obtain_delay_sec_increase.TabIndex = 24;
            this.ctr_btn_order_obtain_delay_sec_increase.TabStop = false;
            this.ctr_btn_order_obtain_delay_sec_increase.Text = "▲";
            this.ctr_btn_order_obtain_delay_sec_increase.Click += new System.EventHandler(this.ctr_btn_order_obtain_delay_sec_increase_Click);
            // 
            // ctr_btn_order_obtain_delay_sec_decrease
            // 
            this.ctr_btn_order_obtain_delay_sec_decrease.AllowFocus = false;
            this.ctr_btn_order_obtain_delay_sec_decrease.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_order_obtain_delay_sec_decrease.Location = new System.Drawing.Point(246, 2);
            this.ctr_btn_order_obtain_delay_sec_decrease.Name = "ctr_btn_order_obtain_delay_sec_decrease";
            this.ctr_btn_order_obtain_delay_sec_decrease.Size = new System.Drawing.Size(30, 18);
            this.ctr_btn_order_obtain_delay_sec_decrease.TabIndex = 23;
            this.ctr_btn_order_obtain_delay_sec_decrease.TabStop = false;
            this.ctr_btn_order_obtain_delay_sec_decrease.Text = "▼";
            this.ctr_btn_order_obtain_delay_sec_decrease.Click += new System.EventHandler(this.ctr_btn_order_obtain_delay_sec_decrease_Click);
            // 
            // ctr_tbx_order_obtain_delay_sec
            // 
            this.ctr_tbx_order_obtain_delay_sec.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_tbx_order_obtain_delay_sec.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_order_obtain_delay_sec.Name = "ctr_tbx_order_obtain_delay_sec";
            this.ctr_tbx_order_obtain_delay_sec.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_order_obtain_delay_sec.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_order_obtain_delay_sec.Properties.AutoHeight = false;
            this.ctr_tbx_order_obtain_delay_sec.Size = new System.Drawing.Size(134, 18);
            this.ctr_tbx_order_obtain_delay_sec.TabIndex = 22;
            this.ctr_tbx_order_obtain_delay_sec.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_order_obtain_delay_sec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl34.Location = new System.Drawing.Point(2, 2);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(110, 18);
            this.labelControl34.TabIndex = 117;
            this.labelControl34.Text = "오더지연";
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl44.Location = new System.Drawing.Point(347, 646);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(113, 20);
            this.labelControl44.TabIndex = 106;
            this.labelControl44.Text = "퇴사일";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Options.UseTextOptions = true;
            this.labelControl36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl36.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl36.Location = new System.Drawing.Point(347, 623);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(113, 20);
            this.labelControl36.TabIndex = 106;
            this.labelControl36.Text = "일시정지일";
            // 
            // ctr_dte_work_begin_datetime
            // 
            this.ctr_dte_work_begin_datetime.EditValue = null;
            this.ctr_dte_work_begin_datetime.Location = new System.Drawing.Point(126, 669);
            this.ctr_dte_work_begin_datetime.Name = "ctr_dte_work_begin_datetime";
            this.ctr_dte_work_begin_datetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_work_begin_datetime.Properties.AutoHeight = false;
            this.ctr_dte_work_begin_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_work_begin_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_work_begin_datetime.Size = new System.Drawing.Size(219, 20);
            this.ctr_dte_work_begin_datetime.TabIndex = 40;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Options.UseTextOptions = true;
            this.labelControl45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl45.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl45.Location = new System.Drawing.Point(347, 669);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(113, 20);
            this.labelControl45.TabIndex = 68;
            this.labelControl45.Text = "퇴사사유";
            // 
            // ctr_dte_join_datetime
            // 
            this.ctr_dte_join_datetime.EditValue = null;
            this.ctr_dte_join_datetime.Location = new System.Drawing.Point(126, 647);
            this.ctr_dte_join_datetime.Name = "ctr_dte_join_datetime";
            this.ctr_dte_join_datetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_join_datetime.Properties.AutoHeight = false;
            this.ctr_dte_join_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_join_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_join_datetime.Size = new System.Drawing.Size(219, 20);
            this.ctr_dte_join_datetime.TabIndex = 39;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl43.Location = new System.Drawing.Point(12, 669);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(112, 20);
            this.labelControl43.TabIndex = 104;
            this.labelControl43.Text = "근무시작일";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl42.Location = new System.Drawing.Point(12, 647);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(112, 20);
            this.labelControl42.TabIndex = 104;
            this.labelControl42.Text = "자격취득일";
            // 
            // panelControl36
            // 
            this.panelControl36.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl36.Controls.Add(this.panelControl37);
            this.panelControl36.Controls.Add(this.panelControl41);
            this.panelControl36.Controls.Add(this.panelControl46);
            this.panelControl36.Location = new System.Drawing.Point(12, 291);
            this.panelControl36.Name = "panelControl36";
            this.panelControl36.Size = new System.Drawing.Size(668, 88);
            this.panelControl36.TabIndex = 6;
            // 
            // panelControl37
            // 
            this.panelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl37.Controls.Add(this.panelControl39);
            this.panelControl37.Controls.Add(this.panelControl38);
            this.panelControl37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl37.Location = new System.Drawing.Point(334, 22);
            this.panelControl37.Name = "panelControl37";
            this.panelControl37.Size = new System.Drawing.Size(334, 66);
            this.panelControl37.TabIndex = 6;
            // 
            // panelControl39
            // 
            this.panelControl39.Controls.Add(this.ctr_tbx_driver_cash_point_amount);
            this.panelControl39.Controls.Add(this.labelControl27);
            this.panelControl39.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl39.Location = new System.Drawing.Point(0, 44);
            this.panelControl39.Name = "panelControl39";
            this.panelControl39.Size = new System.Drawing.Size(334, 22);
            this.panelControl39.TabIndex = 17;
            // 
            // ctr_tbx_driver_cash_point_amount
            // 
            this.ctr_tbx_driver_cash_point_amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_driver_cash_point_amount.EditValue = "0";
            this.ctr_tbx_driver_cash_point_amount.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_driver_cash_point_amount.Name = "ctr_tbx_driver_cash_point_amount";
            this.ctr_tbx_driver_cash_point_amount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_driver_cash_point_amount.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_driver_cash_point_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_cash_point_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_cash_point_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_cash_point_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_cash_point_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_cash_point_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_cash_point_amount.Properties.ReadOnly = true;
            this.ctr_tbx_driver_cash_point_amount.Size = new System.Drawing.Size(220, 18);
            this.ctr_tbx_driver_cash_point_amount.TabIndex = 54;
            this.ctr_tbx_driver_cash_point_amount.TabStop = false;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl27.Location = new System.Drawing.Point(2, 2);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(110, 18);
            this.labelControl27.TabIndex = 53;
            this.labelControl27.Text = "적립금 잔액";
            // 
            // panelControl38
            // 
            this.panelControl38.Controls.Add(this.ctr_btn_virtual_account_delete);
            this.panelControl38.Controls.Add(this.ctr_btn_virtual_account_assign);
            this.panelControl38.Controls.Add(this.ctr_tbx_vitual_account_num);
            this.panelControl38.Controls.Add(this.labelControl13);
            this.panelControl38.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl38.Location = new System.Drawing.Point(0, 0);
            this.panelControl38.Name = "panelControl38";
            this.panelControl38.Size = new System.Drawing.Size(334, 44);
            this.panelControl38.TabIndex = 16;
            // 
            // ctr_btn_virtual_account_delete
            // 
            this.ctr_btn_virtual_account_delete.AllowFocus = false;
            this.ctr_btn_virtual_account_delete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_btn_virtual_account_delete.Location = new System.Drawing.Point(217, 22);
            this.ctr_btn_virtual_account_delete.Name = "ctr_btn_virtual_account_delete";
            this.ctr_btn_virtual_account_delete.Size = new System.Drawing.Size(115, 20);
            this.ctr_btn_virtual_account_delete.TabIndex = 21;
            this.ctr_btn_virtual_account_delete.TabStop = false;
            this.ctr_btn_virtual_account_delete.Text = "> 계좌해지";
            this.ctr_btn_virtual_account_delete.Click += new System.EventHandler(this.ctr_btn_virtual_account_delete_Click);
            // 
            // ctr_btn_virtual_account_assign
            // 
            this.ctr_btn_virtual_account_assign.AllowFocus = false;
            this.ctr_btn_virtual_account_assign.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_virtual_account_assign.Location = new System.Drawing.Point(112, 22);
            this.ctr_btn_virtual_account_assign.Name = "ctr_btn_virtual_account_assign";
            this.ctr_btn_virtual_account_assign.Size = new System.Drawing.Size(105, 20);
            this.ctr_btn_virtual_account_assign.TabIndex = 20;
            this.ctr_btn_virtual_account_assign.TabStop = false;
            this.ctr_btn_virtual_account_assign.Text = "> 계좌발급";
            this.ctr_btn_virtual_account_assign.Click += new System.EventHandler(this.ctr_btn_virtual_account_assign_Click);
            // 
            // ctr_tbx_vitual_account_num
            // 
            this.ctr_tbx_vitual_account_num.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_tbx_vitual_account_num.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_vitual_account_num.Name = "ctr_tbx_vitual_account_num";
            this.ctr_tbx_vitual_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_vitual_account_num.Properties.ReadOnly = true;
            this.ctr_tbx_vitual_account_num.Size = new System.Drawing.Size(220, 20);
            this.ctr_tbx_vitual_account_num.TabIndex = 110;
            this.ctr_tbx_vitual_account_num.TabStop = false;
            this.ctr_tbx_vitual_account_num.EditValueChanged += new System.EventHandler(this.ctr_tbx_vitual_account_num_EditValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl13.Location = new System.Drawing.Point(2, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(110, 40);
            this.labelControl13.TabIndex = 106;
            this.labelControl13.Text = "가상계좌";
            // 
            // panelControl41
            // 
            this.panelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl41.Controls.Add(this.panelControl43);
            this.panelControl41.Controls.Add(this.panelControl44);
            this.panelControl41.Controls.Add(this.panelControl45);
            this.panelControl41.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl41.Location = new System.Drawing.Point(0, 22);
            this.panelControl41.Name = "panelControl41";
            this.panelControl41.Size = new System.Drawing.Size(334, 66);
            this.panelControl41.TabIndex = 4;
            // 
            // panelControl43
            // 
            this.panelControl43.Controls.Add(this.ctr_check_driver_withdraw_flag);
            this.panelControl43.Controls.Add(this.ctr_tbx_driver_withdraw_min_remain);
            this.panelControl43.Controls.Add(this.labelControl16);
            this.panelControl43.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl43.Location = new System.Drawing.Point(0, 44);
            this.panelControl43.Name = "panelControl43";
            this.panelControl43.Size = new System.Drawing.Size(334, 22);
            this.panelControl43.TabIndex = 8;
            // 
            // ctr_check_driver_withdraw_flag
            // 
            this.ctr_check_driver_withdraw_flag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_check_driver_withdraw_flag.Location = new System.Drawing.Point(246, 2);
            this.ctr_check_driver_withdraw_flag.Name = "ctr_check_driver_withdraw_flag";
            this.ctr_check_driver_withdraw_flag.Properties.AutoHeight = false;
            this.ctr_check_driver_withdraw_flag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ctr_check_driver_withdraw_flag.Properties.Caption = "출금가능";
            this.ctr_check_driver_withdraw_flag.Properties.FullFocusRect = true;
            this.ctr_check_driver_withdraw_flag.Size = new System.Drawing.Size(86, 18);
            this.ctr_check_driver_withdraw_flag.TabIndex = 19;
            // 
            // ctr_tbx_driver_withdraw_min_remain
            // 
            this.ctr_tbx_driver_withdraw_min_remain.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_tbx_driver_withdraw_min_remain.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_driver_withdraw_min_remain.Name = "ctr_tbx_driver_withdraw_min_remain";
            this.ctr_tbx_driver_withdraw_min_remain.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_withdraw_min_remain.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_withdraw_min_remain.Properties.AutoHeight = false;
            this.ctr_tbx_driver_withdraw_min_remain.Size = new System.Drawing.Size(134, 18);
            this.ctr_tbx_driver_withdraw_min_remain.TabIndex = 18;
            this.ctr_tbx_driver_withdraw_min_remain.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_driver_withdraw_min_remain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl16.Location = new System.Drawing.Point(2, 2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(110, 18);
            this.labelControl16.TabIndex = 29;
            this.labelControl16.Text = "최소 적립금";
            // 
            // panelControl44
            // 
            this.panelControl44.Controls.Add(this.ctr_tbx_account_person_name);
            this.panelControl44.Controls.Add(this.labelControl15);
            this.panelControl44.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl44.Location = new System.Drawing.Point(0, 22);
            this.panelControl44.Name = "panelControl44";
            this.panelControl44.Size = new System.Drawing.Size(334, 22);
            this.panelControl44.TabIndex = 2;
            // 
            // ctr_tbx_account_person_name
            // 
            this.ctr_tbx_account_person_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(220, 18);
            this.ctr_tbx_account_person_name.TabIndex = 17;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl15.Location = new System.Drawing.Point(2, 2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(110, 18);
            this.labelControl15.TabIndex = 27;
            this.labelControl15.Text = "예금주";
            // 
            // panelControl45
            // 
            this.panelControl45.Controls.Add(this.ctr_tbx_account_num);
            this.panelControl45.Controls.Add(this.ctr_cbx_account_bank_name);
            this.panelControl45.Controls.Add(this.labelControl8);
            this.panelControl45.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl45.Location = new System.Drawing.Point(0, 0);
            this.panelControl45.Name = "panelControl45";
            this.panelControl45.Size = new System.Drawing.Size(334, 22);
            this.panelControl45.TabIndex = 1;
            // 
            // ctr_tbx_account_num
            // 
            this.ctr_tbx_account_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_account_num.Location = new System.Drawing.Point(212, 2);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_account_num.Properties.Mask.EditMask = "\\d{0,20}";
            this.ctr_tbx_account_num.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_account_num.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_account_num.Size = new System.Drawing.Size(120, 18);
            this.ctr_tbx_account_num.TabIndex = 16;
            this.ctr_tbx_account_num.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_account_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_cbx_account_bank_name
            // 
            this.ctr_cbx_account_bank_name.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_cbx_account_bank_name.Location = new System.Drawing.Point(112, 2);
            this.ctr_cbx_account_bank_name.Name = "ctr_cbx_account_bank_name";
            this.ctr_cbx_account_bank_name.Properties.AutoHeight = false;
            this.ctr_cbx_account_bank_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_account_bank_name.Properties.DropDownRows = 15;
            this.ctr_cbx_account_bank_name.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_account_bank_name.Size = new System.Drawing.Size(100, 18);
            this.ctr_cbx_account_bank_name.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl8.Location = new System.Drawing.Point(2, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(110, 18);
            this.labelControl8.TabIndex = 25;
            this.labelControl8.Text = "출금계좌";
            // 
            // panelControl46
            // 
            this.panelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl46.Controls.Add(this.labelControl20);
            this.panelControl46.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl46.Location = new System.Drawing.Point(0, 0);
            this.panelControl46.Name = "panelControl46";
            this.panelControl46.Size = new System.Drawing.Size(668, 22);
            this.panelControl46.TabIndex = 0;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl20.Location = new System.Drawing.Point(0, 0);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(668, 22);
            this.labelControl20.TabIndex = 107;
            this.labelControl20.Text = " 계좌 및 적립금";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl14);
            this.panelControl3.Controls.Add(this.panelControl23);
            this.panelControl3.Location = new System.Drawing.Point(12, 122);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(668, 169);
            this.panelControl3.TabIndex = 4;
            // 
            // panelControl14
            // 
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.ctr_tbx_driver_license_type_name);
            this.panelControl14.Controls.Add(this.ctr_btn_verify_driver_license);
            this.panelControl14.Controls.Add(this.labelControl51);
            this.panelControl14.Controls.Add(this.labelControl46);
            this.panelControl14.Controls.Add(this.ctr_tbx_driver_license_num);
            this.panelControl14.Controls.Add(this.labelControl7);
            this.panelControl14.Controls.Add(this.ctr_cbx_work_type_flag);
            this.panelControl14.Controls.Add(this.labelControl9);
            this.panelControl14.Controls.Add(this.labelControl4);
            this.panelControl14.Controls.Add(this.labelControl48);
            this.panelControl14.Controls.Add(this.ctr_cbx_accident_insurance_type_cd);
            this.panelControl14.Controls.Add(this.labelControl47);
            this.panelControl14.Controls.Add(this.labelControl40);
            this.panelControl14.Controls.Add(this.labelControl50);
            this.panelControl14.Controls.Add(this.labelControl41);
            this.panelControl14.Controls.Add(this.panelControl6);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl14.Location = new System.Drawing.Point(0, 22);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(668, 147);
            this.panelControl14.TabIndex = 4;
            // 
            // ctr_tbx_driver_license_type_name
            // 
            this.ctr_tbx_driver_license_type_name.Enabled = false;
            this.ctr_tbx_driver_license_type_name.Location = new System.Drawing.Point(448, 50);
            this.ctr_tbx_driver_license_type_name.Name = "ctr_tbx_driver_license_type_name";
            this.ctr_tbx_driver_license_type_name.Properties.AutoHeight = false;
            this.ctr_tbx_driver_license_type_name.Size = new System.Drawing.Size(155, 18);
            this.ctr_tbx_driver_license_type_name.TabIndex = 119;
            // 
            // ctr_btn_verify_driver_license
            // 
            this.ctr_btn_verify_driver_license.AllowFocus = false;
            this.ctr_btn_verify_driver_license.Location = new System.Drawing.Point(607, 49);
            this.ctr_btn_verify_driver_license.Name = "ctr_btn_verify_driver_license";
            this.ctr_btn_verify_driver_license.Size = new System.Drawing.Size(58, 39);
            this.ctr_btn_verify_driver_license.TabIndex = 118;
            this.ctr_btn_verify_driver_license.TabStop = false;
            this.ctr_btn_verify_driver_license.Text = "면허\r\n인증";
            this.ctr_btn_verify_driver_license.Click += new System.EventHandler(this.ctr_btn_verify_driver_license_Click);
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl51.Location = new System.Drawing.Point(336, 50);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(110, 18);
            this.labelControl51.TabIndex = 116;
            this.labelControl51.Text = "면허종별";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl46.Appearance.Options.UseFont = true;
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.Location = new System.Drawing.Point(34, 127);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(618, 20);
            this.labelControl46.TabIndex = 115;
            this.labelControl46.Text = "\'사업주\'도 \'산재보험\' 적용대상 설정 해 주십시오 ( 자사콜은 선차감 제외됨 )";
            // 
            // ctr_tbx_driver_license_num
            // 
            this.ctr_tbx_driver_license_num.Enabled = false;
            this.ctr_tbx_driver_license_num.Location = new System.Drawing.Point(447, 70);
            this.ctr_tbx_driver_license_num.Name = "ctr_tbx_driver_license_num";
            this.ctr_tbx_driver_license_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_license_num.Size = new System.Drawing.Size(156, 18);
            this.ctr_tbx_driver_license_num.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(336, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(110, 18);
            this.labelControl7.TabIndex = 106;
            this.labelControl7.Text = "면허번호";
            // 
            // ctr_cbx_work_type_flag
            // 
            this.ctr_cbx_work_type_flag.Location = new System.Drawing.Point(112, 49);
            this.ctr_cbx_work_type_flag.Name = "ctr_cbx_work_type_flag";
            this.ctr_cbx_work_type_flag.Properties.AutoHeight = false;
            this.ctr_cbx_work_type_flag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_work_type_flag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_work_type_flag.Size = new System.Drawing.Size(220, 18);
            this.ctr_cbx_work_type_flag.TabIndex = 13;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(1, 49);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(110, 18);
            this.labelControl9.TabIndex = 107;
            this.labelControl9.Text = "*고용보험설정";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(34, 108);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(618, 20);
            this.labelControl4.TabIndex = 108;
            this.labelControl4.Text = "겸업(공무원, 사학연금적용자), 기타(신고부적격자)는 신고(적용)제외 선택 해 주십시오";
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl48.Appearance.Options.UseFont = true;
            this.labelControl48.Appearance.Options.UseTextOptions = true;
            this.labelControl48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl48.Location = new System.Drawing.Point(485, 88);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(79, 23);
            this.labelControl48.TabIndex = 114;
            this.labelControl48.Text = "됩니다.";
            // 
            // ctr_cbx_accident_insurance_type_cd
            // 
            this.ctr_cbx_accident_insurance_type_cd.Location = new System.Drawing.Point(112, 70);
            this.ctr_cbx_accident_insurance_type_cd.Name = "ctr_cbx_accident_insurance_type_cd";
            this.ctr_cbx_accident_insurance_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_accident_insurance_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_accident_insurance_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_accident_insurance_type_cd.Size = new System.Drawing.Size(220, 18);
            this.ctr_cbx_accident_insurance_type_cd.TabIndex = 108;
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl47.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl47.Appearance.Options.UseFont = true;
            this.labelControl47.Appearance.Options.UseForeColor = true;
            this.labelControl47.Appearance.Options.UseTextOptions = true;
            this.labelControl47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.Location = new System.Drawing.Point(435, 88);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(54, 23);
            this.labelControl47.TabIndex = 113;
            this.labelControl47.Text = "선차감";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl40.Appearance.Options.UseFont = true;
            this.labelControl40.Appearance.Options.UseTextOptions = true;
            this.labelControl40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl40.Location = new System.Drawing.Point(349, 88);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(91, 23);
            this.labelControl40.TabIndex = 112;
            this.labelControl40.Text = "해당 보험료는";
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Options.UseTextOptions = true;
            this.labelControl50.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl50.Location = new System.Drawing.Point(1, 70);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(110, 18);
            this.labelControl50.TabIndex = 109;
            this.labelControl50.Text = "*산재보험설정";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl41.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl41.Appearance.Options.UseFont = true;
            this.labelControl41.Appearance.Options.UseForeColor = true;
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.Location = new System.Drawing.Point(16, 88);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(334, 23);
            this.labelControl41.TabIndex = 111;
            this.labelControl41.Text = "※ 보험 설정이 \'신고제외\' 또는 \'적용제외\'가 아니면";
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.panelControl18);
            this.panelControl6.Controls.Add(this.panelControl12);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(668, 44);
            this.panelControl6.TabIndex = 5;
            // 
            // panelControl18
            // 
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.panelControl19);
            this.panelControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl18.Location = new System.Drawing.Point(334, 0);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(334, 44);
            this.panelControl18.TabIndex = 7;
            // 
            // panelControl19
            // 
            this.panelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl19.Controls.Add(this.panelControl25);
            this.panelControl19.Controls.Add(this.panelControl26);
            this.panelControl19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl19.Location = new System.Drawing.Point(0, 0);
            this.panelControl19.Name = "panelControl19";
            this.panelControl19.Size = new System.Drawing.Size(334, 44);
            this.panelControl19.TabIndex = 8;
            // 
            // panelControl25
            // 
            this.panelControl25.Controls.Add(this.ctr_cbx_stay_qualify_code);
            this.panelControl25.Controls.Add(this.labelControl30);
            this.panelControl25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl25.Location = new System.Drawing.Point(0, 22);
            this.panelControl25.Name = "panelControl25";
            this.panelControl25.Size = new System.Drawing.Size(334, 22);
            this.panelControl25.TabIndex = 16;
            // 
            // ctr_cbx_stay_qualify_code
            // 
            this.ctr_cbx_stay_qualify_code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_cbx_stay_qualify_code.Location = new System.Drawing.Point(112, 2);
            this.ctr_cbx_stay_qualify_code.Name = "ctr_cbx_stay_qualify_code";
            this.ctr_cbx_stay_qualify_code.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_cbx_stay_qualify_code.Properties.AutoHeight = false;
            this.ctr_cbx_stay_qualify_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_stay_qualify_code.Properties.NullText = "";
            this.ctr_cbx_stay_qualify_code.Properties.ShowFooter = false;
            this.ctr_cbx_stay_qualify_code.Properties.ShowHeader = false;
            this.ctr_cbx_stay_qualify_code.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ctr_cbx_stay_qualify_code.Size = new System.Drawing.Size(220, 18);
            this.ctr_cbx_stay_qualify_code.TabIndex = 12;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl30.Location = new System.Drawing.Point(2, 2);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(110, 18);
            this.labelControl30.TabIndex = 108;
            this.labelControl30.Text = "*체류자격";
            // 
            // panelControl26
            // 
            this.panelControl26.Controls.Add(this.ctr_cbx_nation_code);
            this.panelControl26.Controls.Add(this.labelControl21);
            this.panelControl26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl26.Location = new System.Drawing.Point(0, 0);
            this.panelControl26.Name = "panelControl26";
            this.panelControl26.Size = new System.Drawing.Size(334, 22);
            this.panelControl26.TabIndex = 15;
            // 
            // ctr_cbx_nation_code
            // 
            this.ctr_cbx_nation_code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_cbx_nation_code.Location = new System.Drawing.Point(112, 2);
            this.ctr_cbx_nation_code.Name = "ctr_cbx_nation_code";
            this.ctr_cbx_nation_code.Properties.AutoHeight = false;
            this.ctr_cbx_nation_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_nation_code.Properties.NullText = "";
            this.ctr_cbx_nation_code.Properties.ShowFooter = false;
            this.ctr_cbx_nation_code.Properties.ShowHeader = false;
            this.ctr_cbx_nation_code.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ctr_cbx_nation_code.Size = new System.Drawing.Size(220, 18);
            this.ctr_cbx_nation_code.TabIndex = 11;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl21.Location = new System.Drawing.Point(2, 2);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(110, 18);
            this.labelControl21.TabIndex = 106;
            this.labelControl21.Text = "*국적";
            // 
            // panelControl12
            // 
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.panelControl10);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl12.Location = new System.Drawing.Point(0, 0);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(334, 44);
            this.panelControl12.TabIndex = 6;
            // 
            // panelControl10
            // 
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.panelControl16);
            this.panelControl10.Controls.Add(this.panelControl13);
            this.panelControl10.Controls.Add(this.ctr_btn_driver_name_verified);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl10.Location = new System.Drawing.Point(0, 0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(334, 44);
            this.panelControl10.TabIndex = 8;
            // 
            // panelControl16
            // 
            this.panelControl16.Controls.Add(this.ctr_tbx_driver_social_num);
            this.panelControl16.Controls.Add(this.labelControl1);
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl16.Location = new System.Drawing.Point(0, 22);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(276, 22);
            this.panelControl16.TabIndex = 16;
            // 
            // ctr_tbx_driver_social_num
            // 
            this.ctr_tbx_driver_social_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_driver_social_num.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_driver_social_num.Name = "ctr_tbx_driver_social_num";
            this.ctr_tbx_driver_social_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_social_num.Size = new System.Drawing.Size(162, 18);
            this.ctr_tbx_driver_social_num.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 18);
            this.labelControl1.TabIndex = 106;
            this.labelControl1.Text = "*주민등록번호";
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.ctr_tbx_driver_name_2);
            this.panelControl13.Controls.Add(this.labelControl25);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl13.Location = new System.Drawing.Point(0, 0);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(276, 22);
            this.panelControl13.TabIndex = 15;
            // 
            // ctr_tbx_driver_name_2
            // 
            this.ctr_tbx_driver_name_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_driver_name_2.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_driver_name_2.Name = "ctr_tbx_driver_name_2";
            this.ctr_tbx_driver_name_2.Properties.AutoHeight = false;
            this.ctr_tbx_driver_name_2.Size = new System.Drawing.Size(162, 18);
            this.ctr_tbx_driver_name_2.TabIndex = 8;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl25.Location = new System.Drawing.Point(2, 2);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(110, 18);
            this.labelControl25.TabIndex = 107;
            this.labelControl25.Text = "*기사실명";
            // 
            // ctr_btn_driver_name_verified
            // 
            this.ctr_btn_driver_name_verified.AllowFocus = false;
            this.ctr_btn_driver_name_verified.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctr_btn_driver_name_verified.Location = new System.Drawing.Point(276, 0);
            this.ctr_btn_driver_name_verified.Name = "ctr_btn_driver_name_verified";
            this.ctr_btn_driver_name_verified.Size = new System.Drawing.Size(58, 44);
            this.ctr_btn_driver_name_verified.TabIndex = 10;
            this.ctr_btn_driver_name_verified.TabStop = false;
            this.ctr_btn_driver_name_verified.Text = "실명\r\n인증";
            this.ctr_btn_driver_name_verified.Click += new System.EventHandler(this.ctr_btn_driver_name_verified_Click);
            // 
            // panelControl23
            // 
            this.panelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl23.Controls.Add(this.labelControl39);
            this.panelControl23.Controls.Add(this.labelControl38);
            this.panelControl23.Controls.Add(this.labelControl37);
            this.panelControl23.Controls.Add(this.labelControl14);
            this.panelControl23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl23.Location = new System.Drawing.Point(0, 0);
            this.panelControl23.Name = "panelControl23";
            this.panelControl23.Size = new System.Drawing.Size(668, 22);
            this.panelControl23.TabIndex = 0;
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl39.Appearance.Options.UseFont = true;
            this.labelControl39.Appearance.Options.UseTextOptions = true;
            this.labelControl39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.Location = new System.Drawing.Point(179, -3);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(247, 28);
            this.labelControl39.TabIndex = 111;
            this.labelControl39.Text = "로 해야 기사의 콜 수행이 가능합니다 )";
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl38.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl38.Appearance.Options.UseFont = true;
            this.labelControl38.Appearance.Options.UseForeColor = true;
            this.labelControl38.Appearance.Options.UseTextOptions = true;
            this.labelControl38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl38.Location = new System.Drawing.Point(150, -3);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(29, 28);
            this.labelControl38.TabIndex = 110;
            this.labelControl38.Text = "필수";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl37.Appearance.Options.UseFont = true;
            this.labelControl37.Appearance.Options.UseTextOptions = true;
            this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.Location = new System.Drawing.Point(64, -3);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(86, 28);
            this.labelControl37.TabIndex = 109;
            this.labelControl37.Text = " ( 실명인증을";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl14.Location = new System.Drawing.Point(0, 0);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(668, 22);
            this.labelControl14.TabIndex = 107;
            this.labelControl14.Text = " 개인정보";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl7);
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(668, 110);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.panelControl20);
            this.panelControl7.Controls.Add(this.panelControl8);
            this.panelControl7.Controls.Add(this.ctr_pnl_state_cd);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new System.Drawing.Point(334, 22);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(334, 88);
            this.panelControl7.TabIndex = 6;
            // 
            // panelControl20
            // 
            this.panelControl20.Controls.Add(this.ctr_tbx_memo);
            this.panelControl20.Controls.Add(this.labelControl10);
            this.panelControl20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl20.Location = new System.Drawing.Point(0, 44);
            this.panelControl20.Name = "panelControl20";
            this.panelControl20.Size = new System.Drawing.Size(334, 44);
            this.panelControl20.TabIndex = 16;
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_memo.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Size = new System.Drawing.Size(220, 40);
            this.ctr_tbx_memo.TabIndex = 7;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl10.Location = new System.Drawing.Point(2, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(110, 40);
            this.labelControl10.TabIndex = 105;
            this.labelControl10.Text = "기사메모";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.ctr_tbx_driver_contact_num);
            this.panelControl8.Controls.Add(this.labelControl5);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(0, 22);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(334, 22);
            this.panelControl8.TabIndex = 15;
            // 
            // ctr_tbx_driver_contact_num
            // 
            this.ctr_tbx_driver_contact_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_driver_contact_num.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_driver_contact_num.Name = "ctr_tbx_driver_contact_num";
            this.ctr_tbx_driver_contact_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_contact_num.Properties.Mask.EditMask = "\\d{0,20}";
            this.ctr_tbx_driver_contact_num.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_driver_contact_num.Properties.MaxLength = 20;
            this.ctr_tbx_driver_contact_num.Size = new System.Drawing.Size(220, 18);
            this.ctr_tbx_driver_contact_num.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.Location = new System.Drawing.Point(2, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 18);
            this.labelControl5.TabIndex = 106;
            this.labelControl5.Text = "*연락처 번호";
            // 
            // ctr_pnl_state_cd
            // 
            this.ctr_pnl_state_cd.Controls.Add(this.ctr_cbx_state_cd);
            this.ctr_pnl_state_cd.Controls.Add(this.labelControl28);
            this.ctr_pnl_state_cd.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_pnl_state_cd.Location = new System.Drawing.Point(0, 0);
            this.ctr_pnl_state_cd.Name = "ctr_pnl_state_cd";
            this.ctr_pnl_state_cd.Size = new System.Drawing.Size(334, 22);
            this.ctr_pnl_state_cd.TabIndex = 14;
            // 
            // ctr_cbx_state_cd
            // 
            this.ctr_cbx_state_cd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_cbx_state_cd.Location = new System.Drawing.Point(112, 2);
            this.ctr_cbx_state_cd.Name = "ctr_cbx_state_cd";
            this.ctr_cbx_state_cd.Properties.AutoHeight = false;
            this.ctr_cbx_state_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_state_cd.Properties.DropDownRows = 15;
            this.ctr_cbx_state_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_state_cd.Size = new System.Drawing.Size(220, 18);
            this.ctr_cbx_state_cd.TabIndex = 5;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl28.Location = new System.Drawing.Point(2, 2);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(110, 18);
            this.labelControl28.TabIndex = 106;
            this.labelControl28.Text = "*근무상태";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.panelControl17);
            this.panelControl4.Controls.Add(this.panelControl15);
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Controls.Add(this.panelControl11);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl4.Location = new System.Drawing.Point(0, 22);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(334, 88);
            this.panelControl4.TabIndex = 4;
            // 
            // panelControl17
            // 
            this.panelControl17.Controls.Add(this.ctr_tbx_device_name);
            this.panelControl17.Controls.Add(this.labelControl6);
            this.panelControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl17.Location = new System.Drawing.Point(0, 66);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(334, 22);
            this.panelControl17.TabIndex = 9;
            // 
            // ctr_tbx_device_name
            // 
            this.ctr_tbx_device_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_device_name.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_device_name.Name = "ctr_tbx_device_name";
            this.ctr_tbx_device_name.Properties.AutoHeight = false;
            this.ctr_tbx_device_name.Properties.ReadOnly = true;
            this.ctr_tbx_device_name.Size = new System.Drawing.Size(220, 18);
            this.ctr_tbx_device_name.TabIndex = 105;
            this.ctr_tbx_device_name.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl6.Location = new System.Drawing.Point(2, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 18);
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "단말기 기종";
            // 
            // panelControl15
            // 
            this.panelControl15.Controls.Add(this.ctr_btn_driver_device_num);
            this.panelControl15.Controls.Add(this.ctr_tbx_driver_device_num);
            this.panelControl15.Controls.Add(this.labelControl53);
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl15.Location = new System.Drawing.Point(0, 44);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(334, 22);
            this.panelControl15.TabIndex = 8;
            // 
            // ctr_btn_driver_device_num
            // 
            this.ctr_btn_driver_device_num.AllowFocus = false;
            this.ctr_btn_driver_device_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_btn_driver_device_num.Location = new System.Drawing.Point(274, 2);
            this.ctr_btn_driver_device_num.Name = "ctr_btn_driver_device_num";
            this.ctr_btn_driver_device_num.Size = new System.Drawing.Size(58, 18);
            this.ctr_btn_driver_device_num.TabIndex = 4;
            this.ctr_btn_driver_device_num.TabStop = false;
            this.ctr_btn_driver_device_num.Text = "중복확인";
            this.ctr_btn_driver_device_num.Click += new System.EventHandler(this.ctr_btn_driver_device_num_Click);
            // 
            // ctr_tbx_driver_device_num
            // 
            this.ctr_tbx_driver_device_num.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_tbx_driver_device_num.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_driver_device_num.Name = "ctr_tbx_driver_device_num";
            this.ctr_tbx_driver_device_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_device_num.Properties.Mask.EditMask = "\\d{0,20}";
            this.ctr_tbx_driver_device_num.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_driver_device_num.Properties.MaxLength = 20;
            this.ctr_tbx_driver_device_num.Properties.NullValuePrompt = "※로그인휴대폰번호";
            this.ctr_tbx_driver_device_num.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_driver_device_num.Size = new System.Drawing.Size(162, 18);
            this.ctr_tbx_driver_device_num.TabIndex = 3;
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Options.UseTextOptions = true;
            this.labelControl53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl53.Location = new System.Drawing.Point(2, 2);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(110, 18);
            this.labelControl53.TabIndex = 109;
            this.labelControl53.Text = "*단말기 번호";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.ctr_tbx_driver_name);
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 22);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(334, 22);
            this.panelControl5.TabIndex = 2;
            // 
            // ctr_tbx_driver_name
            // 
            this.ctr_tbx_driver_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_driver_name.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_driver_name.Name = "ctr_tbx_driver_name";
            this.ctr_tbx_driver_name.Properties.AutoHeight = false;
            this.ctr_tbx_driver_name.Size = new System.Drawing.Size(220, 18);
            this.ctr_tbx_driver_name.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 18);
            this.labelControl2.TabIndex = 109;
            this.labelControl2.Text = "*기사닉네임";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.ctr_btn_change_company);
            this.panelControl11.Controls.Add(this.ctr_tbx_company_select);
            this.panelControl11.Controls.Add(this.labelControl12);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(0, 0);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(334, 22);
            this.panelControl11.TabIndex = 1;
            // 
            // ctr_btn_change_company
            // 
            this.ctr_btn_change_company.AllowFocus = false;
            this.ctr_btn_change_company.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_btn_change_company.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.chartsrotate_16x16;
            this.ctr_btn_change_company.Location = new System.Drawing.Point(274, 2);
            this.ctr_btn_change_company.Name = "ctr_btn_change_company";
            this.ctr_btn_change_company.Size = new System.Drawing.Size(58, 18);
            this.ctr_btn_change_company.TabIndex = 1;
            this.ctr_btn_change_company.TabStop = false;
            this.ctr_btn_change_company.Text = "변경";
            this.ctr_btn_change_company.Click += new System.EventHandler(this.ctr_btn_change_company_Click);
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(112, 2);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(162, 18);
            this.ctr_tbx_company_select.TabIndex = 0;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl12.Location = new System.Drawing.Point(2, 2);
            this.labelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 18);
            this.labelControl12.TabIndex = 106;
            this.labelControl12.Text = "*소속대리점";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(668, 22);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(0, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(668, 22);
            this.labelControl3.TabIndex = 107;
            this.labelControl3.Text = " 소속정보";
            // 
            // ctr_tabpage_driver_log
            // 
            this.ctr_tabpage_driver_log.Name = "ctr_tabpage_driver_log";
            this.ctr_tabpage_driver_log.Size = new System.Drawing.Size(692, 696);
            this.ctr_tabpage_driver_log.Text = "기사 이력";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ctr_btn_save.ImageOptions.Image")));
            this.ctr_btn_save.Location = new System.Drawing.Point(437, 738);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(130, 42);
            this.ctr_btn_save.TabIndex = 43;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_out
            // 
            this.ctr_btn_out.AllowFocus = false;
            this.ctr_btn_out.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_out.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_del_32x32;
            this.ctr_btn_out.Location = new System.Drawing.Point(8, 738);
            this.ctr_btn_out.Name = "ctr_btn_out";
            this.ctr_btn_out.Size = new System.Drawing.Size(130, 42);
            this.ctr_btn_out.TabIndex = 42;
            this.ctr_btn_out.Text = "퇴사처리";
            this.ctr_btn_out.Click += new System.EventHandler(this.ctr_btn_out_Click);
            // 
            // ctr_btn_dm_contract
            // 
            this.ctr_btn_dm_contract.AllowFocus = false;
            this.ctr_btn_dm_contract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_dm_contract.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.botask_32x32;
            this.ctr_btn_dm_contract.Location = new System.Drawing.Point(301, 738);
            this.ctr_btn_dm_contract.Name = "ctr_btn_dm_contract";
            this.ctr_btn_dm_contract.Size = new System.Drawing.Size(130, 42);
            this.ctr_btn_dm_contract.TabIndex = 60;
            this.ctr_btn_dm_contract.Text = "계약서 보기";
            this.ctr_btn_dm_contract.Click += new System.EventHandler(this.ctr_btn_dm_contract_Click);
            // 
            // FormDlgDriver
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(710, 787);
            this.Controls.Add(this.ctr_btn_dm_contract);
            this.Controls.Add(this.ctr_btn_out);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgDriver";
            this.Text = "기사 등록";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ctr_tabpage_base.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deliverymutual_ci_register_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deliverymutual_driver_info_ci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bohum_extern_driver_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_bohum_state_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_bohum_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl47)).EndInit();
            this.panelControl47.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl34)).EndInit();
            this.panelControl34.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_state4_penalty_cash_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl49)).EndInit();
            this.panelControl49.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl56)).EndInit();
            this.panelControl56.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_order_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl55)).EndInit();
            this.panelControl55.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_fee_group.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl58)).EndInit();
            this.panelControl58.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl60)).EndInit();
            this.panelControl60.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl62)).EndInit();
            this.panelControl62.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl61)).EndInit();
            this.panelControl61.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_cash_deduct_group_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl59)).EndInit();
            this.panelControl59.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_cash_deduct_private_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl48)).EndInit();
            this.panelControl48.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_state3_penalty_cash_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_out_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_work_end_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_work_end_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl50)).EndInit();
            this.panelControl50.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl51)).EndInit();
            this.panelControl51.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl57)).EndInit();
            this.panelControl57.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_is_possible_run_b2b_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_forced_order_assign_block.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_driver_control.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl52)).EndInit();
            this.panelControl52.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_max_running_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl53)).EndInit();
            this.panelControl53.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_obtain_delay_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_work_begin_datetime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_work_begin_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_join_datetime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_join_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl36)).EndInit();
            this.panelControl36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl37)).EndInit();
            this.panelControl37.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl39)).EndInit();
            this.panelControl39.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_cash_point_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl38)).EndInit();
            this.panelControl38.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_vitual_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl41)).EndInit();
            this.panelControl41.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl43)).EndInit();
            this.panelControl43.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_withdraw_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_withdraw_min_remain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl44)).EndInit();
            this.panelControl44.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl45)).EndInit();
            this.panelControl45.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl46)).EndInit();
            this.panelControl46.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_license_type_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_license_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_work_type_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_accident_insurance_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.panelControl19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl25)).EndInit();
            this.panelControl25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_stay_qualify_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl26)).EndInit();
            this.panelControl26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_nation_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_social_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl23)).EndInit();
            this.panelControl23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).EndInit();
            this.panelControl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_state_cd)).EndInit();
            this.ctr_pnl_state_cd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_device_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_device_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
