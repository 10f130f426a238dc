namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgCertifyIdentity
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgCertifyIdentity));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.CtrlChk_Pass = new DevExpress.XtraEditors.CheckButton();
            this.CtrlChk_Naver = new DevExpress.XtraEditors.CheckButton();
            this.CtrlChk_Kakao = new DevExpress.XtraEditors.CheckButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CtrlBtn_Confirm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Location = new System.Drawing.Point(78, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(364, 20);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "안전한 프로그램 사용을 위해 본인 인증이 필요합니다.";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Location = new System.Drawing.Point(78, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(276, 17);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "※ 본인 인증은 최초 로그인 시 1회 진행됩니다.";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.CtrlChk_Pass);
            this.groupControl1.Controls.Add(this.CtrlChk_Naver);
            this.groupControl1.Controls.Add(this.CtrlChk_Kakao);
            this.groupControl1.Location = new System.Drawing.Point(12, 78);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(442, 141);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "본인인증 방법";
            // 
            // CtrlChk_Pass
            // 
            this.CtrlChk_Pass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CtrlChk_Pass.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.CtrlChk_Pass.GroupIndex = 1;
            this.CtrlChk_Pass.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.icon_pass;
            this.CtrlChk_Pass.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.CtrlChk_Pass.Location = new System.Drawing.Point(270, 33);
            this.CtrlChk_Pass.Name = "CtrlChk_Pass";
            this.CtrlChk_Pass.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.CtrlChk_Pass.Size = new System.Drawing.Size(90, 90);
            this.CtrlChk_Pass.TabIndex = 5;
            this.CtrlChk_Pass.TabStop = false;
            this.CtrlChk_Pass.Text = "  PASS 인증";
            // 
            // CtrlChk_Naver
            // 
            this.CtrlChk_Naver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CtrlChk_Naver.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.CtrlChk_Naver.GroupIndex = 1;
            this.CtrlChk_Naver.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.icon_naver;
            this.CtrlChk_Naver.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.CtrlChk_Naver.Location = new System.Drawing.Point(174, 33);
            this.CtrlChk_Naver.Name = "CtrlChk_Naver";
            this.CtrlChk_Naver.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.CtrlChk_Naver.Size = new System.Drawing.Size(90, 90);
            this.CtrlChk_Naver.TabIndex = 4;
            this.CtrlChk_Naver.TabStop = false;
            this.CtrlChk_Naver.Text = "네이버 인증";
            // 
            // CtrlChk_Kakao
            // 
            this.CtrlChk_Kakao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CtrlChk_Kakao.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.CtrlChk_Kakao.Checked = true;
            this.CtrlChk_Kakao.GroupIndex = 1;
            this.CtrlChk_Kakao.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.icon_kakao;
            this.CtrlChk_Kakao.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.CtrlChk_Kakao.Location = new System.Drawing.Point(78, 33);
            this.CtrlChk_Kakao.Name = "CtrlChk_Kakao";
            this.CtrlChk_Kakao.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.CtrlChk_Kakao.Size = new System.Drawing.Size(90, 90);
            this.CtrlChk_Kakao.TabIndex = 3;
            this.CtrlChk_Kakao.Text = "카카오 인증";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(60, 60);
            this.panel1.TabIndex = 14;
            // 
            // CtrlBtn_Confirm
            // 
            this.CtrlBtn_Confirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.CtrlBtn_Confirm.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_32x32;
            this.CtrlBtn_Confirm.Location = new System.Drawing.Point(294, 228);
            this.CtrlBtn_Confirm.Name = "CtrlBtn_Confirm";
            this.CtrlBtn_Confirm.Size = new System.Drawing.Size(160, 42);
            this.CtrlBtn_Confirm.TabIndex = 15;
            this.CtrlBtn_Confirm.Text = "확인";
            this.CtrlBtn_Confirm.Click += new System.EventHandler(this.CtrlBtn_Confirm_Click);
            // 
            // FormDlgCertifyIdentity
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(466, 279);
            this.ControlBox = false;
            this.Controls.Add(this.CtrlBtn_Confirm);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Font = new System.Drawing.Font("GulimChe", 9F);
            this.Name = "FormDlgCertifyIdentity";
            this.Text = "본인 인증 알림";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckButton CtrlChk_Kakao;
        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Confirm;
        private DevExpress.XtraEditors.CheckButton CtrlChk_Pass;
        private DevExpress.XtraEditors.CheckButton CtrlChk_Naver;
    }
}
