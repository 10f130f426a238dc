namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgShopOrderSetup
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.CtrlBtn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_label_ip_info = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.CtrlChk_additional_cost_by_pickup = new DevExpress.XtraEditors.CheckEdit();
            this.CtrlChk_additional_cost_by_weather = new DevExpress.XtraEditors.CheckEdit();
            this.CtrlCbx_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CtrlTbx_additional_cost_memo = new DevExpress.XtraEditors.TextEdit();
            this.CtrlTbx_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.CtrlChk_additional_cost_by_extra = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlChk_additional_cost_by_time = new DevExpress.XtraEditors.CheckEdit();
            this.CtrlChk_additional_cost_by_day = new DevExpress.XtraEditors.CheckEdit();
            this.CtrlChk_additional_cost = new DevExpress.XtraEditors.CheckEdit();
            this.CtrlTbx_CompanySelecter = new DevExpress.XtraEditors.ButtonEdit();
            this.CtrlBtn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlTbx_ShopSelecter = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_additional_cost_by_pickup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_additional_cost_by_weather.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlCbx_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_additional_cost_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_additional_cost_by_extra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_additional_cost_by_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_additional_cost_by_day.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_CompanySelecter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_ShopSelecter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlBtn_Close
            // 
            this.CtrlBtn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_Close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.CtrlBtn_Close.Location = new System.Drawing.Point(247, 363);
            this.CtrlBtn_Close.Name = "CtrlBtn_Close";
            this.CtrlBtn_Close.Size = new System.Drawing.Size(160, 42);
            this.CtrlBtn_Close.TabIndex = 2;
            this.CtrlBtn_Close.Text = "취소";
            this.CtrlBtn_Close.Click += new System.EventHandler(this.CtrlBtn_Close_Click);
            // 
            // ctr_label_ip_info
            // 
            this.ctr_label_ip_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_ip_info.Location = new System.Drawing.Point(24, 187);
            this.ctr_label_ip_info.Name = "ctr_label_ip_info";
            this.ctr_label_ip_info.Size = new System.Drawing.Size(101, 20);
            this.ctr_label_ip_info.TabIndex = 4;
            this.ctr_label_ip_info.Text = "◇ 추가할증 금액";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.CtrlChk_additional_cost_by_pickup);
            this.groupControl2.Controls.Add(this.CtrlChk_additional_cost_by_weather);
            this.groupControl2.Controls.Add(this.CtrlCbx_additional_cost_measure);
            this.groupControl2.Controls.Add(this.CtrlTbx_additional_cost_memo);
            this.groupControl2.Controls.Add(this.CtrlTbx_additional_cost);
            this.groupControl2.Controls.Add(this.CtrlChk_additional_cost_by_extra);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.ctr_label_ip_info);
            this.groupControl2.Controls.Add(this.CtrlChk_additional_cost_by_time);
            this.groupControl2.Controls.Add(this.CtrlChk_additional_cost_by_day);
            this.groupControl2.Controls.Add(this.CtrlChk_additional_cost);
            this.groupControl2.Location = new System.Drawing.Point(12, 67);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(395, 245);
            this.groupControl2.TabIndex = 25;
            this.groupControl2.Text = "할증 설정";
            // 
            // CtrlChk_additional_cost_by_pickup
            // 
            this.CtrlChk_additional_cost_by_pickup.Location = new System.Drawing.Point(10, 137);
            this.CtrlChk_additional_cost_by_pickup.Name = "CtrlChk_additional_cost_by_pickup";
            this.CtrlChk_additional_cost_by_pickup.Properties.AutoHeight = false;
            this.CtrlChk_additional_cost_by_pickup.Properties.Caption = "픽업할증 적용";
            this.CtrlChk_additional_cost_by_pickup.Size = new System.Drawing.Size(132, 20);
            this.CtrlChk_additional_cost_by_pickup.TabIndex = 9;
            // 
            // CtrlChk_additional_cost_by_weather
            // 
            this.CtrlChk_additional_cost_by_weather.Location = new System.Drawing.Point(10, 110);
            this.CtrlChk_additional_cost_by_weather.Name = "CtrlChk_additional_cost_by_weather";
            this.CtrlChk_additional_cost_by_weather.Properties.AutoHeight = false;
            this.CtrlChk_additional_cost_by_weather.Properties.Caption = "날씨할증 적용";
            this.CtrlChk_additional_cost_by_weather.Size = new System.Drawing.Size(132, 20);
            this.CtrlChk_additional_cost_by_weather.TabIndex = 8;
            // 
            // CtrlCbx_additional_cost_measure
            // 
            this.CtrlCbx_additional_cost_measure.Location = new System.Drawing.Point(187, 187);
            this.CtrlCbx_additional_cost_measure.Name = "CtrlCbx_additional_cost_measure";
            this.CtrlCbx_additional_cost_measure.Properties.AutoHeight = false;
            this.CtrlCbx_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CtrlCbx_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CtrlCbx_additional_cost_measure.Size = new System.Drawing.Size(48, 20);
            this.CtrlCbx_additional_cost_measure.TabIndex = 2;
            // 
            // CtrlTbx_additional_cost_memo
            // 
            this.CtrlTbx_additional_cost_memo.Location = new System.Drawing.Point(127, 209);
            this.CtrlTbx_additional_cost_memo.Name = "CtrlTbx_additional_cost_memo";
            this.CtrlTbx_additional_cost_memo.Properties.AutoHeight = false;
            this.CtrlTbx_additional_cost_memo.Size = new System.Drawing.Size(256, 20);
            this.CtrlTbx_additional_cost_memo.TabIndex = 3;
            // 
            // CtrlTbx_additional_cost
            // 
            this.CtrlTbx_additional_cost.Location = new System.Drawing.Point(127, 187);
            this.CtrlTbx_additional_cost.Name = "CtrlTbx_additional_cost";
            this.CtrlTbx_additional_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.CtrlTbx_additional_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CtrlTbx_additional_cost.Properties.AutoHeight = false;
            this.CtrlTbx_additional_cost.Size = new System.Drawing.Size(59, 20);
            this.CtrlTbx_additional_cost.TabIndex = 1;
            // 
            // CtrlChk_additional_cost_by_extra
            // 
            this.CtrlChk_additional_cost_by_extra.Location = new System.Drawing.Point(10, 164);
            this.CtrlChk_additional_cost_by_extra.Name = "CtrlChk_additional_cost_by_extra";
            this.CtrlChk_additional_cost_by_extra.Properties.AutoHeight = false;
            this.CtrlChk_additional_cost_by_extra.Properties.Caption = "별도의 추가할증 적용 ( 전체상점 )";
            this.CtrlChk_additional_cost_by_extra.Size = new System.Drawing.Size(345, 20);
            this.CtrlChk_additional_cost_by_extra.TabIndex = 7;
            this.CtrlChk_additional_cost_by_extra.CheckedChanged += new System.EventHandler(this.CtrlChk_additional_cost_by_extra_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(241, 186);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(136, 20);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "※ 0 입력 시 사용안함";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(24, 208);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 20);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "◇ 추가할증 사유";
            // 
            // CtrlChk_additional_cost_by_time
            // 
            this.CtrlChk_additional_cost_by_time.Location = new System.Drawing.Point(10, 83);
            this.CtrlChk_additional_cost_by_time.Name = "CtrlChk_additional_cost_by_time";
            this.CtrlChk_additional_cost_by_time.Properties.AutoHeight = false;
            this.CtrlChk_additional_cost_by_time.Properties.Caption = "시간할증 적용";
            this.CtrlChk_additional_cost_by_time.Size = new System.Drawing.Size(132, 20);
            this.CtrlChk_additional_cost_by_time.TabIndex = 5;
            // 
            // CtrlChk_additional_cost_by_day
            // 
            this.CtrlChk_additional_cost_by_day.Location = new System.Drawing.Point(10, 56);
            this.CtrlChk_additional_cost_by_day.Name = "CtrlChk_additional_cost_by_day";
            this.CtrlChk_additional_cost_by_day.Properties.AutoHeight = false;
            this.CtrlChk_additional_cost_by_day.Properties.Caption = "요일할증 적용";
            this.CtrlChk_additional_cost_by_day.Size = new System.Drawing.Size(132, 20);
            this.CtrlChk_additional_cost_by_day.TabIndex = 4;
            // 
            // CtrlChk_additional_cost
            // 
            this.CtrlChk_additional_cost.Location = new System.Drawing.Point(10, 28);
            this.CtrlChk_additional_cost.Name = "CtrlChk_additional_cost";
            this.CtrlChk_additional_cost.Properties.AutoHeight = false;
            this.CtrlChk_additional_cost.Properties.Caption = "요금제 등에 설정한 할증금액 적용";
            this.CtrlChk_additional_cost.Size = new System.Drawing.Size(360, 20);
            this.CtrlChk_additional_cost.TabIndex = 0;
            // 
            // CtrlTbx_CompanySelecter
            // 
            this.CtrlTbx_CompanySelecter.Location = new System.Drawing.Point(114, 12);
            this.CtrlTbx_CompanySelecter.Name = "CtrlTbx_CompanySelecter";
            this.CtrlTbx_CompanySelecter.Properties.AutoHeight = false;
            this.CtrlTbx_CompanySelecter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.CtrlTbx_CompanySelecter.Properties.NullValuePrompt = "전체 소속 대리점";
            this.CtrlTbx_CompanySelecter.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrlTbx_CompanySelecter.Size = new System.Drawing.Size(271, 20);
            this.CtrlTbx_CompanySelecter.TabIndex = 59;
            this.CtrlTbx_CompanySelecter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrlTbx_CompanySelecter_ButtonClick);
            this.CtrlTbx_CompanySelecter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrlTbx_CompanySelecter_KeyDown);
            // 
            // CtrlBtn_Save
            // 
            this.CtrlBtn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_Save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.CtrlBtn_Save.Location = new System.Drawing.Point(81, 363);
            this.CtrlBtn_Save.Name = "CtrlBtn_Save";
            this.CtrlBtn_Save.Size = new System.Drawing.Size(160, 42);
            this.CtrlBtn_Save.TabIndex = 1;
            this.CtrlBtn_Save.Text = "저장";
            this.CtrlBtn_Save.Click += new System.EventHandler(this.CtrlBtn_Save_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(12, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 20);
            this.labelControl9.TabIndex = 111;
            this.labelControl9.Text = "대리점";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(29, 318);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(371, 20);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "※ 배달가능동, 배달요청시간, 각종 배달요금, 할증금액 설정은";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(45, 337);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(325, 20);
            this.labelControl4.TabIndex = 112;
            this.labelControl4.Text = "[ 운영설정 ] 메뉴를 이용 해 주십시오.";
            // 
            // CtrlTbx_ShopSelecter
            // 
            this.CtrlTbx_ShopSelecter.Location = new System.Drawing.Point(114, 38);
            this.CtrlTbx_ShopSelecter.Name = "CtrlTbx_ShopSelecter";
            this.CtrlTbx_ShopSelecter.Properties.AutoHeight = false;
            this.CtrlTbx_ShopSelecter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.CtrlTbx_ShopSelecter.Size = new System.Drawing.Size(271, 20);
            this.CtrlTbx_ShopSelecter.TabIndex = 113;
            this.CtrlTbx_ShopSelecter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrlTbx_ShopSelecter_ButtonClick);
            this.CtrlTbx_ShopSelecter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrlTbx_ShopSelecter_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(12, 37);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 20);
            this.labelControl5.TabIndex = 114;
            this.labelControl5.Text = "가맹점";
            // 
            // FormDlgShopOrderSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(419, 417);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.CtrlTbx_ShopSelecter);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CtrlTbx_CompanySelecter);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.CtrlBtn_Save);
            this.Controls.Add(this.CtrlBtn_Close);
            this.Controls.Add(this.groupControl2);
            this.Name = "FormDlgShopOrderSetup";
            this.Text = "가맹점 할증설정";
            this.Load += new System.EventHandler(this.FormDlgShopOrderSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_additional_cost_by_pickup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_additional_cost_by_weather.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlCbx_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_additional_cost_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_additional_cost_by_extra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_additional_cost_by_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_additional_cost_by_day.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_CompanySelecter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_ShopSelecter.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Close;
        private DevExpress.XtraEditors.LabelControl ctr_label_ip_info;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit CtrlChk_additional_cost_by_time;
        private DevExpress.XtraEditors.CheckEdit CtrlChk_additional_cost_by_day;
        private DevExpress.XtraEditors.CheckEdit CtrlChk_additional_cost;
        private DevExpress.XtraEditors.TextEdit CtrlTbx_additional_cost;
        private DevExpress.XtraEditors.ComboBoxEdit CtrlCbx_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit CtrlTbx_additional_cost_memo;
        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Save;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ButtonEdit CtrlTbx_CompanySelecter;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit CtrlChk_additional_cost_by_extra;
        private DevExpress.XtraEditors.CheckEdit CtrlChk_additional_cost_by_weather;
        private DevExpress.XtraEditors.CheckEdit CtrlChk_additional_cost_by_pickup;
        private DevExpress.XtraEditors.ButtonEdit CtrlTbx_ShopSelecter;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
