namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyOrderShareAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_send_fee = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_delay_sec = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_recv_fee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_share_recv_driver_fee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_share_recv_driver_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_share_recv_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_share_send_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_share_send_fee_option_flag = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_share_recv_fee_option_flag = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_share_order_show_flag = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_is_not_share_with_target_company = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_send_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_delay_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_driver_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_share_recv_driver_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_share_recv_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_share_send_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_send_fee_option_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_recv_fee_option_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_order_show_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_not_share_with_target_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(18, 37);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ctr_label_sel_company.Size = new System.Drawing.Size(276, 33);
            this.ctr_label_sel_company.TabIndex = 56;
            this.ctr_label_sel_company.Text = "공유 발주대리점";
            // 
            // ctr_tbx_share_send_fee
            // 
            this.ctr_tbx_share_send_fee.Location = new System.Drawing.Point(165, 170);
            this.ctr_tbx_share_send_fee.Name = "ctr_tbx_share_send_fee";
            this.ctr_tbx_share_send_fee.Properties.AutoHeight = false;
            this.ctr_tbx_share_send_fee.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ctr_tbx_share_send_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_share_send_fee.Size = new System.Drawing.Size(105, 20);
            this.ctr_tbx_share_send_fee.TabIndex = 2;
            this.ctr_tbx_share_send_fee.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_share_send_fee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(287, 554);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 4;
            this.ctr_btn_save.Text = "공유설정 저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.doublenext_16x161;
            this.labelControl5.Location = new System.Drawing.Point(300, 42);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 24);
            this.labelControl5.TabIndex = 57;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(18, 170);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(146, 20);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "발주대리점 수수료";
            // 
            // ctr_tbx_share_delay_sec
            // 
            this.ctr_tbx_share_delay_sec.Location = new System.Drawing.Point(165, 79);
            this.ctr_tbx_share_delay_sec.Name = "ctr_tbx_share_delay_sec";
            this.ctr_tbx_share_delay_sec.Properties.AutoHeight = false;
            this.ctr_tbx_share_delay_sec.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_share_delay_sec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_share_delay_sec.Size = new System.Drawing.Size(101, 20);
            this.ctr_tbx_share_delay_sec.TabIndex = 1;
            this.ctr_tbx_share_delay_sec.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_share_delay_sec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(18, 405);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(146, 20);
            this.labelControl1.TabIndex = 58;
            this.labelControl1.Text = "공유메모";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(453, 554);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 5;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(165, 405);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.AutoHeight = false;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(448, 20);
            this.ctr_tbx_memo.TabIndex = 3;
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(337, 37);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(276, 33);
            this.ctr_tbx_company_select.TabIndex = 0;
            this.ctr_tbx_company_select.TabStop = false;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl7.Location = new System.Drawing.Point(17, 46);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(580, 18);
            this.labelControl7.TabIndex = 64;
            this.labelControl7.Text = "2. [수주기사 수수료]와는 별도로 기사의 콜 수수료는 일반콜과 같이 기사의 소속사나";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl9.Location = new System.Drawing.Point(270, 81);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(235, 18);
            this.labelControl9.TabIndex = 66;
            this.labelControl9.Text = "초 후 기사에게 공유콜 노출";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl6.Location = new System.Drawing.Point(17, 18);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(580, 18);
            this.labelControl6.TabIndex = 67;
            this.labelControl6.Text = "1. 설정 저장 후 [수주대리점]에서 [공유수락]이후 콜 공유가 시작 됩니다.";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl10.Location = new System.Drawing.Point(45, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(249, 18);
            this.labelControl10.TabIndex = 68;
            this.labelControl10.Text = "콜 발주대리점 (콜 등록 상점 소속대리점)";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl11.Location = new System.Drawing.Point(363, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(250, 18);
            this.labelControl11.TabIndex = 69;
            this.labelControl11.Text = "콜 수주대리점 (콜 수행 기사 소속대리점)";
            // 
            // ctr_tbx_share_recv_fee
            // 
            this.ctr_tbx_share_recv_fee.Location = new System.Drawing.Point(165, 272);
            this.ctr_tbx_share_recv_fee.Name = "ctr_tbx_share_recv_fee";
            this.ctr_tbx_share_recv_fee.Properties.AutoHeight = false;
            this.ctr_tbx_share_recv_fee.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ctr_tbx_share_recv_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_share_recv_fee.Size = new System.Drawing.Size(105, 20);
            this.ctr_tbx_share_recv_fee.TabIndex = 70;
            this.ctr_tbx_share_recv_fee.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_share_recv_fee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(18, 272);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(146, 20);
            this.labelControl12.TabIndex = 71;
            this.labelControl12.Text = "수주대리점 수수료";
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl15.Location = new System.Drawing.Point(28, 193);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(469, 18);
            this.labelControl15.TabIndex = 74;
            this.labelControl15.Text = "※발주[대리점]가 수주[대리점]에게 주는 수수료 ( 발주대리점 ▶ 수주대리점 )";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl17.Location = new System.Drawing.Point(28, 294);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(469, 18);
            this.labelControl17.TabIndex = 76;
            this.labelControl17.Text = "※수주[대리점]가 발주[대리점]에게 주는 수수료 ( 수주대리점 ▶ 발주대리점 )";
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl16.Location = new System.Drawing.Point(28, 339);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(469, 18);
            this.labelControl16.TabIndex = 80;
            this.labelControl16.Text = "※수주[기사]가 발주[대리점]에게 주는 수수료 ( 기사적립금 ▶ 발주대리점 )";
            // 
            // ctr_tbx_share_recv_driver_fee
            // 
            this.ctr_tbx_share_recv_driver_fee.Location = new System.Drawing.Point(165, 317);
            this.ctr_tbx_share_recv_driver_fee.Name = "ctr_tbx_share_recv_driver_fee";
            this.ctr_tbx_share_recv_driver_fee.Properties.AutoHeight = false;
            this.ctr_tbx_share_recv_driver_fee.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ctr_tbx_share_recv_driver_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_share_recv_driver_fee.Size = new System.Drawing.Size(105, 20);
            this.ctr_tbx_share_recv_driver_fee.TabIndex = 77;
            this.ctr_tbx_share_recv_driver_fee.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_share_recv_driver_fee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(18, 317);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(146, 20);
            this.labelControl19.TabIndex = 78;
            this.labelControl19.Text = "수주기사 수수료";
            // 
            // ctr_cbx_share_recv_driver_fee_measure
            // 
            this.ctr_cbx_share_recv_driver_fee_measure.Location = new System.Drawing.Point(271, 317);
            this.ctr_cbx_share_recv_driver_fee_measure.Name = "ctr_cbx_share_recv_driver_fee_measure";
            this.ctr_cbx_share_recv_driver_fee_measure.Properties.AutoHeight = false;
            this.ctr_cbx_share_recv_driver_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_share_recv_driver_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_share_recv_driver_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_share_recv_driver_fee_measure.TabIndex = 82;
            this.ctr_cbx_share_recv_driver_fee_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_share_recv_driver_fee_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_share_recv_fee_measure
            // 
            this.ctr_cbx_share_recv_fee_measure.Location = new System.Drawing.Point(271, 272);
            this.ctr_cbx_share_recv_fee_measure.Name = "ctr_cbx_share_recv_fee_measure";
            this.ctr_cbx_share_recv_fee_measure.Properties.AutoHeight = false;
            this.ctr_cbx_share_recv_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_share_recv_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_share_recv_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_share_recv_fee_measure.TabIndex = 81;
            this.ctr_cbx_share_recv_fee_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_share_recv_fee_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_share_send_fee_measure
            // 
            this.ctr_cbx_share_send_fee_measure.Location = new System.Drawing.Point(271, 170);
            this.ctr_cbx_share_send_fee_measure.Name = "ctr_cbx_share_send_fee_measure";
            this.ctr_cbx_share_send_fee_measure.Properties.AutoHeight = false;
            this.ctr_cbx_share_send_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_share_send_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_share_send_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_share_send_fee_measure.TabIndex = 75;
            this.ctr_cbx_share_send_fee_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_share_send_fee_measure_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl13.Location = new System.Drawing.Point(37, 64);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(466, 18);
            this.labelControl13.TabIndex = 83;
            this.labelControl13.Text = "기사의 설정 값에 따라 기사 소속사에 적립 됩니다";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl8.Location = new System.Drawing.Point(45, 146);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(337, 18);
            this.labelControl8.TabIndex = 85;
            this.labelControl8.Text = "발주 수수료 ( % 설정은 상점콜수수료 기준, ";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(18, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(146, 20);
            this.labelControl3.TabIndex = 51;
            this.labelControl3.Text = "공유콜 노출딜레이";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_add_16x16;
            this.labelControl14.Location = new System.Drawing.Point(13, 9);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(31, 22);
            this.labelControl14.TabIndex = 86;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Location = new System.Drawing.Point(18, 441);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(595, 100);
            this.groupControl1.TabIndex = 87;
            this.groupControl1.Text = "groupControl1";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.view_save_16x16;
            this.labelControl18.Location = new System.Drawing.Point(331, 9);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(31, 22);
            this.labelControl18.TabIndex = 88;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_cash_charge_16x16;
            this.labelControl21.Location = new System.Drawing.Point(13, 142);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(31, 22);
            this.labelControl21.TabIndex = 90;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.edit_16x16;
            this.labelControl22.Location = new System.Drawing.Point(13, 377);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(31, 22);
            this.labelControl22.TabIndex = 92;
            // 
            // labelControl23
            // 
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl23.Location = new System.Drawing.Point(45, 381);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(221, 18);
            this.labelControl23.TabIndex = 91;
            this.labelControl23.Text = "기타정보 설정";
            // 
            // ctr_chk_share_send_fee_option_flag
            // 
            this.ctr_chk_share_send_fee_option_flag.Location = new System.Drawing.Point(333, 146);
            this.ctr_chk_share_send_fee_option_flag.Name = "ctr_chk_share_send_fee_option_flag";
            this.ctr_chk_share_send_fee_option_flag.Properties.AutoHeight = false;
            this.ctr_chk_share_send_fee_option_flag.Properties.Caption = "% 계산 시 상위금액 제외 후 계산하기 )";
            this.ctr_chk_share_send_fee_option_flag.Size = new System.Drawing.Size(277, 20);
            this.ctr_chk_share_send_fee_option_flag.TabIndex = 93;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_cash_charge_16x16;
            this.labelControl24.Location = new System.Drawing.Point(13, 245);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(31, 22);
            this.labelControl24.TabIndex = 97;
            // 
            // labelControl27
            // 
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl27.Location = new System.Drawing.Point(45, 248);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(337, 18);
            this.labelControl27.TabIndex = 96;
            this.labelControl27.Text = "수주 수수료 ( % 설정은 기사콜수수료 기준, ";
            // 
            // ctr_chk_share_recv_fee_option_flag
            // 
            this.ctr_chk_share_recv_fee_option_flag.Location = new System.Drawing.Point(333, 248);
            this.ctr_chk_share_recv_fee_option_flag.Name = "ctr_chk_share_recv_fee_option_flag";
            this.ctr_chk_share_recv_fee_option_flag.Properties.AutoHeight = false;
            this.ctr_chk_share_recv_fee_option_flag.Properties.Caption = "% 계산 시 상위금액 제외 후 계산하기 )";
            this.ctr_chk_share_recv_fee_option_flag.Size = new System.Drawing.Size(277, 20);
            this.ctr_chk_share_recv_fee_option_flag.TabIndex = 98;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl25.Location = new System.Drawing.Point(18, 136);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(595, 1);
            this.labelControl25.TabIndex = 99;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl26.Location = new System.Drawing.Point(18, 239);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(595, 1);
            this.labelControl26.TabIndex = 100;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl28.Location = new System.Drawing.Point(18, 371);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(595, 1);
            this.labelControl28.TabIndex = 101;
            // 
            // ctr_chk_share_order_show_flag
            // 
            this.ctr_chk_share_order_show_flag.Location = new System.Drawing.Point(18, 108);
            this.ctr_chk_share_order_show_flag.Name = "ctr_chk_share_order_show_flag";
            this.ctr_chk_share_order_show_flag.Properties.AutoHeight = false;
            this.ctr_chk_share_order_show_flag.Properties.Caption = "수주대리점에 발주대리점의 접수콜, 기사목록 노출";
            this.ctr_chk_share_order_show_flag.Size = new System.Drawing.Size(595, 20);
            this.ctr_chk_share_order_show_flag.TabIndex = 102;
            // 
            // ctr_chk_is_not_share_with_target_company
            // 
            this.ctr_chk_is_not_share_with_target_company.Enabled = false;
            this.ctr_chk_is_not_share_with_target_company.Location = new System.Drawing.Point(18, 569);
            this.ctr_chk_is_not_share_with_target_company.Name = "ctr_chk_is_not_share_with_target_company";
            this.ctr_chk_is_not_share_with_target_company.Properties.AutoHeight = false;
            this.ctr_chk_is_not_share_with_target_company.Properties.Caption = "양방향 수락 사용 안함";
            this.ctr_chk_is_not_share_with_target_company.Size = new System.Drawing.Size(190, 20);
            this.ctr_chk_is_not_share_with_target_company.TabIndex = 103;
            this.ctr_chk_is_not_share_with_target_company.Visible = false;
            // 
            // ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view
            // 
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Location = new System.Drawing.Point(28, 213);
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Name = "ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view";
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Properties.AutoHeight = false;
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Properties.Caption = "수주 라이더 화면에 자사콜처럼 표시";
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Size = new System.Drawing.Size(277, 20);
            this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.TabIndex = 93;
            // 
            // FormDlgCompanyOrderShareAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(631, 608);
            this.Controls.Add(this.ctr_chk_is_not_share_with_target_company);
            this.Controls.Add(this.ctr_chk_share_order_show_flag);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.ctr_chk_share_recv_fee_option_flag);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view);
            this.Controls.Add(this.ctr_chk_share_send_fee_option_flag);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.ctr_cbx_share_recv_driver_fee_measure);
            this.Controls.Add(this.ctr_cbx_share_send_fee_measure);
            this.Controls.Add(this.ctr_cbx_share_recv_fee_measure);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.ctr_tbx_share_recv_fee);
            this.Controls.Add(this.ctr_tbx_share_send_fee);
            this.Controls.Add(this.ctr_tbx_share_recv_driver_fee);
            this.Controls.Add(this.ctr_tbx_share_delay_sec);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ctr_tbx_company_select);
            this.Controls.Add(this.ctr_label_sel_company);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.ctr_tbx_memo);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_btn_save);
            this.Name = "FormDlgCompanyOrderShareAdd";
            this.Text = "공유설정 입력";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_send_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_delay_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_share_recv_driver_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_share_recv_driver_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_share_recv_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_share_send_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_send_fee_option_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_recv_fee_option_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_order_show_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_not_share_with_target_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_share_send_fee;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_share_delay_sec;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_share_recv_fee;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_share_recv_driver_fee;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_share_recv_driver_fee_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_share_recv_fee_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_share_send_fee_measure;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_share_send_fee_option_flag;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_share_recv_fee_option_flag;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_share_order_show_flag;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_is_not_share_with_target_company;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view;
    }
}
