namespace BelleNor.CompanyUserPc.FormDialog
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using BelleNor.CompanyUserPc;
    using Helper;

    public partial class FormDlgCompany : FormDlgBase
    {
    #region 초기화 구문
        /// <summary>
        /// Withdraw-limit group and shop limit boxes start disabled; limits take five characters at
        /// most, in the units their side labels show.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Properties.Caption = "상점에서 설정금액 이상 입금 시 가상계좌 입금수수료 없음 ( 소속 모두 적용 )";
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Size = new System.Drawing.Size(561, 20);
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.TabIndex = 124;
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.TabStop = false;
            // 
            // ctr_cbx_basic_shop_order_fee_measure
            // 
            this.ctr_cbx_basic_shop_order_fee_measure.Location = new System.Drawing.Point(212, 68);
            this.ctr_cbx_basic_shop_order_fee_measure.Name = "ctr_cbx_basic_shop_order_fee_measure";
            this.ctr_cbx_basic_shop_order_fee_measure.Properties.AutoHeight = false;
            this.ctr_cbx_basic_shop_order_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_basic_shop_order_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_basic_shop_order_fee_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_basic_shop_order_fee_measure.TabIndex = 3;
            // 
            // ctr_check_shop_order_cost_calculate_type_cd
            // 
            this.ctr_check_shop_order_cost_calculate_type_cd.Location = new System.Drawing.Point(5, 96);
            this.ctr_check_shop_order_cost_calculate_type_cd.Name = "ctr_check_shop_order_cost_calculate_type_cd";
            this.ctr_check_shop_order_cost_calculate_type_cd.Properties.AutoHeight = false;
            this.ctr_check_shop_order_cost_calculate_type_cd.Properties.Caption = "자사콜을 자기사가 수행 시 [상점 배달요금 차감] 안함, [기사 충전] 안함";
            this.ctr_check_shop_order_cost_calculate_type_cd.Size = new System.Drawing.Size(561, 20);
            this.ctr_check_shop_order_cost_calculate_type_cd.TabIndex = 1;
            this.ctr_check_shop_order_cost_calculate_type_cd.TabStop = false;
            // 
            // ctr_tbx_basic_shop_order_fee
            // 
            this.ctr_tbx_basic_shop_order_fee.EditValue = "";
            this.ctr_tbx_basic_shop_order_fee.Location = new System.Drawing.Point(127, 68);
            this.ctr_tbx_basic_shop_order_fee.Name = "ctr_tbx_basic_shop_order_fee";
            this.ctr_tbx_basic_shop_order_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_basic_shop_order_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_basic_shop_order_fee.Properties.AutoHeight = false;
            this.ctr_tbx_basic_shop_order_fee.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_basic_shop_order_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_basic_shop_order_fee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_basic_shop_order_fee.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_basic_shop_order_fee.Size = new System.Drawing.Size(84, 20);
            this.ctr_tbx_basic_shop_order_fee.TabIndex = 2;
            this.ctr_tbx_basic_shop_order_fee.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_basic_shop_order_fee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_basic_driver_order_fee
            // 
            this.ctr_tbx_basic_driver_order_fee.EditValue = "";
            this.ctr_tbx_basic_driver_order_fee.Location = new System.Drawing.Point(390, 68);
            this.ctr_tbx_basic_driver_order_fee.Name = "ctr_tbx_basic_driver_order_fee";
            this.ctr_tbx_basic_driver_order_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_basic_driver_order_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_basic_driver_order_fee.Properties.AutoHeight = false;
            this.ctr_tbx_basic_driver_order_fee.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_basic_driver_order_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_basic_driver_order_fee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_basic_driver_order_fee.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_basic_driver_order_fee.Size = new System.Drawing.Size(135, 20);
            this.ctr_tbx_basic_driver_order_fee.TabIndex = 5;
            this.ctr_tbx_basic_driver_order_fee.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_basic_driver_order_fee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_basic_order_support_cost
            // 
            this.ctr_tbx_basic_order_support_cost.EditValue = "";
            this.ctr_tbx_basic_order_support_cost.Location = new System.Drawing.Point(390, 46);
            this.ctr_tbx_basic_order_support_cost.Name = "ctr_tbx_basic_order_support_cost";
            this.ctr_tbx_basic_order_support_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_basic_order_support_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_basic_order_support_cost.Properties.AutoHeight = false;
            this.ctr_tbx_basic_order_support_cost.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_basic_order_support_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_basic_order_support_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_basic_order_support_cost.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_basic_order_support_cost.Size = new System.Drawing.Size(135, 20);
            this.ctr_tbx_basic_order_support_cost.TabIndex = 4;
            this.ctr_tbx_basic_order_support_cost.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_basic_order_support_cost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_basic_order_additional_cost
            // 
            this.ctr_tbx_basic_order_additional_cost.EditValue = "";
            this.ctr_tbx_basic_order_additional_cost.Location = new System.Drawing.Point(127, 46);
            this.ctr_tbx_basic_order_additional_cost.Name = "ctr_tbx_basic_order_additional_cost";
            this.ctr_tbx_basic_order_additional_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_basic_order_additional_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_basic_order_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_basic_order_additional_cost.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_basic_order_additional_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_basic_order_additional_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_basic_order_additional_cost.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_basic_order_additional_cost.Size = new System.Drawing.Size(135, 20);
            this.ctr_tbx_basic_order_additional_cost.TabIndex = 1;
            this.ctr_tbx_basic_order_additional_cost.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_basic_order_additional_cost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_basic_order_cost
            // 
            this.ctr_tbx_basic_order_cost.EditValue = "";
            this.ctr_tbx_basic_order_cost.Location = new System.Drawing.Point(127, 24);
            this.ctr_tbx_basic_order_cost.Name = "ctr_tbx_basic_order_cost";
            this.ctr_tbx_basic_order_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_basic_order_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_basic_order_cost.Properties.AutoHeight = false;
            this.ctr_tbx_basic_order_cost.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_basic_order_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_basic_order_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_basic_order_cost.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_basic_order_cost.Size = new System.Drawing.Size(135, 20);
            this.ctr_tbx_basic_order_cost.TabIndex = 0;
            this.ctr_tbx_basic_order_cost.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_basic_order_cost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl31.Location = new System.Drawing.Point(5, 68);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(120, 20);
            this.labelControl31.TabIndex = 29;
            this.labelControl31.Text = "상점 콜수수료";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl30.Location = new System.Drawing.Point(268, 68);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(120, 20);
            this.labelControl30.TabIndex = 29;
            this.labelControl30.Text = "기사 콜수수료";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl32.Location = new System.Drawing.Point(268, 46);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(120, 20);
            this.labelControl32.TabIndex = 29;
            this.labelControl32.Text = "배달요금 지원";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl29.Location = new System.Drawing.Point(5, 46);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(120, 20);
            this.labelControl29.TabIndex = 29;
            this.labelControl29.Text = "상점 할증요금";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl22.Location = new System.Drawing.Point(5, 24);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(120, 20);
            this.labelControl22.TabIndex = 29;
            this.labelControl22.Text = "상점 배달요금";
            // 
            // ctr_check_company_config_flag_none_xy_set_basic_cost
            // 
            this.ctr_check_company_config_flag_none_xy_set_basic_cost.Location = new System.Drawing.Point(268, 24);
            this.ctr_check_company_config_flag_none_xy_set_basic_cost.Name = "ctr_check_company_config_flag_none_xy_set_basic_cost";
            this.ctr_check_company_config_flag_none_xy_set_basic_cost.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_none_xy_set_basic_cost.Properties.Caption = "좌표 미확정시, 기본요금 적용";
            this.ctr_check_company_config_flag_none_xy_set_basic_cost.Size = new System.Drawing.Size(257, 20);
            this.ctr_check_company_config_flag_none_xy_set_basic_cost.TabIndex = 1;
            this.ctr_check_company_config_flag_none_xy_set_basic_cost.TabStop = false;
            // 
            // ctr_tabpage_company_option
            // 
            this.ctr_tabpage_company_option.Controls.Add(this.groupControl8);
            this.ctr_tabpage_company_option.Controls.Add(this.groupControl1);
            this.ctr_tabpage_company_option.Controls.Add(this.groupControl9);
            this.ctr_tabpage_company_option.Controls.Add(this.groupControl12);
            this.ctr_tabpage_company_option.Controls.Add(this.groupControl6);
            this.ctr_tabpage_company_option.Name = "ctr_tabpage_company_option";
            this.ctr_tabpage_company_option.Size = new System.Drawing.Size(578, 615);
            this.ctr_tabpage_company_option.Text = "대리점 설정";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge);
            this.groupControl8.Location = new System.Drawing.Point(3, 560);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(571, 52);
            this.groupControl8.TabIndex = 86;
            this.groupControl8.Text = "가맹점 옵션";
            // 
            // ctr_check_shop_config_flag_is_hide_shop_cash_card_charge
            // 
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Location = new System.Drawing.Point(5, 25);
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Name = "ctr_check_shop_config_flag_is_hide_shop_cash_card_charge";
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Properties.Caption = "소속 가맹점 신용카드 결제로 적립금 충전 기능 사용안함";
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Size = new System.Drawing.Size(370, 20);
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.TabIndex = 44;
            this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.TabStop = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ctr_group_limit_withdraw_setting);
            this.groupControl1.Controls.Add(this.ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw);
            this.groupControl1.Controls.Add(this.ctr_check_company_config_flag_withdraw_able);
            this.groupControl1.Location = new System.Drawing.Point(6, 276);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(568, 164);
            this.groupControl1.TabIndex = 44;
            this.groupControl1.Text = "대리점 출금 옵션";
            // 
            // ctr_group_limit_withdraw_setting
            // 
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.labelControl89);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.labelControl64);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.ctr_tbx_limit_withdraw_daily_for_shop);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.ctr_tbx_limit_withdraw_daily_for_driver);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.labelControl90);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.labelControl85);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.labelControl91);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.ctr_tbx_limit_withdraw_once_for_shop);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.labelControl86);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.ctr_tbx_limit_withdraw_once_for_driver);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.labelControl63);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.ctr_tbx_limit_withdraw_daily_for_company);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.labelControl54);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.labelControl59);
            this.ctr_group_limit_withdraw_setting.Controls.Add(this.ctr_tbx_limit_withdraw_once_for_company);
            this.ctr_group_limit_withdraw_setting.Enabled = false;
            this.ctr_group_limit_withdraw_setting.Location = new System.Drawing.Point(5, 77);
            this.ctr_group_limit_withdraw_setting.Name = "ctr_group_limit_withdraw_setting";
            this.ctr_group_limit_withdraw_setting.ShowCaption = false;
            this.ctr_group_limit_withdraw_setting.Size = new System.Drawing.Size(561, 82);
            this.ctr_group_limit_withdraw_setting.TabIndex = 50;
            // 
            // labelControl89
            // 
            this.labelControl89.Appearance.Options.UseTextOptions = true;
            this.labelControl89.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl89.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl89.Location = new System.Drawing.Point(334, 56);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(56, 20);
            this.labelControl89.TabIndex = 62;
            this.labelControl89.Text = "만원/일";
            // 
            // labelControl64
            // 
            this.labelControl64.Appearance.Options.UseTextOptions = true;
            this.labelControl64.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl64.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl64.Location = new System.Drawing.Point(334, 30);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(56, 20);
            this.labelControl64.TabIndex = 67;
            this.labelControl64.Text = "만원/일";
            // 
            // ctr_tbx_limit_withdraw_daily_for_shop
            // 
            this.ctr_tbx_limit_withdraw_daily_for_shop.EditValue = "0";
            this.ctr_tbx_limit_withdraw_daily_for_shop.Enabled = false;
            this.ctr_tbx_limit_withdraw_daily_for_shop.Location = new System.Drawing.Point(258, 56);
            this.ctr_tbx_limit_withdraw_daily_for_shop.Name = "ctr_tbx_limit_withdraw_daily_for_shop";
            this.ctr_tbx_limit_withdraw_daily_for_shop.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_limit_withdraw_daily_for_shop.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_limit_withdraw_daily_for_shop.Properties.AutoHeight = false;
            this.ctr_tbx_limit_withdraw_daily_for_shop.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_limit_withdraw_daily_for_shop.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_limit_withdraw_daily_for_shop.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_limit_withdraw_daily_for_shop.Properties.MaxLength = 5;
            this.ctr_tbx_limit_withdraw_daily_for_shop.Size = new System.Drawing.Size(70, 20);
            this.ctr_tbx_limit_withdraw_daily_for_shop.TabIndex = 46;
            // 
            // ctr_tbx_limit_withdraw_daily_for_driver
            // 
            this.ctr_tbx_limit_withdraw_daily_for_driver.EditValue = "0";
            this.ctr_tbx_limit_withdraw_daily_for_driver.Location = new System.Drawing.Point(258, 30);
            this.ctr_tbx_limit_withdraw_daily_for_driver.Name = "ctr_tbx_limit_withdraw_daily_for_driver";
            this.ctr_tbx_limit_withdraw_daily_for_driver.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_limit_withdraw_daily_for_driver.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_limit_withdraw_daily_for_driver.Properties.AutoHeight = false;
            this.ctr_tbx_limit_withdraw_daily_for_driver.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_limit_withdraw_daily_for_driver.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_limit_withdraw_daily_for_driver.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_limit_withdraw_daily_for_driver.Properties.MaxLength = 5;
            this.ctr_tbx_limit_withdraw_daily_for_driver.Size = new System.Drawing.Size(70, 20);
            this.ctr_tbx_limit_withdraw_daily_for_driver.TabIndex = 48;
            this.ctr_tbx_limit_withdraw_daily_for_driver.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_limit_withdraw_daily_for_driver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl90
            // 
            this.labelControl90.Appearance.Options.UseTextOptions = true;
            this.labelControl90.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl90.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl90.Location = new System.Drawing.Point(193, 56);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(56, 20);
            this.labelControl90.TabIndex = 59;
            this.labelControl90.Text = "만원/회";
            // 
            // labelControl85
            // 
            this.labelControl85.Appearance.Options.UseTextOptions = true;
            this.labelControl85.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl85.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl85.Location = new System.Drawing.Point(193, 30);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(56, 20);
            this.labelControl85.TabIndex = 65;
            this.labelControl85.Text = "만원/회";
            // 
            // labelControl91
            // 
            this.labelControl91.Appearance.Options.UseTextOptions = true;
            this.labelControl91.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl91.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl91.Location = new System.Drawing.Point(7, 56);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(105, 20);
            this.labelControl91.TabIndex = 58;
            this.labelControl91.Text = "가맹점 출금한도";
            // 
            // ctr_tbx_limit_withdraw_once_for_shop
            // 
            this.ctr_tbx_limit_withdraw_once_for_shop.EditValue = "0";
            this.ctr_tbx_limit_withdraw_once_for_shop.Enabled = false;
            this.ctr_tbx_limit_withdraw_once_for_shop.Location = new System.Drawing.Point(117, 56);
            this.ctr_tbx_limit_withdraw_once_for_shop.Name = "ctr_tbx_limit_withdraw_once_for_shop";
            this.ctr_tbx_limit_withdraw_once_for_shop.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_limit_withdraw_once_for_shop.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_limit_withdraw_once_for_shop.Properties.AutoHeight = false;
            this.ctr_tbx_limit_withdraw_once_for_shop.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_limit_withdraw_once_for_shop.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_limit_withdraw_once_for_shop.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_limit_withdraw_once_for_shop.Properties.MaxLength = 5;
            this.ctr_tbx_limit_withdraw_once_for_shop.Size = new System.Drawing.Size(70, 20);
            this.ctr_tbx_limit_withdraw_once_for_shop.TabIndex = 45;
            // 
            // labelControl86
            // 
            this.labelControl86.Appearance.Options.UseTextOptions = true;
            this.labelControl86.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl86.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl86.Location = new System.Drawing.Point(7, 30);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(105, 20);
            this.labelControl86.TabIndex = 64;
            this.labelControl86.Text = "기사 출금한도";
            // 
            // ctr_tbx_limit_withdraw_once_for_driver
            // 
            this.ctr_tbx_limit_withdraw_once_for_driver.EditValue = "0";
            this.ctr_tbx_limit_withdraw_once_for_driver.Location = new System.Drawing.Point(117, 30);
            this.ctr_tbx_limit_withdraw_once_for_driver.Name = "ctr_tbx_limit_withdraw_once_for_driver";
            this.ctr_tbx_limit_withdraw_once_for_driver.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_limit_withdraw_once_for_driver.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_limit_withdraw_once_for_driver.Properties.AutoHeight = false;
            this.ctr_tbx_limit_withdraw_once_for_driver.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_limit_withdraw_once_for_driver.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_limit_withdraw_once_for_driver.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_limit_withdraw_once_for_driver.Properties.MaxLength = 5;
            this.ctr_tbx_limit_withdraw_once_for_driver.Size = new System.Drawing.Size(70, 20);
            this.ctr_tbx_limit_withdraw_once_for_driver.TabIndex = 47;
            this.ctr_tbx_limit_withdraw_once_for_driver.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_limit_withdraw_once_for_driver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl63
            // 
            this.labelControl63.Appearance.Options.UseTextOptions = true;
            this.labelControl63.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl63.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl63.Location = new System.Drawing.Point(334, 6);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(56, 20);
            this.labelControl63.TabIndex = 62;
            this.labelControl63.Text = "만원/일";
            // 
            // ctr_tbx_limit_withdraw_daily_for_company
            // 
            this.ctr_tbx_limit_withdraw_daily_for_company.EditValue = "0";
            this.ctr_tbx_limit_withdraw_daily_for_company.Location = new System.Drawing.Point(258, 6);
            this.ctr_tbx_limit_withdraw_daily_for_company.Name = "ctr_tbx_limit_withdraw_daily_for_company";
            this.ctr_tbx_limit_withdraw_daily_for_company.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_limit_withdraw_daily_for_company.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_limit_withdraw_daily_for_company.Properties.AutoHeight = false;
            this.ctr_tbx_limit_withdraw_daily_for_company.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_limit_withdraw_daily_for_company.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_limit_withdraw_daily_for_company.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_limit_withdraw_daily_for_company.Properties.MaxLength = 5;
            this.ctr_tbx_limit_withdraw_daily_for_company.Size = new System.Drawing.Size(70, 20);
            this.ctr_tbx_limit_withdraw_daily_for_company.TabIndex = 46;
            this.ctr_tbx_limit_withdraw_daily_for_company.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_limit_withdraw_daily_for_company.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.Location = new System.Drawing.Point(193, 6);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(56, 20);
            this.labelControl54.TabIndex = 59;
            this.labelControl54.Text = "만원/회";
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.Options.UseTextOptions = true;
            this.labelControl59.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl59.Location = new System.Drawing.Point(7, 6);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(105, 20);
            this.labelControl59.TabIndex = 58;
            this.labelControl59.Text = "대리점 출금한도";
            // 
            // ctr_tbx_limit_withdraw_once_for_company
            // 
            this.ctr_tbx_limit_withdraw_once_for_company.EditValue = "0";
            this.ctr_tbx_limit_withdraw_once_for_company.Location = new System.Drawing.Point(117, 6);
            this.ctr_tbx_limit_withdraw_once_for_company.Name = "ctr_tbx_limit_withdraw_once_for_company";
            this.ctr_tbx_limit_withdraw_once_for_company.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_limit_withdraw_once_for_company.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_limit_withdraw_once_for_company.Properties.AutoHeight = false;
            this.ctr_tbx_limit_withdraw_once_for_company.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_limit_withdraw_once_for_company.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_limit_withdraw_once_for_company.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_limit_withdraw_once_for_company.Properties.MaxLength = 5;
            this.ctr_tbx_limit_withdraw_once_for_company.Size = new System.Drawing.Size(70, 20);
            this.ctr_tbx_limit_withdraw_once_for_company.TabIndex = 45;
            this.ctr_tbx_limit_withdraw_once_for_company.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_limit_withdraw_once_for_company.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw
            // 
            this.ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Enabled = false;
            this.ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Location = new System.Drawing.Point(21, 47);
            this.ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Name = "ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw";
            this.ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Properties.Caption = "가맹점 출금요청 사용 (대리점/라이더 출금요청 가능 시 적용)";
            this.ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Size = new System.Drawing.Size(482, 20);
            this.ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.TabIndex = 44;
            this.ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.TabStop = false;
            this.ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.CheckedChanged += new System.EventHandler(this.ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw_CheckedChanged);
            // 
            // ctr_check_company_config_flag_withdraw_able
            // 
            this.ctr_check_company_config_flag_withdraw_able.Location = new System.Drawing.Point(4, 24);
            this.ctr_check_company_config_flag_withdraw_able.Name = "ctr_check_company_config_flag_withdraw_able";
            this.ctr_check_company_config_flag_withdraw_able.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_withdraw_able.Properties.Caption = "출금 가능 여부 (해제 시 출금 불가)";
            this.ctr_check_company_config_flag_withdraw_able.Size = new System.Drawing.Size(232, 20);
            this.ctr_check_company_config_flag_withdraw_able.TabIndex = 44;
            this.ctr_check_company_config_flag_withdraw_able.TabStop = false;
            this.ctr_check_company_config_flag_withdraw_able.CheckedChanged += new System.EventHandler(this.ctr_check_company_config_flag_withdraw_able_CheckedChanged);
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.ctr_rdg_driver_tax_management_type_cd);
            this.groupControl9.Controls.Add(this.ctr_rdg_company_tax_management_type_cd);
            this.groupControl9.Controls.Add(this.ctr_lbl_driver_tax_management_type_cd);
            this.groupControl9.Controls.Add(this.labelControl38);
            this.groupControl9.Controls.Add(this.ctr_check_company_config_flag_tax_data_print);
            this.groupControl9.Location = new System.Drawing.Point(3, 446);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(571, 108);
            this.groupControl9.TabIndex = 43;
            this.groupControl9.Text = "대리점 정산 옵션";
            // 
            // ctr_rdg_driver_tax_management_type_cd
            // 
            this.ctr_rdg_driver_tax_management_type_cd.Location = new System.Drawing.Point(223, 78);
            this.ctr_rdg_driver_tax_management_type_cd.Name = "ctr_rdg_driver_tax_management_type_cd";
            this.ctr_rdg_driver_tax_management_type_cd.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_rdg_driver_tax_management_type_cd.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_rdg_driver_tax_management_type_cd.Size = new System.Drawing.Size(343, 24);
            this.ctr_rdg_driver_tax_management_type_cd.TabIndex = 85;
            // 
            // ctr_rdg_company_tax_management_type_cd
            // 
            this.ctr_rdg_company_tax_management_type_cd.Location = new System.Drawing.Point(223, 50);
            this.ctr_rdg_company_tax_management_type_cd.Name = "ctr_rdg_company_tax_management_type_cd";
            this.ctr_rdg_company_tax_management_type_cd.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_rdg_company_tax_management_type_cd.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_rdg_company_tax_management_type_cd.Size = new System.Drawing.Size(343, 24);
            this.ctr_rdg_company_tax_management_type_cd.TabIndex = 84;
            // 
            // ctr_lbl_driver_tax_management_type_cd
            // 
            this.ctr_lbl_driver_tax_management_type_cd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_driver_tax_management_type_cd.Location = new System.Drawing.Point(13, 80);
            this.ctr_lbl_driver_tax_management_type_cd.Name = "ctr_lbl_driver_tax_management_type_cd";
            this.ctr_lbl_driver_tax_management_type_cd.Size = new System.Drawing.Size(204, 20);
            this.ctr_lbl_driver_tax_management_type_cd.TabIndex = 83;
            this.ctr_lbl_driver_tax_management_type_cd.Text = "* 기사 원천세 세무처리 대행 선택";
            // 
            // labelControl38
            // 
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl38.Location = new System.Drawing.Point(13, 52);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(204, 20);
            this.labelControl38.TabIndex = 82;
            this.labelControl38.Text = "* 상점 부가세 세무처리 대행 선택";
            // 
            // ctr_check_company_config_flag_tax_data_print
            // 
            this.ctr_check_company_config_flag_tax_data_print.Location = new System.Drawing.Point(5, 25);
            this.ctr_check_company_config_flag_tax_data_print.Name = "ctr_check_company_config_flag_tax_data_print";
            this.ctr_check_company_config_flag_tax_data_print.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_tax_data_print.Properties.Caption = "상점별 세무자료 출력 가능";
            this.ctr_check_company_config_flag_tax_data_print.Size = new System.Drawing.Size(257, 20);
            this.ctr_check_company_config_flag_tax_data_print.TabIndex = 44;
            this.ctr_check_company_config_flag_tax_data_print.TabStop = false;
            // 
            // groupControl12
            // 
            this.groupControl12.Controls.Add(this.labelControl53);
            this.groupControl12.Controls.Add(this.ctr_check_company_config_flag_sub_company_shop_search);
            this.groupControl12.Controls.Add(this.ctr_check_company_config_flag_sub_company_charge);
            this.groupControl12.Controls.Add(this.ctr_cbx_shop_cash_shortage_standard);
            this.groupControl12.Controls.Add(this.ctr_check_company_config_flag_done_order_cost_edit);
            this.groupControl12.Controls.Add(this.ctr_check_company_config_flag_using_shop_cash_shortage_alert);
            this.groupControl12.Controls.Add(this.ctr_cbx_basic_order_time);
            this.groupControl12.Controls.Add(this.labelControl77);
            this.groupControl12.Controls.Add(this.ctr_check_company_config_flag_using_shop_to_company_message);
            this.groupControl12.Controls.Add(this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able);
            this.groupControl12.Location = new System.Drawing.Point(3, 88);
            this.groupControl12.Name = "groupControl12";
            this.groupControl12.Size = new System.Drawing.Size(571, 182);
            this.groupControl12.TabIndex = 2;
            this.groupControl12.Text = "대리점 옵션";
            // 
            // labelControl53
            // 
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.Location = new System.Drawing.Point(269, 104);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(256, 20);
            this.labelControl53.TabIndex = 49;
            this.labelControl53.Text = "이하시 알림";
            // 
            // ctr_check_company_config_flag_sub_company_shop_search
            // 
            this.ctr_check_company_config_flag_sub_company_shop_search.Location = new System.Drawing.Point(5, 156);
            this.ctr_check_company_config_flag_sub_company_shop_search.Name = "ctr_check_company_config_flag_sub_company_shop_search";
            this.ctr_check_company_config_flag_sub_company_shop_search.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_sub_company_shop_search.Properties.Caption = "하위상점 조회/검색 가능";
            this.ctr_check_company_config_flag_sub_company_shop_search.Size = new System.Drawing.Size(257, 20);
            this.ctr_check_company_config_flag_sub_company_shop_search.TabIndex = 44;
            this.ctr_check_company_config_flag_sub_company_shop_search.TabStop = false;
            // 
            // ctr_check_company_config_flag_sub_company_charge
            // 
            this.ctr_check_company_config_flag_sub_company_charge.Location = new System.Drawing.Point(268, 156);
            this.ctr_check_company_config_flag_sub_company_charge.Name = "ctr_check_company_config_flag_sub_company_charge";
            this.ctr_check_company_config_flag_sub_company_charge.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_sub_company_charge.Properties.Caption = "하위지사 충전 가능";
            this.ctr_check_company_config_flag_sub_company_charge.Size = new System.Drawing.Size(257, 20);
            this.ctr_check_company_config_flag_sub_company_charge.TabIndex = 44;
            this.ctr_check_company_config_flag_sub_company_charge.TabStop = false;
            // 
            // ctr_cbx_shop_cash_shortage_standard
            // 
            this.ctr_cbx_shop_cash_shortage_standard.Location = new System.Drawing.Point(157, 104);
            this.ctr_cbx_shop_cash_shortage_standard.Name = "ctr_cbx_shop_cash_shortage_standard";
            this.ctr_cbx_shop_cash_shortage_standard.Properties.AutoHeight = false;
            this.ctr_cbx_shop_cash_shortage_standard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_cash_shortage_standard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_cash_shortage_standard.Size = new System.Drawing.Size(105, 20);
            this.ctr_cbx_shop_cash_shortage_standard.TabIndex = 48;
            // 
            // ctr_check_company_config_flag_done_order_cost_edit
            // 
            this.ctr_check_company_config_flag_done_order_cost_edit.Location = new System.Drawing.Point(5, 130);
            this.ctr_check_company_config_flag_done_order_cost_edit.Name = "ctr_check_company_config_flag_done_order_cost_edit";
            this.ctr_check_company_config_flag_done_order_cost_edit.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_done_order_cost_edit.Properties.Caption = "완료콜 요금수정 가능";
            this.ctr_check_company_config_flag_done_order_cost_edit.Size = new System.Drawing.Size(257, 20);
            this.ctr_check_company_config_flag_done_order_cost_edit.TabIndex = 44;
            this.ctr_check_company_config_flag_done_order_cost_edit.TabStop = false;
            // 
            // ctr_check_company_config_flag_using_shop_cash_shortage_alert
            // 
            this.ctr_check_company_config_flag_using_shop_cash_shortage_alert.Location = new System.Drawing.Point(5, 104);
            this.ctr_check_company_config_flag_using_shop_cash_shortage_alert.Name = "ctr_check_company_config_flag_using_shop_cash_shortage_alert";
            this.ctr_check_company_config_flag_using_shop_cash_shortage_alert.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_using_shop_cash_shortage_alert.Properties.Caption = "상점 적립금 부족 알림";
            this.ctr_check_company_config_flag_using_shop_cash_shortage_alert.Size = new System.Drawing.Size(149, 20);
            this.ctr_check_company_config_flag_using_shop_cash_shortage_alert.TabIndex = 47;
            this.ctr_check_company_config_flag_using_shop_cash_shortage_alert.TabStop = false;
            this.ctr_check_company_config_flag_using_shop_cash_shortage_alert.CheckedChanged += new System.EventHandler(this.ctr_check_company_config_flag_using_shop_cash_shortage_alert_CheckedChanged);
            // 
            // ctr_cbx_basic_order_time
            // 
            this.ctr_cbx_basic_order_time.Location = new System.Drawing.Point(127, 24);
            this.ctr_cbx_basic_order_time.Name = "ctr_cbx_basic_order_time";
            this.ctr_cbx_basic_order_time.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_cbx_basic_order_time.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_cbx_basic_order_time.Properties.AutoHeight = false;
            this.ctr_cbx_basic_order_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_basic_order_time.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_basic_order_time.Size = new System.Drawing.Size(135, 20);
            this.ctr_cbx_basic_order_time.TabIndex = 46;
            // 
            // labelControl77
            // 
            this.labelControl77.Appearance.Options.UseTextOptions = true;
            this.labelControl77.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl77.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl77.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl77.Location = new System.Drawing.Point(5, 24);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(120, 20);
            this.labelControl77.TabIndex = 45;
            this.labelControl77.Text = "기본요청시간";
            // 
            // ctr_check_company_config_flag_using_shop_to_company_message
            // 
            this.ctr_check_company_config_flag_using_shop_to_company_message.Location = new System.Drawing.Point(5, 78);
            this.ctr_check_company_config_flag_using_shop_to_company_message.Name = "ctr_check_company_config_flag_using_shop_to_company_message";
            this.ctr_check_company_config_flag_using_shop_to_company_message.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_using_shop_to_company_message.Properties.Caption = "상점▶대리점 메세지 사용 (※ 설정 변경 시, 최대 2분 후 적용)";
            this.ctr_check_company_config_flag_using_shop_to_company_message.Size = new System.Drawing.Size(520, 20);
            this.ctr_check_company_config_flag_using_shop_to_company_message.TabIndex = 44;
            this.ctr_check_company_config_flag_using_shop_to_company_message.TabStop = false;
            // 
            // ctr_check_company_config_flag_using_shop_deny_driver_shop_able
            // 
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Location = new System.Drawing.Point(5, 52);
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Name = "ctr_check_company_config_flag_using_shop_deny_driver_shop_able";
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Properties.Caption = "상점에서 배차제한 기사 등록 가능";
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Size = new System.Drawing.Size(257, 20);
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.TabIndex = 44;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.ctr_cbx_order_list_open_time);
            this.groupControl6.Controls.Add(this.labelControl27);
        }
        #endregion
    }
}
