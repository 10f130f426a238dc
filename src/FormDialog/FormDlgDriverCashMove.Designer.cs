namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverCashMove
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.ctr_lbl_shop_title = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_shop_select = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_lbl_shop_company_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_shop_cash_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_cash_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_driver_title = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_driver_select = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_lbl_driver_company_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_driver_cash_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_cash_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_move_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_move_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_lbl_deposit_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_deposit_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_memo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cash_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_cash_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_move_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deposit_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_lbl_shop_title
            // 
            this.ctr_lbl_shop_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_title.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.ctr_lbl_shop_title.Appearance.Options.UseFont = true;
            this.ctr_lbl_shop_title.Location = new System.Drawing.Point(12, 12);
            this.ctr_lbl_shop_title.Name = "ctr_lbl_shop_title";
            this.ctr_lbl_shop_title.Size = new System.Drawing.Size(200, 20);
            this.ctr_lbl_shop_title.TabIndex = 0;
            this.ctr_lbl_shop_title.Text = "상점";
            // 
            // ctr_lbl_shop_select
            // 
            this.ctr_lbl_shop_select.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_select.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_select.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_select.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_select.Location = new System.Drawing.Point(12, 34);
            this.ctr_lbl_shop_select.Name = "ctr_lbl_shop_select";
            this.ctr_lbl_shop_select.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_shop_select.TabIndex = 1;
            this.ctr_lbl_shop_select.Text = "상점선택";
            // 
            // ctr_tbx_shop_select
            // 
            this.ctr_tbx_shop_select.Location = new System.Drawing.Point(104, 34);
            this.ctr_tbx_shop_select.Name = "ctr_tbx_shop_select";
            this.ctr_tbx_shop_select.Properties.AutoHeight = false;
            this.ctr_tbx_shop_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.ctr_tbx_shop_select.Properties.NullValuePrompt = "상점명 검색";
            this.ctr_tbx_shop_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_shop_select.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_shop_select.TabIndex = 2;
            this.ctr_tbx_shop_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_shop_select_ButtonClick);
            this.ctr_tbx_shop_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_select_KeyDown);
            // 
            // ctr_lbl_shop_company_name
            // 
            this.ctr_lbl_shop_company_name.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_company_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_company_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_company_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_company_name.Location = new System.Drawing.Point(12, 56);
            this.ctr_lbl_shop_company_name.Name = "ctr_lbl_shop_company_name";
            this.ctr_lbl_shop_company_name.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_shop_company_name.TabIndex = 3;
            this.ctr_lbl_shop_company_name.Text = "소속대리점";
            // 
            // ctr_tbx_shop_company_name
            // 
            this.ctr_tbx_shop_company_name.Location = new System.Drawing.Point(104, 56);
            this.ctr_tbx_shop_company_name.Name = "ctr_tbx_shop_company_name";
            this.ctr_tbx_shop_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_company_name.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_shop_company_name.TabIndex = 4;
            // 
            // ctr_lbl_shop_cash_amount
            // 
            this.ctr_lbl_shop_cash_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_cash_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_cash_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_cash_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_cash_amount.Location = new System.Drawing.Point(12, 78);
            this.ctr_lbl_shop_cash_amount.Name = "ctr_lbl_shop_cash_amount";
            this.ctr_lbl_shop_cash_amount.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_shop_cash_amount.TabIndex = 5;
            this.ctr_lbl_shop_cash_amount.Text = "적립금";
            // 
            // ctr_tbx_shop_cash_amount
            // 
            this.ctr_tbx_shop_cash_amount.Location = new System.Drawing.Point(104, 78);
            this.ctr_tbx_shop_cash_amount.Name = "ctr_tbx_shop_cash_amount";
            this.ctr_tbx_shop_cash_amount.Properties.AutoHeight = false;
            this.ctr_tbx_shop_cash_amount.Properties.ReadOnly = true;
            this.ctr_tbx_shop_cash_amount.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_shop_cash_amount.TabIndex = 6;
            // 
            // ctr_lbl_driver_title
            // 
            this.ctr_lbl_driver_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_driver_title.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.ctr_lbl_driver_title.Appearance.Options.UseFont = true;
            this.ctr_lbl_driver_title.Location = new System.Drawing.Point(322, 12);
            this.ctr_lbl_driver_title.Name = "ctr_lbl_driver_title";
            this.ctr_lbl_driver_title.Size = new System.Drawing.Size(200, 20);
            this.ctr_lbl_driver_title.TabIndex = 7;
            this.ctr_lbl_driver_title.Text = "기사";
            // 
            // ctr_lbl_driver_select
            // 
            this.ctr_lbl_driver_select.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_driver_select.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_driver_select.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_driver_select.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_driver_select.Location = new System.Drawing.Point(322, 34);
            this.ctr_lbl_driver_select.Name = "ctr_lbl_driver_select";
            this.ctr_lbl_driver_select.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_driver_select.TabIndex = 8;
            this.ctr_lbl_driver_select.Text = "기사선택";
            // 
            // ctr_tbx_driver_select
            // 
            this.ctr_tbx_driver_select.Location = new System.Drawing.Point(414, 34);
            this.ctr_tbx_driver_select.Name = "ctr_tbx_driver_select";
            this.ctr_tbx_driver_select.Properties.AutoHeight = false;
            this.ctr_tbx_driver_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.ctr_tbx_driver_select.Properties.NullValuePrompt = "기사명 검색";
            this.ctr_tbx_driver_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_driver_select.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_driver_select.TabIndex = 9;
            this.ctr_tbx_driver_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_driver_select_ButtonClick);
            this.ctr_tbx_driver_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_driver_select_KeyDown);
            // 
            // ctr_lbl_driver_company_name
            // 
            this.ctr_lbl_driver_company_name.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_driver_company_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_driver_company_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_driver_company_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_driver_company_name.Location = new System.Drawing.Point(322, 56);
            this.ctr_lbl_driver_company_name.Name = "ctr_lbl_driver_company_name";
            this.ctr_lbl_driver_company_name.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_driver_company_name.TabIndex = 10;
            this.ctr_lbl_driver_company_name.Text = "소속대리점";
            // 
            // ctr_tbx_driver_company_name
            // 
            this.ctr_tbx_driver_company_name.Location = new System.Drawing.Point(414, 56);
            this.ctr_tbx_driver_company_name.Name = "ctr_tbx_driver_company_name";
            this.ctr_tbx_driver_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_driver_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_driver_company_name.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_driver_company_name.TabIndex = 11;
            // 
            // ctr_lbl_driver_cash_amount
            // 
            this.ctr_lbl_driver_cash_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_driver_cash_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_driver_cash_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_driver_cash_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_driver_cash_amount.Location = new System.Drawing.Point(322, 78);
            this.ctr_lbl_driver_cash_amount.Name = "ctr_lbl_driver_cash_amount";
            this.ctr_lbl_driver_cash_amount.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_driver_cash_amount.TabIndex = 12;
            this.ctr_lbl_driver_cash_amount.Text = "적립금";
            // 
            // ctr_tbx_driver_cash_amount
            // 
            this.ctr_tbx_driver_cash_amount.Location = new System.Drawing.Point(414, 78);
            this.ctr_tbx_driver_cash_amount.Name = "ctr_tbx_driver_cash_amount";
            this.ctr_tbx_driver_cash_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_cash_amount.Properties.ReadOnly = true;
            this.ctr_tbx_driver_cash_amount.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_driver_cash_amount.TabIndex = 13;
            // 
            // ctr_lbl_move_type
            // 
            this.ctr_lbl_move_type.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_move_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_move_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_move_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_move_type.Location = new System.Drawing.Point(12, 112);
            this.ctr_lbl_move_type.Name = "ctr_lbl_move_type";
            this.ctr_lbl_move_type.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_move_type.TabIndex = 14;
            this.ctr_lbl_move_type.Text = "이동구분";
            // 
            // ctr_cbx_move_type
            // 
            this.ctr_cbx_move_type.Location = new System.Drawing.Point(104, 112);
            this.ctr_cbx_move_type.Name = "ctr_cbx_move_type";
            this.ctr_cbx_move_type.Properties.AutoHeight = false;
            this.ctr_cbx_move_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_move_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_move_type.Size = new System.Drawing.Size(200, 20);
            this.ctr_cbx_move_type.TabIndex = 15;
            // 
            // ctr_lbl_deposit_amount
            // 
            this.ctr_lbl_deposit_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_deposit_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_deposit_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_deposit_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_deposit_amount.Location = new System.Drawing.Point(12, 134);
            this.ctr_lbl_deposit_amount.Name = "ctr_lbl_deposit_amount";
            this.ctr_lbl_deposit_amount.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_deposit_amount.TabIndex = 16;
            this.ctr_lbl_deposit_amount.Text = "금액";
            // 
            // ctr_tbx_deposit_amount
            // 
            this.ctr_tbx_deposit_amount.Location = new System.Drawing.Point(104, 134);
            this.ctr_tbx_deposit_amount.Name = "ctr_tbx_deposit_amount";
            this.ctr_tbx_deposit_amount.Properties.AutoHeight = false;
            this.ctr_tbx_deposit_amount.Properties.NullValuePrompt = "이동 금액";
            this.ctr_tbx_deposit_amount.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_deposit_amount.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_deposit_amount.TabIndex = 17;
            this.ctr_tbx_deposit_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_deposit_amount_KeyPress);
            // 
            // ctr_lbl_memo
            // 
            this.ctr_lbl_memo.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_memo.Location = new System.Drawing.Point(12, 156);
            this.ctr_lbl_memo.Name = "ctr_lbl_memo";
            this.ctr_lbl_memo.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_memo.TabIndex = 18;
            this.ctr_lbl_memo.Text = "메모";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(104, 156);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.AutoHeight = false;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(510, 20);
            this.ctr_tbx_memo.TabIndex = 19;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Location = new System.Drawing.Point(382, 190);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_save.TabIndex = 20;
            this.ctr_btn_save.Text = "적립금 이동";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Location = new System.Drawing.Point(501, 190);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_close.TabIndex = 21;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgDriverCashMove
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(626, 244);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_tbx_memo);
            this.Controls.Add(this.ctr_lbl_memo);
            this.Controls.Add(this.ctr_tbx_deposit_amount);
            this.Controls.Add(this.ctr_lbl_deposit_amount);
            this.Controls.Add(this.ctr_cbx_move_type);
            this.Controls.Add(this.ctr_lbl_move_type);
            this.Controls.Add(this.ctr_tbx_driver_cash_amount);
            this.Controls.Add(this.ctr_lbl_driver_cash_amount);
            this.Controls.Add(this.ctr_tbx_driver_company_name);
            this.Controls.Add(this.ctr_lbl_driver_company_name);
            this.Controls.Add(this.ctr_tbx_driver_select);
            this.Controls.Add(this.ctr_lbl_driver_select);
            this.Controls.Add(this.ctr_lbl_driver_title);
            this.Controls.Add(this.ctr_tbx_shop_cash_amount);
            this.Controls.Add(this.ctr_lbl_shop_cash_amount);
            this.Controls.Add(this.ctr_tbx_shop_company_name);
            this.Controls.Add(this.ctr_lbl_shop_company_name);
            this.Controls.Add(this.ctr_tbx_shop_select);
            this.Controls.Add(this.ctr_lbl_shop_select);
            this.Controls.Add(this.ctr_lbl_shop_title);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgDriverCashMove";
            this.Text = "상점 ↔ 기사 적립금 이동";
            this.Load += new System.EventHandler(this.FormDlgDriverCashMove_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cash_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_cash_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_move_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deposit_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_title;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_select;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_shop_select;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_company_name;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cash_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cash_amount;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_driver_title;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_driver_select;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_driver_select;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_driver_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_company_name;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_driver_cash_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_cash_amount;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_move_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_move_type;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_deposit_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_deposit_amount;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_memo;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
