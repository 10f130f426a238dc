namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgUpdate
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
            this.ctr_label_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_update = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_skip = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_notice = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // ctr_label_info
            // 
            this.ctr_label_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_info.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_info.Name = "ctr_label_info";
            this.ctr_label_info.Size = new System.Drawing.Size(400, 40);
            this.ctr_label_info.TabIndex = 0;
            // 
            // ctr_btn_update
            // 
            this.ctr_btn_update.AllowFocus = false;
            this.ctr_btn_update.Location = new System.Drawing.Point(12, 62);
            this.ctr_btn_update.Name = "ctr_btn_update";
            this.ctr_btn_update.Size = new System.Drawing.Size(94, 42);
            this.ctr_btn_update.TabIndex = 1;
            this.ctr_btn_update.Text = "업데이트";
            this.ctr_btn_update.Click += new System.EventHandler(this.ctr_btn_update_Click);
            // 
            // ctr_btn_skip
            // 
            this.ctr_btn_skip.AllowFocus = false;
            this.ctr_btn_skip.Location = new System.Drawing.Point(114, 62);
            this.ctr_btn_skip.Name = "ctr_btn_skip";
            this.ctr_btn_skip.Size = new System.Drawing.Size(94, 42);
            this.ctr_btn_skip.TabIndex = 2;
            this.ctr_btn_skip.Text = "나중에";
            this.ctr_btn_skip.Click += new System.EventHandler(this.ctr_btn_skip_Click);
            // 
            // ctr_btn_notice
            // 
            this.ctr_btn_notice.AllowFocus = false;
            this.ctr_btn_notice.Location = new System.Drawing.Point(216, 62);
            this.ctr_btn_notice.Name = "ctr_btn_notice";
            this.ctr_btn_notice.Size = new System.Drawing.Size(94, 42);
            this.ctr_btn_notice.TabIndex = 3;
            this.ctr_btn_notice.Text = "변경 내용";
            this.ctr_btn_notice.Click += new System.EventHandler(this.ctr_btn_notice_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(318, 62);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(94, 42);
            this.ctr_btn_close.TabIndex = 4;
            this.ctr_btn_close.Text = "종료";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgUpdate
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(424, 116);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_notice);
            this.Controls.Add(this.ctr_btn_skip);
            this.Controls.Add(this.ctr_btn_update);
            this.Controls.Add(this.ctr_label_info);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgUpdate";
            this.Text = "업데이트";
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_label_info;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_update;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_skip;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_notice;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
