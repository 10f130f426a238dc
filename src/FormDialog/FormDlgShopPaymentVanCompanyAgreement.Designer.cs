namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgShopPaymentVanCompanyAgreement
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
            this.ctr_label_shop_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_van_company_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_van_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_req_id = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_req_id = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_biz_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_biz_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_biz_ceo_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_ceo_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_shop_agreement_flag = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_agreement_flag = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_reg_datetime = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_datetime = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_agree_datetime = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_agree_datetime = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_proc_datetime = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_proc_datetime = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_agreement_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_agree_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_datetime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_label_shop_name
            // 
            this.ctr_label_shop_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_shop_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_shop_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_shop_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_shop_name.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_shop_name.Name = "ctr_label_shop_name";
            this.ctr_label_shop_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_shop_name.TabIndex = 100;
            this.ctr_label_shop_name.Text = "가맹점명";
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(118, 12);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_shop_name.TabIndex = 1;
            // 
            // ctr_label_van_company_name
            // 
            this.ctr_label_van_company_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_van_company_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_van_company_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_van_company_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_van_company_name.Location = new System.Drawing.Point(12, 38);
            this.ctr_label_van_company_name.Name = "ctr_label_van_company_name";
            this.ctr_label_van_company_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_van_company_name.TabIndex = 101;
            this.ctr_label_van_company_name.Text = "밴사명";
            // 
            // ctr_tbx_van_company_name
            // 
            this.ctr_tbx_van_company_name.Location = new System.Drawing.Point(118, 38);
            this.ctr_tbx_van_company_name.Name = "ctr_tbx_van_company_name";
            this.ctr_tbx_van_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_van_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_van_company_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_van_company_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_van_company_name.TabIndex = 2;
            // 
            // ctr_label_req_id
            // 
            this.ctr_label_req_id.Appearance.Options.UseTextOptions = true;
            this.ctr_label_req_id.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_req_id.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_req_id.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_req_id.Location = new System.Drawing.Point(12, 64);
            this.ctr_label_req_id.Name = "ctr_label_req_id";
            this.ctr_label_req_id.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_req_id.TabIndex = 102;
            this.ctr_label_req_id.Text = "접수ID";
            // 
            // ctr_tbx_req_id
            // 
            this.ctr_tbx_req_id.Location = new System.Drawing.Point(118, 64);
            this.ctr_tbx_req_id.Name = "ctr_tbx_req_id";
            this.ctr_tbx_req_id.Properties.AutoHeight = false;
            this.ctr_tbx_req_id.Properties.ReadOnly = true;
            this.ctr_tbx_req_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_req_id.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_req_id.TabIndex = 3;
            // 
            // ctr_label_biz_name
            // 
            this.ctr_label_biz_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_biz_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_biz_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_biz_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_biz_name.Location = new System.Drawing.Point(12, 90);
            this.ctr_label_biz_name.Name = "ctr_label_biz_name";
            this.ctr_label_biz_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_biz_name.TabIndex = 103;
            this.ctr_label_biz_name.Text = "사업자명";
            // 
            // ctr_tbx_biz_name
            // 
            this.ctr_tbx_biz_name.Location = new System.Drawing.Point(118, 90);
            this.ctr_tbx_biz_name.Name = "ctr_tbx_biz_name";
            this.ctr_tbx_biz_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_name.Properties.ReadOnly = true;
            this.ctr_tbx_biz_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_biz_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_biz_name.TabIndex = 4;
            // 
            // ctr_label_biz_num
            // 
            this.ctr_label_biz_num.Appearance.Options.UseTextOptions = true;
            this.ctr_label_biz_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_biz_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_biz_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_biz_num.Location = new System.Drawing.Point(12, 116);
            this.ctr_label_biz_num.Name = "ctr_label_biz_num";
            this.ctr_label_biz_num.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_biz_num.TabIndex = 104;
            this.ctr_label_biz_num.Text = "사업자번호";
            // 
            // ctr_tbx_biz_num
            // 
            this.ctr_tbx_biz_num.Location = new System.Drawing.Point(118, 116);
            this.ctr_tbx_biz_num.Name = "ctr_tbx_biz_num";
            this.ctr_tbx_biz_num.Properties.AutoHeight = false;
            this.ctr_tbx_biz_num.Properties.ReadOnly = true;
            this.ctr_tbx_biz_num.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_biz_num.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_biz_num.TabIndex = 5;
            // 
            // ctr_label_biz_ceo_name
            // 
            this.ctr_label_biz_ceo_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_biz_ceo_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_biz_ceo_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_biz_ceo_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_biz_ceo_name.Location = new System.Drawing.Point(12, 142);
            this.ctr_label_biz_ceo_name.Name = "ctr_label_biz_ceo_name";
            this.ctr_label_biz_ceo_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_biz_ceo_name.TabIndex = 105;
            this.ctr_label_biz_ceo_name.Text = "대표자명";
            // 
            // ctr_tbx_biz_ceo_name
            // 
            this.ctr_tbx_biz_ceo_name.Location = new System.Drawing.Point(118, 142);
            this.ctr_tbx_biz_ceo_name.Name = "ctr_tbx_biz_ceo_name";
            this.ctr_tbx_biz_ceo_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_name.Properties.ReadOnly = true;
            this.ctr_tbx_biz_ceo_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_biz_ceo_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_biz_ceo_name.TabIndex = 6;
            // 
            // ctr_label_shop_agreement_flag
            // 
            this.ctr_label_shop_agreement_flag.Appearance.Options.UseTextOptions = true;
            this.ctr_label_shop_agreement_flag.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_shop_agreement_flag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_shop_agreement_flag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_shop_agreement_flag.Location = new System.Drawing.Point(12, 168);
            this.ctr_label_shop_agreement_flag.Name = "ctr_label_shop_agreement_flag";
            this.ctr_label_shop_agreement_flag.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_shop_agreement_flag.TabIndex = 106;
            this.ctr_label_shop_agreement_flag.Text = "계약상태";
            // 
            // ctr_tbx_shop_agreement_flag
            // 
            this.ctr_tbx_shop_agreement_flag.Location = new System.Drawing.Point(118, 168);
            this.ctr_tbx_shop_agreement_flag.Name = "ctr_tbx_shop_agreement_flag";
            this.ctr_tbx_shop_agreement_flag.Properties.AutoHeight = false;
            this.ctr_tbx_shop_agreement_flag.Properties.ReadOnly = true;
            this.ctr_tbx_shop_agreement_flag.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_shop_agreement_flag.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_shop_agreement_flag.TabIndex = 7;
            // 
            // ctr_label_reg_datetime
            // 
            this.ctr_label_reg_datetime.Appearance.Options.UseTextOptions = true;
            this.ctr_label_reg_datetime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_reg_datetime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_reg_datetime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_reg_datetime.Location = new System.Drawing.Point(12, 194);
            this.ctr_label_reg_datetime.Name = "ctr_label_reg_datetime";
            this.ctr_label_reg_datetime.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_reg_datetime.TabIndex = 107;
            this.ctr_label_reg_datetime.Text = "가맹점등록일";
            // 
            // ctr_tbx_reg_datetime
            // 
            this.ctr_tbx_reg_datetime.Location = new System.Drawing.Point(118, 194);
            this.ctr_tbx_reg_datetime.Name = "ctr_tbx_reg_datetime";
            this.ctr_tbx_reg_datetime.Properties.AutoHeight = false;
            this.ctr_tbx_reg_datetime.Properties.ReadOnly = true;
            this.ctr_tbx_reg_datetime.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_reg_datetime.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_reg_datetime.TabIndex = 8;
            // 
            // ctr_label_agree_datetime
            // 
            this.ctr_label_agree_datetime.Appearance.Options.UseTextOptions = true;
            this.ctr_label_agree_datetime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_agree_datetime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_agree_datetime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_agree_datetime.Location = new System.Drawing.Point(12, 220);
            this.ctr_label_agree_datetime.Name = "ctr_label_agree_datetime";
            this.ctr_label_agree_datetime.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_agree_datetime.TabIndex = 108;
            this.ctr_label_agree_datetime.Text = "본사처리일";
            // 
            // ctr_tbx_agree_datetime
            // 
            this.ctr_tbx_agree_datetime.Location = new System.Drawing.Point(118, 220);
            this.ctr_tbx_agree_datetime.Name = "ctr_tbx_agree_datetime";
            this.ctr_tbx_agree_datetime.Properties.AutoHeight = false;
            this.ctr_tbx_agree_datetime.Properties.ReadOnly = true;
            this.ctr_tbx_agree_datetime.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_agree_datetime.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_agree_datetime.TabIndex = 9;
            // 
            // ctr_label_proc_datetime
            // 
            this.ctr_label_proc_datetime.Appearance.Options.UseTextOptions = true;
            this.ctr_label_proc_datetime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_proc_datetime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_proc_datetime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_proc_datetime.Location = new System.Drawing.Point(12, 246);
            this.ctr_label_proc_datetime.Name = "ctr_label_proc_datetime";
            this.ctr_label_proc_datetime.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_proc_datetime.TabIndex = 109;
            this.ctr_label_proc_datetime.Text = "밴사처리일";
            // 
            // ctr_tbx_proc_datetime
            // 
            this.ctr_tbx_proc_datetime.Location = new System.Drawing.Point(118, 246);
            this.ctr_tbx_proc_datetime.Name = "ctr_tbx_proc_datetime";
            this.ctr_tbx_proc_datetime.Properties.AutoHeight = false;
            this.ctr_tbx_proc_datetime.Properties.ReadOnly = true;
            this.ctr_tbx_proc_datetime.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_proc_datetime.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_proc_datetime.TabIndex = 10;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(348, 276);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 11;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgShopPaymentVanCompanyAgreement
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 330);
            this.Controls.Add(this.ctr_label_shop_name);
            this.Controls.Add(this.ctr_tbx_shop_name);
            this.Controls.Add(this.ctr_label_van_company_name);
            this.Controls.Add(this.ctr_tbx_van_company_name);
            this.Controls.Add(this.ctr_label_req_id);
            this.Controls.Add(this.ctr_tbx_req_id);
            this.Controls.Add(this.ctr_label_biz_name);
            this.Controls.Add(this.ctr_tbx_biz_name);
            this.Controls.Add(this.ctr_label_biz_num);
            this.Controls.Add(this.ctr_tbx_biz_num);
            this.Controls.Add(this.ctr_label_biz_ceo_name);
            this.Controls.Add(this.ctr_tbx_biz_ceo_name);
            this.Controls.Add(this.ctr_label_shop_agreement_flag);
            this.Controls.Add(this.ctr_tbx_shop_agreement_flag);
            this.Controls.Add(this.ctr_label_reg_datetime);
            this.Controls.Add(this.ctr_tbx_reg_datetime);
            this.Controls.Add(this.ctr_label_agree_datetime);
            this.Controls.Add(this.ctr_tbx_agree_datetime);
            this.Controls.Add(this.ctr_label_proc_datetime);
            this.Controls.Add(this.ctr_tbx_proc_datetime);
            this.Controls.Add(this.ctr_btn_close);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgShopPaymentVanCompanyAgreement";
            this.Text = "밴사 가입 계약서";
            this.Load += new System.EventHandler(this.FormDlgShopPaymentVanCompanyAgreement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_agreement_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_agree_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_datetime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_label_shop_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_van_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_van_company_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_req_id;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_id;
        private DevExpress.XtraEditors.LabelControl ctr_label_biz_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_biz_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_num;
        private DevExpress.XtraEditors.LabelControl ctr_label_biz_ceo_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_shop_agreement_flag;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_agreement_flag;
        private DevExpress.XtraEditors.LabelControl ctr_label_reg_datetime;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_datetime;
        private DevExpress.XtraEditors.LabelControl ctr_label_agree_datetime;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_agree_datetime;
        private DevExpress.XtraEditors.LabelControl ctr_label_proc_datetime;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_proc_datetime;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
