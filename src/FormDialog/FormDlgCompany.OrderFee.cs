/*
 * Builds a four-level fee grid where each masked money box sits beside a combo that accepts no
 * typed text.
 */
using System.Collections.Generic;

using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// All money boxes share the form's display-text, spin and key-press handlers.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.ctr_group_parent_deposit.Text = "상위대리점 입금정산";
            // 
            // ctr_cbx_driver_order_fee_to_level_4_measure
            // 
            this.ctr_cbx_driver_order_fee_to_level_4_measure.Location = new System.Drawing.Point(522, 114);
            this.ctr_cbx_driver_order_fee_to_level_4_measure.Name = "ctr_cbx_driver_order_fee_to_level_4_measure";
            this.ctr_cbx_driver_order_fee_to_level_4_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_order_fee_to_level_4_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_order_fee_to_level_4_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_order_fee_to_level_4_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_driver_order_fee_to_level_4_measure.TabIndex = 31;
            // 
            // ctr_cbx_driver_order_fee_to_level_3_measure
            // 
            this.ctr_cbx_driver_order_fee_to_level_3_measure.Location = new System.Drawing.Point(411, 115);
            this.ctr_cbx_driver_order_fee_to_level_3_measure.Name = "ctr_cbx_driver_order_fee_to_level_3_measure";
            this.ctr_cbx_driver_order_fee_to_level_3_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_order_fee_to_level_3_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_order_fee_to_level_3_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_order_fee_to_level_3_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_driver_order_fee_to_level_3_measure.TabIndex = 29;
            // 
            // ctr_cbx_driver_order_fee_to_level_2_measure
            // 
            this.ctr_cbx_driver_order_fee_to_level_2_measure.Location = new System.Drawing.Point(300, 114);
            this.ctr_cbx_driver_order_fee_to_level_2_measure.Name = "ctr_cbx_driver_order_fee_to_level_2_measure";
            this.ctr_cbx_driver_order_fee_to_level_2_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_order_fee_to_level_2_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_order_fee_to_level_2_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_order_fee_to_level_2_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_driver_order_fee_to_level_2_measure.TabIndex = 27;
            // 
            // ctr_cbx_driver_order_fee_to_level_1_measure
            // 
            this.ctr_cbx_driver_order_fee_to_level_1_measure.Location = new System.Drawing.Point(189, 114);
            this.ctr_cbx_driver_order_fee_to_level_1_measure.Name = "ctr_cbx_driver_order_fee_to_level_1_measure";
            this.ctr_cbx_driver_order_fee_to_level_1_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_order_fee_to_level_1_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_order_fee_to_level_1_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_order_fee_to_level_1_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_driver_order_fee_to_level_1_measure.TabIndex = 25;
            // 
            // ctr_cbx_shop_order_fee_to_level_4_measure
            // 
            this.ctr_cbx_shop_order_fee_to_level_4_measure.Location = new System.Drawing.Point(522, 92);
            this.ctr_cbx_shop_order_fee_to_level_4_measure.Name = "ctr_cbx_shop_order_fee_to_level_4_measure";
            this.ctr_cbx_shop_order_fee_to_level_4_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_order_fee_to_level_4_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_order_fee_to_level_4_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_order_fee_to_level_4_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_shop_order_fee_to_level_4_measure.TabIndex = 23;
            // 
            // ctr_cbx_shop_order_fee_to_level_3_measure
            // 
            this.ctr_cbx_shop_order_fee_to_level_3_measure.Location = new System.Drawing.Point(411, 93);
            this.ctr_cbx_shop_order_fee_to_level_3_measure.Name = "ctr_cbx_shop_order_fee_to_level_3_measure";
            this.ctr_cbx_shop_order_fee_to_level_3_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_order_fee_to_level_3_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_order_fee_to_level_3_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_order_fee_to_level_3_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_shop_order_fee_to_level_3_measure.TabIndex = 21;
            // 
            // ctr_cbx_shop_order_fee_to_level_2_measure
            // 
            this.ctr_cbx_shop_order_fee_to_level_2_measure.Location = new System.Drawing.Point(300, 92);
            this.ctr_cbx_shop_order_fee_to_level_2_measure.Name = "ctr_cbx_shop_order_fee_to_level_2_measure";
            this.ctr_cbx_shop_order_fee_to_level_2_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_order_fee_to_level_2_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_order_fee_to_level_2_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_order_fee_to_level_2_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_shop_order_fee_to_level_2_measure.TabIndex = 19;
            // 
            // ctr_cbx_shop_order_fee_to_level_1_measure
            // 
            this.ctr_cbx_shop_order_fee_to_level_1_measure.Location = new System.Drawing.Point(189, 92);
            this.ctr_cbx_shop_order_fee_to_level_1_measure.Name = "ctr_cbx_shop_order_fee_to_level_1_measure";
            this.ctr_cbx_shop_order_fee_to_level_1_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_order_fee_to_level_1_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_order_fee_to_level_1_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_order_fee_to_level_1_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_shop_order_fee_to_level_1_measure.TabIndex = 17;
            // 
            // ctr_cbx_shop_daily_fee_to_level_4_measure
            // 
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.Location = new System.Drawing.Point(522, 70);
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.Name = "ctr_cbx_shop_daily_fee_to_level_4_measure";
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.TabIndex = 15;
            // 
            // ctr_cbx_shop_daily_fee_to_level_3_measure
            // 
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.Location = new System.Drawing.Point(411, 71);
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.Name = "ctr_cbx_shop_daily_fee_to_level_3_measure";
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.TabIndex = 13;
            // 
            // ctr_cbx_shop_daily_fee_to_level_2_measure
            // 
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.Location = new System.Drawing.Point(300, 70);
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.Name = "ctr_cbx_shop_daily_fee_to_level_2_measure";
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.TabIndex = 11;
            // 
            // ctr_cbx_shop_daily_fee_to_level_1_measure
            // 
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.Location = new System.Drawing.Point(189, 70);
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.Name = "ctr_cbx_shop_daily_fee_to_level_1_measure";
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.TabIndex = 9;
            // 
            // ctr_cbx_shop_monthly_fee_to_level_4_measure
            // 
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Location = new System.Drawing.Point(522, 48);
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Name = "ctr_cbx_shop_monthly_fee_to_level_4_measure";
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.TabIndex = 7;
            // 
            // ctr_cbx_shop_monthly_fee_to_level_3_measure
            // 
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Location = new System.Drawing.Point(411, 49);
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Name = "ctr_cbx_shop_monthly_fee_to_level_3_measure";
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.TabIndex = 5;
            // 
            // ctr_cbx_shop_monthly_fee_to_level_2_measure
            // 
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Location = new System.Drawing.Point(300, 48);
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Name = "ctr_cbx_shop_monthly_fee_to_level_2_measure";
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.TabIndex = 3;
            // 
            // ctr_cbx_shop_monthly_fee_to_level_1_measure
            // 
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Location = new System.Drawing.Point(189, 48);
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Name = "ctr_cbx_shop_monthly_fee_to_level_1_measure";
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Size = new System.Drawing.Size(44, 20);
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.TabIndex = 1;
            // 
            // ctr_lbl_parent_fee_level_4_title
            // 
            this.ctr_lbl_parent_fee_level_4_title.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_parent_fee_level_4_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_parent_fee_level_4_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_parent_fee_level_4_title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_parent_fee_level_4_title.Location = new System.Drawing.Point(460, 26);
            this.ctr_lbl_parent_fee_level_4_title.Name = "ctr_lbl_parent_fee_level_4_title";
            this.ctr_lbl_parent_fee_level_4_title.Size = new System.Drawing.Size(106, 20);
            this.ctr_lbl_parent_fee_level_4_title.TabIndex = 29;
            this.ctr_lbl_parent_fee_level_4_title.Text = "지사";
            // 
            // ctr_tbx_driver_order_fee_to_level_4
            // 
            this.ctr_tbx_driver_order_fee_to_level_4.EditValue = "";
            this.ctr_tbx_driver_order_fee_to_level_4.Location = new System.Drawing.Point(460, 114);
            this.ctr_tbx_driver_order_fee_to_level_4.Name = "ctr_tbx_driver_order_fee_to_level_4";
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_driver_order_fee_to_level_4.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_driver_order_fee_to_level_4.TabIndex = 30;
            this.ctr_tbx_driver_order_fee_to_level_4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_driver_order_fee_to_level_4.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_driver_order_fee_to_level_3
            // 
            this.ctr_tbx_driver_order_fee_to_level_3.EditValue = "";
            this.ctr_tbx_driver_order_fee_to_level_3.Location = new System.Drawing.Point(349, 115);
            this.ctr_tbx_driver_order_fee_to_level_3.Name = "ctr_tbx_driver_order_fee_to_level_3";
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_driver_order_fee_to_level_3.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_driver_order_fee_to_level_3.TabIndex = 28;
            this.ctr_tbx_driver_order_fee_to_level_3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_driver_order_fee_to_level_3.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_driver_order_fee_to_level_2
            // 
            this.ctr_tbx_driver_order_fee_to_level_2.EditValue = "";
            this.ctr_tbx_driver_order_fee_to_level_2.Location = new System.Drawing.Point(238, 114);
            this.ctr_tbx_driver_order_fee_to_level_2.Name = "ctr_tbx_driver_order_fee_to_level_2";
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_driver_order_fee_to_level_2.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_driver_order_fee_to_level_2.TabIndex = 26;
            this.ctr_tbx_driver_order_fee_to_level_2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_driver_order_fee_to_level_2.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_driver_order_fee_to_level_1
            // 
            this.ctr_tbx_driver_order_fee_to_level_1.EditValue = "";
            this.ctr_tbx_driver_order_fee_to_level_1.Location = new System.Drawing.Point(127, 114);
            this.ctr_tbx_driver_order_fee_to_level_1.Name = "ctr_tbx_driver_order_fee_to_level_1";
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_driver_order_fee_to_level_1.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_driver_order_fee_to_level_1.TabIndex = 24;
            this.ctr_tbx_driver_order_fee_to_level_1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_driver_order_fee_to_level_1.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_order_fee_to_level_4
            // 
            this.ctr_tbx_shop_order_fee_to_level_4.EditValue = "";
            this.ctr_tbx_shop_order_fee_to_level_4.Location = new System.Drawing.Point(460, 92);
            this.ctr_tbx_shop_order_fee_to_level_4.Name = "ctr_tbx_shop_order_fee_to_level_4";
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.AutoHeight = false;
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_order_fee_to_level_4.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_order_fee_to_level_4.TabIndex = 22;
            this.ctr_tbx_shop_order_fee_to_level_4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_order_fee_to_level_4.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_order_fee_to_level_3
            // 
            this.ctr_tbx_shop_order_fee_to_level_3.EditValue = "";
            this.ctr_tbx_shop_order_fee_to_level_3.Location = new System.Drawing.Point(349, 93);
            this.ctr_tbx_shop_order_fee_to_level_3.Name = "ctr_tbx_shop_order_fee_to_level_3";
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.AutoHeight = false;
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_order_fee_to_level_3.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_order_fee_to_level_3.TabIndex = 20;
            this.ctr_tbx_shop_order_fee_to_level_3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_order_fee_to_level_3.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_order_fee_to_level_2
            // 
            this.ctr_tbx_shop_order_fee_to_level_2.EditValue = "";
            this.ctr_tbx_shop_order_fee_to_level_2.Location = new System.Drawing.Point(238, 92);
            this.ctr_tbx_shop_order_fee_to_level_2.Name = "ctr_tbx_shop_order_fee_to_level_2";
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.AutoHeight = false;
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_order_fee_to_level_2.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_order_fee_to_level_2.TabIndex = 18;
            this.ctr_tbx_shop_order_fee_to_level_2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_order_fee_to_level_2.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_order_fee_to_level_1
            // 
            this.ctr_tbx_shop_order_fee_to_level_1.EditValue = "";
            this.ctr_tbx_shop_order_fee_to_level_1.Location = new System.Drawing.Point(127, 92);
            this.ctr_tbx_shop_order_fee_to_level_1.Name = "ctr_tbx_shop_order_fee_to_level_1";
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.AutoHeight = false;
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_order_fee_to_level_1.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_order_fee_to_level_1.TabIndex = 16;
            this.ctr_tbx_shop_order_fee_to_level_1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_order_fee_to_level_1.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_daily_fee_to_level_4
            // 
            this.ctr_tbx_shop_daily_fee_to_level_4.EditValue = "";
            this.ctr_tbx_shop_daily_fee_to_level_4.Location = new System.Drawing.Point(460, 70);
            this.ctr_tbx_shop_daily_fee_to_level_4.Name = "ctr_tbx_shop_daily_fee_to_level_4";
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.AutoHeight = false;
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_daily_fee_to_level_4.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_daily_fee_to_level_4.TabIndex = 14;
            this.ctr_tbx_shop_daily_fee_to_level_4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_daily_fee_to_level_4.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_daily_fee_to_level_3
            // 
            this.ctr_tbx_shop_daily_fee_to_level_3.EditValue = "";
            this.ctr_tbx_shop_daily_fee_to_level_3.Location = new System.Drawing.Point(349, 71);
            this.ctr_tbx_shop_daily_fee_to_level_3.Name = "ctr_tbx_shop_daily_fee_to_level_3";
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.AutoHeight = false;
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_daily_fee_to_level_3.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_daily_fee_to_level_3.TabIndex = 12;
            this.ctr_tbx_shop_daily_fee_to_level_3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_daily_fee_to_level_3.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_daily_fee_to_level_2
            // 
            this.ctr_tbx_shop_daily_fee_to_level_2.EditValue = "";
            this.ctr_tbx_shop_daily_fee_to_level_2.Location = new System.Drawing.Point(238, 70);
            this.ctr_tbx_shop_daily_fee_to_level_2.Name = "ctr_tbx_shop_daily_fee_to_level_2";
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.AutoHeight = false;
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_daily_fee_to_level_2.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_daily_fee_to_level_2.TabIndex = 10;
            this.ctr_tbx_shop_daily_fee_to_level_2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_daily_fee_to_level_2.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_daily_fee_to_level_1
            // 
            this.ctr_tbx_shop_daily_fee_to_level_1.EditValue = "";
            this.ctr_tbx_shop_daily_fee_to_level_1.Location = new System.Drawing.Point(127, 70);
            this.ctr_tbx_shop_daily_fee_to_level_1.Name = "ctr_tbx_shop_daily_fee_to_level_1";
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.AutoHeight = false;
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_daily_fee_to_level_1.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_daily_fee_to_level_1.TabIndex = 8;
            this.ctr_tbx_shop_daily_fee_to_level_1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_daily_fee_to_level_1.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_monthly_fee_to_level_4
            // 
            this.ctr_tbx_shop_monthly_fee_to_level_4.EditValue = "";
            this.ctr_tbx_shop_monthly_fee_to_level_4.Location = new System.Drawing.Point(460, 48);
            this.ctr_tbx_shop_monthly_fee_to_level_4.Name = "ctr_tbx_shop_monthly_fee_to_level_4";
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.AutoHeight = false;
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_monthly_fee_to_level_4.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_monthly_fee_to_level_4.TabIndex = 6;
            this.ctr_tbx_shop_monthly_fee_to_level_4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_monthly_fee_to_level_4.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_monthly_fee_to_level_3
            // 
            this.ctr_tbx_shop_monthly_fee_to_level_3.EditValue = "";
            this.ctr_tbx_shop_monthly_fee_to_level_3.Location = new System.Drawing.Point(349, 49);
            this.ctr_tbx_shop_monthly_fee_to_level_3.Name = "ctr_tbx_shop_monthly_fee_to_level_3";
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.AutoHeight = false;
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_monthly_fee_to_level_3.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_monthly_fee_to_level_3.TabIndex = 4;
            this.ctr_tbx_shop_monthly_fee_to_level_3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_monthly_fee_to_level_3.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_monthly_fee_to_level_2
            // 
            this.ctr_tbx_shop_monthly_fee_to_level_2.EditValue = "";
            this.ctr_tbx_shop_monthly_fee_to_level_2.Location = new System.Drawing.Point(238, 48);
            this.ctr_tbx_shop_monthly_fee_to_level_2.Name = "ctr_tbx_shop_monthly_fee_to_level_2";
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.AutoHeight = false;
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_monthly_fee_to_level_2.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_monthly_fee_to_level_2.TabIndex = 2;
            this.ctr_tbx_shop_monthly_fee_to_level_2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_monthly_fee_to_level_2.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_monthly_fee_to_level_1
            // 
            this.ctr_tbx_shop_monthly_fee_to_level_1.EditValue = "";
            this.ctr_tbx_shop_monthly_fee_to_level_1.Location = new System.Drawing.Point(127, 48);
            this.ctr_tbx_shop_monthly_fee_to_level_1.Name = "ctr_tbx_shop_monthly_fee_to_level_1";
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.AutoHeight = false;
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_monthly_fee_to_level_1.Size = new System.Drawing.Size(60, 20);
            this.ctr_tbx_shop_monthly_fee_to_level_1.TabIndex = 0;
            this.ctr_tbx_shop_monthly_fee_to_level_1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_monthly_fee_to_level_1.KeyPress += new KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_lbl_parent_fee_level_3_title
            // 
            this.ctr_lbl_parent_fee_level_3_title.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_parent_fee_level_3_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_parent_fee_level_3_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_parent_fee_level_3_title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_parent_fee_level_3_title.Location = new System.Drawing.Point(349, 26);
            this.ctr_lbl_parent_fee_level_3_title.Name = "ctr_lbl_parent_fee_level_3_title";
            this.ctr_lbl_parent_fee_level_3_title.Size = new System.Drawing.Size(106, 20);
            this.ctr_lbl_parent_fee_level_3_title.TabIndex = 29;
            this.ctr_lbl_parent_fee_level_3_title.Text = "본부";
            // 
            // ctr_lbl_parent_fee_level_2_title
            // 
            this.ctr_lbl_parent_fee_level_2_title.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_parent_fee_level_2_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_parent_fee_level_2_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_parent_fee_level_2_title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_parent_fee_level_2_title.Location = new System.Drawing.Point(238, 26);
            this.ctr_lbl_parent_fee_level_2_title.Name = "ctr_lbl_parent_fee_level_2_title";
            this.ctr_lbl_parent_fee_level_2_title.Size = new System.Drawing.Size(106, 20);
            this.ctr_lbl_parent_fee_level_2_title.TabIndex = 29;
            this.ctr_lbl_parent_fee_level_2_title.Text = "지역";
            // 
            // ctr_lbl_parent_fee_level_1_title
            // 
            this.ctr_lbl_parent_fee_level_1_title.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_parent_fee_level_1_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_parent_fee_level_1_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_parent_fee_level_1_title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_parent_fee_level_1_title.Location = new System.Drawing.Point(127, 26);
            this.ctr_lbl_parent_fee_level_1_title.Name = "ctr_lbl_parent_fee_level_1_title";
            this.ctr_lbl_parent_fee_level_1_title.Size = new System.Drawing.Size(106, 20);
            this.ctr_lbl_parent_fee_level_1_title.TabIndex = 29;
            this.ctr_lbl_parent_fee_level_1_title.Text = "본사";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl43.Location = new System.Drawing.Point(5, 114);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(120, 20);
            this.labelControl43.TabIndex = 29;
            this.labelControl43.Text = "기사 콜수수료";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl42.Location = new System.Drawing.Point(5, 92);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(120, 20);
            this.labelControl42.TabIndex = 29;
            this.labelControl42.Text = "상점 콜수수료";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl41.Location = new System.Drawing.Point(5, 70);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(120, 20);
            this.labelControl41.TabIndex = 29;
            this.labelControl41.Text = "상점 일관리비";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Options.UseTextOptions = true;
            this.labelControl39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl39.Location = new System.Drawing.Point(5, 48);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(120, 20);
            this.labelControl39.TabIndex = 29;
            this.labelControl39.Text = "상점 월관리비";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Options.UseTextOptions = true;
            this.labelControl36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl36.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl36.Location = new System.Drawing.Point(5, 26);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(120, 20);
            this.labelControl36.TabIndex = 29;
            this.labelControl36.Text = "구분";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ctr_check_company_config_flag_use_vaccount_none_fee_option);
            this.groupControl2.Controls.Add(this.ctr_cbx_basic_shop_order_fee_measure);
            this.groupControl2.Controls.Add(this.ctr_check_shop_order_cost_calculate_type_cd);
            this.groupControl2.Controls.Add(this.ctr_tbx_basic_shop_order_fee);
            this.groupControl2.Controls.Add(this.ctr_tbx_basic_driver_order_fee);
            this.groupControl2.Controls.Add(this.ctr_tbx_basic_order_support_cost);
            this.groupControl2.Controls.Add(this.ctr_tbx_basic_order_additional_cost);
            this.groupControl2.Controls.Add(this.ctr_tbx_basic_order_cost);
            this.groupControl2.Controls.Add(this.labelControl31);
            this.groupControl2.Controls.Add(this.labelControl30);
            this.groupControl2.Controls.Add(this.labelControl32);
            this.groupControl2.Controls.Add(this.labelControl29);
            this.groupControl2.Controls.Add(this.labelControl22);
            this.groupControl2.Controls.Add(this.ctr_check_company_config_flag_none_xy_set_basic_cost);
            this.groupControl2.Location = new System.Drawing.Point(3, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(571, 145);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "정산 기본설정";
            // 
            // ctr_check_company_config_flag_use_vaccount_none_fee_option
            // 
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Location = new System.Drawing.Point(5, 120);
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Name = "ctr_check_company_config_flag_use_vaccount_none_fee_option";
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Properties.AutoHeight = false;
        }
    }
}
