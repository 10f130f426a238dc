namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgSystemOperatingSetup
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
            this.ctr_lbl_work_delay_time = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_work_delay_time = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_check_shop_notify_flag = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_lbl_shop_notify_text = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_notify_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_shop_notify_memo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_notify_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_work_delay_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_notify_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_notify_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_notify_memo.Properties)).BeginInit();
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
            this.ctr_lbl_company_name.Text = "대리점";
            // 
            // ctr_tbx_company_name
            // 
            this.ctr_tbx_company_name.Location = new System.Drawing.Point(104, 12);
            this.ctr_tbx_company_name.Name = "ctr_tbx_company_name";
            this.ctr_tbx_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_company_name.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_company_name.TabIndex = 1;
            // 
            // ctr_lbl_work_delay_time
            // 
            this.ctr_lbl_work_delay_time.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_work_delay_time.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_work_delay_time.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_work_delay_time.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_work_delay_time.Location = new System.Drawing.Point(12, 34);
            this.ctr_lbl_work_delay_time.Name = "ctr_lbl_work_delay_time";
            this.ctr_lbl_work_delay_time.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_work_delay_time.TabIndex = 2;
            this.ctr_lbl_work_delay_time.Text = "픽업시간";
            // 
            // ctr_cbx_work_delay_time
            // 
            this.ctr_cbx_work_delay_time.Location = new System.Drawing.Point(104, 34);
            this.ctr_cbx_work_delay_time.Name = "ctr_cbx_work_delay_time";
            this.ctr_cbx_work_delay_time.Properties.AutoHeight = false;
            this.ctr_cbx_work_delay_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_work_delay_time.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_work_delay_time.Size = new System.Drawing.Size(300, 20);
            this.ctr_cbx_work_delay_time.TabIndex = 3;
            // 
            // ctr_check_shop_notify_flag
            // 
            this.ctr_check_shop_notify_flag.Location = new System.Drawing.Point(104, 56);
            this.ctr_check_shop_notify_flag.Name = "ctr_check_shop_notify_flag";
            this.ctr_check_shop_notify_flag.Properties.AutoHeight = false;
            this.ctr_check_shop_notify_flag.Properties.Caption = "상점 접수시 공지 알림";
            this.ctr_check_shop_notify_flag.Size = new System.Drawing.Size(300, 20);
            this.ctr_check_shop_notify_flag.TabIndex = 4;
            // 
            // ctr_lbl_shop_notify_text
            // 
            this.ctr_lbl_shop_notify_text.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_notify_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_notify_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_notify_text.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_notify_text.Location = new System.Drawing.Point(12, 78);
            this.ctr_lbl_shop_notify_text.Name = "ctr_lbl_shop_notify_text";
            this.ctr_lbl_shop_notify_text.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_shop_notify_text.TabIndex = 5;
            this.ctr_lbl_shop_notify_text.Text = "상점공지";
            // 
            // ctr_tbx_shop_notify_text
            // 
            this.ctr_tbx_shop_notify_text.Location = new System.Drawing.Point(104, 78);
            this.ctr_tbx_shop_notify_text.Name = "ctr_tbx_shop_notify_text";
            this.ctr_tbx_shop_notify_text.Properties.AutoHeight = false;
            this.ctr_tbx_shop_notify_text.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_shop_notify_text.TabIndex = 6;
            // 
            // ctr_lbl_shop_notify_memo
            // 
            this.ctr_lbl_shop_notify_memo.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_notify_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_notify_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_notify_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_notify_memo.Location = new System.Drawing.Point(12, 100);
            this.ctr_lbl_shop_notify_memo.Name = "ctr_lbl_shop_notify_memo";
            this.ctr_lbl_shop_notify_memo.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_shop_notify_memo.TabIndex = 7;
            this.ctr_lbl_shop_notify_memo.Text = "메모";
            // 
            // ctr_tbx_shop_notify_memo
            // 
            this.ctr_tbx_shop_notify_memo.Location = new System.Drawing.Point(104, 100);
            this.ctr_tbx_shop_notify_memo.Name = "ctr_tbx_shop_notify_memo";
            this.ctr_tbx_shop_notify_memo.Size = new System.Drawing.Size(300, 80);
            this.ctr_tbx_shop_notify_memo.TabIndex = 8;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Location = new System.Drawing.Point(172, 194);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_save.TabIndex = 9;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Location = new System.Drawing.Point(291, 194);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_close.TabIndex = 10;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgSystemOperatingSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(416, 248);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_tbx_shop_notify_memo);
            this.Controls.Add(this.ctr_lbl_shop_notify_memo);
            this.Controls.Add(this.ctr_tbx_shop_notify_text);
            this.Controls.Add(this.ctr_lbl_shop_notify_text);
            this.Controls.Add(this.ctr_check_shop_notify_flag);
            this.Controls.Add(this.ctr_cbx_work_delay_time);
            this.Controls.Add(this.ctr_lbl_work_delay_time);
            this.Controls.Add(this.ctr_tbx_company_name);
            this.Controls.Add(this.ctr_lbl_company_name);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgSystemOperatingSetup";
            this.Text = "시스템 운영 설정";
            this.Load += new System.EventHandler(this.FormDlgSystemOperatingSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_work_delay_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_notify_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_notify_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_notify_memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl ctr_lbl_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_name;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_work_delay_time;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_work_delay_time;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_notify_flag;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_notify_text;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_notify_text;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_notify_memo;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_shop_notify_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
