namespace BelleNor.CompanyUserPc.FormPopup
{
    partial class FormPopupBatchVanRequest
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Save;
        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Close;
        private DevExpress.XtraEditors.ButtonEdit CtrlTbx_CompanySelecter;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CtrlCbx_AvailableVanCompany;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// </summary>
        private void InitializeComponent()
        {
            this.CtrlBtn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.CtrlBtn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.CtrlTbx_CompanySelecter = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlCbx_AvailableVanCompany = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_CompanySelecter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlCbx_AvailableVanCompany.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlBtn_Save
            // 
            this.CtrlBtn_Save.AllowFocus = false;
            this.CtrlBtn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_Save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.CtrlBtn_Save.Location = new System.Drawing.Point(68, 175);
            this.CtrlBtn_Save.Name = "CtrlBtn_Save";
            this.CtrlBtn_Save.Size = new System.Drawing.Size(160, 42);
            this.CtrlBtn_Save.TabIndex = 16;
            this.CtrlBtn_Save.Text = "저장";
            this.CtrlBtn_Save.Click += new System.EventHandler(this.CtrlBtn_Save_Click);
            // 
            // CtrlBtn_Close
            // 
            this.CtrlBtn_Close.AllowFocus = false;
            this.CtrlBtn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_Close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.CtrlBtn_Close.Location = new System.Drawing.Point(238, 175);
            this.CtrlBtn_Close.Name = "CtrlBtn_Close";
            this.CtrlBtn_Close.Size = new System.Drawing.Size(160, 42);
            this.CtrlBtn_Close.TabIndex = 17;
            this.CtrlBtn_Close.Text = "취소";
            this.CtrlBtn_Close.Click += new System.EventHandler(this.CtrlBtn_Close_Click);
            // 
            // CtrlTbx_CompanySelecter
            // 
            this.CtrlTbx_CompanySelecter.Location = new System.Drawing.Point(114, 12);
            this.CtrlTbx_CompanySelecter.Name = "CtrlTbx_CompanySelecter";
            this.CtrlTbx_CompanySelecter.Properties.AutoHeight = false;
            this.CtrlTbx_CompanySelecter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.CtrlTbx_CompanySelecter.Properties.NullValuePrompt = "전체 소속 대리점";
            this.CtrlTbx_CompanySelecter.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrlTbx_CompanySelecter.Size = new System.Drawing.Size(287, 20);
            this.CtrlTbx_CompanySelecter.TabIndex = 112;
            this.CtrlTbx_CompanySelecter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrlTbx_CompanySelecter_ButtonClick);
            this.CtrlTbx_CompanySelecter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrlTbx_CompanySelecter_KeyDown);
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
            this.labelControl9.TabIndex = 113;
            this.labelControl9.Text = "대상 대리점";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl22.Location = new System.Drawing.Point(12, 38);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(100, 20);
            this.labelControl22.TabIndex = 136;
            this.labelControl22.Text = "요청 VAN";
            // 
            // CtrlCbx_AvailableVanCompany
            // 
            this.CtrlCbx_AvailableVanCompany.Location = new System.Drawing.Point(114, 38);
            this.CtrlCbx_AvailableVanCompany.Name = "CtrlCbx_AvailableVanCompany";
            this.CtrlCbx_AvailableVanCompany.Properties.AutoHeight = false;
            this.CtrlCbx_AvailableVanCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CtrlCbx_AvailableVanCompany.Properties.NullValuePrompt = "VAN사를 선택해주세요.";
            this.CtrlCbx_AvailableVanCompany.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrlCbx_AvailableVanCompany.Properties.SelectAllItemCaption = "전체선택";
            this.CtrlCbx_AvailableVanCompany.Size = new System.Drawing.Size(287, 20);
            this.CtrlCbx_AvailableVanCompany.TabIndex = 137;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(12, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(389, 21);
            this.labelControl3.TabIndex = 138;
            this.labelControl3.Text = "※ 다음 정보가 등록된 가맹점만 정상적으로 요청됩니다.";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 141);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(389, 25);
            this.labelControl1.TabIndex = 139;
            this.labelControl1.Text = "※ 이미 [등록 요청] 상태인 가맹점은 재요청되지 않습니다.";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 88);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(386, 47);
            this.labelControl2.TabIndex = 140;
            this.labelControl2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Text = "   · 사업자번호\r\n   · 전화번호\r\n   · 휴대폰번호";
            // 
            // FormPopupBatchVanRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 229);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.CtrlCbx_AvailableVanCompany);
            this.Controls.Add(this.CtrlTbx_CompanySelecter);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.CtrlBtn_Save);
            this.Controls.Add(this.CtrlBtn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPopupBatchVanRequest";
            this.Text = "VAN 일괄요청";
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_CompanySelecter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlCbx_AvailableVanCompany.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
