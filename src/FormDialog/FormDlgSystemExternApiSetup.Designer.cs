namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgSystemExternApiSetup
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_lbl_api_auth_key = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_api_auth_key = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_api_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_api_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_api_contact_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_api_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_api_memo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_api_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_api_callback_url_state_change = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_api_callback_url_state_change = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_api_callback_url_header_key = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_api_callback_url_header_key = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_api_callback_url_header_value = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_api_callback_url_header_value = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_reg_with_order_state_0 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_new = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_auth_key.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_callback_url_state_change.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_callback_url_header_key.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_callback_url_header_value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_reg_with_order_state_0.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Location = new System.Drawing.Point(12, 12);
            this.gridControl.Name = "gridControl";
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl.Size = new System.Drawing.Size(436, 330);
            this.gridControl.TabIndex = 0;
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // ctr_lbl_api_auth_key
            // 
            this.ctr_lbl_api_auth_key.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_api_auth_key.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_api_auth_key.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_api_auth_key.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_api_auth_key.Location = new System.Drawing.Point(460, 12);
            this.ctr_lbl_api_auth_key.Name = "ctr_lbl_api_auth_key";
            this.ctr_lbl_api_auth_key.Size = new System.Drawing.Size(110, 20);
            this.ctr_lbl_api_auth_key.TabIndex = 1;
            this.ctr_lbl_api_auth_key.Text = "인증키";
            // 
            // ctr_tbx_api_auth_key
            // 
            this.ctr_tbx_api_auth_key.Location = new System.Drawing.Point(572, 12);
            this.ctr_tbx_api_auth_key.Name = "ctr_tbx_api_auth_key";
            this.ctr_tbx_api_auth_key.Properties.AutoHeight = false;
            this.ctr_tbx_api_auth_key.Properties.ReadOnly = true;
            this.ctr_tbx_api_auth_key.Properties.NullValuePrompt = "신규 등록시 자동 발급";
            this.ctr_tbx_api_auth_key.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_api_auth_key.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_api_auth_key.TabIndex = 2;
            // 
            // ctr_lbl_api_name
            // 
            this.ctr_lbl_api_name.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_api_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_api_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_api_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_api_name.Location = new System.Drawing.Point(460, 34);
            this.ctr_lbl_api_name.Name = "ctr_lbl_api_name";
            this.ctr_lbl_api_name.Size = new System.Drawing.Size(110, 20);
            this.ctr_lbl_api_name.TabIndex = 3;
            this.ctr_lbl_api_name.Text = "연동 시스템명";
            // 
            // ctr_tbx_api_name
            // 
            this.ctr_tbx_api_name.Location = new System.Drawing.Point(572, 34);
            this.ctr_tbx_api_name.Name = "ctr_tbx_api_name";
            this.ctr_tbx_api_name.Properties.AutoHeight = false;
            this.ctr_tbx_api_name.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_api_name.TabIndex = 4;
            // 
            // ctr_lbl_api_contact_num
            // 
            this.ctr_lbl_api_contact_num.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_api_contact_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_api_contact_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_api_contact_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_api_contact_num.Location = new System.Drawing.Point(460, 56);
            this.ctr_lbl_api_contact_num.Name = "ctr_lbl_api_contact_num";
            this.ctr_lbl_api_contact_num.Size = new System.Drawing.Size(110, 20);
            this.ctr_lbl_api_contact_num.TabIndex = 5;
            this.ctr_lbl_api_contact_num.Text = "담당자 전화";
            // 
            // ctr_tbx_api_contact_num
            // 
            this.ctr_tbx_api_contact_num.Location = new System.Drawing.Point(572, 56);
            this.ctr_tbx_api_contact_num.Name = "ctr_tbx_api_contact_num";
            this.ctr_tbx_api_contact_num.Properties.AutoHeight = false;
            this.ctr_tbx_api_contact_num.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_api_contact_num.TabIndex = 6;
            // 
            // ctr_lbl_api_memo
            // 
            this.ctr_lbl_api_memo.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_api_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_api_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_api_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_api_memo.Location = new System.Drawing.Point(460, 78);
            this.ctr_lbl_api_memo.Name = "ctr_lbl_api_memo";
            this.ctr_lbl_api_memo.Size = new System.Drawing.Size(110, 20);
            this.ctr_lbl_api_memo.TabIndex = 7;
            this.ctr_lbl_api_memo.Text = "설명";
            // 
            // ctr_tbx_api_memo
            // 
            this.ctr_tbx_api_memo.Location = new System.Drawing.Point(572, 78);
            this.ctr_tbx_api_memo.Name = "ctr_tbx_api_memo";
            this.ctr_tbx_api_memo.Properties.AutoHeight = false;
            this.ctr_tbx_api_memo.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_api_memo.TabIndex = 8;
            // 
            // ctr_lbl_api_callback_url_state_change
            // 
            this.ctr_lbl_api_callback_url_state_change.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_api_callback_url_state_change.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_api_callback_url_state_change.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_api_callback_url_state_change.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_api_callback_url_state_change.Location = new System.Drawing.Point(460, 100);
            this.ctr_lbl_api_callback_url_state_change.Name = "ctr_lbl_api_callback_url_state_change";
            this.ctr_lbl_api_callback_url_state_change.Size = new System.Drawing.Size(110, 20);
            this.ctr_lbl_api_callback_url_state_change.TabIndex = 9;
            this.ctr_lbl_api_callback_url_state_change.Text = "콜백 URL";
            // 
            // ctr_tbx_api_callback_url_state_change
            // 
            this.ctr_tbx_api_callback_url_state_change.Location = new System.Drawing.Point(572, 100);
            this.ctr_tbx_api_callback_url_state_change.Name = "ctr_tbx_api_callback_url_state_change";
            this.ctr_tbx_api_callback_url_state_change.Properties.AutoHeight = false;
            this.ctr_tbx_api_callback_url_state_change.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_api_callback_url_state_change.TabIndex = 10;
            // 
            // ctr_lbl_api_callback_url_header_key
            // 
            this.ctr_lbl_api_callback_url_header_key.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_api_callback_url_header_key.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_api_callback_url_header_key.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_api_callback_url_header_key.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_api_callback_url_header_key.Location = new System.Drawing.Point(460, 122);
            this.ctr_lbl_api_callback_url_header_key.Name = "ctr_lbl_api_callback_url_header_key";
            this.ctr_lbl_api_callback_url_header_key.Size = new System.Drawing.Size(110, 20);
            this.ctr_lbl_api_callback_url_header_key.TabIndex = 11;
            this.ctr_lbl_api_callback_url_header_key.Text = "콜백 헤더 키";
            // 
            // ctr_tbx_api_callback_url_header_key
            // 
            this.ctr_tbx_api_callback_url_header_key.Location = new System.Drawing.Point(572, 122);
            this.ctr_tbx_api_callback_url_header_key.Name = "ctr_tbx_api_callback_url_header_key";
            this.ctr_tbx_api_callback_url_header_key.Properties.AutoHeight = false;
            this.ctr_tbx_api_callback_url_header_key.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_api_callback_url_header_key.TabIndex = 12;
            // 
            // ctr_lbl_api_callback_url_header_value
            // 
            this.ctr_lbl_api_callback_url_header_value.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_api_callback_url_header_value.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_api_callback_url_header_value.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_api_callback_url_header_value.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_api_callback_url_header_value.Location = new System.Drawing.Point(460, 144);
            this.ctr_lbl_api_callback_url_header_value.Name = "ctr_lbl_api_callback_url_header_value";
            this.ctr_lbl_api_callback_url_header_value.Size = new System.Drawing.Size(110, 20);
            this.ctr_lbl_api_callback_url_header_value.TabIndex = 13;
            this.ctr_lbl_api_callback_url_header_value.Text = "콜백 헤더 값";
            // 
            // ctr_tbx_api_callback_url_header_value
            // 
            this.ctr_tbx_api_callback_url_header_value.Location = new System.Drawing.Point(572, 144);
            this.ctr_tbx_api_callback_url_header_value.Name = "ctr_tbx_api_callback_url_header_value";
            this.ctr_tbx_api_callback_url_header_value.Properties.AutoHeight = false;
            this.ctr_tbx_api_callback_url_header_value.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_api_callback_url_header_value.TabIndex = 14;
            // 
            // ctr_check_reg_with_order_state_0
            // 
            this.ctr_check_reg_with_order_state_0.Location = new System.Drawing.Point(572, 166);
            this.ctr_check_reg_with_order_state_0.Name = "ctr_check_reg_with_order_state_0";
            this.ctr_check_reg_with_order_state_0.Properties.AutoHeight = false;
            this.ctr_check_reg_with_order_state_0.Properties.Caption = "접수 상태로 주문 등록";
            this.ctr_check_reg_with_order_state_0.Size = new System.Drawing.Size(300, 20);
            this.ctr_check_reg_with_order_state_0.TabIndex = 15;
            // 
            // ctr_btn_new
            // 
            this.ctr_btn_new.Location = new System.Drawing.Point(513, 300);
            this.ctr_btn_new.Name = "ctr_btn_new";
            this.ctr_btn_new.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.additem_32x32;
            this.ctr_btn_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_new.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_new.TabIndex = 16;
            this.ctr_btn_new.Text = "신규";
            this.ctr_btn_new.Click += new System.EventHandler(this.ctr_btn_new_Click);
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Location = new System.Drawing.Point(632, 300);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_save.TabIndex = 17;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Location = new System.Drawing.Point(751, 300);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_close.TabIndex = 18;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgSystemExternApiSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(876, 354);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_new);
            this.Controls.Add(this.ctr_check_reg_with_order_state_0);
            this.Controls.Add(this.ctr_tbx_api_callback_url_header_value);
            this.Controls.Add(this.ctr_lbl_api_callback_url_header_value);
            this.Controls.Add(this.ctr_tbx_api_callback_url_header_key);
            this.Controls.Add(this.ctr_lbl_api_callback_url_header_key);
            this.Controls.Add(this.ctr_tbx_api_callback_url_state_change);
            this.Controls.Add(this.ctr_lbl_api_callback_url_state_change);
            this.Controls.Add(this.ctr_tbx_api_memo);
            this.Controls.Add(this.ctr_lbl_api_memo);
            this.Controls.Add(this.ctr_tbx_api_contact_num);
            this.Controls.Add(this.ctr_lbl_api_contact_num);
            this.Controls.Add(this.ctr_tbx_api_name);
            this.Controls.Add(this.ctr_lbl_api_name);
            this.Controls.Add(this.ctr_tbx_api_auth_key);
            this.Controls.Add(this.ctr_lbl_api_auth_key);
            this.Controls.Add(this.gridControl);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgSystemExternApiSetup";
            this.Text = "외부 API 연동 설정";
            this.Load += new System.EventHandler(this.FormDlgSystemExternApiSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_auth_key.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_callback_url_state_change.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_callback_url_header_key.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_api_callback_url_header_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_reg_with_order_state_0.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_api_auth_key;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_auth_key;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_api_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_name;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_api_contact_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_contact_num;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_api_memo;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_memo;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_api_callback_url_state_change;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_callback_url_state_change;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_api_callback_url_header_key;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_callback_url_header_key;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_api_callback_url_header_value;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_api_callback_url_header_value;
        private DevExpress.XtraEditors.CheckEdit ctr_check_reg_with_order_state_0;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_new;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
