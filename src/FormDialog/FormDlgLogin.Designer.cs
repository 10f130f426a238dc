namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgLogin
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
            this.ctr_label_login_id = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_login_id = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_login_pw = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_login_pw = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_version = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_login = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_pw.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_label_login_id
            // 
            this.ctr_label_login_id.Appearance.Options.UseTextOptions = true;
            this.ctr_label_login_id.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_login_id.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_login_id.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_login_id.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_login_id.Name = "ctr_label_login_id";
            this.ctr_label_login_id.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_login_id.TabIndex = 4;
            this.ctr_label_login_id.Text = "아이디";
            // 
            // ctr_tbx_login_id
            // 
            this.ctr_tbx_login_id.Location = new System.Drawing.Point(118, 12);
            this.ctr_tbx_login_id.Name = "ctr_tbx_login_id";
            this.ctr_tbx_login_id.Properties.AutoHeight = false;
            this.ctr_tbx_login_id.Properties.NullValuePrompt = "아이디";
            this.ctr_tbx_login_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_login_id.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_login_id.TabIndex = 1;
            this.ctr_tbx_login_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_login_id_KeyDown);
            // 
            // ctr_label_login_pw
            // 
            this.ctr_label_login_pw.Appearance.Options.UseTextOptions = true;
            this.ctr_label_login_pw.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_login_pw.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_login_pw.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_login_pw.Location = new System.Drawing.Point(12, 39);
            this.ctr_label_login_pw.Name = "ctr_label_login_pw";
            this.ctr_label_login_pw.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_login_pw.TabIndex = 5;
            this.ctr_label_login_pw.Text = "비밀번호";
            // 
            // ctr_tbx_login_pw
            // 
            this.ctr_tbx_login_pw.Location = new System.Drawing.Point(118, 39);
            this.ctr_tbx_login_pw.Name = "ctr_tbx_login_pw";
            this.ctr_tbx_login_pw.Properties.AutoHeight = false;
            this.ctr_tbx_login_pw.Properties.NullValuePrompt = "비밀번호";
            this.ctr_tbx_login_pw.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_login_pw.Properties.UseSystemPasswordChar = true;
            this.ctr_tbx_login_pw.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_login_pw.TabIndex = 2;
            this.ctr_tbx_login_pw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_login_pw_KeyDown);
            // 
            // ctr_label_version
            // 
            this.ctr_label_version.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_version.Location = new System.Drawing.Point(12, 66);
            this.ctr_label_version.Name = "ctr_label_version";
            this.ctr_label_version.Size = new System.Drawing.Size(306, 20);
            this.ctr_label_version.TabIndex = 6;
            this.ctr_label_version.Text = "Ver.";
            // 
            // ctr_btn_login
            // 
            this.ctr_btn_login.AllowFocus = false;
            this.ctr_btn_login.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_login.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_32x32;
            this.ctr_btn_login.Location = new System.Drawing.Point(12, 96);
            this.ctr_btn_login.Name = "ctr_btn_login";
            this.ctr_btn_login.Size = new System.Drawing.Size(150, 42);
            this.ctr_btn_login.TabIndex = 3;
            this.ctr_btn_login.Text = "로그인";
            this.ctr_btn_login.Click += new System.EventHandler(this.ctr_btn_login_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(168, 96);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(150, 42);
            this.ctr_btn_close.TabIndex = 7;
            this.ctr_btn_close.Text = "종료";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgLogin
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(330, 150);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_login);
            this.Controls.Add(this.ctr_label_version);
            this.Controls.Add(this.ctr_tbx_login_pw);
            this.Controls.Add(this.ctr_label_login_pw);
            this.Controls.Add(this.ctr_tbx_login_id);
            this.Controls.Add(this.ctr_label_login_id);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgLogin";
            this.Text = "로그인";
            this.Shown += new System.EventHandler(this.FormDlgLogin_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_pw.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_label_login_id;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_login_id;
        private DevExpress.XtraEditors.LabelControl ctr_label_login_pw;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_login_pw;
        private DevExpress.XtraEditors.LabelControl ctr_label_version;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_login;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
