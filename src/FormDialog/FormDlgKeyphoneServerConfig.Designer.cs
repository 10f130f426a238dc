namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgKeyphoneServerConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_keyphone_server_login_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_keyphone_server_port = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_keyphone_server_ip = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_keyphone_server_is_use = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_keyphone_server_login_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_keyphone_server_port.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_keyphone_server_ip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_keyphone_server_is_use.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(13, 100);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(81, 20);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "내선번호";
            // 
            // ctr_tbx_keyphone_server_login_id
            // 
            this.ctr_tbx_keyphone_server_login_id.Location = new System.Drawing.Point(96, 100);
            this.ctr_tbx_keyphone_server_login_id.Name = "ctr_tbx_keyphone_server_login_id";
            this.ctr_tbx_keyphone_server_login_id.Properties.Appearance.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.ctr_tbx_keyphone_server_login_id.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_keyphone_server_login_id.Size = new System.Drawing.Size(333, 20);
            this.ctr_tbx_keyphone_server_login_id.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(13, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(81, 20);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "포트";
            // 
            // ctr_tbx_keyphone_server_port
            // 
            this.ctr_tbx_keyphone_server_port.Location = new System.Drawing.Point(96, 68);
            this.ctr_tbx_keyphone_server_port.Name = "ctr_tbx_keyphone_server_port";
            this.ctr_tbx_keyphone_server_port.Properties.Appearance.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.ctr_tbx_keyphone_server_port.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_keyphone_server_port.Size = new System.Drawing.Size(72, 20);
            this.ctr_tbx_keyphone_server_port.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(13, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 20);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "아이피";
            // 
            // ctr_tbx_keyphone_server_ip
            // 
            this.ctr_tbx_keyphone_server_ip.Location = new System.Drawing.Point(96, 45);
            this.ctr_tbx_keyphone_server_ip.Name = "ctr_tbx_keyphone_server_ip";
            this.ctr_tbx_keyphone_server_ip.Properties.Appearance.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.ctr_tbx_keyphone_server_ip.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_keyphone_server_ip.Size = new System.Drawing.Size(159, 20);
            this.ctr_tbx_keyphone_server_ip.TabIndex = 1;
            // 
            // ctr_btn_cancel
            // 
            this.ctr_btn_cancel.Appearance.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.ctr_btn_cancel.Appearance.Options.UseFont = true;
            this.ctr_btn_cancel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.cancel_32x32;
            this.ctr_btn_cancel.Location = new System.Drawing.Point(230, 176);
            this.ctr_btn_cancel.Name = "ctr_btn_cancel";
            this.ctr_btn_cancel.Size = new System.Drawing.Size(168, 46);
            this.ctr_btn_cancel.TabIndex = 4;
            this.ctr_btn_cancel.Text = "취소닫기";
            this.ctr_btn_cancel.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.ctr_btn_save.Appearance.Options.UseFont = true;
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(43, 176);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(168, 46);
            this.ctr_btn_save.TabIndex = 3;
            this.ctr_btn_save.Text = "저장하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(13, 128);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(406, 13);
            this.labelControl1.TabIndex = 30;
            this.labelControl1.Text = "※ 여러대의 키폰 사용 시 콤마(,)로 구분  예시) 401,402,403";
            // 
            // ctr_chk_keyphone_server_is_use
            // 
            this.ctr_chk_keyphone_server_is_use.Location = new System.Drawing.Point(13, 17);
            this.ctr_chk_keyphone_server_is_use.Name = "ctr_chk_keyphone_server_is_use";
            this.ctr_chk_keyphone_server_is_use.Properties.Appearance.Font = new System.Drawing.Font("돋움체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_chk_keyphone_server_is_use.Properties.Appearance.Options.UseFont = true;
            this.ctr_chk_keyphone_server_is_use.Properties.Caption = "CID 서버 연결 사용하기";
            this.ctr_chk_keyphone_server_is_use.Size = new System.Drawing.Size(242, 19);
            this.ctr_chk_keyphone_server_is_use.TabIndex = 31;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(261, 48);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(119, 13);
            this.labelControl5.TabIndex = 32;
            this.labelControl5.Text = "예시) 192.168.0.1";
            // 
            // FormDlgKeyphoneServerConfig
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(441, 244);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ctr_chk_keyphone_server_is_use);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_tbx_keyphone_server_login_id);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ctr_tbx_keyphone_server_port);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ctr_tbx_keyphone_server_ip);
            this.Controls.Add(this.ctr_btn_cancel);
            this.Controls.Add(this.ctr_btn_save);
            this.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.Name = "FormDlgKeyphoneServerConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CID 서버 연결설정";
            this.Load += new System.EventHandler(this.FormDlgKeyphoneServerConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_keyphone_server_login_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_keyphone_server_port.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_keyphone_server_ip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_keyphone_server_is_use.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_keyphone_server_login_id;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_keyphone_server_port;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_keyphone_server_ip;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_keyphone_server_is_use;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
