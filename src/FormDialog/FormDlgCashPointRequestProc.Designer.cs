namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgCashPointRequestProc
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
            this.ctr_lbl_req_id = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_req_id = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_reg_user_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_user_type = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_reg_company_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_reg_user_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_user_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_reg_datetime = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_datetime = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_account = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_old_cash_point_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_old_cash_point_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_req_cash_point_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_req_cash_point_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_system_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_system_type = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_reg_memo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_proc_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_proc_info = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_proc_state = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_proc_state = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_lbl_proc_memo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_proc_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_user_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_user_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_old_cash_point_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_cash_point_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_system_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_info.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_proc_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_lbl_req_id
            // 
            this.ctr_lbl_req_id.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_req_id.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_req_id.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_req_id.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_req_id.Location = new System.Drawing.Point(12, 12);
            this.ctr_lbl_req_id.Name = "ctr_lbl_req_id";
            this.ctr_lbl_req_id.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_req_id.TabIndex = 0;
            this.ctr_lbl_req_id.Text = "요청번호";
            // 
            // ctr_tbx_req_id
            // 
            this.ctr_tbx_req_id.Location = new System.Drawing.Point(104, 12);
            this.ctr_tbx_req_id.Name = "ctr_tbx_req_id";
            this.ctr_tbx_req_id.Properties.AutoHeight = false;
            this.ctr_tbx_req_id.Properties.ReadOnly = true;
            this.ctr_tbx_req_id.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_req_id.TabIndex = 1;
            // 
            // ctr_lbl_reg_user_type
            // 
            this.ctr_lbl_reg_user_type.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_reg_user_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_reg_user_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_reg_user_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_reg_user_type.Location = new System.Drawing.Point(12, 34);
            this.ctr_lbl_reg_user_type.Name = "ctr_lbl_reg_user_type";
            this.ctr_lbl_reg_user_type.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_reg_user_type.TabIndex = 2;
            this.ctr_lbl_reg_user_type.Text = "요청구분";
            // 
            // ctr_tbx_reg_user_type
            // 
            this.ctr_tbx_reg_user_type.Location = new System.Drawing.Point(104, 34);
            this.ctr_tbx_reg_user_type.Name = "ctr_tbx_reg_user_type";
            this.ctr_tbx_reg_user_type.Properties.AutoHeight = false;
            this.ctr_tbx_reg_user_type.Properties.ReadOnly = true;
            this.ctr_tbx_reg_user_type.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_reg_user_type.TabIndex = 3;
            // 
            // ctr_lbl_reg_company_name
            // 
            this.ctr_lbl_reg_company_name.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_reg_company_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_reg_company_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_reg_company_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_reg_company_name.Location = new System.Drawing.Point(12, 56);
            this.ctr_lbl_reg_company_name.Name = "ctr_lbl_reg_company_name";
            this.ctr_lbl_reg_company_name.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_reg_company_name.TabIndex = 4;
            this.ctr_lbl_reg_company_name.Text = "요청대리점";
            // 
            // ctr_tbx_reg_company_name
            // 
            this.ctr_tbx_reg_company_name.Location = new System.Drawing.Point(104, 56);
            this.ctr_tbx_reg_company_name.Name = "ctr_tbx_reg_company_name";
            this.ctr_tbx_reg_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_reg_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_reg_company_name.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_reg_company_name.TabIndex = 5;
            // 
            // ctr_lbl_reg_user_name
            // 
            this.ctr_lbl_reg_user_name.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_reg_user_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_reg_user_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_reg_user_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_reg_user_name.Location = new System.Drawing.Point(12, 78);
            this.ctr_lbl_reg_user_name.Name = "ctr_lbl_reg_user_name";
            this.ctr_lbl_reg_user_name.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_reg_user_name.TabIndex = 6;
            this.ctr_lbl_reg_user_name.Text = "요청자";
            // 
            // ctr_tbx_reg_user_name
            // 
            this.ctr_tbx_reg_user_name.Location = new System.Drawing.Point(104, 78);
            this.ctr_tbx_reg_user_name.Name = "ctr_tbx_reg_user_name";
            this.ctr_tbx_reg_user_name.Properties.AutoHeight = false;
            this.ctr_tbx_reg_user_name.Properties.ReadOnly = true;
            this.ctr_tbx_reg_user_name.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_reg_user_name.TabIndex = 7;
            // 
            // ctr_lbl_reg_datetime
            // 
            this.ctr_lbl_reg_datetime.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_reg_datetime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_reg_datetime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_reg_datetime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_reg_datetime.Location = new System.Drawing.Point(12, 100);
            this.ctr_lbl_reg_datetime.Name = "ctr_lbl_reg_datetime";
            this.ctr_lbl_reg_datetime.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_reg_datetime.TabIndex = 8;
            this.ctr_lbl_reg_datetime.Text = "요청일시";
            // 
            // ctr_tbx_reg_datetime
            // 
            this.ctr_tbx_reg_datetime.Location = new System.Drawing.Point(104, 100);
            this.ctr_tbx_reg_datetime.Name = "ctr_tbx_reg_datetime";
            this.ctr_tbx_reg_datetime.Properties.AutoHeight = false;
            this.ctr_tbx_reg_datetime.Properties.ReadOnly = true;
            this.ctr_tbx_reg_datetime.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_reg_datetime.TabIndex = 9;
            // 
            // ctr_lbl_account
            // 
            this.ctr_lbl_account.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_account.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_account.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_account.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_account.Location = new System.Drawing.Point(12, 122);
            this.ctr_lbl_account.Name = "ctr_lbl_account";
            this.ctr_lbl_account.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_account.TabIndex = 10;
            this.ctr_lbl_account.Text = "지급계좌";
            // 
            // ctr_tbx_account
            // 
            this.ctr_tbx_account.Location = new System.Drawing.Point(104, 122);
            this.ctr_tbx_account.Name = "ctr_tbx_account";
            this.ctr_tbx_account.Properties.AutoHeight = false;
            this.ctr_tbx_account.Properties.ReadOnly = true;
            this.ctr_tbx_account.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_account.TabIndex = 11;
            // 
            // ctr_lbl_old_cash_point_amount
            // 
            this.ctr_lbl_old_cash_point_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_old_cash_point_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_old_cash_point_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_old_cash_point_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_old_cash_point_amount.Location = new System.Drawing.Point(12, 144);
            this.ctr_lbl_old_cash_point_amount.Name = "ctr_lbl_old_cash_point_amount";
            this.ctr_lbl_old_cash_point_amount.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_old_cash_point_amount.TabIndex = 12;
            this.ctr_lbl_old_cash_point_amount.Text = "요청시 잔액";
            // 
            // ctr_tbx_old_cash_point_amount
            // 
            this.ctr_tbx_old_cash_point_amount.Location = new System.Drawing.Point(104, 144);
            this.ctr_tbx_old_cash_point_amount.Name = "ctr_tbx_old_cash_point_amount";
            this.ctr_tbx_old_cash_point_amount.Properties.AutoHeight = false;
            this.ctr_tbx_old_cash_point_amount.Properties.ReadOnly = true;
            this.ctr_tbx_old_cash_point_amount.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_old_cash_point_amount.TabIndex = 13;
            // 
            // ctr_lbl_req_cash_point_amount
            // 
            this.ctr_lbl_req_cash_point_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_req_cash_point_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_req_cash_point_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_req_cash_point_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_req_cash_point_amount.Location = new System.Drawing.Point(12, 166);
            this.ctr_lbl_req_cash_point_amount.Name = "ctr_lbl_req_cash_point_amount";
            this.ctr_lbl_req_cash_point_amount.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_req_cash_point_amount.TabIndex = 14;
            this.ctr_lbl_req_cash_point_amount.Text = "요청금액";
            // 
            // ctr_tbx_req_cash_point_amount
            // 
            this.ctr_tbx_req_cash_point_amount.Location = new System.Drawing.Point(104, 166);
            this.ctr_tbx_req_cash_point_amount.Name = "ctr_tbx_req_cash_point_amount";
            this.ctr_tbx_req_cash_point_amount.Properties.AutoHeight = false;
            this.ctr_tbx_req_cash_point_amount.Properties.ReadOnly = true;
            this.ctr_tbx_req_cash_point_amount.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_req_cash_point_amount.TabIndex = 15;
            // 
            // ctr_lbl_system_type
            // 
            this.ctr_lbl_system_type.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_system_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_system_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_system_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_system_type.Location = new System.Drawing.Point(12, 188);
            this.ctr_lbl_system_type.Name = "ctr_lbl_system_type";
            this.ctr_lbl_system_type.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_system_type.TabIndex = 16;
            this.ctr_lbl_system_type.Text = "지급방식";
            // 
            // ctr_tbx_system_type
            // 
            this.ctr_tbx_system_type.Location = new System.Drawing.Point(104, 188);
            this.ctr_tbx_system_type.Name = "ctr_tbx_system_type";
            this.ctr_tbx_system_type.Properties.AutoHeight = false;
            this.ctr_tbx_system_type.Properties.ReadOnly = true;
            this.ctr_tbx_system_type.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_system_type.TabIndex = 17;
            // 
            // ctr_lbl_reg_memo
            // 
            this.ctr_lbl_reg_memo.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_reg_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_reg_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_reg_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_reg_memo.Location = new System.Drawing.Point(12, 210);
            this.ctr_lbl_reg_memo.Name = "ctr_lbl_reg_memo";
            this.ctr_lbl_reg_memo.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_reg_memo.TabIndex = 18;
            this.ctr_lbl_reg_memo.Text = "요청메모";
            // 
            // ctr_tbx_reg_memo
            // 
            this.ctr_tbx_reg_memo.Location = new System.Drawing.Point(104, 210);
            this.ctr_tbx_reg_memo.Name = "ctr_tbx_reg_memo";
            this.ctr_tbx_reg_memo.Properties.AutoHeight = false;
            this.ctr_tbx_reg_memo.Properties.ReadOnly = true;
            this.ctr_tbx_reg_memo.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_reg_memo.TabIndex = 19;
            // 
            // ctr_lbl_proc_info
            // 
            this.ctr_lbl_proc_info.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_proc_info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_proc_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_proc_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_proc_info.Location = new System.Drawing.Point(12, 244);
            this.ctr_lbl_proc_info.Name = "ctr_lbl_proc_info";
            this.ctr_lbl_proc_info.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_proc_info.TabIndex = 20;
            this.ctr_lbl_proc_info.Text = "처리정보";
            // 
            // ctr_tbx_proc_info
            // 
            this.ctr_tbx_proc_info.Location = new System.Drawing.Point(104, 244);
            this.ctr_tbx_proc_info.Name = "ctr_tbx_proc_info";
            this.ctr_tbx_proc_info.Properties.AutoHeight = false;
            this.ctr_tbx_proc_info.Properties.ReadOnly = true;
            this.ctr_tbx_proc_info.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_proc_info.TabIndex = 21;
            // 
            // ctr_lbl_proc_state
            // 
            this.ctr_lbl_proc_state.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_proc_state.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_proc_state.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_proc_state.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_proc_state.Location = new System.Drawing.Point(12, 266);
            this.ctr_lbl_proc_state.Name = "ctr_lbl_proc_state";
            this.ctr_lbl_proc_state.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_proc_state.TabIndex = 22;
            this.ctr_lbl_proc_state.Text = "처리상태";
            // 
            // ctr_cbx_proc_state
            // 
            this.ctr_cbx_proc_state.Location = new System.Drawing.Point(104, 266);
            this.ctr_cbx_proc_state.Name = "ctr_cbx_proc_state";
            this.ctr_cbx_proc_state.Properties.AutoHeight = false;
            this.ctr_cbx_proc_state.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_proc_state.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_proc_state.Size = new System.Drawing.Size(300, 20);
            this.ctr_cbx_proc_state.TabIndex = 23;
            // 
            // ctr_lbl_proc_memo
            // 
            this.ctr_lbl_proc_memo.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_proc_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_proc_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_proc_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_proc_memo.Location = new System.Drawing.Point(12, 288);
            this.ctr_lbl_proc_memo.Name = "ctr_lbl_proc_memo";
            this.ctr_lbl_proc_memo.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_proc_memo.TabIndex = 24;
            this.ctr_lbl_proc_memo.Text = "처리메모";
            // 
            // ctr_tbx_proc_memo
            // 
            this.ctr_tbx_proc_memo.Location = new System.Drawing.Point(104, 288);
            this.ctr_tbx_proc_memo.Name = "ctr_tbx_proc_memo";
            this.ctr_tbx_proc_memo.Properties.AutoHeight = false;
            this.ctr_tbx_proc_memo.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_proc_memo.TabIndex = 25;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Location = new System.Drawing.Point(172, 322);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_save.TabIndex = 26;
            this.ctr_btn_save.Text = "처리저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Location = new System.Drawing.Point(291, 322);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_close.TabIndex = 27;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgCashPointRequestProc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(416, 376);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_tbx_proc_memo);
            this.Controls.Add(this.ctr_lbl_proc_memo);
            this.Controls.Add(this.ctr_cbx_proc_state);
            this.Controls.Add(this.ctr_lbl_proc_state);
            this.Controls.Add(this.ctr_tbx_proc_info);
            this.Controls.Add(this.ctr_lbl_proc_info);
            this.Controls.Add(this.ctr_tbx_reg_memo);
            this.Controls.Add(this.ctr_lbl_reg_memo);
            this.Controls.Add(this.ctr_tbx_system_type);
            this.Controls.Add(this.ctr_lbl_system_type);
            this.Controls.Add(this.ctr_tbx_req_cash_point_amount);
            this.Controls.Add(this.ctr_lbl_req_cash_point_amount);
            this.Controls.Add(this.ctr_tbx_old_cash_point_amount);
            this.Controls.Add(this.ctr_lbl_old_cash_point_amount);
            this.Controls.Add(this.ctr_tbx_account);
            this.Controls.Add(this.ctr_lbl_account);
            this.Controls.Add(this.ctr_tbx_reg_datetime);
            this.Controls.Add(this.ctr_lbl_reg_datetime);
            this.Controls.Add(this.ctr_tbx_reg_user_name);
            this.Controls.Add(this.ctr_lbl_reg_user_name);
            this.Controls.Add(this.ctr_tbx_reg_company_name);
            this.Controls.Add(this.ctr_lbl_reg_company_name);
            this.Controls.Add(this.ctr_tbx_reg_user_type);
            this.Controls.Add(this.ctr_lbl_reg_user_type);
            this.Controls.Add(this.ctr_tbx_req_id);
            this.Controls.Add(this.ctr_lbl_req_id);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgCashPointRequestProc";
            this.Text = "적립금 지급요청 처리";
            this.Load += new System.EventHandler(this.FormDlgCashPointRequestProc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_user_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_user_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_old_cash_point_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_cash_point_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_system_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_info.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_proc_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl ctr_lbl_req_id;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_id;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_reg_user_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_user_type;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_reg_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_company_name;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_reg_user_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_user_name;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_reg_datetime;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_datetime;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_account;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_old_cash_point_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_old_cash_point_amount;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_req_cash_point_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_cash_point_amount;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_system_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_system_type;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_reg_memo;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_memo;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_proc_info;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_proc_info;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_proc_state;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_proc_state;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_proc_memo;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_proc_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
