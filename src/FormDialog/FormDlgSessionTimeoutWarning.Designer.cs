namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgSessionTimeoutWarning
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
            this.ctr_lbl_message = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_extend = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.timer_remain = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ctr_lbl_message
            // 
            this.ctr_lbl_message.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_message.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_message.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctr_lbl_message.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_lbl_message.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_message.Location = new System.Drawing.Point(12, 12);
            this.ctr_lbl_message.Name = "ctr_lbl_message";
            this.ctr_lbl_message.Size = new System.Drawing.Size(340, 70);
            this.ctr_lbl_message.TabIndex = 0;
            // 
            // ctr_btn_extend
            // 
            this.ctr_btn_extend.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.refresh_16x16;
            this.ctr_btn_extend.Location = new System.Drawing.Point(12, 92);
            this.ctr_btn_extend.Name = "ctr_btn_extend";
            this.ctr_btn_extend.Size = new System.Drawing.Size(165, 42);
            this.ctr_btn_extend.TabIndex = 1;
            this.ctr_btn_extend.Text = "연장";
            this.ctr_btn_extend.Click += new System.EventHandler(this.ctr_btn_extend_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(187, 92);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(165, 42);
            this.ctr_btn_close.TabIndex = 2;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // timer_remain
            // 
            this.timer_remain.Interval = 1000;
            this.timer_remain.Tick += new System.EventHandler(this.timer_remain_Tick);
            // 
            // FormDlgSessionTimeoutWarning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 146);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_extend);
            this.Controls.Add(this.ctr_lbl_message);
            this.Name = "FormDlgSessionTimeoutWarning";
            this.Text = "세션 만료 경고";
            this.Load += new System.EventHandler(this.FormDlgSessionTimeoutWarning_Load);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_lbl_message;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_extend;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private System.Windows.Forms.Timer timer_remain;
    }
}
