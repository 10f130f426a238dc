namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgShopLocalB2BAgreement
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
            this.ctr_label_biz_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_biz_ceo_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_ceo_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_biz_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_tel_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_biz_addr = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_addr = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_biz_email = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_email = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_contract_date = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_contract_date = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_is_confirm = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_is_confirm = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_addr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_contract_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_is_confirm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_label_biz_name
            // 
            this.ctr_label_biz_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_biz_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_biz_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_biz_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_biz_name.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_biz_name.Name = "ctr_label_biz_name";
            this.ctr_label_biz_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_biz_name.TabIndex = 100;
            this.ctr_label_biz_name.Text = "업체명";
            // 
            // ctr_tbx_biz_name
            // 
            this.ctr_tbx_biz_name.Location = new System.Drawing.Point(118, 12);
            this.ctr_tbx_biz_name.Name = "ctr_tbx_biz_name";
            this.ctr_tbx_biz_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_name.Properties.ReadOnly = true;
            this.ctr_tbx_biz_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_biz_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_biz_name.TabIndex = 1;
            // 
            // ctr_label_biz_ceo_name
            // 
            this.ctr_label_biz_ceo_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_biz_ceo_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_biz_ceo_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_biz_ceo_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_biz_ceo_name.Location = new System.Drawing.Point(12, 38);
            this.ctr_label_biz_ceo_name.Name = "ctr_label_biz_ceo_name";
            this.ctr_label_biz_ceo_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_biz_ceo_name.TabIndex = 101;
            this.ctr_label_biz_ceo_name.Text = "대표자명";
            // 
            // ctr_tbx_biz_ceo_name
            // 
            this.ctr_tbx_biz_ceo_name.Location = new System.Drawing.Point(118, 38);
            this.ctr_tbx_biz_ceo_name.Name = "ctr_tbx_biz_ceo_name";
            this.ctr_tbx_biz_ceo_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_name.Properties.ReadOnly = true;
            this.ctr_tbx_biz_ceo_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_biz_ceo_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_biz_ceo_name.TabIndex = 2;
            // 
            // ctr_label_biz_num
            // 
            this.ctr_label_biz_num.Appearance.Options.UseTextOptions = true;
            this.ctr_label_biz_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_biz_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_biz_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_biz_num.Location = new System.Drawing.Point(12, 64);
            this.ctr_label_biz_num.Name = "ctr_label_biz_num";
            this.ctr_label_biz_num.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_biz_num.TabIndex = 102;
            this.ctr_label_biz_num.Text = "사업자번호";
            // 
            // ctr_tbx_biz_num
            // 
            this.ctr_tbx_biz_num.Location = new System.Drawing.Point(118, 64);
            this.ctr_tbx_biz_num.Name = "ctr_tbx_biz_num";
            this.ctr_tbx_biz_num.Properties.AutoHeight = false;
            this.ctr_tbx_biz_num.Properties.ReadOnly = true;
            this.ctr_tbx_biz_num.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_biz_num.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_biz_num.TabIndex = 3;
            // 
            // ctr_label_tel_num
            // 
            this.ctr_label_tel_num.Appearance.Options.UseTextOptions = true;
            this.ctr_label_tel_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_tel_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_tel_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_tel_num.Location = new System.Drawing.Point(12, 90);
            this.ctr_label_tel_num.Name = "ctr_label_tel_num";
            this.ctr_label_tel_num.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_tel_num.TabIndex = 103;
            this.ctr_label_tel_num.Text = "전화번호";
            // 
            // ctr_tbx_tel_num
            // 
            this.ctr_tbx_tel_num.Location = new System.Drawing.Point(118, 90);
            this.ctr_tbx_tel_num.Name = "ctr_tbx_tel_num";
            this.ctr_tbx_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_tel_num.Properties.ReadOnly = true;
            this.ctr_tbx_tel_num.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_tel_num.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_tel_num.TabIndex = 4;
            // 
            // ctr_label_biz_addr
            // 
            this.ctr_label_biz_addr.Appearance.Options.UseTextOptions = true;
            this.ctr_label_biz_addr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_biz_addr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_biz_addr.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_biz_addr.Location = new System.Drawing.Point(12, 116);
            this.ctr_label_biz_addr.Name = "ctr_label_biz_addr";
            this.ctr_label_biz_addr.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_biz_addr.TabIndex = 104;
            this.ctr_label_biz_addr.Text = "업체주소";
            // 
            // ctr_tbx_biz_addr
            // 
            this.ctr_tbx_biz_addr.Location = new System.Drawing.Point(118, 116);
            this.ctr_tbx_biz_addr.Name = "ctr_tbx_biz_addr";
            this.ctr_tbx_biz_addr.Properties.AutoHeight = false;
            this.ctr_tbx_biz_addr.Properties.ReadOnly = true;
            this.ctr_tbx_biz_addr.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_biz_addr.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_biz_addr.TabIndex = 5;
            // 
            // ctr_label_biz_email
            // 
            this.ctr_label_biz_email.Appearance.Options.UseTextOptions = true;
            this.ctr_label_biz_email.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_biz_email.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_biz_email.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_biz_email.Location = new System.Drawing.Point(12, 142);
            this.ctr_label_biz_email.Name = "ctr_label_biz_email";
            this.ctr_label_biz_email.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_biz_email.TabIndex = 105;
            this.ctr_label_biz_email.Text = "이메일";
            // 
            // ctr_tbx_biz_email
            // 
            this.ctr_tbx_biz_email.Location = new System.Drawing.Point(118, 142);
            this.ctr_tbx_biz_email.Name = "ctr_tbx_biz_email";
            this.ctr_tbx_biz_email.Properties.AutoHeight = false;
            this.ctr_tbx_biz_email.Properties.ReadOnly = true;
            this.ctr_tbx_biz_email.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_biz_email.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_biz_email.TabIndex = 6;
            // 
            // ctr_label_contract_date
            // 
            this.ctr_label_contract_date.Appearance.Options.UseTextOptions = true;
            this.ctr_label_contract_date.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_contract_date.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_contract_date.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_contract_date.Location = new System.Drawing.Point(12, 168);
            this.ctr_label_contract_date.Name = "ctr_label_contract_date";
            this.ctr_label_contract_date.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_contract_date.TabIndex = 106;
            this.ctr_label_contract_date.Text = "계약일시";
            // 
            // ctr_tbx_contract_date
            // 
            this.ctr_tbx_contract_date.Location = new System.Drawing.Point(118, 168);
            this.ctr_tbx_contract_date.Name = "ctr_tbx_contract_date";
            this.ctr_tbx_contract_date.Properties.AutoHeight = false;
            this.ctr_tbx_contract_date.Properties.ReadOnly = true;
            this.ctr_tbx_contract_date.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_contract_date.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_contract_date.TabIndex = 7;
            // 
            // ctr_label_is_confirm
            // 
            this.ctr_label_is_confirm.Appearance.Options.UseTextOptions = true;
            this.ctr_label_is_confirm.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_is_confirm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_is_confirm.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_is_confirm.Location = new System.Drawing.Point(12, 194);
            this.ctr_label_is_confirm.Name = "ctr_label_is_confirm";
            this.ctr_label_is_confirm.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_is_confirm.TabIndex = 107;
            this.ctr_label_is_confirm.Text = "승인상태";
            // 
            // ctr_tbx_is_confirm
            // 
            this.ctr_tbx_is_confirm.Location = new System.Drawing.Point(118, 194);
            this.ctr_tbx_is_confirm.Name = "ctr_tbx_is_confirm";
            this.ctr_tbx_is_confirm.Properties.AutoHeight = false;
            this.ctr_tbx_is_confirm.Properties.ReadOnly = true;
            this.ctr_tbx_is_confirm.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_is_confirm.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_is_confirm.TabIndex = 8;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(348, 224);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 9;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgShopLocalB2BAgreement
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 278);
            this.Controls.Add(this.ctr_label_biz_name);
            this.Controls.Add(this.ctr_tbx_biz_name);
            this.Controls.Add(this.ctr_label_biz_ceo_name);
            this.Controls.Add(this.ctr_tbx_biz_ceo_name);
            this.Controls.Add(this.ctr_label_biz_num);
            this.Controls.Add(this.ctr_tbx_biz_num);
            this.Controls.Add(this.ctr_label_tel_num);
            this.Controls.Add(this.ctr_tbx_tel_num);
            this.Controls.Add(this.ctr_label_biz_addr);
            this.Controls.Add(this.ctr_tbx_biz_addr);
            this.Controls.Add(this.ctr_label_biz_email);
            this.Controls.Add(this.ctr_tbx_biz_email);
            this.Controls.Add(this.ctr_label_contract_date);
            this.Controls.Add(this.ctr_tbx_contract_date);
            this.Controls.Add(this.ctr_label_is_confirm);
            this.Controls.Add(this.ctr_tbx_is_confirm);
            this.Controls.Add(this.ctr_btn_close);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgShopLocalB2BAgreement";
            this.Text = "로컬 업체 표준계약서";
            this.Load += new System.EventHandler(this.FormDlgShopLocalB2BAgreement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_addr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_contract_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_is_confirm.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_label_biz_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_biz_ceo_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_biz_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_num;
        private DevExpress.XtraEditors.LabelControl ctr_label_tel_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_tel_num;
        private DevExpress.XtraEditors.LabelControl ctr_label_biz_addr;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_addr;
        private DevExpress.XtraEditors.LabelControl ctr_label_biz_email;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_email;
        private DevExpress.XtraEditors.LabelControl ctr_label_contract_date;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_contract_date;
        private DevExpress.XtraEditors.LabelControl ctr_label_is_confirm;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_is_confirm;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
