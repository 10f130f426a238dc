using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Net.Json;
using System.Security.Cryptography;
using System.Windows.Forms;

using Newtonsoft.Json;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;



namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgShop : FormDlgBase
    {
        #region Designer / 디자이너 메소드 영역
        /// <summary>
        /// Builds every control of the four tabs and wires their handlers. Each BeginInit and
        /// SuspendLayout here is matched by an EndInit or ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.ctr_tabpage_base = new DevExpress.XtraTab.XtraTabPage();
            this.ctr_btn_request_identity_certification = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_mananger_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_mananger_user_real_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_shop_config_flag_shop_type_credit_card = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_brand_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_account_bank_name = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_login_pw_reset = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_change_company = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_check_shop_config_flag_tax_withholding_use = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_shop_config_flag_tax_delivery_use = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_login_pw = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_login_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_state_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_virtual_account_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_tel_del = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_virtual_account_assign = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_login_id = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_tel_add = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_map = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_biz_ceo_gender_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_tel_num = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_shop_group = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_address = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_homepage = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_email = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_ceo_birthdate = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_ceo_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_condition = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_type = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_account_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_vitual_account_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_person_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_mobile_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_fax_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_locate_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_dte_mananger_birthday_ymd = new DevExpress.XtraEditors.DateEdit();
            this.ctr_tabpage_running_option = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_check_shop_config_flag_not_use_food_ready = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_cbx_shop_tax_management_kind_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_lbl_shop_tax_management_kind_cd = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_shop_config_flag_customer_app_advertisement = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_cash_order_recv_driver_cash = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_export_excel = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_order_bind_option_flag = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_group_bind_order = new DevExpress.XtraEditors.GroupControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_order_bind_discount_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tabpage_pay_option = new DevExpress.XtraTab.XtraTabPage();
            this.ctr_check_shop_cash_charge_company = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_van = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_group_van = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_van_setting = new DevExpress.XtraGrid.GridControl();
            this.gridView_van_setting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_van_reg_request = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_group_shop_cash_charge_company = new DevExpress.XtraEditors.GroupControl();
            this.ctr_cbx_shop_cash_charge_company = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tabpage_link_option = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl14 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_btn_extern_api_foodtech_setup = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_extern_foodtech_state_info = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_dm_contract = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_loacl_b2b_contract = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.ctr_tabpage_base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_mananger_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_mananger_user_real_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_shop_type_credit_card.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_brand_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_account_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_withholding_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_delivery_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_biz_ceo_gender_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_group.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_homepage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_birthdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_condition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_vitual_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_person_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_mobile_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_fax_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_mananger_birthday_ymd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_mananger_birthday_ymd.Properties)).BeginInit();
            this.ctr_tabpage_running_option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            this.groupControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_not_use_food_ready.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_tax_management_kind_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_customer_app_advertisement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_cash_order_recv_driver_cash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_export_excel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_bind_option_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_bind_order)).BeginInit();
            this.ctr_group_bind_order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_bind_discount_cost.Properties)).BeginInit();
            this.ctr_tabpage_pay_option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_cash_charge_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_van.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_van)).BeginInit();
            this.ctr_group_van.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_van_setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_van_setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_shop_cash_charge_company)).BeginInit();
            this.ctr_group_shop_cash_charge_company.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_cash_charge_company.Properties)).BeginInit();
            this.ctr_tabpage_link_option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).BeginInit();
            this.groupControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_extern_foodtech_state_info.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(12, 10);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.ctr_tabpage_base;
            this.xtraTabControl.Size = new System.Drawing.Size(538, 502);
            this.xtraTabControl.TabIndex = 6;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ctr_tabpage_base,
            this.ctr_tabpage_running_option,
            this.ctr_tabpage_pay_option,
            this.ctr_tabpage_link_option});
            // 
            // ctr_tabpage_base
            // 
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_request_identity_certification);
            this.ctr_tabpage_base.Controls.Add(this.labelControl29);
            this.ctr_tabpage_base.Controls.Add(this.labelControl27);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_mananger_contact_num);
            this.ctr_tabpage_base.Controls.Add(this.labelControl25);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_mananger_user_real_name);
            this.ctr_tabpage_base.Controls.Add(this.labelControl23);
            this.ctr_tabpage_base.Controls.Add(this.labelControl21);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_shop_config_flag_shop_type_credit_card);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_brand_select);
            this.ctr_tabpage_base.Controls.Add(this.labelControl22);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_account_bank_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_login_pw_reset);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_change_company);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_shop_config_flag_tax_withholding_use);
            this.ctr_tabpage_base.Controls.Add(this.labelControl6);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_shop_config_flag_tax_delivery_use);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_company_select);
            this.ctr_tabpage_base.Controls.Add(this.labelControl61);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_memo);
            this.ctr_tabpage_base.Controls.Add(this.labelControl9);
            this.ctr_tabpage_base.Controls.Add(this.labelControl26);
            this.ctr_tabpage_base.Controls.Add(this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH);
            this.ctr_tabpage_base.Controls.Add(this.labelControl24);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_login_pw);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_login_id);
            this.ctr_tabpage_base.Controls.Add(this.labelControl28);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_email);
            this.ctr_tabpage_base.Controls.Add(this.labelControl52);
            this.ctr_tabpage_base.Controls.Add(this.labelControl51);
            this.ctr_tabpage_base.Controls.Add(this.labelControl78);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_state_cd);
            this.ctr_tabpage_base.Controls.Add(this.labelControl60);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_virtual_account_delete);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_tel_del);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_virtual_account_assign);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_login_id);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_tel_add);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_map);
            this.ctr_tabpage_base.Controls.Add(this.labelControl7);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_biz_ceo_gender_type);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_tel_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_shop_group);
            this.ctr_tabpage_base.Controls.Add(this.labelControl8);
            this.ctr_tabpage_base.Controls.Add(this.labelControl5);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_locate_address);
            this.ctr_tabpage_base.Controls.Add(this.labelControl1);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_locate_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_homepage);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_email);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_ceo_birthdate);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_ceo_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_condition);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_type);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_num);
            this.ctr_tabpage_base.Controls.Add(this.labelControl16);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_account_person_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_account_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_vitual_account_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_name);
            this.ctr_tabpage_base.Controls.Add(this.labelControl12);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_company_person_tel_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_shop_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_shop_name);
            this.ctr_tabpage_base.Controls.Add(this.labelControl11);
            this.ctr_tabpage_base.Controls.Add(this.labelControl15);
            this.ctr_tabpage_base.Controls.Add(this.labelControl14);
            this.ctr_tabpage_base.Controls.Add(this.labelControl10);
            this.ctr_tabpage_base.Controls.Add(this.labelControl13);
            this.ctr_tabpage_base.Controls.Add(this.labelControl19);
            this.ctr_tabpage_base.Controls.Add(this.labelControl18);
            this.ctr_tabpage_base.Controls.Add(this.labelControl4);
            this.ctr_tabpage_base.Controls.Add(this.labelControl20);
            this.ctr_tabpage_base.Controls.Add(this.labelControl17);
            this.ctr_tabpage_base.Controls.Add(this.labelControl3);
            this.ctr_tabpage_base.Controls.Add(this.labelControl2);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_mobile_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_fax_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_locate_memo);
            this.ctr_tabpage_base.Controls.Add(this.ctr_dte_mananger_birthday_ymd);
            this.ctr_tabpage_base.Name = "ctr_tabpage_base";
            this.ctr_tabpage_base.Size = new System.Drawing.Size(536, 475);
            this.ctr_tabpage_base.Text = "상점 정보";
            // 
            // ctr_btn_request_identity_certification
            // 
            this.ctr_btn_request_identity_certification.AllowFocus = false;
            this.ctr_btn_request_identity_certification.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.ctr_btn_request_identity_certification.Appearance.Options.UseFont = true;
            this.ctr_btn_request_identity_certification.Location = new System.Drawing.Point(454, 451);
            this.ctr_btn_request_identity_certification.Name = "ctr_btn_request_identity_certification";
            this.ctr_btn_request_identity_certification.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_request_identity_certification.TabIndex = 121;
            this.ctr_btn_request_identity_certification.Text = "본인인증 요청";
            this.ctr_btn_request_identity_certification.Click += new System.EventHandler(this.ctr_btn_request_identity_certification_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl29.Location = new System.Drawing.Point(271, 380);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(49, 69);
            this.labelControl29.TabIndex = 140;
            this.labelControl29.Text = "본인\r\n인증\r\n정보";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl27.Location = new System.Drawing.Point(322, 428);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(86, 20);
            this.labelControl27.TabIndex = 138;
            this.labelControl27.Text = "*생년월일";
            // 
            // ctr_tbx_mananger_contact_num
            // 
            this.ctr_tbx_mananger_contact_num.Location = new System.Drawing.Point(411, 404);
            this.ctr_tbx_mananger_contact_num.Name = "ctr_tbx_mananger_contact_num";
            this.ctr_tbx_mananger_contact_num.Properties.AutoHeight = false;
            this.ctr_tbx_mananger_contact_num.Properties.EditFormat.FormatString = "\\d{2,3}-(\\d{3}-\\d{4}|\\d{4}-\\d{4}|)";
            this.ctr_tbx_mananger_contact_num.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ctr_tbx_mananger_contact_num.Properties.Mask.EditMask = "02-\\d{3}-\\d{4}|02-\\d{4}-\\d{4}|\\d{3}-\\d{3}-\\d{4}|\\d{3}-\\d{4}-\\d{4}";
            this.ctr_tbx_mananger_contact_num.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_mananger_contact_num.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_mananger_contact_num.Size = new System.Drawing.Size(122, 20);
            this.ctr_tbx_mananger_contact_num.TabIndex = 119;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl25.Location = new System.Drawing.Point(322, 404);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(86, 20);
            this.labelControl25.TabIndex = 136;
            this.labelControl25.Text = "*휴대전화";
            // 
            // ctr_tbx_mananger_user_real_name
            // 
            this.ctr_tbx_mananger_user_real_name.Location = new System.Drawing.Point(411, 380);
            this.ctr_tbx_mananger_user_real_name.Name = "ctr_tbx_mananger_user_real_name";
            this.ctr_tbx_mananger_user_real_name.Properties.AutoHeight = false;
            this.ctr_tbx_mananger_user_real_name.Size = new System.Drawing.Size(122, 20);
            this.ctr_tbx_mananger_user_real_name.TabIndex = 118;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl23.Location = new System.Drawing.Point(322, 380);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(86, 20);
            this.labelControl23.TabIndex = 134;
            this.labelControl23.Text = "*실명";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(271, 177);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(100, 20);
            this.labelControl21.TabIndex = 133;
            this.labelControl21.Text = "관리설정";
            // 
            // ctr_check_shop_config_flag_shop_type_credit_card
            // 
            this.ctr_check_shop_config_flag_shop_type_credit_card.Location = new System.Drawing.Point(375, 178);
            this.ctr_check_shop_config_flag_shop_type_credit_card.Name = "ctr_check_shop_config_flag_shop_type_credit_card";
            this.ctr_check_shop_config_flag_shop_type_credit_card.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_shop_type_credit_card.Properties.Caption = "카드충전 가맹점";
            this.ctr_check_shop_config_flag_shop_type_credit_card.Size = new System.Drawing.Size(152, 20);
            this.ctr_check_shop_config_flag_shop_type_credit_card.TabIndex = 119;
            this.ctr_check_shop_config_flag_shop_type_credit_card.TabStop = false;
            // 
            // ctr_tbx_brand_select
            // 
            this.ctr_tbx_brand_select.Location = new System.Drawing.Point(105, 25);
            this.ctr_tbx_brand_select.Name = "ctr_tbx_brand_select";
            this.ctr_tbx_brand_select.Properties.AutoHeight = false;
            this.ctr_tbx_brand_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_brand_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_brand_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_brand_select.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_brand_select.TabIndex = 101;
            this.ctr_tbx_brand_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_brand_select_ButtonClick);
            this.ctr_tbx_brand_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_brand_select_KeyDown);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl22.Location = new System.Drawing.Point(3, 25);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(100, 20);
            this.labelControl22.TabIndex = 131;
            this.labelControl22.Text = "브랜드";
            // 
            // ctr_cbx_account_bank_name
            // 
            this.ctr_cbx_account_bank_name.Location = new System.Drawing.Point(373, 200);
            this.ctr_cbx_account_bank_name.Name = "ctr_cbx_account_bank_name";
            this.ctr_cbx_account_bank_name.Properties.AutoHeight = false;
            this.ctr_cbx_account_bank_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_account_bank_name.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_account_bank_name.Size = new System.Drawing.Size(160, 20);
            this.ctr_cbx_account_bank_name.TabIndex = 120;
            // 
            // ctr_btn_login_pw_reset
            // 
            this.ctr_btn_login_pw_reset.AllowFocus = false;
            this.ctr_btn_login_pw_reset.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.reset_16x16;
            this.ctr_btn_login_pw_reset.Location = new System.Drawing.Point(186, 452);
            this.ctr_btn_login_pw_reset.Name = "ctr_btn_login_pw_reset";
            this.ctr_btn_login_pw_reset.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_login_pw_reset.TabIndex = 113;
            this.ctr_btn_login_pw_reset.Text = "초기화";
            this.ctr_btn_login_pw_reset.Click += new System.EventHandler(this.ctr_btn_login_pw_reset_Click);
            // 
            // ctr_btn_change_company
            // 
            this.ctr_btn_change_company.AllowFocus = false;
            this.ctr_btn_change_company.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_change_company.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.chartsrotate_16x16;
            this.ctr_btn_change_company.Location = new System.Drawing.Point(271, 3);
            this.ctr_btn_change_company.Name = "ctr_btn_change_company";
            this.ctr_btn_change_company.Size = new System.Drawing.Size(262, 20);
            this.ctr_btn_change_company.TabIndex = 3;
            this.ctr_btn_change_company.Text = "대리점 변경하기";
            this.ctr_btn_change_company.Click += new System.EventHandler(this.ctr_btn_change_company_Click);
            // 
            // ctr_check_shop_config_flag_tax_withholding_use
            // 
            this.ctr_check_shop_config_flag_tax_withholding_use.Location = new System.Drawing.Point(375, 155);
            this.ctr_check_shop_config_flag_tax_withholding_use.Name = "ctr_check_shop_config_flag_tax_withholding_use";
            this.ctr_check_shop_config_flag_tax_withholding_use.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_tax_withholding_use.Properties.Caption = "세무 지출증빙(원천세)";
            this.ctr_check_shop_config_flag_tax_withholding_use.Size = new System.Drawing.Size(150, 20);
            this.ctr_check_shop_config_flag_tax_withholding_use.TabIndex = 118;
            this.ctr_check_shop_config_flag_tax_withholding_use.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(271, 134);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 41);
            this.labelControl6.TabIndex = 124;
            this.labelControl6.Text = "정산옵션\r\n(적립금만적용)";
            // 
            // ctr_check_shop_config_flag_tax_delivery_use
            // 
            this.ctr_check_shop_config_flag_tax_delivery_use.Location = new System.Drawing.Point(375, 137);
            this.ctr_check_shop_config_flag_tax_delivery_use.Name = "ctr_check_shop_config_flag_tax_delivery_use";
            this.ctr_check_shop_config_flag_tax_delivery_use.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_tax_delivery_use.Properties.Caption = "세무대행(부가세) 사용";
            this.ctr_check_shop_config_flag_tax_delivery_use.Size = new System.Drawing.Size(150, 20);
            this.ctr_check_shop_config_flag_tax_delivery_use.TabIndex = 117;
            this.ctr_check_shop_config_flag_tax_delivery_use.TabStop = false;
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(105, 3);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_company_select.TabIndex = 100;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // labelControl61
            // 
            this.labelControl61.Appearance.Options.UseTextOptions = true;
            this.labelControl61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl61.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl61.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl61.Location = new System.Drawing.Point(3, 178);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(100, 20);
            this.labelControl61.TabIndex = 122;
            this.labelControl61.Text = "*휴대전화";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(373, 311);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Size = new System.Drawing.Size(160, 42);
            this.ctr_tbx_memo.TabIndex = 116;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(271, 311);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 42);
            this.labelControl9.TabIndex = 120;
            this.labelControl9.Text = "메모";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl26.Location = new System.Drawing.Point(3, 451);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(100, 20);
            this.labelControl26.TabIndex = 113;
            this.labelControl26.Text = "*비밀번호";
            // 
            // ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH
            // 
            this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Enabled = false;
            this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Location = new System.Drawing.Point(273, 452);
            this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Name = "ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH";
            this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Properties.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Properties.Appearance.Options.UseFont = true;
            this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Properties.AutoHeight = false;
            this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Properties.Caption = "로그인 시 2단계 인증 사용안함";
            this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Properties.ReadOnly = true;
            this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Size = new System.Drawing.Size(179, 20);
            this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.TabIndex = 117;
            this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.TabStop = false;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl24.Location = new System.Drawing.Point(3, 403);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(100, 20);
            this.labelControl24.TabIndex = 114;
            this.labelControl24.Text = "*아이디";
            // 
            // ctr_tbx_login_pw
            // 
            this.ctr_tbx_login_pw.Location = new System.Drawing.Point(105, 451);
            this.ctr_tbx_login_pw.Name = "ctr_tbx_login_pw";
            this.ctr_tbx_login_pw.Properties.AutoHeight = false;
            this.ctr_tbx_login_pw.Properties.UseSystemPasswordChar = true;
            this.ctr_tbx_login_pw.Size = new System.Drawing.Size(79, 20);
            this.ctr_tbx_login_pw.TabIndex = 122;
            // 
            // ctr_tbx_login_id
            // 
            this.ctr_tbx_login_id.Location = new System.Drawing.Point(105, 403);
            this.ctr_tbx_login_id.Name = "ctr_tbx_login_id";
            this.ctr_tbx_login_id.Properties.AutoHeight = false;
            this.ctr_tbx_login_id.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_login_id.TabIndex = 120;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl28.Location = new System.Drawing.Point(3, 379);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(100, 20);
            this.labelControl28.TabIndex = 112;
            this.labelControl28.Text = "*사업자이메일";
            // 
            // ctr_tbx_biz_email
            // 
            this.ctr_tbx_biz_email.Location = new System.Drawing.Point(105, 379);
            this.ctr_tbx_biz_email.Name = "ctr_tbx_biz_email";
            this.ctr_tbx_biz_email.Properties.AutoHeight = false;
            this.ctr_tbx_biz_email.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_biz_email.TabIndex = 119;
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Options.UseTextOptions = true;
            this.labelControl52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl52.Location = new System.Drawing.Point(271, 355);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(100, 20);
            this.labelControl52.TabIndex = 110;
            this.labelControl52.Text = "관리자 연락처";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl51.Location = new System.Drawing.Point(271, 25);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(100, 20);
            this.labelControl51.TabIndex = 110;
            this.labelControl51.Text = "상점코드";
            // 
            // labelControl78
            // 
            this.labelControl78.Appearance.Options.UseTextOptions = true;
            this.labelControl78.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl78.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl78.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl78.Location = new System.Drawing.Point(3, 135);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(100, 20);
            this.labelControl78.TabIndex = 110;
            this.labelControl78.Text = "운영구분";
            // 
            // ctr_cbx_state_cd
            // 
            this.ctr_cbx_state_cd.Location = new System.Drawing.Point(105, 135);
            this.ctr_cbx_state_cd.Name = "ctr_cbx_state_cd";
            this.ctr_cbx_state_cd.Properties.AutoHeight = false;
            this.ctr_cbx_state_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_state_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_state_cd.Size = new System.Drawing.Size(160, 20);
            this.ctr_cbx_state_cd.TabIndex = 107;
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl60.Appearance.Options.UseBackColor = true;
            this.labelControl60.Appearance.Options.UseTextOptions = true;
            this.labelControl60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl60.Location = new System.Drawing.Point(3, 3);
            this.labelControl60.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl60.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(100, 20);
            this.labelControl60.TabIndex = 98;
            this.labelControl60.Text = "*대리점";
            // 
            // ctr_btn_virtual_account_delete
            // 
            this.ctr_btn_virtual_account_delete.AllowFocus = false;
            this.ctr_btn_virtual_account_delete.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_virtual_account_delete.Location = new System.Drawing.Point(454, 289);
            this.ctr_btn_virtual_account_delete.Name = "ctr_btn_virtual_account_delete";
            this.ctr_btn_virtual_account_delete.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_virtual_account_delete.TabIndex = 115;
            this.ctr_btn_virtual_account_delete.Text = "삭제";
            this.ctr_btn_virtual_account_delete.Click += new System.EventHandler(this.ctr_btn_virtual_account_delete_Click);
            // 
            // ctr_btn_tel_del
            // 
            this.ctr_btn_tel_del.AllowFocus = false;
            this.ctr_btn_tel_del.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_tel_del.Location = new System.Drawing.Point(186, 91);
            this.ctr_btn_tel_del.Name = "ctr_btn_tel_del";
            this.ctr_btn_tel_del.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_tel_del.TabIndex = 105;
            this.ctr_btn_tel_del.Text = "삭제";
            this.ctr_btn_tel_del.Click += new System.EventHandler(this.ctr_btn_tel_del_Click);
            // 
            // ctr_btn_virtual_account_assign
            // 
            this.ctr_btn_virtual_account_assign.AllowFocus = false;
            this.ctr_btn_virtual_account_assign.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_virtual_account_assign.Location = new System.Drawing.Point(373, 288);
            this.ctr_btn_virtual_account_assign.Name = "ctr_btn_virtual_account_assign";
            this.ctr_btn_virtual_account_assign.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_virtual_account_assign.TabIndex = 114;
            this.ctr_btn_virtual_account_assign.Text = "발급";
            this.ctr_btn_virtual_account_assign.Click += new System.EventHandler(this.ctr_btn_virtual_account_assign_Click);
            // 
            // ctr_btn_login_id
            // 
            this.ctr_btn_login_id.AllowFocus = false;
            this.ctr_btn_login_id.Location = new System.Drawing.Point(186, 428);
            this.ctr_btn_login_id.Name = "ctr_btn_login_id";
            this.ctr_btn_login_id.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_login_id.TabIndex = 121;
            this.ctr_btn_login_id.Text = "중복체크";
            this.ctr_btn_login_id.Click += new System.EventHandler(this.ctr_btn_login_id_Click);
            // 
            // ctr_btn_tel_add
            // 
            this.ctr_btn_tel_add.AllowFocus = false;
            this.ctr_btn_tel_add.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_tel_add.Location = new System.Drawing.Point(105, 91);
            this.ctr_btn_tel_add.Name = "ctr_btn_tel_add";
            this.ctr_btn_tel_add.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_tel_add.TabIndex = 104;
            this.ctr_btn_tel_add.Text = "추가";
            this.ctr_btn_tel_add.Click += new System.EventHandler(this.ctr_btn_tel_add_Click);
            // 
            // ctr_btn_map
            // 
            this.ctr_btn_map.AllowFocus = false;
            this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_map.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.geopointmap_16x16;
            this.ctr_btn_map.Location = new System.Drawing.Point(271, 71);
            this.ctr_btn_map.Name = "ctr_btn_map";
            this.ctr_btn_map.Size = new System.Drawing.Size(100, 39);
            this.ctr_btn_map.TabIndex = 24;
            this.ctr_btn_map.Text = "*상점주소\r\n찾기";
            this.ctr_btn_map.Click += new System.EventHandler(this.ctr_btn_map_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(3, 113);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 20);
            this.labelControl7.TabIndex = 45;
            this.labelControl7.Text = "그룹";
            // 
            // ctr_cbx_biz_ceo_gender_type
            // 
            this.ctr_cbx_biz_ceo_gender_type.Location = new System.Drawing.Point(205, 335);
            this.ctr_cbx_biz_ceo_gender_type.Name = "ctr_cbx_biz_ceo_gender_type";
            this.ctr_cbx_biz_ceo_gender_type.Properties.AutoHeight = false;
            this.ctr_cbx_biz_ceo_gender_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_biz_ceo_gender_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_biz_ceo_gender_type.Size = new System.Drawing.Size(60, 20);
            this.ctr_cbx_biz_ceo_gender_type.TabIndex = 117;
            // 
            // ctr_cbx_tel_num
            // 
            this.ctr_cbx_tel_num.Location = new System.Drawing.Point(105, 69);
            this.ctr_cbx_tel_num.Name = "ctr_cbx_tel_num";
            this.ctr_cbx_tel_num.Properties.AutoHeight = false;
            this.ctr_cbx_tel_num.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_tel_num.Size = new System.Drawing.Size(160, 20);
            this.ctr_cbx_tel_num.TabIndex = 103;
            // 
            // ctr_cbx_shop_group
            // 
            this.ctr_cbx_shop_group.Location = new System.Drawing.Point(105, 113);
            this.ctr_cbx_shop_group.Name = "ctr_cbx_shop_group";
            this.ctr_cbx_shop_group.Properties.AutoHeight = false;
            this.ctr_cbx_shop_group.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_group.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_group.Size = new System.Drawing.Size(160, 20);
            this.ctr_cbx_shop_group.TabIndex = 106;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(271, 112);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 20);
            this.labelControl8.TabIndex = 85;
            this.labelControl8.Text = "주소상세";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(3, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 20);
            this.labelControl5.TabIndex = 52;
            this.labelControl5.Text = "*전화번호";
            // 
            // ctr_tbx_locate_address
            // 
            this.ctr_tbx_locate_address.Location = new System.Drawing.Point(373, 71);
            this.ctr_tbx_locate_address.Name = "ctr_tbx_locate_address";
            this.ctr_tbx_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_locate_address.Size = new System.Drawing.Size(160, 39);
            this.ctr_tbx_locate_address.TabIndex = 25;
            this.ctr_tbx_locate_address.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(3, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "*상점명";
            // 
            // ctr_tbx_locate_name
            // 
            this.ctr_tbx_locate_name.Location = new System.Drawing.Point(373, 47);
            this.ctr_tbx_locate_name.Name = "ctr_tbx_locate_name";
            this.ctr_tbx_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_locate_name.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_locate_name.TabIndex = 115;
            // 
            // ctr_tbx_homepage
            // 
            this.ctr_tbx_homepage.Location = new System.Drawing.Point(105, 222);
            this.ctr_tbx_homepage.Name = "ctr_tbx_homepage";
            this.ctr_tbx_homepage.Properties.AutoHeight = false;
            this.ctr_tbx_homepage.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_homepage.TabIndex = 111;
            // 
            // ctr_tbx_email
            // 
            this.ctr_tbx_email.Location = new System.Drawing.Point(105, 200);
            this.ctr_tbx_email.Name = "ctr_tbx_email";
            this.ctr_tbx_email.Properties.AutoHeight = false;
            this.ctr_tbx_email.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_email.TabIndex = 110;
            // 
            // ctr_tbx_biz_ceo_birthdate
            // 
            this.ctr_tbx_biz_ceo_birthdate.Location = new System.Drawing.Point(105, 357);
            this.ctr_tbx_biz_ceo_birthdate.Name = "ctr_tbx_biz_ceo_birthdate";
            this.ctr_tbx_biz_ceo_birthdate.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_birthdate.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_biz_ceo_birthdate.TabIndex = 118;
            // 
            // ctr_tbx_biz_ceo_name
            // 
            this.ctr_tbx_biz_ceo_name.Location = new System.Drawing.Point(105, 335);
            this.ctr_tbx_biz_ceo_name.Name = "ctr_tbx_biz_ceo_name";
            this.ctr_tbx_biz_ceo_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_name.Size = new System.Drawing.Size(98, 20);
            this.ctr_tbx_biz_ceo_name.TabIndex = 116;
            // 
            // ctr_tbx_biz_condition
            // 
            this.ctr_tbx_biz_condition.Location = new System.Drawing.Point(105, 313);
            this.ctr_tbx_biz_condition.Name = "ctr_tbx_biz_condition";
            this.ctr_tbx_biz_condition.Properties.AutoHeight = false;
            this.ctr_tbx_biz_condition.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_biz_condition.TabIndex = 115;
            // 
            // ctr_tbx_biz_type
            // 
            this.ctr_tbx_biz_type.Location = new System.Drawing.Point(105, 291);
            this.ctr_tbx_biz_type.Name = "ctr_tbx_biz_type";
            this.ctr_tbx_biz_type.Properties.AutoHeight = false;
            this.ctr_tbx_biz_type.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_biz_type.TabIndex = 114;
            // 
            // ctr_tbx_biz_num
            // 
            this.ctr_tbx_biz_num.Location = new System.Drawing.Point(105, 269);
            this.ctr_tbx_biz_num.Name = "ctr_tbx_biz_num";
            this.ctr_tbx_biz_num.Properties.AutoHeight = false;
            this.ctr_tbx_biz_num.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_biz_num.TabIndex = 113;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(3, 222);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(100, 20);
            this.labelControl16.TabIndex = 53;
            this.labelControl16.Text = "홈페이지";
            // 
            // ctr_tbx_account_person_name
            // 
            this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(373, 244);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_account_person_name.TabIndex = 122;
            // 
            // ctr_tbx_account_num
            // 
            this.ctr_tbx_account_num.Location = new System.Drawing.Point(373, 222);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_account_num.Properties.Mask.EditMask = "\\d{0,20}";
            this.ctr_tbx_account_num.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_account_num.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_account_num.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_account_num.TabIndex = 121;
            this.ctr_tbx_account_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_account_num_KeyPress);
            // 
            // ctr_tbx_vitual_account_num
            // 
            this.ctr_tbx_vitual_account_num.Location = new System.Drawing.Point(373, 265);
            this.ctr_tbx_vitual_account_num.Name = "ctr_tbx_vitual_account_num";
            this.ctr_tbx_vitual_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_vitual_account_num.Properties.ReadOnly = true;
            this.ctr_tbx_vitual_account_num.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_vitual_account_num.TabIndex = 113;
            // 
            // ctr_tbx_biz_name
            // 
            this.ctr_tbx_biz_name.Location = new System.Drawing.Point(105, 247);
            this.ctr_tbx_biz_name.Name = "ctr_tbx_biz_name";
            this.ctr_tbx_biz_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_name.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_biz_name.TabIndex = 112;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(3, 200);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 20);
            this.labelControl12.TabIndex = 51;
            this.labelControl12.Text = "관리자이메일";
            // 
            // ctr_tbx_company_person_tel_num
            // 
            this.ctr_tbx_company_person_tel_num.Location = new System.Drawing.Point(373, 355);
            this.ctr_tbx_company_person_tel_num.Name = "ctr_tbx_company_person_tel_num";
            this.ctr_tbx_company_person_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_company_person_tel_num.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_company_person_tel_num.TabIndex = 117;
            // 
            // ctr_tbx_shop_num
            // 
            this.ctr_tbx_shop_num.Location = new System.Drawing.Point(373, 25);
            this.ctr_tbx_shop_num.Name = "ctr_tbx_shop_num";
            this.ctr_tbx_shop_num.Properties.AutoHeight = false;
            this.ctr_tbx_shop_num.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_shop_num.TabIndex = 114;
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(105, 47);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_shop_name.TabIndex = 102;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(3, 357);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 20);
            this.labelControl11.TabIndex = 56;
            this.labelControl11.Text = "*생년월일";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(3, 313);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 20);
            this.labelControl15.TabIndex = 54;
            this.labelControl15.Text = "업태";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(3, 291);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(100, 20);
            this.labelControl14.TabIndex = 66;
            this.labelControl14.Text = "업종";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(3, 335);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 20);
            this.labelControl10.TabIndex = 57;
            this.labelControl10.Text = "*대표자명";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(3, 269);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(100, 20);
            this.labelControl13.TabIndex = 58;
            this.labelControl13.Text = "*사업자번호";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(271, 244);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(100, 20);
            this.labelControl19.TabIndex = 60;
            this.labelControl19.Text = "예금주";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(271, 222);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(100, 20);
            this.labelControl18.TabIndex = 61;
            this.labelControl18.Text = "출금계좌";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(271, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 62;
            this.labelControl4.Text = "출발지명";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(271, 265);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(100, 43);
            this.labelControl20.TabIndex = 63;
            this.labelControl20.Text = "가상계좌";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(271, 200);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(100, 20);
            this.labelControl17.TabIndex = 64;
            this.labelControl17.Text = "출금은행";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(3, 247);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 20);
            this.labelControl3.TabIndex = 65;
            this.labelControl3.Text = "*상호명";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(3, 156);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 20);
            this.labelControl2.TabIndex = 67;
            this.labelControl2.Text = "팩스번호";
            // 
            // ctr_tbx_mobile_num
            // 
            this.ctr_tbx_mobile_num.Location = new System.Drawing.Point(105, 178);
            this.ctr_tbx_mobile_num.Name = "ctr_tbx_mobile_num";
            this.ctr_tbx_mobile_num.Properties.AutoHeight = false;
            this.ctr_tbx_mobile_num.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_mobile_num.TabIndex = 109;
            // 
            // ctr_tbx_fax_num
            // 
            this.ctr_tbx_fax_num.Location = new System.Drawing.Point(105, 156);
            this.ctr_tbx_fax_num.Name = "ctr_tbx_fax_num";
            this.ctr_tbx_fax_num.Properties.AutoHeight = false;
            this.ctr_tbx_fax_num.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_fax_num.TabIndex = 108;
            // 
            // ctr_tbx_locate_memo
            // 
            this.ctr_tbx_locate_memo.Location = new System.Drawing.Point(373, 112);
            this.ctr_tbx_locate_memo.Name = "ctr_tbx_locate_memo";
            this.ctr_tbx_locate_memo.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_locate_memo.TabIndex = 116;
            // 
            // ctr_dte_mananger_birthday_ymd
            // 
            this.ctr_dte_mananger_birthday_ymd.EditValue = null;
            this.ctr_dte_mananger_birthday_ymd.Location = new System.Drawing.Point(411, 428);
            this.ctr_dte_mananger_birthday_ymd.Name = "ctr_dte_mananger_birthday_ymd";
            this.ctr_dte_mananger_birthday_ymd.Properties.AutoHeight = false;
            this.ctr_dte_mananger_birthday_ymd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_mananger_birthday_ymd.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_mananger_birthday_ymd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_mananger_birthday_ymd.Size = new System.Drawing.Size(122, 20);
            this.ctr_dte_mananger_birthday_ymd.TabIndex = 120;
            // 
            // ctr_tabpage_running_option
            // 
            this.ctr_tabpage_running_option.Controls.Add(this.groupControl11);
            this.ctr_tabpage_running_option.Controls.Add(this.ctr_check_order_bind_option_flag);
            this.ctr_tabpage_running_option.Controls.Add(this.ctr_group_bind_order);
            this.ctr_tabpage_running_option.Name = "ctr_tabpage_running_option";
            this.ctr_tabpage_running_option.Size = new System.Drawing.Size(536, 475);
            this.ctr_tabpage_running_option.Text = "기능 설정";
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_not_use_food_ready);
            this.groupControl11.Controls.Add(this.ctr_cbx_shop_tax_management_kind_cd);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_use_vaccount_fee_from_company);
            this.groupControl11.Controls.Add(this.ctr_lbl_shop_tax_management_kind_cd);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_customer_app_advertisement);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_cash_order_recv_driver_cash);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_export_excel);
            this.groupControl11.Location = new System.Drawing.Point(9, 305);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(1790, 485);
            this.groupControl11.TabIndex = 39;
            this.groupControl11.Text = "기타 운영설정";
            // 
            // ctr_check_shop_config_flag_not_use_food_ready
            // 
            this.ctr_check_shop_config_flag_not_use_food_ready.Location = new System.Drawing.Point(5, 104);
            this.ctr_check_shop_config_flag_not_use_food_ready.Name = "ctr_check_shop_config_flag_not_use_food_ready";
            this.ctr_check_shop_config_flag_not_use_food_ready.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_not_use_food_ready.Properties.Caption = "가맹점 [ 조리완료 ] 사용안함 ( 가맹점 재접속 이후 적용 )";
            this.ctr_check_shop_config_flag_not_use_food_ready.Size = new System.Drawing.Size(375, 20);
            this.ctr_check_shop_config_flag_not_use_food_ready.TabIndex = 60;
            this.ctr_check_shop_config_flag_not_use_food_ready.TabStop = false;
            // 
            // ctr_cbx_shop_tax_management_kind_cd
            // 
            this.ctr_cbx_shop_tax_management_kind_cd.Location = new System.Drawing.Point(107, 131);
            this.ctr_cbx_shop_tax_management_kind_cd.Name = "ctr_cbx_shop_tax_management_kind_cd";
            this.ctr_cbx_shop_tax_management_kind_cd.Properties.AutoHeight = false;
            this.ctr_cbx_shop_tax_management_kind_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_tax_management_kind_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_tax_management_kind_cd.Size = new System.Drawing.Size(116, 20);
            this.ctr_cbx_shop_tax_management_kind_cd.TabIndex = 58;
            // 
            // ctr_check_shop_config_flag_use_vaccount_fee_from_company
            // 
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Location = new System.Drawing.Point(5, 78);
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Name = "ctr_check_shop_config_flag_use_vaccount_fee_from_company";
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Properties.Caption = "가상계좌 입금 시 수수료를 소속대리점 적립금에서 차감";
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Size = new System.Drawing.Size(472, 20);
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.TabIndex = 3;
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.TabStop = false;
            // 
            // ctr_lbl_shop_tax_management_kind_cd
            // 
            this.ctr_lbl_shop_tax_management_kind_cd.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_tax_management_kind_cd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_tax_management_kind_cd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_tax_management_kind_cd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_tax_management_kind_cd.Location = new System.Drawing.Point(5, 130);
            this.ctr_lbl_shop_tax_management_kind_cd.Name = "ctr_lbl_shop_tax_management_kind_cd";
            this.ctr_lbl_shop_tax_management_kind_cd.Size = new System.Drawing.Size(100, 20);
            this.ctr_lbl_shop_tax_management_kind_cd.TabIndex = 59;
            this.ctr_lbl_shop_tax_management_kind_cd.Text = "세무처리 타입";
            // 
            // ctr_check_shop_config_flag_customer_app_advertisement
            // 
            this.ctr_check_shop_config_flag_customer_app_advertisement.Location = new System.Drawing.Point(337, 29);
            this.ctr_check_shop_config_flag_customer_app_advertisement.Name = "ctr_check_shop_config_flag_customer_app_advertisement";
            this.ctr_check_shop_config_flag_customer_app_advertisement.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_customer_app_advertisement.Properties.Caption = "고객앱 광고 노출";
            this.ctr_check_shop_config_flag_customer_app_advertisement.Size = new System.Drawing.Size(140, 20);
            this.ctr_check_shop_config_flag_customer_app_advertisement.TabIndex = 2;
            this.ctr_check_shop_config_flag_customer_app_advertisement.TabStop = false;
            // 
            // ctr_check_shop_config_flag_cash_order_recv_driver_cash
            // 
            this.ctr_check_shop_config_flag_cash_order_recv_driver_cash.Location = new System.Drawing.Point(5, 53);
            this.ctr_check_shop_config_flag_cash_order_recv_driver_cash.Name = "ctr_check_shop_config_flag_cash_order_recv_driver_cash";
            this.ctr_check_shop_config_flag_cash_order_recv_driver_cash.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_cash_order_recv_driver_cash.Properties.Caption = "콜 완료 시, 현금결제 금액 적립금 충전 (기사적립금▶상점적립금)";
            this.ctr_check_shop_config_flag_cash_order_recv_driver_cash.Size = new System.Drawing.Size(472, 20);
            this.ctr_check_shop_config_flag_cash_order_recv_driver_cash.TabIndex = 0;
            this.ctr_check_shop_config_flag_cash_order_recv_driver_cash.TabStop = false;
            // 
            // ctr_check_shop_config_flag_export_excel
            // 
            this.ctr_check_shop_config_flag_export_excel.Location = new System.Drawing.Point(5, 29);
            this.ctr_check_shop_config_flag_export_excel.Name = "ctr_check_shop_config_flag_export_excel";
            this.ctr_check_shop_config_flag_export_excel.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_export_excel.Properties.Caption = "상점 엑셀 출력 사용";
            this.ctr_check_shop_config_flag_export_excel.Size = new System.Drawing.Size(180, 20);
            this.ctr_check_shop_config_flag_export_excel.TabIndex = 0;
            this.ctr_check_shop_config_flag_export_excel.TabStop = false;
            // 
            // ctr_check_order_bind_option_flag
            // 
            this.ctr_check_order_bind_option_flag.Location = new System.Drawing.Point(8, 17);
            this.ctr_check_order_bind_option_flag.Name = "ctr_check_order_bind_option_flag";
            this.ctr_check_order_bind_option_flag.Properties.AutoHeight = false;
            this.ctr_check_order_bind_option_flag.Properties.Caption = "묶음 배송 사용 (1명의 기사에게 묶음 배차)";
            this.ctr_check_order_bind_option_flag.Size = new System.Drawing.Size(285, 20);
            this.ctr_check_order_bind_option_flag.TabIndex = 200;
            this.ctr_check_order_bind_option_flag.TabStop = false;
            this.ctr_check_order_bind_option_flag.CheckedChanged += new System.EventHandler(this.ctr_check_order_bind_option_flag_CheckedChanged);
            // 
            // ctr_group_bind_order
            // 
            this.ctr_group_bind_order.Controls.Add(this.labelControl47);
            this.ctr_group_bind_order.Controls.Add(this.labelControl46);
            this.ctr_group_bind_order.Controls.Add(this.ctr_tbx_order_bind_discount_cost);
            this.ctr_group_bind_order.Location = new System.Drawing.Point(3, 26);
            this.ctr_group_bind_order.Name = "ctr_group_bind_order";
            this.ctr_group_bind_order.ShowCaption = false;
            this.ctr_group_bind_order.Size = new System.Drawing.Size(530, 58);
            this.ctr_group_bind_order.TabIndex = 39;
            this.ctr_group_bind_order.Text = "묶음 콜 설정";
            // 
            // labelControl47
            // 
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.Location = new System.Drawing.Point(268, 20);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(243, 20);
            this.labelControl47.TabIndex = 33;
            this.labelControl47.Text = "※ 2건 이상 묶음 콜 부터 적용";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl46.Location = new System.Drawing.Point(5, 20);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(100, 20);
            this.labelControl46.TabIndex = 29;
            this.labelControl46.Text = "할인금액";
            // 
            // ctr_tbx_order_bind_discount_cost
            // 
            this.ctr_tbx_order_bind_discount_cost.Location = new System.Drawing.Point(107, 20);
            this.ctr_tbx_order_bind_discount_cost.Name = "ctr_tbx_order_bind_discount_cost";
            this.ctr_tbx_order_bind_discount_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_order_bind_discount_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_order_bind_discount_cost.Properties.AutoHeight = false;
            this.ctr_tbx_order_bind_discount_cost.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_order_bind_discount_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_order_bind_discount_cost.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_order_bind_discount_cost.TabIndex = 201;
            // 
            // ctr_tabpage_pay_option
            // 
            this.ctr_tabpage_pay_option.AutoScroll = true;
            this.ctr_tabpage_pay_option.Controls.Add(this.ctr_check_shop_cash_charge_company);
            this.ctr_tabpage_pay_option.Controls.Add(this.ctr_check_van);
            this.ctr_tabpage_pay_option.Controls.Add(this.ctr_group_van);
            this.ctr_tabpage_pay_option.Controls.Add(this.ctr_group_shop_cash_charge_company);
            this.ctr_tabpage_pay_option.Name = "ctr_tabpage_pay_option";
            this.ctr_tabpage_pay_option.Size = new System.Drawing.Size(536, 475);
            this.ctr_tabpage_pay_option.Text = "결제 설정";
            // 
            // ctr_check_shop_cash_charge_company
            // 
            this.ctr_check_shop_cash_charge_company.Location = new System.Drawing.Point(13, 157);
            this.ctr_check_shop_cash_charge_company.Name = "ctr_check_shop_cash_charge_company";
            this.ctr_check_shop_cash_charge_company.Properties.AutoHeight = false;
            this.ctr_check_shop_cash_charge_company.Properties.Caption = "적립금 충전 결제회사 선택";
            this.ctr_check_shop_cash_charge_company.Size = new System.Drawing.Size(195, 20);
            this.ctr_check_shop_cash_charge_company.TabIndex = 302;
            this.ctr_check_shop_cash_charge_company.TabStop = false;
            this.ctr_check_shop_cash_charge_company.CheckedChanged += new System.EventHandler(this.ctr_check_shop_cash_charge_company_CheckedChanged);
            // 
            // ctr_check_van
            // 
            this.ctr_check_van.Location = new System.Drawing.Point(13, 10);
            this.ctr_check_van.Name = "ctr_check_van";
            this.ctr_check_van.Properties.AutoHeight = false;
            this.ctr_check_van.Properties.Caption = "카드결제 사용";
            this.ctr_check_van.Size = new System.Drawing.Size(120, 20);
            this.ctr_check_van.TabIndex = 300;
            this.ctr_check_van.TabStop = false;
            this.ctr_check_van.CheckedChanged += new System.EventHandler(this.ctr_check_van_CheckedChanged);
            // 
            // ctr_group_van
            // 
            this.ctr_group_van.Controls.Add(this.gridControl_van_setting);
            this.ctr_group_van.Controls.Add(this.ctr_btn_van_reg_request);
            this.ctr_group_van.Location = new System.Drawing.Point(6, 20);
            this.ctr_group_van.Name = "ctr_group_van";
            this.ctr_group_van.ShowCaption = false;
            this.ctr_group_van.Size = new System.Drawing.Size(524, 124);
            this.ctr_group_van.TabIndex = 39;
            this.ctr_group_van.Text = "VAN 결제 정보";
            // 
            // gridControl_van_setting
            // 
            this.gridControl_van_setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl_van_setting.Location = new System.Drawing.Point(5, 16);
            this.gridControl_van_setting.MainView = this.gridView_van_setting;
            this.gridControl_van_setting.Name = "gridControl_van_setting";
            this.gridControl_van_setting.Size = new System.Drawing.Size(411, 103);
            this.gridControl_van_setting.TabIndex = 5;
            this.gridControl_van_setting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_van_setting});
            // 
            // gridView_van_setting
            // 
            this.gridView_van_setting.GridControl = this.gridControl_van_setting;
            this.gridView_van_setting.Name = "gridView_van_setting";
            this.gridView_van_setting.OptionsView.ShowGroupPanel = false;
            this.gridView_van_setting.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_van_setting_CustomDrawCell);
            // 
            // ctr_btn_van_reg_request
            // 
            this.ctr_btn_van_reg_request.AllowFocus = false;
            this.ctr_btn_van_reg_request.Location = new System.Drawing.Point(419, 16);
            this.ctr_btn_van_reg_request.Name = "ctr_btn_van_reg_request";
            this.ctr_btn_van_reg_request.Size = new System.Drawing.Size(100, 102);
            this.ctr_btn_van_reg_request.TabIndex = 301;
            this.ctr_btn_van_reg_request.Text = "카드사(VAN)\r\n등록요청";
            this.ctr_btn_van_reg_request.Click += new System.EventHandler(this.ctr_btn_van_reg_request_Click);
            // 
            // ctr_group_shop_cash_charge_company
            // 
            this.ctr_group_shop_cash_charge_company.Controls.Add(this.ctr_cbx_shop_cash_charge_company);
            this.ctr_group_shop_cash_charge_company.Controls.Add(this.labelControl54);
            this.ctr_group_shop_cash_charge_company.Location = new System.Drawing.Point(6, 166);
            this.ctr_group_shop_cash_charge_company.Name = "ctr_group_shop_cash_charge_company";
            this.ctr_group_shop_cash_charge_company.ShowCaption = false;
            this.ctr_group_shop_cash_charge_company.Size = new System.Drawing.Size(524, 43);
            this.ctr_group_shop_cash_charge_company.TabIndex = 40;
            this.ctr_group_shop_cash_charge_company.Text = "VAN 결제 정보";
            // 
            // ctr_cbx_shop_cash_charge_company
            // 
            this.ctr_cbx_shop_cash_charge_company.Location = new System.Drawing.Point(107, 17);
            this.ctr_cbx_shop_cash_charge_company.Name = "ctr_cbx_shop_cash_charge_company";
            this.ctr_cbx_shop_cash_charge_company.Properties.AutoHeight = false;
            this.ctr_cbx_shop_cash_charge_company.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_cash_charge_company.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_cash_charge_company.Size = new System.Drawing.Size(191, 20);
            this.ctr_cbx_shop_cash_charge_company.TabIndex = 303;
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl54.Location = new System.Drawing.Point(5, 17);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(100, 20);
            this.labelControl54.TabIndex = 29;
            this.labelControl54.Text = "결제회사";
            // 
            // ctr_tabpage_link_option
            // 
            this.ctr_tabpage_link_option.Controls.Add(this.groupControl14);
            this.ctr_tabpage_link_option.Name = "ctr_tabpage_link_option";
            this.ctr_tabpage_link_option.Size = new System.Drawing.Size(536, 475);
            this.ctr_tabpage_link_option.Text = "연동 설정";
            // 
            // groupControl14
            // 
            this.groupControl14.Controls.Add(this.ctr_btn_extern_api_foodtech_setup);
            this.groupControl14.Controls.Add(this.labelControl48);
            this.groupControl14.Controls.Add(this.ctr_tbx_extern_foodtech_state_info);
            this.groupControl14.Location = new System.Drawing.Point(9, 9);
            this.groupControl14.Name = "groupControl14";
            this.groupControl14.Size = new System.Drawing.Size(1790, 324);
            this.groupControl14.TabIndex = 45;
            this.groupControl14.Text = "푸드테크 연동 설정";
            // 
            // ctr_btn_extern_api_foodtech_setup
            // 
            this.ctr_btn_extern_api_foodtech_setup.AllowFocus = false;
            this.ctr_btn_extern_api_foodtech_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.system_api_setup_16x16;
            this.ctr_btn_extern_api_foodtech_setup.Location = new System.Drawing.Point(108, 54);
            this.ctr_btn_extern_api_foodtech_setup.Name = "ctr_btn_extern_api_foodtech_setup";
            this.ctr_btn_extern_api_foodtech_setup.Size = new System.Drawing.Size(132, 27);
            this.ctr_btn_extern_api_foodtech_setup.TabIndex = 37;
            this.ctr_btn_extern_api_foodtech_setup.Text = "연동 설정하기";
            this.ctr_btn_extern_api_foodtech_setup.Click += new System.EventHandler(this.ctr_btn_extern_api_foodtech_setup_Click);
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Options.UseTextOptions = true;
            this.labelControl48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl48.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl48.Location = new System.Drawing.Point(6, 28);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(100, 20);
            this.labelControl48.TabIndex = 36;
            this.labelControl48.Text = "연동상태";
            // 
            // ctr_tbx_extern_foodtech_state_info
            // 
            this.ctr_tbx_extern_foodtech_state_info.Location = new System.Drawing.Point(108, 28);
            this.ctr_tbx_extern_foodtech_state_info.Name = "ctr_tbx_extern_foodtech_state_info";
            this.ctr_tbx_extern_foodtech_state_info.Properties.AutoHeight = false;
            this.ctr_tbx_extern_foodtech_state_info.Size = new System.Drawing.Size(400, 20);
            this.ctr_tbx_extern_foodtech_state_info.TabIndex = 35;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(284, 522);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(130, 42);
            this.ctr_btn_save.TabIndex = 7;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(420, 522);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(130, 42);
            this.ctr_btn_close.TabIndex = 8;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_dm_contract
            // 
            this.ctr_btn_dm_contract.AllowFocus = false;
            this.ctr_btn_dm_contract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_dm_contract.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.botask_32x32;
            this.ctr_btn_dm_contract.Location = new System.Drawing.Point(12, 522);
            this.ctr_btn_dm_contract.Name = "ctr_btn_dm_contract";
            this.ctr_btn_dm_contract.Size = new System.Drawing.Size(130, 42);
            this.ctr_btn_dm_contract.TabIndex = 61;
            this.ctr_btn_dm_contract.Text = "계약서 보기";
            this.ctr_btn_dm_contract.Click += new System.EventHandler(this.ctr_btn_dm_contract_Click);
            // 
            // ctr_btn_loacl_b2b_contract
            // 
            this.ctr_btn_loacl_b2b_contract.AllowFocus = false;
            this.ctr_btn_loacl_b2b_contract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_loacl_b2b_contract.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.botask_32x32;
            this.ctr_btn_loacl_b2b_contract.Location = new System.Drawing.Point(148, 522);
            this.ctr_btn_loacl_b2b_contract.Name = "ctr_btn_loacl_b2b_contract";
            this.ctr_btn_loacl_b2b_contract.Size = new System.Drawing.Size(130, 42);
            this.ctr_btn_loacl_b2b_contract.TabIndex = 62;
            this.ctr_btn_loacl_b2b_contract.Text = "계약서 보기";
            this.ctr_btn_loacl_b2b_contract.Click += new System.EventHandler(this.ctr_btn_local_b2b_contract_Click);
            // 
            // FormDlgShop
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(562, 573);
            this.Controls.Add(this.ctr_btn_loacl_b2b_contract);
            this.Controls.Add(this.ctr_btn_dm_contract);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgShop";
            this.Text = "상점 등록";
            this.Move += new System.EventHandler(this.FormDlgShop_Move);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ctr_tabpage_base.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_mananger_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_mananger_user_real_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_shop_type_credit_card.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_brand_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_withholding_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_delivery_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_biz_ceo_gender_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_group.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_homepage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_birthdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_condition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_vitual_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_person_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_mobile_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_fax_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_mananger_birthday_ymd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_mananger_birthday_ymd.Properties)).EndInit();
            this.ctr_tabpage_running_option.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            this.groupControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_not_use_food_ready.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_tax_management_kind_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_customer_app_advertisement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_cash_order_recv_driver_cash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_export_excel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_bind_option_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_bind_order)).EndInit();
            this.ctr_group_bind_order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_bind_discount_cost.Properties)).EndInit();
            this.ctr_tabpage_pay_option.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_cash_charge_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_van.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_van)).EndInit();
            this.ctr_group_van.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_van_setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_van_setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_shop_cash_charge_company)).EndInit();
            this.ctr_group_shop_cash_charge_company.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_cash_charge_company.Properties)).EndInit();
            this.ctr_tabpage_link_option.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).EndInit();
            this.groupControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_extern_foodtech_state_info.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Designer / 디자이너 메소드 영역
    }
}
