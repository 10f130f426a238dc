namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgShopCashMove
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
            this.ctr_label_base_company_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_base_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_base_company_cash_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_base_company_cash_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_shop_select = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_label_shop_company_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_shop_cash_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_cash_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_deposit_amount_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_deposit_amount_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_label_deposit_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_deposit_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_memo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_cash_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cash_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deposit_amount_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deposit_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_label_base_company_name
            // 
            this.ctr_label_base_company_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_base_company_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_base_company_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_base_company_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_base_company_name.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_base_company_name.Name = "ctr_label_base_company_name";
            this.ctr_label_base_company_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_base_company_name.TabIndex = 100;
            this.ctr_label_base_company_name.Text = "기준대리점";
            // 
            // ctr_tbx_base_company_name
            // 
            this.ctr_tbx_base_company_name.Location = new System.Drawing.Point(118, 12);
            this.ctr_tbx_base_company_name.Name = "ctr_tbx_base_company_name";
            this.ctr_tbx_base_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_base_company_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_base_company_name.TabIndex = 1;
            // 
            // ctr_label_base_company_cash_amount
            // 
            this.ctr_label_base_company_cash_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_label_base_company_cash_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_base_company_cash_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_base_company_cash_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_base_company_cash_amount.Location = new System.Drawing.Point(12, 38);
            this.ctr_label_base_company_cash_amount.Name = "ctr_label_base_company_cash_amount";
            this.ctr_label_base_company_cash_amount.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_base_company_cash_amount.TabIndex = 101;
            this.ctr_label_base_company_cash_amount.Text = "대리점적립금";
            // 
            // ctr_tbx_base_company_cash_amount
            // 
            this.ctr_tbx_base_company_cash_amount.Location = new System.Drawing.Point(118, 38);
            this.ctr_tbx_base_company_cash_amount.Name = "ctr_tbx_base_company_cash_amount";
            this.ctr_tbx_base_company_cash_amount.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_cash_amount.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_cash_amount.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_base_company_cash_amount.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_base_company_cash_amount.TabIndex = 2;
            // 
            // ctr_label_shop_select
            // 
            this.ctr_label_shop_select.Appearance.Options.UseTextOptions = true;
            this.ctr_label_shop_select.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_shop_select.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_shop_select.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_shop_select.Location = new System.Drawing.Point(12, 64);
            this.ctr_label_shop_select.Name = "ctr_label_shop_select";
            this.ctr_label_shop_select.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_shop_select.TabIndex = 102;
            this.ctr_label_shop_select.Text = "상점선택";
            // 
            // ctr_tbx_shop_select
            // 
            this.ctr_tbx_shop_select.Location = new System.Drawing.Point(118, 64);
            this.ctr_tbx_shop_select.Name = "ctr_tbx_shop_select";
            this.ctr_tbx_shop_select.Properties.AutoHeight = false;
            this.ctr_tbx_shop_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.ctr_tbx_shop_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_shop_select.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_shop_select.TabIndex = 3;
            this.ctr_tbx_shop_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_shop_select_ButtonClick);
            this.ctr_tbx_shop_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_select_KeyDown);
            // 
            // ctr_label_shop_company_name
            // 
            this.ctr_label_shop_company_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_shop_company_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_shop_company_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_shop_company_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_shop_company_name.Location = new System.Drawing.Point(12, 90);
            this.ctr_label_shop_company_name.Name = "ctr_label_shop_company_name";
            this.ctr_label_shop_company_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_shop_company_name.TabIndex = 103;
            this.ctr_label_shop_company_name.Text = "소속대리점";
            // 
            // ctr_tbx_shop_company_name
            // 
            this.ctr_tbx_shop_company_name.Location = new System.Drawing.Point(118, 90);
            this.ctr_tbx_shop_company_name.Name = "ctr_tbx_shop_company_name";
            this.ctr_tbx_shop_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_company_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_shop_company_name.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_shop_company_name.TabIndex = 4;
            // 
            // ctr_label_shop_cash_amount
            // 
            this.ctr_label_shop_cash_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_label_shop_cash_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_shop_cash_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_shop_cash_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_shop_cash_amount.Location = new System.Drawing.Point(12, 116);
            this.ctr_label_shop_cash_amount.Name = "ctr_label_shop_cash_amount";
            this.ctr_label_shop_cash_amount.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_shop_cash_amount.TabIndex = 104;
            this.ctr_label_shop_cash_amount.Text = "상점적립금";
            // 
            // ctr_tbx_shop_cash_amount
            // 
            this.ctr_tbx_shop_cash_amount.Location = new System.Drawing.Point(118, 116);
            this.ctr_tbx_shop_cash_amount.Name = "ctr_tbx_shop_cash_amount";
            this.ctr_tbx_shop_cash_amount.Properties.AutoHeight = false;
            this.ctr_tbx_shop_cash_amount.Properties.ReadOnly = true;
            this.ctr_tbx_shop_cash_amount.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_shop_cash_amount.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_shop_cash_amount.TabIndex = 5;
            // 
            // ctr_label_deposit_amount_type
            // 
            this.ctr_label_deposit_amount_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_deposit_amount_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_deposit_amount_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_deposit_amount_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_deposit_amount_type.Location = new System.Drawing.Point(12, 142);
            this.ctr_label_deposit_amount_type.Name = "ctr_label_deposit_amount_type";
            this.ctr_label_deposit_amount_type.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_deposit_amount_type.TabIndex = 105;
            this.ctr_label_deposit_amount_type.Text = "구분";
            // 
            // ctr_cbx_deposit_amount_type
            // 
            this.ctr_cbx_deposit_amount_type.Location = new System.Drawing.Point(118, 142);
            this.ctr_cbx_deposit_amount_type.Name = "ctr_cbx_deposit_amount_type";
            this.ctr_cbx_deposit_amount_type.Properties.AutoHeight = false;
            this.ctr_cbx_deposit_amount_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_deposit_amount_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_deposit_amount_type.Size = new System.Drawing.Size(390, 20);
            this.ctr_cbx_deposit_amount_type.TabIndex = 6;
            // 
            // ctr_label_deposit_amount
            // 
            this.ctr_label_deposit_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_label_deposit_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_deposit_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_deposit_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_deposit_amount.Location = new System.Drawing.Point(12, 168);
            this.ctr_label_deposit_amount.Name = "ctr_label_deposit_amount";
            this.ctr_label_deposit_amount.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_deposit_amount.TabIndex = 106;
            this.ctr_label_deposit_amount.Text = "금액";
            // 
            // ctr_tbx_deposit_amount
            // 
            this.ctr_tbx_deposit_amount.Location = new System.Drawing.Point(118, 168);
            this.ctr_tbx_deposit_amount.Name = "ctr_tbx_deposit_amount";
            this.ctr_tbx_deposit_amount.Properties.AutoHeight = false;
            this.ctr_tbx_deposit_amount.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_deposit_amount.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_deposit_amount.TabIndex = 7;
            this.ctr_tbx_deposit_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_deposit_amount_KeyPress);
            // 
            // ctr_label_memo
            // 
            this.ctr_label_memo.Appearance.Options.UseTextOptions = true;
            this.ctr_label_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_memo.Location = new System.Drawing.Point(12, 194);
            this.ctr_label_memo.Name = "ctr_label_memo";
            this.ctr_label_memo.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_memo.TabIndex = 107;
            this.ctr_label_memo.Text = "메모";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(118, 194);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.AutoHeight = false;
            this.ctr_tbx_memo.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(390, 20);
            this.ctr_tbx_memo.TabIndex = 8;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(178, 224);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 9;
            this.ctr_btn_save.Text = "적립금이동";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(348, 224);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 10;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgShopCashMove
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 278);
            this.Controls.Add(this.ctr_label_base_company_name);
            this.Controls.Add(this.ctr_tbx_base_company_name);
            this.Controls.Add(this.ctr_label_base_company_cash_amount);
            this.Controls.Add(this.ctr_tbx_base_company_cash_amount);
            this.Controls.Add(this.ctr_label_shop_select);
            this.Controls.Add(this.ctr_tbx_shop_select);
            this.Controls.Add(this.ctr_label_shop_company_name);
            this.Controls.Add(this.ctr_tbx_shop_company_name);
            this.Controls.Add(this.ctr_label_shop_cash_amount);
            this.Controls.Add(this.ctr_tbx_shop_cash_amount);
            this.Controls.Add(this.ctr_label_deposit_amount_type);
            this.Controls.Add(this.ctr_cbx_deposit_amount_type);
            this.Controls.Add(this.ctr_label_deposit_amount);
            this.Controls.Add(this.ctr_tbx_deposit_amount);
            this.Controls.Add(this.ctr_label_memo);
            this.Controls.Add(this.ctr_tbx_memo);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgShopCashMove";
            this.Text = "상점 적립금 충전/차감";
            this.Load += new System.EventHandler(this.FormDlgShopCashMove_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_cash_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cash_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deposit_amount_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deposit_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_label_base_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_base_company_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_base_company_cash_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_base_company_cash_amount;
        private DevExpress.XtraEditors.LabelControl ctr_label_shop_select;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_shop_select;
        private DevExpress.XtraEditors.LabelControl ctr_label_shop_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_company_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_shop_cash_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cash_amount;
        private DevExpress.XtraEditors.LabelControl ctr_label_deposit_amount_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deposit_amount_type;
        private DevExpress.XtraEditors.LabelControl ctr_label_deposit_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_deposit_amount;
        private DevExpress.XtraEditors.LabelControl ctr_label_memo;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
