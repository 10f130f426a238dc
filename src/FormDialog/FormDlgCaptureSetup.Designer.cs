namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgCaptureSetup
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
            this.components = new System.ComponentModel.Container();
            this.ctr_dte_capture_time = new DevExpress.XtraEditors.TimeEdit();
            this.btn_folder_browser_open = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_capture_file_path = new System.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraFolderBrowserDialog1 = new DevExpress.XtraEditors.XtraFolderBrowserDialog(this.components);
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.group_capture = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_is_use = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_capture_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_capture)).BeginInit();
            this.group_capture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_use.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_dte_capture_time
            // 
            this.ctr_dte_capture_time.EditValue = new System.DateTime(2024, 11, 6, 0, 0, 0, 0);
            this.ctr_dte_capture_time.Location = new System.Drawing.Point(134, 25);
            this.ctr_dte_capture_time.Name = "ctr_dte_capture_time";
            this.ctr_dte_capture_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_capture_time.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_capture_time.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_capture_time.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_capture_time.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_capture_time.TabIndex = 15;
            // 
            // btn_folder_browser_open
            // 
            this.btn_folder_browser_open.Location = new System.Drawing.Point(428, 51);
            this.btn_folder_browser_open.Name = "btn_folder_browser_open";
            this.btn_folder_browser_open.Size = new System.Drawing.Size(51, 23);
            this.btn_folder_browser_open.TabIndex = 13;
            this.btn_folder_browser_open.Text = "찾기";
            this.btn_folder_browser_open.Click += new System.EventHandler(this.btn_folder_browser_open_Click);
            // 
            // ctr_tbx_capture_file_path
            // 
            this.ctr_tbx_capture_file_path.Location = new System.Drawing.Point(134, 51);
            this.ctr_tbx_capture_file_path.Name = "ctr_tbx_capture_file_path";
            this.ctr_tbx_capture_file_path.Size = new System.Drawing.Size(288, 22);
            this.ctr_tbx_capture_file_path.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(14, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 20);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "저장 경로";
            // 
            // xtraFolderBrowserDialog1
            // 
            this.xtraFolderBrowserDialog1.SelectedPath = "xtraFolderBrowserDialog1";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(308, 195);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(97, 42);
            this.ctr_btn_save.TabIndex = 9;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(411, 195);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(97, 42);
            this.ctr_btn_close.TabIndex = 10;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // group_capture
            // 
            this.group_capture.Controls.Add(this.labelControl4);
            this.group_capture.Controls.Add(this.labelControl3);
            this.group_capture.Controls.Add(this.labelControl17);
            this.group_capture.Controls.Add(this.ctr_dte_capture_time);
            this.group_capture.Controls.Add(this.btn_folder_browser_open);
            this.group_capture.Controls.Add(this.ctr_tbx_capture_file_path);
            this.group_capture.Controls.Add(this.labelControl2);
            this.group_capture.Controls.Add(this.labelControl1);
            this.group_capture.Location = new System.Drawing.Point(12, 38);
            this.group_capture.Name = "group_capture";
            this.group_capture.Size = new System.Drawing.Size(496, 151);
            this.group_capture.TabIndex = 7;
            this.group_capture.Text = "대리점 목록 자동 캡처";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(14, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(439, 20);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "※ 모니터 해상도가 낮을 경우 일부 데이터 누락될 수 있습니다.";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(14, 121);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(439, 20);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "※ 캡처중에는 잠시 다른 동작을 멈춰주십시오.";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(14, 78);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(439, 20);
            this.labelControl17.TabIndex = 17;
            this.labelControl17.Text = "※ 매일 지정한 시간에 대리점 목록을 캡처해서 저장합니다.";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(14, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(114, 20);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "저장 시간";
            // 
            // ctr_chk_is_use
            // 
            this.ctr_chk_is_use.Location = new System.Drawing.Point(12, 12);
            this.ctr_chk_is_use.Name = "ctr_chk_is_use";
            this.ctr_chk_is_use.Properties.AutoHeight = false;
            this.ctr_chk_is_use.Properties.Caption = "캡처 사용";
            this.ctr_chk_is_use.Size = new System.Drawing.Size(128, 20);
            this.ctr_chk_is_use.TabIndex = 16;
            this.ctr_chk_is_use.CheckedChanged += new System.EventHandler(this.ctr_chk_is_use_CheckedChanged);
            // 
            // FormDlgCaptureSetup
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 244);
            this.Controls.Add(this.ctr_chk_is_use);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.group_capture);
            this.Name = "FormDlgCaptureSetup";
            this.Text = "캡처설정";
            this.Load += new System.EventHandler(this.FormDlgCaptureSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_capture_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_capture)).EndInit();
            this.group_capture.ResumeLayout(false);
            this.group_capture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_use.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_folder_browser_open;
        private System.Windows.Forms.TextBox ctr_tbx_capture_file_path;
        private DevExpress.XtraEditors.XtraFolderBrowserDialog xtraFolderBrowserDialog1;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_capture_time;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.GroupControl group_capture;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_is_use;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
