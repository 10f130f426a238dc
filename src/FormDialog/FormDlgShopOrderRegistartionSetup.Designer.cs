using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopOrderRegistartionSetup : FormDlgBase
    {
        /// <summary>
        /// Every BeginInit and SuspendLayout here must have its matching EndInit and ResumeLayout
        /// at the end.
        /// </summary>
        private void InitializeComponent()

        {
            pnl_ShopOrderRegistartionSetup = new DevExpress.XtraEditors.PanelControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_cost_company_support_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_cost_company_take_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_shop_order_count_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_btn_biz_person_del = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_lbl_profit_share_biz_person_type_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_profit_share_biz_person_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_profit_share_shop_management_fee_measure_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_profit_share_shop_management_fee_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_profit_share_shop_order_fee_measure_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_profit_share_shop_order_fee_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_profit_share_biz_person_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_biz_person_change = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_tbx_driver_fee_percent_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_fee_fix_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_dte_monthly_start_datetime = new DevExpress.XtraEditors.DateEdit();
            this.ctr_dte_daily_start_datetime = new DevExpress.XtraEditors.DateEdit();
            this.ctr_check_shop_config_flag_tax_management_flag = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_order_fee_percent_amount = new DevExpress.XtraEditors.TextEdit();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.ctr_cbx_order_fee_charge_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_order_fee_charge_start_order_count = new DevExpress.XtraEditors.TextEdit();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_tbx_order_fee_fix_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_monthly_deduct_day = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_radio_shop_management_fee_type_1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_daily_fee_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_delete_monthly = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save_monthly = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_radio_shop_management_fee_type_2 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_radio_shop_management_fee_type_0 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_add_monthly = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_group_monthly = new DevExpress.XtraEditors.GroupControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_monthly_order_count_start = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_monthly_order_count_end = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_monthly_fee_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_monthly_discount_per_order = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_monthly_discount_max = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_obtain_company_order_recv_fee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_running_company_id = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_tbx_running_company_order_fee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_radio_order_cost_pay_type_cd_1 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_radio_order_cost_pay_type_cd_0 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_order_registration_order_count_limit = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_tbx_order_daily_max_count = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_order_monthly_max_count = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_order_daily_remain_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_order_monthly_remain_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_shop_order_registration_use = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_group_shop_call = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_shop_order_registration_flag_self = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_order_registration_flag_cancel = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_tel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(pnl_ShopOrderRegistartionSetup)).BeginInit();
            this.pnl_ShopOrderRegistartionSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_company_take_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_profit_share_biz_person_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_profit_share_shop_management_fee_measure_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_profit_share_shop_management_fee_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_profit_share_shop_order_fee_measure_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_profit_share_shop_order_fee_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_fee_percent_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_fee_fix_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_monthly_start_datetime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_monthly_start_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_daily_start_datetime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_daily_start_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_management_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_fee_percent_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_fee_charge_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_fee_charge_start_order_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_fee_fix_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_monthly_deduct_day.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_management_fee_type_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_daily_fee_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_management_fee_type_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_management_fee_type_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_monthly)).BeginInit();
            this.ctr_group_monthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_monthly_order_count_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_monthly_order_count_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_monthly_fee_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_monthly_discount_per_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_monthly_discount_max.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_obtain_company_order_recv_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_running_company_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_running_company_order_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_order_cost_pay_type_cd_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_order_cost_pay_type_cd_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_order_registration_order_count_limit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_daily_max_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_monthly_max_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_daily_remain_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_monthly_remain_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_order_registration_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_shop_call)).BeginInit();
            this.ctr_group_shop_call.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_order_registration_flag_self.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_order_registration_flag_cancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_ShopOrderRegistartionSetup
            // 
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.groupControl6);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.groupControl8);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.ctr_lbl_shop_order_count_info);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.ctr_btn_copy_from_other);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.groupControl1);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.groupControl7);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.groupControl4);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.groupControl3);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.groupControl2);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.ctr_check_shop_order_registration_order_count_limit);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.groupControl5);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.ctr_check_shop_order_registration_use);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.ctr_group_shop_call);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.labelControl9);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.ctr_tbx_shop_tel);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.labelControl4);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.ctr_tbx_shop_name);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.ctr_btn_save);
            this.pnl_ShopOrderRegistartionSetup.Controls.Add(this.ctr_btn_close);
            this.pnl_ShopOrderRegistartionSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_ShopOrderRegistartionSetup.Location = new System.Drawing.Point(0, 0);
            this.pnl_ShopOrderRegistartionSetup.Name = "pnl_ShopOrderRegistartionSetup";
            this.pnl_ShopOrderRegistartionSetup.Size = new System.Drawing.Size(1180, 666);
            this.pnl_ShopOrderRegistartionSetup.TabIndex = 0;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl28);
            this.groupControl6.Controls.Add(this.ctr_tbx_shop_cost_company_support_amount);
            this.groupControl6.Controls.Add(this.labelControl44);
            this.groupControl6.Location = new System.Drawing.Point(7, 552);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(610, 58);
            this.groupControl6.TabIndex = 132;
            this.groupControl6.Text = "가맹점 배달요금 대리점 추가 지원금";
            // 
            // labelControl28
            // 
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.Location = new System.Drawing.Point(11, 25);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(60, 20);
            this.labelControl28.TabIndex = 38;
            this.labelControl28.Text = "지원금액";
            // 
            // ctr_tbx_shop_cost_company_support_amount
            // 
            this.ctr_tbx_shop_cost_company_support_amount.Location = new System.Drawing.Point(73, 25);
            this.ctr_tbx_shop_cost_company_support_amount.Name = "ctr_tbx_shop_cost_company_support_amount";
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.AutoHeight = false;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.NullText = "0";
            this.ctr_tbx_shop_cost_company_support_amount.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_cost_company_support_amount.TabIndex = 101;
            this.ctr_tbx_shop_cost_company_support_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_cost_company_support_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl44
            // 
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.Location = new System.Drawing.Point(138, 19);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(472, 30);
            this.labelControl44.TabIndex = 38;
            this.labelControl44.Text = "※ 가맹점배달요금+지원금액이 기사에게 적립됩니다";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.labelControl43);
            this.groupControl8.Controls.Add(this.ctr_tbx_shop_cost_company_take_amount);
            this.groupControl8.Controls.Add(this.labelControl42);
            this.groupControl8.Location = new System.Drawing.Point(7, 488);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(610, 58);
            this.groupControl8.TabIndex = 131;
            this.groupControl8.Text = "가맹점 배달요금 조정금액";
            // 
            // labelControl43
            // 
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.Location = new System.Drawing.Point(11, 25);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(60, 20);
            this.labelControl43.TabIndex = 38;
            this.labelControl43.Text = "조정금액";
            // 
            // ctr_tbx_shop_cost_company_take_amount
            // 
            this.ctr_tbx_shop_cost_company_take_amount.Location = new System.Drawing.Point(73, 25);
            this.ctr_tbx_shop_cost_company_take_amount.Name = "ctr_tbx_shop_cost_company_take_amount";
            this.ctr_tbx_shop_cost_company_take_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_cost_company_take_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_cost_company_take_amount.Properties.AutoHeight = false;
            this.ctr_tbx_shop_cost_company_take_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_shop_cost_company_take_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_cost_company_take_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_cost_company_take_amount.Properties.NullText = "0";
            this.ctr_tbx_shop_cost_company_take_amount.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_cost_company_take_amount.TabIndex = 101;
            this.ctr_tbx_shop_cost_company_take_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_cost_company_take_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl42
            // 
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.Location = new System.Drawing.Point(138, 19);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(472, 30);
            this.labelControl42.TabIndex = 38;
            this.labelControl42.Text = "※ 가맹점배달요금 중 설정된 [조정금액] 제외하고 기사에게 노출 및 적립 됩니다";
            // 
            // ctr_lbl_shop_order_count_info
            // 
            this.ctr_lbl_shop_order_count_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_order_count_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_order_count_info.Location = new System.Drawing.Point(624, 10);
            this.ctr_lbl_shop_order_count_info.Name = "ctr_lbl_shop_order_count_info";
            this.ctr_lbl_shop_order_count_info.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.ctr_lbl_shop_order_count_info.Size = new System.Drawing.Size(349, 23);
            this.ctr_lbl_shop_order_count_info.TabIndex = 130;
            this.ctr_lbl_shop_order_count_info.Text = "※ ";
            // 
            // ctr_btn_copy_from_other
            // 
            this.ctr_btn_copy_from_other.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.copy_16x16;
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(979, 10);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(195, 26);
            this.ctr_btn_copy_from_other.TabIndex = 128;
            this.ctr_btn_copy_from_other.Text = "관리비 설정 복사해 오기";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(ctr_btn_copy_from_other_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ctr_btn_biz_person_del);
            this.groupControl1.Controls.Add(this.ctr_lbl_profit_share_biz_person_type_name);
            this.groupControl1.Controls.Add(this.ctr_cbx_profit_share_biz_person_type_cd);
            this.groupControl1.Controls.Add(this.ctr_cbx_profit_share_shop_management_fee_measure_type);
            this.groupControl1.Controls.Add(this.ctr_tbx_profit_share_shop_management_fee_amount);
            this.groupControl1.Controls.Add(this.ctr_cbx_profit_share_shop_order_fee_measure_type);
            this.groupControl1.Controls.Add(this.ctr_tbx_profit_share_shop_order_fee_amount);
            this.groupControl1.Controls.Add(this.ctr_lbl_profit_share_biz_person_name);
            this.groupControl1.Controls.Add(this.ctr_btn_biz_person_change);
            this.groupControl1.Controls.Add(this.labelControl40);
            this.groupControl1.Controls.Add(this.labelControl39);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Location = new System.Drawing.Point(624, 519);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(550, 89);
            this.groupControl1.TabIndex = 129;
            this.groupControl1.Text = "대리점의 가맹점수익 배분설정 ( 마감시간에 일괄 정산 됩니다 ) ";
            // 
            // ctr_btn_biz_person_del
            // 
            this.ctr_btn_biz_person_del.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.deleteblack_16x16;
            this.ctr_btn_biz_person_del.Location = new System.Drawing.Point(472, 26);
            this.ctr_btn_biz_person_del.Name = "ctr_btn_biz_person_del";
            this.ctr_btn_biz_person_del.Size = new System.Drawing.Size(68, 22);
            this.ctr_btn_biz_person_del.TabIndex = 103;
            this.ctr_btn_biz_person_del.Text = "삭제";
            this.ctr_btn_biz_person_del.Click += new System.EventHandler(this.ctr_btn_biz_person_del_Click);
            // 
            // ctr_lbl_profit_share_biz_person_type_name
            // 
            this.ctr_lbl_profit_share_biz_person_type_name.Appearance.BackColor = System.Drawing.Color.Linen;
            this.ctr_lbl_profit_share_biz_person_type_name.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_profit_share_biz_person_type_name.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_profit_share_biz_person_type_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_profit_share_biz_person_type_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_profit_share_biz_person_type_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_profit_share_biz_person_type_name.Location = new System.Drawing.Point(268, 55);
            this.ctr_lbl_profit_share_biz_person_type_name.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ctr_lbl_profit_share_biz_person_type_name.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctr_lbl_profit_share_biz_person_type_name.Name = "ctr_lbl_profit_share_biz_person_type_name";
            this.ctr_lbl_profit_share_biz_person_type_name.Size = new System.Drawing.Size(70, 22);
            this.ctr_lbl_profit_share_biz_person_type_name.TabIndex = 101;
            this.ctr_lbl_profit_share_biz_person_type_name.Text = "대리점";
            // 
            // ctr_cbx_profit_share_biz_person_type_cd
            // 
            this.ctr_cbx_profit_share_biz_person_type_cd.Location = new System.Drawing.Point(268, 26);
            this.ctr_cbx_profit_share_biz_person_type_cd.Name = "ctr_cbx_profit_share_biz_person_type_cd";
            this.ctr_cbx_profit_share_biz_person_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_profit_share_biz_person_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_profit_share_biz_person_type_cd.Properties.DropDownRows = 15;
            this.ctr_cbx_profit_share_biz_person_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_profit_share_biz_person_type_cd.Size = new System.Drawing.Size(70, 22);
            this.ctr_cbx_profit_share_biz_person_type_cd.TabIndex = 54;
            // 
            // ctr_cbx_profit_share_shop_management_fee_measure_type
            // 
            this.ctr_cbx_profit_share_shop_management_fee_measure_type.Location = new System.Drawing.Point(181, 55);
            this.ctr_cbx_profit_share_shop_management_fee_measure_type.Name = "ctr_cbx_profit_share_shop_management_fee_measure_type";
            this.ctr_cbx_profit_share_shop_management_fee_measure_type.Properties.AutoHeight = false;
            this.ctr_cbx_profit_share_shop_management_fee_measure_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_profit_share_shop_management_fee_measure_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_profit_share_shop_management_fee_measure_type.Size = new System.Drawing.Size(45, 22);
            this.ctr_cbx_profit_share_shop_management_fee_measure_type.TabIndex = 25;
            // 
            // ctr_tbx_profit_share_shop_management_fee_amount
            // 
            this.ctr_tbx_profit_share_shop_management_fee_amount.Location = new System.Drawing.Point(132, 55);
            this.ctr_tbx_profit_share_shop_management_fee_amount.Name = "ctr_tbx_profit_share_shop_management_fee_amount";
            this.ctr_tbx_profit_share_shop_management_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_profit_share_shop_management_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_profit_share_shop_management_fee_amount.Properties.AutoHeight = false;
            this.ctr_tbx_profit_share_shop_management_fee_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_profit_share_shop_management_fee_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_profit_share_shop_management_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_profit_share_shop_management_fee_amount.Properties.NullText = "0";
            this.ctr_tbx_profit_share_shop_management_fee_amount.Size = new System.Drawing.Size(48, 22);
            this.ctr_tbx_profit_share_shop_management_fee_amount.TabIndex = 23;
            this.ctr_tbx_profit_share_shop_management_fee_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_profit_share_shop_management_fee_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_cbx_profit_share_shop_order_fee_measure_type
            // 
            this.ctr_cbx_profit_share_shop_order_fee_measure_type.Location = new System.Drawing.Point(181, 26);
            this.ctr_cbx_profit_share_shop_order_fee_measure_type.Name = "ctr_cbx_profit_share_shop_order_fee_measure_type";
            this.ctr_cbx_profit_share_shop_order_fee_measure_type.Properties.AutoHeight = false;
            this.ctr_cbx_profit_share_shop_order_fee_measure_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_profit_share_shop_order_fee_measure_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_profit_share_shop_order_fee_measure_type.Size = new System.Drawing.Size(45, 22);
            this.ctr_cbx_profit_share_shop_order_fee_measure_type.TabIndex = 22;
            // 
            // ctr_tbx_profit_share_shop_order_fee_amount
            // 
            this.ctr_tbx_profit_share_shop_order_fee_amount.Location = new System.Drawing.Point(132, 26);
            this.ctr_tbx_profit_share_shop_order_fee_amount.Name = "ctr_tbx_profit_share_shop_order_fee_amount";
            this.ctr_tbx_profit_share_shop_order_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_profit_share_shop_order_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_profit_share_shop_order_fee_amount.Properties.AutoHeight = false;
            this.ctr_tbx_profit_share_shop_order_fee_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_profit_share_shop_order_fee_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_profit_share_shop_order_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_profit_share_shop_order_fee_amount.Properties.NullText = "0";
            this.ctr_tbx_profit_share_shop_order_fee_amount.Size = new System.Drawing.Size(48, 22);
            this.ctr_tbx_profit_share_shop_order_fee_amount.TabIndex = 20;
            this.ctr_tbx_profit_share_shop_order_fee_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_profit_share_shop_order_fee_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_lbl_profit_share_biz_person_name
            // 
            this.ctr_lbl_profit_share_biz_person_name.Appearance.BackColor = System.Drawing.Color.Linen;
            this.ctr_lbl_profit_share_biz_person_name.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_profit_share_biz_person_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_profit_share_biz_person_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_profit_share_biz_person_name.Location = new System.Drawing.Point(340, 55);
            this.ctr_lbl_profit_share_biz_person_name.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ctr_lbl_profit_share_biz_person_name.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctr_lbl_profit_share_biz_person_name.Name = "ctr_lbl_profit_share_biz_person_name";
            this.ctr_lbl_profit_share_biz_person_name.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.ctr_lbl_profit_share_biz_person_name.Size = new System.Drawing.Size(200, 22);
            this.ctr_lbl_profit_share_biz_person_name.TabIndex = 102;
            this.ctr_lbl_profit_share_biz_person_name.Text = "대리점 이름";
            // 
            // ctr_btn_biz_person_change
            // 
            this.ctr_btn_biz_person_change.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_biz_person_change.Location = new System.Drawing.Point(340, 26);
            this.ctr_btn_biz_person_change.Name = "ctr_btn_biz_person_change";
            this.ctr_btn_biz_person_change.Size = new System.Drawing.Size(130, 22);
            this.ctr_btn_biz_person_change.TabIndex = 28;
            this.ctr_btn_biz_person_change.Text = "적립대상 선택";
            this.ctr_btn_biz_person_change.Click += new System.EventHandler(this.ctr_btn_biz_person_change_Click);
            // 
            // labelControl40
            // 
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl40.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl40.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.forward_32x32;
            this.labelControl40.Location = new System.Drawing.Point(226, 29);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(42, 46);
            this.labelControl40.TabIndex = 26;
            // 
            // labelControl39
            // 
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl39.Location = new System.Drawing.Point(10, 55);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(121, 20);
            this.labelControl39.TabIndex = 24;
            this.labelControl39.Text = "가맹점관리비(일,월)";
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl7.Location = new System.Drawing.Point(10, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(121, 20);
            this.labelControl7.TabIndex = 21;
            this.labelControl7.Text = "가맹점콜수수료 건당";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.ctr_tbx_driver_fee_percent_amount);
            this.groupControl7.Controls.Add(this.labelControl29);
            this.groupControl7.Controls.Add(this.labelControl30);
            this.groupControl7.Controls.Add(this.labelControl31);
            this.groupControl7.Controls.Add(this.labelControl32);
            this.groupControl7.Controls.Add(this.ctr_tbx_driver_fee_fix_amount);
            this.groupControl7.Controls.Add(this.labelControl33);
            this.groupControl7.Location = new System.Drawing.Point(7, 379);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(610, 103);
            this.groupControl7.TabIndex = 127;
            this.groupControl7.Text = "기사 수수료 설정 (기사그룹설정 등의 다른 수수료설정 보다 최우선 적용)";
            // 
            // ctr_tbx_driver_fee_percent_amount
            // 
            this.ctr_tbx_driver_fee_percent_amount.Location = new System.Drawing.Point(237, 25);
            this.ctr_tbx_driver_fee_percent_amount.Name = "ctr_tbx_driver_fee_percent_amount";
            this.ctr_tbx_driver_fee_percent_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_fee_percent_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_fee_percent_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_fee_percent_amount.Properties.Mask.EditMask = "n1";
            this.ctr_tbx_driver_fee_percent_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_fee_percent_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_fee_percent_amount.Properties.NullText = "0";
            this.ctr_tbx_driver_fee_percent_amount.Size = new System.Drawing.Size(58, 20);
            this.ctr_tbx_driver_fee_percent_amount.TabIndex = 101;
            this.ctr_tbx_driver_fee_percent_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_driver_fee_percent_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl29
            // 
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.Location = new System.Drawing.Point(153, 25);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(90, 20);
            this.labelControl29.TabIndex = 38;
            this.labelControl29.Text = "+  배달요금의";
            // 
            // labelControl30
            // 
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.Location = new System.Drawing.Point(15, 58);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(585, 30);
            this.labelControl30.TabIndex = 38;
            this.labelControl30.Text = "※ 본 가맹점의 콜을 배차받는 기사가 강제 적용받는 수수료를 설정합니다.\r\n※ 미사용시 0으로 설정하며 고정, % 개별 설정이 가능합니다.";
            // 
            // labelControl31
            // 
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.Location = new System.Drawing.Point(11, 25);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(60, 20);
            this.labelControl31.TabIndex = 38;
            this.labelControl31.Text = "고정금액";
            // 
            // labelControl32
            // 
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.Location = new System.Drawing.Point(299, 25);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(20, 20);
            this.labelControl32.TabIndex = 38;
            this.labelControl32.Text = "%";
            // 
            // ctr_tbx_driver_fee_fix_amount
            // 
            this.ctr_tbx_driver_fee_fix_amount.Location = new System.Drawing.Point(73, 25);
            this.ctr_tbx_driver_fee_fix_amount.Name = "ctr_tbx_driver_fee_fix_amount";
            this.ctr_tbx_driver_fee_fix_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_fee_fix_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_fee_fix_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_fee_fix_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_fee_fix_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_fee_fix_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_fee_fix_amount.Properties.NullText = "0";
            this.ctr_tbx_driver_fee_fix_amount.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_driver_fee_fix_amount.TabIndex = 101;
            this.ctr_tbx_driver_fee_fix_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_driver_fee_fix_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl33
            // 
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.Location = new System.Drawing.Point(135, 25);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(20, 20);
            this.labelControl33.TabIndex = 38;
            this.labelControl33.Text = "원";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.ctr_dte_monthly_start_datetime);
            this.groupControl4.Controls.Add(this.ctr_dte_daily_start_datetime);
            this.groupControl4.Controls.Add(this.ctr_check_shop_config_flag_tax_management_flag);
            this.groupControl4.Controls.Add(this.labelControl18);
            this.groupControl4.Controls.Add(this.ctr_tbx_order_fee_percent_amount);
            this.groupControl4.Controls.Add(this.separatorControl2);
            this.groupControl4.Controls.Add(this.ctr_cbx_order_fee_charge_type_cd);
            this.groupControl4.Controls.Add(this.labelControl27);
            this.groupControl4.Controls.Add(this.ctr_tbx_order_fee_charge_start_order_count);
            this.groupControl4.Controls.Add(this.separatorControl1);
            this.groupControl4.Controls.Add(this.labelControl41);
            this.groupControl4.Controls.Add(this.gridControl);
            this.groupControl4.Controls.Add(this.ctr_tbx_order_fee_fix_amount);
            this.groupControl4.Controls.Add(this.ctr_cbx_monthly_deduct_day);
            this.groupControl4.Controls.Add(this.labelControl26);
            this.groupControl4.Controls.Add(this.labelControl15);
            this.groupControl4.Controls.Add(this.labelControl19);
            this.groupControl4.Controls.Add(this.ctr_radio_shop_management_fee_type_1);
            this.groupControl4.Controls.Add(this.labelControl25);
            this.groupControl4.Controls.Add(this.ctr_tbx_daily_fee_amount);
            this.groupControl4.Controls.Add(this.ctr_btn_delete_monthly);
            this.groupControl4.Controls.Add(this.labelControl46);
            this.groupControl4.Controls.Add(this.ctr_btn_save_monthly);
            this.groupControl4.Controls.Add(this.labelControl45);
            this.groupControl4.Controls.Add(this.ctr_radio_shop_management_fee_type_2);
            this.groupControl4.Controls.Add(this.ctr_radio_shop_management_fee_type_0);
            this.groupControl4.Controls.Add(this.ctr_btn_add_monthly);
            this.groupControl4.Controls.Add(this.ctr_group_monthly);
            this.groupControl4.Location = new System.Drawing.Point(624, 40);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(550, 467);
            this.groupControl4.TabIndex = 126;
            this.groupControl4.Text = "가맹점 관리비 설정";
            // 
            // ctr_dte_monthly_start_datetime
            // 
            this.ctr_dte_monthly_start_datetime.EditValue = null;
            this.ctr_dte_monthly_start_datetime.Location = new System.Drawing.Point(122, 44);
            this.ctr_dte_monthly_start_datetime.Name = "ctr_dte_monthly_start_datetime";
            this.ctr_dte_monthly_start_datetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_monthly_start_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_monthly_start_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_monthly_start_datetime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_monthly_start_datetime.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_monthly_start_datetime.TabIndex = 123;
            // 
            // ctr_dte_daily_start_datetime
            // 
            this.ctr_dte_daily_start_datetime.EditValue = null;
            this.ctr_dte_daily_start_datetime.Location = new System.Drawing.Point(24, 333);
            this.ctr_dte_daily_start_datetime.Name = "ctr_dte_daily_start_datetime";
            this.ctr_dte_daily_start_datetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_daily_start_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_daily_start_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_daily_start_datetime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_daily_start_datetime.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_daily_start_datetime.TabIndex = 123;
            // 
            // ctr_check_shop_config_flag_tax_management_flag
            // 
            this.ctr_check_shop_config_flag_tax_management_flag.EditValue = true;
            this.ctr_check_shop_config_flag_tax_management_flag.Location = new System.Drawing.Point(14, 439);
            this.ctr_check_shop_config_flag_tax_management_flag.Name = "ctr_check_shop_config_flag_tax_management_flag";
            this.ctr_check_shop_config_flag_tax_management_flag.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_tax_management_flag.Properties.Caption = "부가세 차감";
            this.ctr_check_shop_config_flag_tax_management_flag.Size = new System.Drawing.Size(526, 20);
            this.ctr_check_shop_config_flag_tax_management_flag.TabIndex = 122;
            this.ctr_check_shop_config_flag_tax_management_flag.TabStop = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(17, 375);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(319, 13);
            this.labelControl18.TabIndex = 121;
            this.labelControl18.Text = "건별 관리비 (※ 관리비 '0'원 일 시 적용되지 않습니다.)";
            // 
            // ctr_tbx_order_fee_percent_amount
            // 
            this.ctr_tbx_order_fee_percent_amount.Location = new System.Drawing.Point(427, 399);
            this.ctr_tbx_order_fee_percent_amount.Name = "ctr_tbx_order_fee_percent_amount";
            this.ctr_tbx_order_fee_percent_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_order_fee_percent_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_order_fee_percent_amount.Properties.AutoHeight = false;
            this.ctr_tbx_order_fee_percent_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_order_fee_percent_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_order_fee_percent_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_order_fee_percent_amount.Properties.NullText = "0";
            this.ctr_tbx_order_fee_percent_amount.Size = new System.Drawing.Size(58, 20);
            this.ctr_tbx_order_fee_percent_amount.TabIndex = 101;
            this.ctr_tbx_order_fee_percent_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_order_fee_percent_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // separatorControl2
            // 
            this.separatorControl2.Location = new System.Drawing.Point(7, 419);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(539, 23);
            this.separatorControl2.TabIndex = 120;
            // 
            // ctr_cbx_order_fee_charge_type_cd
            // 
            this.ctr_cbx_order_fee_charge_type_cd.Location = new System.Drawing.Point(17, 399);
            this.ctr_cbx_order_fee_charge_type_cd.Name = "ctr_cbx_order_fee_charge_type_cd";
            this.ctr_cbx_order_fee_charge_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_order_fee_charge_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_fee_charge_type_cd.Properties.DropDownRows = 15;
            this.ctr_cbx_order_fee_charge_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_order_fee_charge_type_cd.Size = new System.Drawing.Size(74, 20);
            this.ctr_cbx_order_fee_charge_type_cd.TabIndex = 104;
            // 
            // labelControl27
            // 
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Location = new System.Drawing.Point(343, 399);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(90, 20);
            this.labelControl27.TabIndex = 38;
            this.labelControl27.Text = "+  배달요금의";
            // 
            // ctr_tbx_order_fee_charge_start_order_count
            // 
            this.ctr_tbx_order_fee_charge_start_order_count.Location = new System.Drawing.Point(94, 399);
            this.ctr_tbx_order_fee_charge_start_order_count.Name = "ctr_tbx_order_fee_charge_start_order_count";
            this.ctr_tbx_order_fee_charge_start_order_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_order_fee_charge_start_order_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_order_fee_charge_start_order_count.Properties.AutoHeight = false;
            this.ctr_tbx_order_fee_charge_start_order_count.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_order_fee_charge_start_order_count.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_order_fee_charge_start_order_count.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_order_fee_charge_start_order_count.Properties.NullText = "0";
            this.ctr_tbx_order_fee_charge_start_order_count.Size = new System.Drawing.Size(56, 20);
            this.ctr_tbx_order_fee_charge_start_order_count.TabIndex = 102;
            this.ctr_tbx_order_fee_charge_start_order_count.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_order_fee_charge_start_order_count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(5, 353);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(539, 18);
            this.separatorControl1.TabIndex = 108;
            // 
            // labelControl41
            // 
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.Location = new System.Drawing.Point(154, 399);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(109, 20);
            this.labelControl41.TabIndex = 103;
            this.labelControl41.Text = "건 이상 시 콜당";
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(24, 155);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(523, 148);
            this.gridControl.TabIndex = 107;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // ctr_tbx_order_fee_fix_amount
            // 
            this.ctr_tbx_order_fee_fix_amount.Location = new System.Drawing.Point(263, 399);
            this.ctr_tbx_order_fee_fix_amount.Name = "ctr_tbx_order_fee_fix_amount";
            this.ctr_tbx_order_fee_fix_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_order_fee_fix_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_order_fee_fix_amount.Properties.AutoHeight = false;
            this.ctr_tbx_order_fee_fix_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_order_fee_fix_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_order_fee_fix_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_order_fee_fix_amount.Properties.NullText = "0";
            this.ctr_tbx_order_fee_fix_amount.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_order_fee_fix_amount.TabIndex = 101;
            this.ctr_tbx_order_fee_fix_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_order_fee_fix_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_cbx_monthly_deduct_day
            // 
            this.ctr_cbx_monthly_deduct_day.Location = new System.Drawing.Point(290, 44);
            this.ctr_cbx_monthly_deduct_day.Name = "ctr_cbx_monthly_deduct_day";
            this.ctr_cbx_monthly_deduct_day.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_monthly_deduct_day.Properties.DropDownRows = 15;
            this.ctr_cbx_monthly_deduct_day.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_monthly_deduct_day.Size = new System.Drawing.Size(48, 20);
            this.ctr_cbx_monthly_deduct_day.TabIndex = 106;
            // 
            // labelControl26
            // 
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Location = new System.Drawing.Point(489, 399);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(33, 20);
            this.labelControl26.TabIndex = 38;
            this.labelControl26.Text = "%";
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(340, 44);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(182, 20);
            this.labelControl15.TabIndex = 104;
            this.labelControl15.Text = "일 차감 (31일 = 매월 말일)";
            // 
            // labelControl19
            // 
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(325, 399);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(20, 20);
            this.labelControl19.TabIndex = 38;
            this.labelControl19.Text = "원";
            // 
            // ctr_radio_shop_management_fee_type_1
            // 
            this.ctr_radio_shop_management_fee_type_1.Location = new System.Drawing.Point(7, 44);
            this.ctr_radio_shop_management_fee_type_1.Name = "ctr_radio_shop_management_fee_type_1";
            this.ctr_radio_shop_management_fee_type_1.Properties.AutoHeight = false;
            this.ctr_radio_shop_management_fee_type_1.Properties.Caption = "월 관리비 사용 :";
            this.ctr_radio_shop_management_fee_type_1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_shop_management_fee_type_1.Properties.RadioGroupIndex = 1;
            this.ctr_radio_shop_management_fee_type_1.Size = new System.Drawing.Size(130, 20);
            this.ctr_radio_shop_management_fee_type_1.TabIndex = 103;
            this.ctr_radio_shop_management_fee_type_1.TabStop = false;
            this.ctr_radio_shop_management_fee_type_1.CheckedChanged += new System.EventHandler(this.ctr_radio_shop_management_fee_type_1_CheckedChanged);
            // 
            // labelControl25
            // 
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(263, 333);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(54, 20);
            this.labelControl25.TabIndex = 38;
            this.labelControl25.Text = "원 차감";
            // 
            // ctr_tbx_daily_fee_amount
            // 
            this.ctr_tbx_daily_fee_amount.Location = new System.Drawing.Point(199, 333);
            this.ctr_tbx_daily_fee_amount.Name = "ctr_tbx_daily_fee_amount";
            this.ctr_tbx_daily_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_daily_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_daily_fee_amount.Properties.AutoHeight = false;
            this.ctr_tbx_daily_fee_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_daily_fee_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_daily_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_daily_fee_amount.Properties.NullText = "0";
            this.ctr_tbx_daily_fee_amount.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_daily_fee_amount.TabIndex = 101;
            this.ctr_tbx_daily_fee_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_daily_fee_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_btn_delete_monthly
            // 
            this.ctr_btn_delete_monthly.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_delete_monthly.Location = new System.Drawing.Point(454, 126);
            this.ctr_btn_delete_monthly.Name = "ctr_btn_delete_monthly";
            this.ctr_btn_delete_monthly.Size = new System.Drawing.Size(93, 27);
            this.ctr_btn_delete_monthly.TabIndex = 13;
            this.ctr_btn_delete_monthly.Text = "조건 삭제";
            this.ctr_btn_delete_monthly.Click += new System.EventHandler(this.ctr_btn_delete_monthly_Click);
            // 
            // labelControl46
            // 
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.Location = new System.Drawing.Point(228, 44);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(60, 20);
            this.labelControl46.TabIndex = 38;
            this.labelControl46.Text = "부터 매월";
            // 
            // ctr_btn_save_monthly
            // 
            this.ctr_btn_save_monthly.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_save_monthly.Location = new System.Drawing.Point(454, 97);
            this.ctr_btn_save_monthly.Name = "ctr_btn_save_monthly";
            this.ctr_btn_save_monthly.Size = new System.Drawing.Size(93, 27);
            this.ctr_btn_save_monthly.TabIndex = 13;
            this.ctr_btn_save_monthly.Text = "조건 저장";
            this.ctr_btn_save_monthly.Click += new System.EventHandler(this.ctr_btn_save_monthly_Click);
            // 
            // labelControl45
            // 
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl45.Location = new System.Drawing.Point(130, 333);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(63, 20);
            this.labelControl45.TabIndex = 38;
            this.labelControl45.Text = "부터 매일";
            // 
            // ctr_radio_shop_management_fee_type_2
            // 
            this.ctr_radio_shop_management_fee_type_2.Location = new System.Drawing.Point(7, 310);
            this.ctr_radio_shop_management_fee_type_2.Name = "ctr_radio_shop_management_fee_type_2";
            this.ctr_radio_shop_management_fee_type_2.Properties.AutoHeight = false;
            this.ctr_radio_shop_management_fee_type_2.Properties.Caption = "일 관리비 사용 :  일별 고정금액 차감";
            this.ctr_radio_shop_management_fee_type_2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_shop_management_fee_type_2.Properties.RadioGroupIndex = 1;
            this.ctr_radio_shop_management_fee_type_2.Size = new System.Drawing.Size(266, 20);
            this.ctr_radio_shop_management_fee_type_2.TabIndex = 0;
            this.ctr_radio_shop_management_fee_type_2.TabStop = false;
            this.ctr_radio_shop_management_fee_type_2.CheckedChanged += new System.EventHandler(this.ctr_radio_shop_management_fee_type_2_CheckedChanged);
            // 
            // ctr_radio_shop_management_fee_type_0
            // 
            this.ctr_radio_shop_management_fee_type_0.Location = new System.Drawing.Point(7, 23);
            this.ctr_radio_shop_management_fee_type_0.Name = "ctr_radio_shop_management_fee_type_0";
            this.ctr_radio_shop_management_fee_type_0.Properties.AutoHeight = false;
            this.ctr_radio_shop_management_fee_type_0.Properties.Caption = "관리비 없음";
            this.ctr_radio_shop_management_fee_type_0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_shop_management_fee_type_0.Properties.RadioGroupIndex = 1;
            this.ctr_radio_shop_management_fee_type_0.Size = new System.Drawing.Size(100, 20);
            this.ctr_radio_shop_management_fee_type_0.TabIndex = 0;
            this.ctr_radio_shop_management_fee_type_0.TabStop = false;
            this.ctr_radio_shop_management_fee_type_0.CheckedChanged += new System.EventHandler(this.ctr_radio_shop_management_fee_type_0_CheckedChanged);
            // 
            // ctr_btn_add_monthly
            // 
            this.ctr_btn_add_monthly.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_add_monthly.Location = new System.Drawing.Point(454, 68);
            this.ctr_btn_add_monthly.Name = "ctr_btn_add_monthly";
            this.ctr_btn_add_monthly.Size = new System.Drawing.Size(93, 27);
            this.ctr_btn_add_monthly.TabIndex = 13;
            this.ctr_btn_add_monthly.Text = "조건 추가";
            this.ctr_btn_add_monthly.Click += new System.EventHandler(this.ctr_btn_add_monthly_Click);
            // 
            // ctr_group_monthly
            // 
            this.ctr_group_monthly.Controls.Add(this.labelControl16);
            this.ctr_group_monthly.Controls.Add(this.ctr_tbx_monthly_order_count_start);
            this.ctr_group_monthly.Controls.Add(this.labelControl37);
            this.ctr_group_monthly.Controls.Add(this.ctr_tbx_monthly_order_count_end);
            this.ctr_group_monthly.Controls.Add(this.ctr_tbx_monthly_fee_amount);
            this.ctr_group_monthly.Controls.Add(this.labelControl36);
            this.ctr_group_monthly.Controls.Add(this.labelControl17);
            this.ctr_group_monthly.Controls.Add(this.labelControl21);
            this.ctr_group_monthly.Controls.Add(this.labelControl22);
            this.ctr_group_monthly.Controls.Add(this.labelControl20);
            this.ctr_group_monthly.Controls.Add(this.ctr_tbx_monthly_discount_per_order);
            this.ctr_group_monthly.Controls.Add(this.ctr_tbx_monthly_discount_max);
            this.ctr_group_monthly.Location = new System.Drawing.Point(24, 68);
            this.ctr_group_monthly.Name = "ctr_group_monthly";
            this.ctr_group_monthly.ShowCaption = false;
            this.ctr_group_monthly.Size = new System.Drawing.Size(428, 85);
            this.ctr_group_monthly.TabIndex = 24;
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(13, 18);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(70, 20);
            this.labelControl16.TabIndex = 102;
            this.labelControl16.Text = "월별 건수";
            // 
            // ctr_tbx_monthly_order_count_start
            // 
            this.ctr_tbx_monthly_order_count_start.Location = new System.Drawing.Point(98, 18);
            this.ctr_tbx_monthly_order_count_start.Name = "ctr_tbx_monthly_order_count_start";
            this.ctr_tbx_monthly_order_count_start.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_monthly_order_count_start.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_monthly_order_count_start.Properties.AutoHeight = false;
            this.ctr_tbx_monthly_order_count_start.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_monthly_order_count_start.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_monthly_order_count_start.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_monthly_order_count_start.Properties.NullText = "0";
            this.ctr_tbx_monthly_order_count_start.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_monthly_order_count_start.TabIndex = 106;
            this.ctr_tbx_monthly_order_count_start.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_monthly_order_count_start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl37
            // 
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.Location = new System.Drawing.Point(395, 18);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(22, 20);
            this.labelControl37.TabIndex = 103;
            this.labelControl37.Text = "원";
            // 
            // ctr_tbx_monthly_order_count_end
            // 
            this.ctr_tbx_monthly_order_count_end.Location = new System.Drawing.Point(218, 18);
            this.ctr_tbx_monthly_order_count_end.Name = "ctr_tbx_monthly_order_count_end";
            this.ctr_tbx_monthly_order_count_end.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_monthly_order_count_end.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_monthly_order_count_end.Properties.AutoHeight = false;
            this.ctr_tbx_monthly_order_count_end.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_monthly_order_count_end.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_monthly_order_count_end.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_monthly_order_count_end.Properties.NullText = "0";
            this.ctr_tbx_monthly_order_count_end.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_monthly_order_count_end.TabIndex = 107;
            this.ctr_tbx_monthly_order_count_end.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_monthly_order_count_end.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_monthly_fee_amount
            // 
            this.ctr_tbx_monthly_fee_amount.Location = new System.Drawing.Point(333, 18);
            this.ctr_tbx_monthly_fee_amount.Name = "ctr_tbx_monthly_fee_amount";
            this.ctr_tbx_monthly_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_monthly_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_monthly_fee_amount.Properties.AutoHeight = false;
            this.ctr_tbx_monthly_fee_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_monthly_fee_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_monthly_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_monthly_fee_amount.Properties.NullText = "0";
            this.ctr_tbx_monthly_fee_amount.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_monthly_fee_amount.TabIndex = 108;
            this.ctr_tbx_monthly_fee_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_monthly_fee_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl36
            // 
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl36.Location = new System.Drawing.Point(280, 18);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(50, 20);
            this.labelControl36.TabIndex = 104;
            this.labelControl36.Text = "건 미만";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(162, 18);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(50, 20);
            this.labelControl17.TabIndex = 105;
            this.labelControl17.Text = "건 이상";
            // 
            // labelControl21
            // 
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Location = new System.Drawing.Point(162, 48);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(90, 20);
            this.labelControl21.TabIndex = 38;
            this.labelControl21.Text = "원 할인 (최대";
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(316, 48);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(57, 20);
            this.labelControl22.TabIndex = 38;
            this.labelControl22.Text = "원 할인)";
            // 
            // labelControl20
            // 
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(13, 48);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(83, 20);
            this.labelControl20.TabIndex = 38;
            this.labelControl20.Text = "월 주문 콜당";
            // 
            // ctr_tbx_monthly_discount_per_order
            // 
            this.ctr_tbx_monthly_discount_per_order.Location = new System.Drawing.Point(98, 48);
            this.ctr_tbx_monthly_discount_per_order.Name = "ctr_tbx_monthly_discount_per_order";
            this.ctr_tbx_monthly_discount_per_order.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_monthly_discount_per_order.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_monthly_discount_per_order.Properties.AutoHeight = false;
            this.ctr_tbx_monthly_discount_per_order.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_monthly_discount_per_order.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_monthly_discount_per_order.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_monthly_discount_per_order.Properties.NullText = "0";
            this.ctr_tbx_monthly_discount_per_order.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_monthly_discount_per_order.TabIndex = 101;
            this.ctr_tbx_monthly_discount_per_order.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_monthly_discount_per_order.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_monthly_discount_max
            // 
            this.ctr_tbx_monthly_discount_max.Location = new System.Drawing.Point(254, 48);
            this.ctr_tbx_monthly_discount_max.Name = "ctr_tbx_monthly_discount_max";
            this.ctr_tbx_monthly_discount_max.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_monthly_discount_max.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_monthly_discount_max.Properties.AutoHeight = false;
            this.ctr_tbx_monthly_discount_max.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_monthly_discount_max.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_monthly_discount_max.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_monthly_discount_max.Properties.NullText = "0";
            this.ctr_tbx_monthly_discount_max.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_monthly_discount_max.TabIndex = 101;
            this.ctr_tbx_monthly_discount_max.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_monthly_discount_max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl34);
            this.groupControl3.Controls.Add(this.labelControl38);
            this.groupControl3.Controls.Add(this.labelControl35);
            this.groupControl3.Controls.Add(this.labelControl24);
            this.groupControl3.Controls.Add(this.ctr_tbx_obtain_company_order_recv_fee);
            this.groupControl3.Controls.Add(this.labelControl23);
            this.groupControl3.Controls.Add(this.ctr_tbx_running_company_id);
            this.groupControl3.Controls.Add(this.ctr_tbx_running_company_order_fee);
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Location = new System.Drawing.Point(7, 171);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(610, 110);
            this.groupControl3.TabIndex = 124;
            this.groupControl3.Text = "오더처리 대리점 설정";
            // 
            // labelControl34
            // 
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.Location = new System.Drawing.Point(325, 30);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(280, 20);
            this.labelControl34.TabIndex = 116;
            this.labelControl34.Text = "※ 가맹점소속과 다른 오더처리 대리점 사용 시";
            // 
            // labelControl38
            // 
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl38.Location = new System.Drawing.Point(291, 77);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(294, 20);
            this.labelControl38.TabIndex = 115;
            this.labelControl38.Text = "※ 오더처리 대리점(기사 소속사) ▶ 가맹점 소속사";
            // 
            // labelControl35
            // 
            this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl35.Location = new System.Drawing.Point(291, 54);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(294, 20);
            this.labelControl35.TabIndex = 114;
            this.labelControl35.Text = "※ 가맹점 소속사 ▶ 오더처리 대리점(기사 소속사)\r\n";
            // 
            // labelControl24
            // 
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Location = new System.Drawing.Point(226, 77);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(73, 20);
            this.labelControl24.TabIndex = 112;
            this.labelControl24.Text = "원 / 콜당";
            // 
            // ctr_tbx_obtain_company_order_recv_fee
            // 
            this.ctr_tbx_obtain_company_order_recv_fee.Enabled = false;
            this.ctr_tbx_obtain_company_order_recv_fee.Location = new System.Drawing.Point(107, 77);
            this.ctr_tbx_obtain_company_order_recv_fee.Name = "ctr_tbx_obtain_company_order_recv_fee";
            this.ctr_tbx_obtain_company_order_recv_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_obtain_company_order_recv_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_obtain_company_order_recv_fee.Properties.AutoHeight = false;
            this.ctr_tbx_obtain_company_order_recv_fee.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_obtain_company_order_recv_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_obtain_company_order_recv_fee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_obtain_company_order_recv_fee.Properties.NullText = "0";
            this.ctr_tbx_obtain_company_order_recv_fee.Size = new System.Drawing.Size(113, 20);
            this.ctr_tbx_obtain_company_order_recv_fee.TabIndex = 111;
            this.ctr_tbx_obtain_company_order_recv_fee.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_obtain_company_order_recv_fee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl23.Location = new System.Drawing.Point(10, 77);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(95, 20);
            this.labelControl23.TabIndex = 110;
            this.labelControl23.Text = "수주수수료";
            // 
            // ctr_tbx_running_company_id
            // 
            this.ctr_tbx_running_company_id.Location = new System.Drawing.Point(107, 30);
            this.ctr_tbx_running_company_id.Name = "ctr_tbx_running_company_id";
            this.ctr_tbx_running_company_id.Properties.AutoHeight = false;
            this.ctr_tbx_running_company_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_running_company_id.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_running_company_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_running_company_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_tbx_running_company_id.Size = new System.Drawing.Size(212, 20);
            this.ctr_tbx_running_company_id.TabIndex = 109;
            this.ctr_tbx_running_company_id.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_running_company_id_ButtonClick);
            this.ctr_tbx_running_company_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_running_company_id_KeyDown);
            // 
            // ctr_tbx_running_company_order_fee
            // 
            this.ctr_tbx_running_company_order_fee.Enabled = false;
            this.ctr_tbx_running_company_order_fee.Location = new System.Drawing.Point(107, 54);
            this.ctr_tbx_running_company_order_fee.Name = "ctr_tbx_running_company_order_fee";
            this.ctr_tbx_running_company_order_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_running_company_order_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_running_company_order_fee.Properties.AutoHeight = false;
            this.ctr_tbx_running_company_order_fee.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_running_company_order_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_running_company_order_fee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_running_company_order_fee.Properties.NullText = "0";
            this.ctr_tbx_running_company_order_fee.Size = new System.Drawing.Size(113, 20);
            this.ctr_tbx_running_company_order_fee.TabIndex = 101;
            this.ctr_tbx_running_company_order_fee.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_running_company_order_fee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(226, 54);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 20);
            this.labelControl6.TabIndex = 38;
            this.labelControl6.Text = "원 / 콜당";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(10, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(95, 20);
            this.labelControl5.TabIndex = 100;
            this.labelControl5.Text = "배차수수료";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(10, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(95, 20);
            this.labelControl3.TabIndex = 100;
            this.labelControl3.Text = "대리점 선택";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ctr_radio_order_cost_pay_type_cd_1);
            this.groupControl2.Controls.Add(this.ctr_radio_order_cost_pay_type_cd_0);
            this.groupControl2.Location = new System.Drawing.Point(7, 114);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(610, 51);
            this.groupControl2.TabIndex = 125;
            this.groupControl2.Text = "배달대행료 지불방법";
            // 
            // ctr_radio_order_cost_pay_type_cd_1
            // 
            this.ctr_radio_order_cost_pay_type_cd_1.Location = new System.Drawing.Point(191, 24);
            this.ctr_radio_order_cost_pay_type_cd_1.Name = "ctr_radio_order_cost_pay_type_cd_1";
            this.ctr_radio_order_cost_pay_type_cd_1.Properties.AutoHeight = false;
            this.ctr_radio_order_cost_pay_type_cd_1.Properties.Caption = "현장 현금지불";
            this.ctr_radio_order_cost_pay_type_cd_1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_order_cost_pay_type_cd_1.Properties.RadioGroupIndex = 0;
            this.ctr_radio_order_cost_pay_type_cd_1.Size = new System.Drawing.Size(120, 20);
            this.ctr_radio_order_cost_pay_type_cd_1.TabIndex = 0;
            this.ctr_radio_order_cost_pay_type_cd_1.TabStop = false;
            // 
            // ctr_radio_order_cost_pay_type_cd_0
            // 
            this.ctr_radio_order_cost_pay_type_cd_0.Location = new System.Drawing.Point(15, 24);
            this.ctr_radio_order_cost_pay_type_cd_0.Name = "ctr_radio_order_cost_pay_type_cd_0";
            this.ctr_radio_order_cost_pay_type_cd_0.Properties.AutoHeight = false;
            this.ctr_radio_order_cost_pay_type_cd_0.Properties.Caption = "충전 적립금 차감";
            this.ctr_radio_order_cost_pay_type_cd_0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_order_cost_pay_type_cd_0.Properties.RadioGroupIndex = 0;
            this.ctr_radio_order_cost_pay_type_cd_0.Size = new System.Drawing.Size(170, 20);
            this.ctr_radio_order_cost_pay_type_cd_0.TabIndex = 0;
            this.ctr_radio_order_cost_pay_type_cd_0.TabStop = false;
            // 
            // ctr_check_shop_order_registration_order_count_limit
            // 
            this.ctr_check_shop_order_registration_order_count_limit.Location = new System.Drawing.Point(12, 287);
            this.ctr_check_shop_order_registration_order_count_limit.Name = "ctr_check_shop_order_registration_order_count_limit";
            this.ctr_check_shop_order_registration_order_count_limit.Properties.AutoHeight = false;
            this.ctr_check_shop_order_registration_order_count_limit.Properties.Caption = "가맹점콜 제한 사용";
            this.ctr_check_shop_order_registration_order_count_limit.Size = new System.Drawing.Size(135, 20);
            this.ctr_check_shop_order_registration_order_count_limit.TabIndex = 121;
            this.ctr_check_shop_order_registration_order_count_limit.TabStop = false;
            this.ctr_check_shop_order_registration_order_count_limit.CheckedChanged += new EventHandler(this.ctr_check_shop_order_registration_order_count_limit_CheckedChanged);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.ctr_tbx_order_daily_max_count);
            this.groupControl5.Controls.Add(this.labelControl2);
            this.groupControl5.Controls.Add(this.labelControl12);
            this.groupControl5.Controls.Add(this.ctr_tbx_order_monthly_max_count);
            this.groupControl5.Controls.Add(this.labelControl11);
            this.groupControl5.Controls.Add(this.labelControl10);
            this.groupControl5.Controls.Add(this.ctr_tbx_order_daily_remain_count);
            this.groupControl5.Controls.Add(this.ctr_tbx_order_monthly_remain_count);
            this.groupControl5.Location = new System.Drawing.Point(7, 297);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.ShowCaption = false;
            this.groupControl5.Size = new System.Drawing.Size(610, 75);
            this.groupControl5.TabIndex = 122;
            this.groupControl5.Text = "VAN 결제 정보";
            // 
            // ctr_tbx_order_daily_max_count
            // 
            this.ctr_tbx_order_daily_max_count.Location = new System.Drawing.Point(107, 42);
            this.ctr_tbx_order_daily_max_count.Name = "ctr_tbx_order_daily_max_count";
            this.ctr_tbx_order_daily_max_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_order_daily_max_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_order_daily_max_count.Properties.AutoHeight = false;
            this.ctr_tbx_order_daily_max_count.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_order_daily_max_count.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_order_daily_max_count.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_order_daily_max_count.Properties.NullText = "0";
            this.ctr_tbx_order_daily_max_count.Size = new System.Drawing.Size(90, 20);
            this.ctr_tbx_order_daily_max_count.TabIndex = 101;
            this.ctr_tbx_order_daily_max_count.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_order_daily_max_count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(311, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(294, 20);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "※ 일/월 최대 콜수는 취소 제외 건수";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(311, 42);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(294, 20);
            this.labelControl12.TabIndex = 38;
            this.labelControl12.Text = "※ 일일 건수는 오전 00시를 기준으로 적용";
            // 
            // ctr_tbx_order_monthly_max_count
            // 
            this.ctr_tbx_order_monthly_max_count.Location = new System.Drawing.Point(107, 19);
            this.ctr_tbx_order_monthly_max_count.Name = "ctr_tbx_order_monthly_max_count";
            this.ctr_tbx_order_monthly_max_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_order_monthly_max_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_order_monthly_max_count.Properties.AutoHeight = false;
            this.ctr_tbx_order_monthly_max_count.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_order_monthly_max_count.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_order_monthly_max_count.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_order_monthly_max_count.Properties.NullText = "0";
            this.ctr_tbx_order_monthly_max_count.Size = new System.Drawing.Size(90, 20);
            this.ctr_tbx_order_monthly_max_count.TabIndex = 101;
            this.ctr_tbx_order_monthly_max_count.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_order_monthly_max_count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(10, 42);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(95, 20);
            this.labelControl11.TabIndex = 100;
            this.labelControl11.Text = "일 최대 콜수";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(10, 19);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(95, 20);
            this.labelControl10.TabIndex = 100;
            this.labelControl10.Text = "월 최대 콜수";
            // 
            // ctr_tbx_order_daily_remain_count
            // 
            this.ctr_tbx_order_daily_remain_count.EditValue = "잔여: 0";
            this.ctr_tbx_order_daily_remain_count.Location = new System.Drawing.Point(199, 42);
            this.ctr_tbx_order_daily_remain_count.Name = "ctr_tbx_order_daily_remain_count";
            this.ctr_tbx_order_daily_remain_count.Properties.AutoHeight = false;
            this.ctr_tbx_order_daily_remain_count.Properties.ReadOnly = true;
            this.ctr_tbx_order_daily_remain_count.Size = new System.Drawing.Size(106, 20);
            this.ctr_tbx_order_daily_remain_count.TabIndex = 103;
            // 
            // ctr_tbx_order_monthly_remain_count
            // 
            this.ctr_tbx_order_monthly_remain_count.EditValue = "잔여: 0";
            this.ctr_tbx_order_monthly_remain_count.Location = new System.Drawing.Point(199, 19);
            this.ctr_tbx_order_monthly_remain_count.Name = "ctr_tbx_order_monthly_remain_count";
            this.ctr_tbx_order_monthly_remain_count.Properties.AutoHeight = false;
            this.ctr_tbx_order_monthly_remain_count.Properties.ReadOnly = true;
            this.ctr_tbx_order_monthly_remain_count.Size = new System.Drawing.Size(106, 20);
            this.ctr_tbx_order_monthly_remain_count.TabIndex = 103;
            // 
            // ctr_check_shop_order_registration_use
            // 
            this.ctr_check_shop_order_registration_use.EditValue = true;
            this.ctr_check_shop_order_registration_use.Location = new System.Drawing.Point(12, 39);
            this.ctr_check_shop_order_registration_use.Name = "ctr_check_shop_order_registration_use";
            this.ctr_check_shop_order_registration_use.Properties.AutoHeight = false;
            this.ctr_check_shop_order_registration_use.Properties.Caption = "가맹점 접수 가능여부 (※ 체크 해제시, 가맹점에서 콜접수 사용 불가)";
            this.ctr_check_shop_order_registration_use.Size = new System.Drawing.Size(442, 20);
            this.ctr_check_shop_order_registration_use.TabIndex = 120;
            this.ctr_check_shop_order_registration_use.TabStop = false;
            this.ctr_check_shop_order_registration_use.CheckedChanged += new EventHandler(this.ctr_check_shop_order_registration_use_CheckedChanged);
            // 
            // ctr_group_shop_call
            // 
            this.ctr_group_shop_call.Controls.Add(this.labelControl1);
            this.ctr_group_shop_call.Controls.Add(this.labelControl8);
            this.ctr_group_shop_call.Controls.Add(this.ctr_check_shop_order_registration_flag_self);
            this.ctr_group_shop_call.Controls.Add(this.ctr_check_shop_order_registration_flag_cancel);
            this.ctr_group_shop_call.Location = new System.Drawing.Point(7, 48);
            this.ctr_group_shop_call.Name = "ctr_group_shop_call";
            this.ctr_group_shop_call.ShowCaption = false;
            this.ctr_group_shop_call.Size = new System.Drawing.Size(610, 60);
            this.ctr_group_shop_call.TabIndex = 123;
            this.ctr_group_shop_call.Text = "VAN 결제 정보";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(181, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(281, 20);
            this.labelControl1.TabIndex = 38;
            this.labelControl1.Text = "※ 가맹점에서 자체배달 기능 사용 가능여부";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(181, 14);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(281, 20);
            this.labelControl8.TabIndex = 38;
            this.labelControl8.Text = "※ 가맹점에서 운행중인 콜 취소 가능여부";
            // 
            // ctr_check_shop_order_registration_flag_self
            // 
            this.ctr_check_shop_order_registration_flag_self.Location = new System.Drawing.Point(15, 34);
            this.ctr_check_shop_order_registration_flag_self.Name = "ctr_check_shop_order_registration_flag_self";
            this.ctr_check_shop_order_registration_flag_self.Properties.AutoHeight = false;
            this.ctr_check_shop_order_registration_flag_self.Properties.Caption = "가맹점 자체배달 사용";
            this.ctr_check_shop_order_registration_flag_self.Size = new System.Drawing.Size(160, 20);
            this.ctr_check_shop_order_registration_flag_self.TabIndex = 0;
            this.ctr_check_shop_order_registration_flag_self.TabStop = false;
            // 
            // ctr_check_shop_order_registration_flag_cancel
            // 
            this.ctr_check_shop_order_registration_flag_cancel.Location = new System.Drawing.Point(15, 14);
            this.ctr_check_shop_order_registration_flag_cancel.Name = "ctr_check_shop_order_registration_flag_cancel";
            this.ctr_check_shop_order_registration_flag_cancel.Properties.AutoHeight = false;
            this.ctr_check_shop_order_registration_flag_cancel.Properties.Caption = "운행 콜 취소 가능";
            this.ctr_check_shop_order_registration_flag_cancel.Size = new System.Drawing.Size(160, 20);
            this.ctr_check_shop_order_registration_flag_cancel.TabIndex = 0;
            this.ctr_check_shop_order_registration_flag_cancel.TabStop = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(306, 10);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(112, 23);
            this.labelControl9.TabIndex = 116;
            this.labelControl9.Text = "가맹점 전화번호";
            // 
            // ctr_tbx_shop_tel
            // 
            this.ctr_tbx_shop_tel.Location = new System.Drawing.Point(420, 10);
            this.ctr_tbx_shop_tel.Name = "ctr_tbx_shop_tel";
            this.ctr_tbx_shop_tel.Properties.AutoHeight = false;
            this.ctr_tbx_shop_tel.Properties.ReadOnly = true;
            this.ctr_tbx_shop_tel.Size = new System.Drawing.Size(197, 23);
            this.ctr_tbx_shop_tel.TabIndex = 118;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(7, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 23);
            this.labelControl4.TabIndex = 115;
            this.labelControl4.Text = "대상 가맹점";
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(109, 10);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(193, 23);
            this.ctr_tbx_shop_name.TabIndex = 117;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(848, 614);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 114;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(1014, 614);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 113;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);

            // 
            // FormDlgShopOrderRegistartionSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1180, 666);
            this.Controls.Add(this.pnl_ShopOrderRegistartionSetup);
            this.Name = "FormDlgShopOrderRegistartionSetup";
            this.Text = "가맹점 콜등록 설정";
            this.Load += new EventHandler(this.FormDlgShopOrderRegistartionSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(pnl_ShopOrderRegistartionSetup)).EndInit();
            this.pnl_ShopOrderRegistartionSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_company_take_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_profit_share_biz_person_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_profit_share_shop_management_fee_measure_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_profit_share_shop_management_fee_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_profit_share_shop_order_fee_measure_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_profit_share_shop_order_fee_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_fee_percent_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_fee_fix_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_monthly_start_datetime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_monthly_start_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_daily_start_datetime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_daily_start_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_management_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_fee_percent_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_fee_charge_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_fee_charge_start_order_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_fee_fix_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_monthly_deduct_day.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_management_fee_type_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_daily_fee_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_management_fee_type_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_management_fee_type_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_monthly)).EndInit();
            this.ctr_group_monthly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_monthly_order_count_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_monthly_order_count_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_monthly_fee_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_monthly_discount_per_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_monthly_discount_max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_obtain_company_order_recv_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_running_company_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_running_company_order_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_order_cost_pay_type_cd_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_order_cost_pay_type_cd_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_order_registration_order_count_limit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_daily_max_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_monthly_max_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_daily_remain_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_monthly_remain_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_order_registration_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_shop_call)).EndInit();
            this.ctr_group_shop_call.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_order_registration_flag_self.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_order_registration_flag_cancel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
