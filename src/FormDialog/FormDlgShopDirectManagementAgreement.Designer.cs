namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgShopDirectManagementAgreement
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
            this.ctr_label_biz_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_biz_ceo_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_ceo_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_biz_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_locate_address = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_address = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_direct_management_agreed = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_direct_management_agreed = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_direct_management_agreed.Properties)).BeginInit();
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
            this.ctr_label_shop_name.Text = "상점명";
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
            // ctr_label_biz_name
            // 
            this.ctr_label_biz_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_biz_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_biz_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_biz_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_biz_name.Location = new System.Drawing.Point(12, 38);
            this.ctr_label_biz_name.Name = "ctr_label_biz_name";
            this.ctr_label_biz_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_biz_name.TabIndex = 101;
            this.ctr_label_biz_name.Text = "상호명";
            // 
            // ctr_tbx_biz_name
            // 
            this.ctr_tbx_biz_name.Location = new System.Drawing.Point(118, 38);
            this.ctr_tbx_biz_name.Name = "ctr_tbx_biz_name";
            this.ctr_tbx_biz_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_name.Properties.ReadOnly = true;
            this.ctr_tbx_biz_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_biz_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_biz_name.TabIndex = 2;
            // 
            // ctr_label_biz_ceo_name
            // 
            this.ctr_label_biz_ceo_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_biz_ceo_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_biz_ceo_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_biz_ceo_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_biz_ceo_name.Location = new System.Drawing.Point(12, 64);
            this.ctr_label_biz_ceo_name.Name = "ctr_label_biz_ceo_name";
            this.ctr_label_biz_ceo_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_biz_ceo_name.TabIndex = 102;
            this.ctr_label_biz_ceo_name.Text = "대표자명";
            // 
            // ctr_tbx_biz_ceo_name
            // 
            this.ctr_tbx_biz_ceo_name.Location = new System.Drawing.Point(118, 64);
            this.ctr_tbx_biz_ceo_name.Name = "ctr_tbx_biz_ceo_name";
            this.ctr_tbx_biz_ceo_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_name.Properties.ReadOnly = true;
            this.ctr_tbx_biz_ceo_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_biz_ceo_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_biz_ceo_name.TabIndex = 3;
            // 
            // ctr_label_biz_num
            // 
            this.ctr_label_biz_num.Appearance.Options.UseTextOptions = true;
            this.ctr_label_biz_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_biz_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_biz_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_biz_num.Location = new System.Drawing.Point(12, 90);
            this.ctr_label_biz_num.Name = "ctr_label_biz_num";
            this.ctr_label_biz_num.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_biz_num.TabIndex = 103;
            this.ctr_label_biz_num.Text = "사업자번호";
            // 
            // ctr_tbx_biz_num
            // 
            this.ctr_tbx_biz_num.Location = new System.Drawing.Point(118, 90);
            this.ctr_tbx_biz_num.Name = "ctr_tbx_biz_num";
            this.ctr_tbx_biz_num.Properties.AutoHeight = false;
            this.ctr_tbx_biz_num.Properties.ReadOnly = true;
            this.ctr_tbx_biz_num.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_biz_num.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_biz_num.TabIndex = 4;
            // 
            // ctr_label_locate_address
            // 
            this.ctr_label_locate_address.Appearance.Options.UseTextOptions = true;
            this.ctr_label_locate_address.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_locate_address.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_locate_address.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_locate_address.Location = new System.Drawing.Point(12, 116);
            this.ctr_label_locate_address.Name = "ctr_label_locate_address";
            this.ctr_label_locate_address.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_locate_address.TabIndex = 104;
            this.ctr_label_locate_address.Text = "주소";
            // 
            // ctr_tbx_locate_address
            // 
            this.ctr_tbx_locate_address.Location = new System.Drawing.Point(118, 116);
            this.ctr_tbx_locate_address.Name = "ctr_tbx_locate_address";
            this.ctr_tbx_locate_address.Properties.AutoHeight = false;
            this.ctr_tbx_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_locate_address.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_locate_address.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_locate_address.TabIndex = 5;
            // 
            // ctr_label_direct_management_agreed
            // 
            this.ctr_label_direct_management_agreed.Appearance.Options.UseTextOptions = true;
            this.ctr_label_direct_management_agreed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_direct_management_agreed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_direct_management_agreed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_direct_management_agreed.Location = new System.Drawing.Point(12, 142);
            this.ctr_label_direct_management_agreed.Name = "ctr_label_direct_management_agreed";
            this.ctr_label_direct_management_agreed.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_direct_management_agreed.TabIndex = 105;
            this.ctr_label_direct_management_agreed.Text = "계약상태";
            // 
            // ctr_tbx_direct_management_agreed
            // 
            this.ctr_tbx_direct_management_agreed.Location = new System.Drawing.Point(118, 142);
            this.ctr_tbx_direct_management_agreed.Name = "ctr_tbx_direct_management_agreed";
            this.ctr_tbx_direct_management_agreed.Properties.AutoHeight = false;
            this.ctr_tbx_direct_management_agreed.Properties.ReadOnly = true;
            this.ctr_tbx_direct_management_agreed.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_direct_management_agreed.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_direct_management_agreed.TabIndex = 6;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(348, 172);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 7;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgShopDirectManagementAgreement
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 226);
            this.Controls.Add(this.ctr_label_shop_name);
            this.Controls.Add(this.ctr_tbx_shop_name);
            this.Controls.Add(this.ctr_label_biz_name);
            this.Controls.Add(this.ctr_tbx_biz_name);
            this.Controls.Add(this.ctr_label_biz_ceo_name);
            this.Controls.Add(this.ctr_tbx_biz_ceo_name);
            this.Controls.Add(this.ctr_label_biz_num);
            this.Controls.Add(this.ctr_tbx_biz_num);
            this.Controls.Add(this.ctr_label_locate_address);
            this.Controls.Add(this.ctr_tbx_locate_address);
            this.Controls.Add(this.ctr_label_direct_management_agreed);
            this.Controls.Add(this.ctr_tbx_direct_management_agreed);
            this.Controls.Add(this.ctr_btn_close);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgShopDirectManagementAgreement";
            this.Text = "직영점 계약서";
            this.Load += new System.EventHandler(this.FormDlgShopDirectManagementAgreement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_direct_management_agreed.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_label_shop_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_biz_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_biz_ceo_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_biz_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_num;
        private DevExpress.XtraEditors.LabelControl ctr_label_locate_address;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_address;
        private DevExpress.XtraEditors.LabelControl ctr_label_direct_management_agreed;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_direct_management_agreed;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
