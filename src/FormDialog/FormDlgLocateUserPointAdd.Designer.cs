namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgLocateUserPointAdd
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
            this.ctr_label_locate_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_locate_address = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_address = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_locate_alternative_address = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_alternative_address = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_locate_level_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_level_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_locate_crypt = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_crypt = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_alternative_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_level_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_crypt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_label_locate_name
            // 
            this.ctr_label_locate_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_locate_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_locate_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_locate_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_locate_name.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_locate_name.Name = "ctr_label_locate_name";
            this.ctr_label_locate_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_locate_name.TabIndex = 100;
            this.ctr_label_locate_name.Text = "지명";
            // 
            // ctr_tbx_locate_name
            // 
            this.ctr_tbx_locate_name.Location = new System.Drawing.Point(118, 12);
            this.ctr_tbx_locate_name.Name = "ctr_tbx_locate_name";
            this.ctr_tbx_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_locate_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_locate_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_locate_name.TabIndex = 1;
            this.ctr_tbx_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_locate_name_KeyDown);
            // 
            // ctr_label_locate_address
            // 
            this.ctr_label_locate_address.Appearance.Options.UseTextOptions = true;
            this.ctr_label_locate_address.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_locate_address.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_locate_address.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_locate_address.Location = new System.Drawing.Point(12, 38);
            this.ctr_label_locate_address.Name = "ctr_label_locate_address";
            this.ctr_label_locate_address.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_locate_address.TabIndex = 101;
            this.ctr_label_locate_address.Text = "주소";
            // 
            // ctr_tbx_locate_address
            // 
            this.ctr_tbx_locate_address.Location = new System.Drawing.Point(118, 38);
            this.ctr_tbx_locate_address.Name = "ctr_tbx_locate_address";
            this.ctr_tbx_locate_address.Properties.AutoHeight = false;
            this.ctr_tbx_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_locate_address.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_locate_address.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_locate_address.TabIndex = 2;
            // 
            // ctr_label_locate_alternative_address
            // 
            this.ctr_label_locate_alternative_address.Appearance.Options.UseTextOptions = true;
            this.ctr_label_locate_alternative_address.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_locate_alternative_address.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_locate_alternative_address.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_locate_alternative_address.Location = new System.Drawing.Point(12, 64);
            this.ctr_label_locate_alternative_address.Name = "ctr_label_locate_alternative_address";
            this.ctr_label_locate_alternative_address.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_locate_alternative_address.TabIndex = 102;
            this.ctr_label_locate_alternative_address.Text = "예외주소";
            // 
            // ctr_tbx_locate_alternative_address
            // 
            this.ctr_tbx_locate_alternative_address.Location = new System.Drawing.Point(118, 64);
            this.ctr_tbx_locate_alternative_address.Name = "ctr_tbx_locate_alternative_address";
            this.ctr_tbx_locate_alternative_address.Properties.AutoHeight = false;
            this.ctr_tbx_locate_alternative_address.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_locate_alternative_address.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_locate_alternative_address.TabIndex = 3;
            // 
            // ctr_label_locate_level_name
            // 
            this.ctr_label_locate_level_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_locate_level_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_locate_level_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_locate_level_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_locate_level_name.Location = new System.Drawing.Point(12, 90);
            this.ctr_label_locate_level_name.Name = "ctr_label_locate_level_name";
            this.ctr_label_locate_level_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_locate_level_name.TabIndex = 103;
            this.ctr_label_locate_level_name.Text = "지역";
            // 
            // ctr_tbx_locate_level_name
            // 
            this.ctr_tbx_locate_level_name.Location = new System.Drawing.Point(118, 90);
            this.ctr_tbx_locate_level_name.Name = "ctr_tbx_locate_level_name";
            this.ctr_tbx_locate_level_name.Properties.AutoHeight = false;
            this.ctr_tbx_locate_level_name.Properties.ReadOnly = true;
            this.ctr_tbx_locate_level_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_locate_level_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_locate_level_name.TabIndex = 4;
            // 
            // ctr_label_locate_crypt
            // 
            this.ctr_label_locate_crypt.Appearance.Options.UseTextOptions = true;
            this.ctr_label_locate_crypt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_locate_crypt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_locate_crypt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_locate_crypt.Location = new System.Drawing.Point(12, 116);
            this.ctr_label_locate_crypt.Name = "ctr_label_locate_crypt";
            this.ctr_label_locate_crypt.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_locate_crypt.TabIndex = 104;
            this.ctr_label_locate_crypt.Text = "좌표";
            // 
            // ctr_tbx_locate_crypt
            // 
            this.ctr_tbx_locate_crypt.Location = new System.Drawing.Point(118, 116);
            this.ctr_tbx_locate_crypt.Name = "ctr_tbx_locate_crypt";
            this.ctr_tbx_locate_crypt.Properties.AutoHeight = false;
            this.ctr_tbx_locate_crypt.Properties.ReadOnly = true;
            this.ctr_tbx_locate_crypt.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_locate_crypt.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_locate_crypt.TabIndex = 5;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(178, 146);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 6;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(348, 146);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 7;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgLocateUserPointAdd
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 200);
            this.Controls.Add(this.ctr_label_locate_name);
            this.Controls.Add(this.ctr_tbx_locate_name);
            this.Controls.Add(this.ctr_label_locate_address);
            this.Controls.Add(this.ctr_tbx_locate_address);
            this.Controls.Add(this.ctr_label_locate_alternative_address);
            this.Controls.Add(this.ctr_tbx_locate_alternative_address);
            this.Controls.Add(this.ctr_label_locate_level_name);
            this.Controls.Add(this.ctr_tbx_locate_level_name);
            this.Controls.Add(this.ctr_label_locate_crypt);
            this.Controls.Add(this.ctr_tbx_locate_crypt);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgLocateUserPointAdd";
            this.Text = "위치 저장";
            this.Load += new System.EventHandler(this.FormDlgLocateUserPointAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_alternative_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_level_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_crypt.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_label_locate_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_locate_address;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_address;
        private DevExpress.XtraEditors.LabelControl ctr_label_locate_alternative_address;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_alternative_address;
        private DevExpress.XtraEditors.LabelControl ctr_label_locate_level_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_level_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_locate_crypt;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_crypt;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
