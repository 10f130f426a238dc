namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyShopOrderSetup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_label_ip_info = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_chk_additional_cost_by_pickup = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_additional_cost_by_weather = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_cbx_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_additional_cost_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_chk_additional_cost_by_extra = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_additional_cost_by_time = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_additional_cost_by_day = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_additional_cost = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_is_shop_cost_setup_clear = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_additional_cost_by_pickup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_additional_cost_by_weather.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_additional_cost_by_extra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_additional_cost_by_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_additional_cost_by_day.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_shop_cost_setup_clear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(247, 363);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 2;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_label_ip_info
            // 
            this.ctr_label_ip_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ctr_label_ip_info.Location = new System.Drawing.Point(24, 187);
            this.ctr_label_ip_info.Name = "ctr_label_ip_info";
            this.ctr_label_ip_info.Size = new System.Drawing.Size(101, 20);
            this.ctr_label_ip_info.TabIndex = 4;
            this.ctr_label_ip_info.Text = "◇ 추가할증 금액";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ctr_chk_additional_cost_by_pickup);
            this.groupControl2.Controls.Add(this.ctr_chk_additional_cost_by_weather);
            this.groupControl2.Controls.Add(this.ctr_cbx_additional_cost_measure);
            this.groupControl2.Controls.Add(this.ctr_tbx_additional_cost_memo);
            this.groupControl2.Controls.Add(this.ctr_tbx_additional_cost);
            this.groupControl2.Controls.Add(this.ctr_chk_additional_cost_by_extra);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.ctr_label_ip_info);
            this.groupControl2.Controls.Add(this.ctr_chk_additional_cost_by_time);
            this.groupControl2.Controls.Add(this.ctr_chk_additional_cost_by_day);
            this.groupControl2.Controls.Add(this.ctr_chk_additional_cost);
            this.groupControl2.Location = new System.Drawing.Point(12, 38);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(395, 245);
            this.groupControl2.TabIndex = 25;
            this.groupControl2.Text = "할증 설정";
            // 
            // ctr_chk_additional_cost_by_pickup
            // 
            this.ctr_chk_additional_cost_by_pickup.Location = new System.Drawing.Point(10, 137);
            this.ctr_chk_additional_cost_by_pickup.Name = "ctr_chk_additional_cost_by_pickup";
            this.ctr_chk_additional_cost_by_pickup.Properties.AutoHeight = false;
            this.ctr_chk_additional_cost_by_pickup.Properties.Caption = "픽업할증 적용";
            this.ctr_chk_additional_cost_by_pickup.Size = new System.Drawing.Size(132, 20);
            this.ctr_chk_additional_cost_by_pickup.TabIndex = 9;
            // 
            // ctr_chk_additional_cost_by_weather
            // 
            this.ctr_chk_additional_cost_by_weather.Location = new System.Drawing.Point(10, 110);
            this.ctr_chk_additional_cost_by_weather.Name = "ctr_chk_additional_cost_by_weather";
            this.ctr_chk_additional_cost_by_weather.Properties.AutoHeight = false;
            this.ctr_chk_additional_cost_by_weather.Properties.Caption = "날씨할증 적용";
            this.ctr_chk_additional_cost_by_weather.Size = new System.Drawing.Size(132, 20);
            this.ctr_chk_additional_cost_by_weather.TabIndex = 8;
            // 
            // ctr_cbx_additional_cost_measure
            // 
            this.ctr_cbx_additional_cost_measure.Location = new System.Drawing.Point(187, 187);
            this.ctr_cbx_additional_cost_measure.Name = "ctr_cbx_additional_cost_measure";
            this.ctr_cbx_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_additional_cost_measure.Size = new System.Drawing.Size(48, 20);
            this.ctr_cbx_additional_cost_measure.TabIndex = 2;
            // 
            // ctr_tbx_additional_cost_memo
            // 
            this.ctr_tbx_additional_cost_memo.Location = new System.Drawing.Point(127, 209);
            this.ctr_tbx_additional_cost_memo.Name = "ctr_tbx_additional_cost_memo";
            this.ctr_tbx_additional_cost_memo.Properties.AutoHeight = false;
            this.ctr_tbx_additional_cost_memo.Size = new System.Drawing.Size(256, 20);
            this.ctr_tbx_additional_cost_memo.TabIndex = 3;
            // 
            // ctr_tbx_additional_cost
            // 
            this.ctr_tbx_additional_cost.Location = new System.Drawing.Point(127, 187);
            this.ctr_tbx_additional_cost.Name = "ctr_tbx_additional_cost";
            this.ctr_tbx_additional_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_additional_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_additional_cost.Size = new System.Drawing.Size(59, 20);
            this.ctr_tbx_additional_cost.TabIndex = 1;
            // 
            // ctr_chk_additional_cost_by_extra
            // 
            this.ctr_chk_additional_cost_by_extra.Location = new System.Drawing.Point(10, 164);
            this.ctr_chk_additional_cost_by_extra.Name = "ctr_chk_additional_cost_by_extra";
            this.ctr_chk_additional_cost_by_extra.Properties.AutoHeight = false;
            this.ctr_chk_additional_cost_by_extra.Properties.Caption = "별도의 추가할증 적용 ( 전체상점 )";
            this.ctr_chk_additional_cost_by_extra.Size = new System.Drawing.Size(345, 20);
            this.ctr_chk_additional_cost_by_extra.TabIndex = 7;
            this.ctr_chk_additional_cost_by_extra.CheckedChanged += new System.EventHandler(this.ctr_chk_additional_cost_by_extra_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(241, 186);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(136, 20);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "※ 0 입력 시 사용안함";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(24, 208);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 20);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "◇ 추가할증 사유";
            // 
            // ctr_chk_additional_cost_by_time
            // 
            this.ctr_chk_additional_cost_by_time.Location = new System.Drawing.Point(10, 83);
            this.ctr_chk_additional_cost_by_time.Name = "ctr_chk_additional_cost_by_time";
            this.ctr_chk_additional_cost_by_time.Properties.AutoHeight = false;
            this.ctr_chk_additional_cost_by_time.Properties.Caption = "시간할증 적용";
            this.ctr_chk_additional_cost_by_time.Size = new System.Drawing.Size(132, 20);
            this.ctr_chk_additional_cost_by_time.TabIndex = 5;
            // 
            // ctr_chk_additional_cost_by_day
            // 
            this.ctr_chk_additional_cost_by_day.Location = new System.Drawing.Point(10, 56);
            this.ctr_chk_additional_cost_by_day.Name = "ctr_chk_additional_cost_by_day";
            this.ctr_chk_additional_cost_by_day.Properties.AutoHeight = false;
            this.ctr_chk_additional_cost_by_day.Properties.Caption = "요일할증 적용";
            this.ctr_chk_additional_cost_by_day.Size = new System.Drawing.Size(132, 20);
            this.ctr_chk_additional_cost_by_day.TabIndex = 4;
            // 
            // ctr_chk_additional_cost
            // 
            this.ctr_chk_additional_cost.Location = new System.Drawing.Point(10, 28);
            this.ctr_chk_additional_cost.Name = "ctr_chk_additional_cost";
            this.ctr_chk_additional_cost.Properties.AutoHeight = false;
            this.ctr_chk_additional_cost.Properties.Caption = "요금제 등에 설정한 할증금액 적용";
            this.ctr_chk_additional_cost.Size = new System.Drawing.Size(360, 20);
            this.ctr_chk_additional_cost.TabIndex = 0;
            this.ctr_chk_additional_cost.CheckedChanged += new System.EventHandler(this.ctr_chk_additional_cost_CheckedChanged);
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(114, 12);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "전체 소속 대리점";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(271, 20);
            this.ctr_tbx_company_select.TabIndex = 59;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(81, 363);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 1;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(12, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 20);
            this.labelControl9.TabIndex = 111;
            this.labelControl9.Text = "대리점";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(29, 289);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(371, 20);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "※ 배달가능동, 배달요청시간, 각종 배달요금, 할증금액 설정은";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(45, 309);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(325, 20);
            this.labelControl4.TabIndex = 112;
            this.labelControl4.Text = "[ 운영설정 ] 메뉴를 이용 해 주십시오.";
            // 
            // ctr_chk_is_shop_cost_setup_clear
            // 
            this.ctr_chk_is_shop_cost_setup_clear.Location = new System.Drawing.Point(22, 335);
            this.ctr_chk_is_shop_cost_setup_clear.Name = "ctr_chk_is_shop_cost_setup_clear";
            this.ctr_chk_is_shop_cost_setup_clear.Properties.AutoHeight = false;
            this.ctr_chk_is_shop_cost_setup_clear.Properties.Caption = "소속 가맹점 개별 할증 전체 해지";
            this.ctr_chk_is_shop_cost_setup_clear.Size = new System.Drawing.Size(385, 20);
            this.ctr_chk_is_shop_cost_setup_clear.TabIndex = 10;
            // 
            // FormDlgCompanyShopOrderSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(419, 417);
            this.Controls.Add(this.ctr_chk_is_shop_cost_setup_clear);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ctr_tbx_company_select);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.groupControl2);
            this.Name = "FormDlgCompanyShopOrderSetup";
            this.Text = "대리점 할증설정";
            this.Load += new System.EventHandler(this.FormDlgCompanyShopOrderSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_additional_cost_by_pickup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_additional_cost_by_weather.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_additional_cost_by_extra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_additional_cost_by_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_additional_cost_by_day.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_shop_cost_setup_clear.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl ctr_label_ip_info;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_additional_cost_by_time;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_additional_cost_by_day;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_additional_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_additional_cost_by_extra;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_additional_cost_by_weather;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_additional_cost_by_pickup;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_is_shop_cost_setup_clear;
    }
}
