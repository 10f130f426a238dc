namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgShopCustomer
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
            this.ctr_label_customer_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_customer_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_customer_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_customer_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_state_cd = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_state_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_label_tel_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_locate_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_locate_address = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_address = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_locate_alternative_address = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_alternative_address = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_locate_memo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_alternative_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_memo.Properties)).BeginInit();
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
            this.ctr_label_shop_name.Text = "소속상점";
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
            // ctr_label_customer_num
            // 
            this.ctr_label_customer_num.Appearance.Options.UseTextOptions = true;
            this.ctr_label_customer_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_customer_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_customer_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_customer_num.Location = new System.Drawing.Point(12, 38);
            this.ctr_label_customer_num.Name = "ctr_label_customer_num";
            this.ctr_label_customer_num.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_customer_num.TabIndex = 101;
            this.ctr_label_customer_num.Text = "고객코드";
            // 
            // ctr_tbx_customer_num
            // 
            this.ctr_tbx_customer_num.Location = new System.Drawing.Point(118, 38);
            this.ctr_tbx_customer_num.Name = "ctr_tbx_customer_num";
            this.ctr_tbx_customer_num.Properties.AutoHeight = false;
            this.ctr_tbx_customer_num.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_customer_num.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_customer_num.TabIndex = 2;
            // 
            // ctr_label_customer_name
            // 
            this.ctr_label_customer_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_customer_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_customer_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_customer_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_customer_name.Location = new System.Drawing.Point(12, 64);
            this.ctr_label_customer_name.Name = "ctr_label_customer_name";
            this.ctr_label_customer_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_customer_name.TabIndex = 102;
            this.ctr_label_customer_name.Text = "고객명";
            // 
            // ctr_tbx_customer_name
            // 
            this.ctr_tbx_customer_name.Location = new System.Drawing.Point(118, 64);
            this.ctr_tbx_customer_name.Name = "ctr_tbx_customer_name";
            this.ctr_tbx_customer_name.Properties.AutoHeight = false;
            this.ctr_tbx_customer_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_customer_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_customer_name.TabIndex = 3;
            // 
            // ctr_label_state_cd
            // 
            this.ctr_label_state_cd.Appearance.Options.UseTextOptions = true;
            this.ctr_label_state_cd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_state_cd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_state_cd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_state_cd.Location = new System.Drawing.Point(12, 90);
            this.ctr_label_state_cd.Name = "ctr_label_state_cd";
            this.ctr_label_state_cd.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_state_cd.TabIndex = 103;
            this.ctr_label_state_cd.Text = "상태";
            // 
            // ctr_cbx_state_cd
            // 
            this.ctr_cbx_state_cd.Location = new System.Drawing.Point(118, 90);
            this.ctr_cbx_state_cd.Name = "ctr_cbx_state_cd";
            this.ctr_cbx_state_cd.Properties.AutoHeight = false;
            this.ctr_cbx_state_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_state_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_state_cd.Size = new System.Drawing.Size(390, 20);
            this.ctr_cbx_state_cd.TabIndex = 4;
            // 
            // ctr_label_tel_num
            // 
            this.ctr_label_tel_num.Appearance.Options.UseTextOptions = true;
            this.ctr_label_tel_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_tel_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_tel_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_tel_num.Location = new System.Drawing.Point(12, 116);
            this.ctr_label_tel_num.Name = "ctr_label_tel_num";
            this.ctr_label_tel_num.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_tel_num.TabIndex = 104;
            this.ctr_label_tel_num.Text = "전화번호";
            // 
            // ctr_tbx_tel_num
            // 
            this.ctr_tbx_tel_num.Location = new System.Drawing.Point(118, 116);
            this.ctr_tbx_tel_num.Name = "ctr_tbx_tel_num";
            this.ctr_tbx_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_tel_num.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_tel_num.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_tel_num.TabIndex = 5;
            this.ctr_tbx_tel_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_tel_num_KeyPress);
            // 
            // ctr_label_locate_name
            // 
            this.ctr_label_locate_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_locate_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_locate_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_locate_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_locate_name.Location = new System.Drawing.Point(12, 142);
            this.ctr_label_locate_name.Name = "ctr_label_locate_name";
            this.ctr_label_locate_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_locate_name.TabIndex = 105;
            this.ctr_label_locate_name.Text = "지명";
            // 
            // ctr_tbx_locate_name
            // 
            this.ctr_tbx_locate_name.Location = new System.Drawing.Point(118, 142);
            this.ctr_tbx_locate_name.Name = "ctr_tbx_locate_name";
            this.ctr_tbx_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_locate_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_locate_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_locate_name.TabIndex = 6;
            // 
            // ctr_label_locate_address
            // 
            this.ctr_label_locate_address.Appearance.Options.UseTextOptions = true;
            this.ctr_label_locate_address.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_locate_address.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_locate_address.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_locate_address.Location = new System.Drawing.Point(12, 168);
            this.ctr_label_locate_address.Name = "ctr_label_locate_address";
            this.ctr_label_locate_address.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_locate_address.TabIndex = 106;
            this.ctr_label_locate_address.Text = "주소";
            // 
            // ctr_tbx_locate_address
            // 
            this.ctr_tbx_locate_address.Location = new System.Drawing.Point(118, 168);
            this.ctr_tbx_locate_address.Name = "ctr_tbx_locate_address";
            this.ctr_tbx_locate_address.Properties.AutoHeight = false;
            this.ctr_tbx_locate_address.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_locate_address.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_locate_address.TabIndex = 7;
            // 
            // ctr_label_locate_alternative_address
            // 
            this.ctr_label_locate_alternative_address.Appearance.Options.UseTextOptions = true;
            this.ctr_label_locate_alternative_address.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_locate_alternative_address.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_locate_alternative_address.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_locate_alternative_address.Location = new System.Drawing.Point(12, 194);
            this.ctr_label_locate_alternative_address.Name = "ctr_label_locate_alternative_address";
            this.ctr_label_locate_alternative_address.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_locate_alternative_address.TabIndex = 107;
            this.ctr_label_locate_alternative_address.Text = "예외주소";
            // 
            // ctr_tbx_locate_alternative_address
            // 
            this.ctr_tbx_locate_alternative_address.Location = new System.Drawing.Point(118, 194);
            this.ctr_tbx_locate_alternative_address.Name = "ctr_tbx_locate_alternative_address";
            this.ctr_tbx_locate_alternative_address.Properties.AutoHeight = false;
            this.ctr_tbx_locate_alternative_address.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_locate_alternative_address.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_locate_alternative_address.TabIndex = 8;
            // 
            // ctr_label_locate_memo
            // 
            this.ctr_label_locate_memo.Appearance.Options.UseTextOptions = true;
            this.ctr_label_locate_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_locate_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_locate_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_locate_memo.Location = new System.Drawing.Point(12, 220);
            this.ctr_label_locate_memo.Name = "ctr_label_locate_memo";
            this.ctr_label_locate_memo.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_locate_memo.TabIndex = 108;
            this.ctr_label_locate_memo.Text = "주소메모";
            // 
            // ctr_tbx_locate_memo
            // 
            this.ctr_tbx_locate_memo.Location = new System.Drawing.Point(118, 220);
            this.ctr_tbx_locate_memo.Name = "ctr_tbx_locate_memo";
            this.ctr_tbx_locate_memo.Properties.AutoHeight = false;
            this.ctr_tbx_locate_memo.Size = new System.Drawing.Size(390, 50);
            this.ctr_tbx_locate_memo.TabIndex = 9;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(178, 280);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 10;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(348, 280);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 11;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgShopCustomer
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 334);
            this.Controls.Add(this.ctr_label_shop_name);
            this.Controls.Add(this.ctr_tbx_shop_name);
            this.Controls.Add(this.ctr_label_customer_num);
            this.Controls.Add(this.ctr_tbx_customer_num);
            this.Controls.Add(this.ctr_label_customer_name);
            this.Controls.Add(this.ctr_tbx_customer_name);
            this.Controls.Add(this.ctr_label_state_cd);
            this.Controls.Add(this.ctr_cbx_state_cd);
            this.Controls.Add(this.ctr_label_tel_num);
            this.Controls.Add(this.ctr_tbx_tel_num);
            this.Controls.Add(this.ctr_label_locate_name);
            this.Controls.Add(this.ctr_tbx_locate_name);
            this.Controls.Add(this.ctr_label_locate_address);
            this.Controls.Add(this.ctr_tbx_locate_address);
            this.Controls.Add(this.ctr_label_locate_alternative_address);
            this.Controls.Add(this.ctr_tbx_locate_alternative_address);
            this.Controls.Add(this.ctr_label_locate_memo);
            this.Controls.Add(this.ctr_tbx_locate_memo);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgShopCustomer";
            this.Text = "상점고객 정보";
            this.Load += new System.EventHandler(this.FormDlgShopCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_alternative_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_label_shop_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_customer_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_customer_num;
        private DevExpress.XtraEditors.LabelControl ctr_label_customer_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_customer_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_state_cd;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_state_cd;
        private DevExpress.XtraEditors.LabelControl ctr_label_tel_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_tel_num;
        private DevExpress.XtraEditors.LabelControl ctr_label_locate_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_locate_address;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_address;
        private DevExpress.XtraEditors.LabelControl ctr_label_locate_alternative_address;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_alternative_address;
        private DevExpress.XtraEditors.LabelControl ctr_label_locate_memo;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_locate_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
