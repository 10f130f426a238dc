namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyCashPointRequest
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
            this.ctr_lbl_company_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_company_cash_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_cash_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_account_bank_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_bank_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_account_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_account_person_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_req_cash_point_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_req_cash_point_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_reg_memo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_cash_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_cash_point_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_lbl_company_name
            // 
            this.ctr_lbl_company_name.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_company_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_company_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_company_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_company_name.Location = new System.Drawing.Point(12, 12);
            this.ctr_lbl_company_name.Name = "ctr_lbl_company_name";
            this.ctr_lbl_company_name.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_company_name.TabIndex = 0;
            this.ctr_lbl_company_name.Text = "요청대리점";
            // 
            // ctr_tbx_company_name
            // 
            this.ctr_tbx_company_name.Location = new System.Drawing.Point(104, 12);
            this.ctr_tbx_company_name.Name = "ctr_tbx_company_name";
            this.ctr_tbx_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_company_name.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_company_name.TabIndex = 1;
            // 
            // ctr_lbl_company_cash_amount
            // 
            this.ctr_lbl_company_cash_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_company_cash_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_company_cash_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_company_cash_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_company_cash_amount.Location = new System.Drawing.Point(12, 34);
            this.ctr_lbl_company_cash_amount.Name = "ctr_lbl_company_cash_amount";
            this.ctr_lbl_company_cash_amount.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_company_cash_amount.TabIndex = 2;
            this.ctr_lbl_company_cash_amount.Text = "적립금";
            // 
            // ctr_tbx_company_cash_amount
            // 
            this.ctr_tbx_company_cash_amount.Location = new System.Drawing.Point(104, 34);
            this.ctr_tbx_company_cash_amount.Name = "ctr_tbx_company_cash_amount";
            this.ctr_tbx_company_cash_amount.Properties.AutoHeight = false;
            this.ctr_tbx_company_cash_amount.Properties.ReadOnly = true;
            this.ctr_tbx_company_cash_amount.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_company_cash_amount.TabIndex = 3;
            // 
            // ctr_lbl_account_bank_name
            // 
            this.ctr_lbl_account_bank_name.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_account_bank_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_account_bank_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_account_bank_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_account_bank_name.Location = new System.Drawing.Point(12, 68);
            this.ctr_lbl_account_bank_name.Name = "ctr_lbl_account_bank_name";
            this.ctr_lbl_account_bank_name.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_account_bank_name.TabIndex = 4;
            this.ctr_lbl_account_bank_name.Text = "은행명";
            // 
            // ctr_tbx_account_bank_name
            // 
            this.ctr_tbx_account_bank_name.Location = new System.Drawing.Point(104, 68);
            this.ctr_tbx_account_bank_name.Name = "ctr_tbx_account_bank_name";
            this.ctr_tbx_account_bank_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_bank_name.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_account_bank_name.TabIndex = 5;
            // 
            // ctr_lbl_account_num
            // 
            this.ctr_lbl_account_num.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_account_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_account_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_account_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_account_num.Location = new System.Drawing.Point(12, 90);
            this.ctr_lbl_account_num.Name = "ctr_lbl_account_num";
            this.ctr_lbl_account_num.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_account_num.TabIndex = 6;
            this.ctr_lbl_account_num.Text = "계좌번호";
            // 
            // ctr_tbx_account_num
            // 
            this.ctr_tbx_account_num.Location = new System.Drawing.Point(104, 90);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_account_num.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_account_num.TabIndex = 7;
            // 
            // ctr_lbl_account_person_name
            // 
            this.ctr_lbl_account_person_name.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_account_person_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_account_person_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_account_person_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_account_person_name.Location = new System.Drawing.Point(12, 112);
            this.ctr_lbl_account_person_name.Name = "ctr_lbl_account_person_name";
            this.ctr_lbl_account_person_name.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_account_person_name.TabIndex = 8;
            this.ctr_lbl_account_person_name.Text = "예금주";
            // 
            // ctr_tbx_account_person_name
            // 
            this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(104, 112);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_account_person_name.TabIndex = 9;
            // 
            // ctr_lbl_req_cash_point_amount
            // 
            this.ctr_lbl_req_cash_point_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_req_cash_point_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_req_cash_point_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_req_cash_point_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_req_cash_point_amount.Location = new System.Drawing.Point(12, 134);
            this.ctr_lbl_req_cash_point_amount.Name = "ctr_lbl_req_cash_point_amount";
            this.ctr_lbl_req_cash_point_amount.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_req_cash_point_amount.TabIndex = 10;
            this.ctr_lbl_req_cash_point_amount.Text = "요청금액";
            // 
            // ctr_tbx_req_cash_point_amount
            // 
            this.ctr_tbx_req_cash_point_amount.Location = new System.Drawing.Point(104, 134);
            this.ctr_tbx_req_cash_point_amount.Name = "ctr_tbx_req_cash_point_amount";
            this.ctr_tbx_req_cash_point_amount.Properties.AutoHeight = false;
            this.ctr_tbx_req_cash_point_amount.Properties.NullValuePrompt = "지급 요청 금액";
            this.ctr_tbx_req_cash_point_amount.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_req_cash_point_amount.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_req_cash_point_amount.TabIndex = 11;
            this.ctr_tbx_req_cash_point_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_req_cash_point_amount_KeyPress);
            // 
            // ctr_lbl_reg_memo
            // 
            this.ctr_lbl_reg_memo.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_reg_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_reg_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_reg_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_reg_memo.Location = new System.Drawing.Point(12, 156);
            this.ctr_lbl_reg_memo.Name = "ctr_lbl_reg_memo";
            this.ctr_lbl_reg_memo.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_reg_memo.TabIndex = 12;
            this.ctr_lbl_reg_memo.Text = "메모";
            // 
            // ctr_tbx_reg_memo
            // 
            this.ctr_tbx_reg_memo.Location = new System.Drawing.Point(104, 156);
            this.ctr_tbx_reg_memo.Name = "ctr_tbx_reg_memo";
            this.ctr_tbx_reg_memo.Properties.AutoHeight = false;
            this.ctr_tbx_reg_memo.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_reg_memo.TabIndex = 13;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Location = new System.Drawing.Point(72, 190);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_save.TabIndex = 14;
            this.ctr_btn_save.Text = "지급요청";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Location = new System.Drawing.Point(191, 190);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_close.TabIndex = 15;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgCompanyCashPointRequest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(316, 244);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_tbx_reg_memo);
            this.Controls.Add(this.ctr_lbl_reg_memo);
            this.Controls.Add(this.ctr_tbx_req_cash_point_amount);
            this.Controls.Add(this.ctr_lbl_req_cash_point_amount);
            this.Controls.Add(this.ctr_tbx_account_person_name);
            this.Controls.Add(this.ctr_lbl_account_person_name);
            this.Controls.Add(this.ctr_tbx_account_num);
            this.Controls.Add(this.ctr_lbl_account_num);
            this.Controls.Add(this.ctr_tbx_account_bank_name);
            this.Controls.Add(this.ctr_lbl_account_bank_name);
            this.Controls.Add(this.ctr_tbx_company_cash_amount);
            this.Controls.Add(this.ctr_lbl_company_cash_amount);
            this.Controls.Add(this.ctr_tbx_company_name);
            this.Controls.Add(this.ctr_lbl_company_name);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgCompanyCashPointRequest";
            this.Text = "적립금 지급요청";
            this.Load += new System.EventHandler(this.FormDlgCompanyCashPointRequest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_cash_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_cash_point_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl ctr_lbl_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_name;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_company_cash_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_cash_amount;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_account_bank_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_bank_name;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_account_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_num;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_account_person_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_person_name;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_req_cash_point_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_cash_point_amount;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_reg_memo;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
