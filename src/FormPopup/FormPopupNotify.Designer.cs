namespace BelleNor.CompanyUserPc.FormPopup
{
    partial class FormPopupNotify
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
            this.timer_close = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ctr_lbl_message
            // 
            this.ctr_lbl_message.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_message.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_message.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctr_lbl_message.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_lbl_message.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_lbl_message.Location = new System.Drawing.Point(0, 0);
            this.ctr_lbl_message.Name = "ctr_lbl_message";
            this.ctr_lbl_message.Size = new System.Drawing.Size(304, 111);
            this.ctr_lbl_message.TabIndex = 0;
            this.ctr_lbl_message.Click += new System.EventHandler(this.ctr_lbl_message_Click);
            // 
            // timer_close
            // 
            this.timer_close.Tick += new System.EventHandler(this.timer_close_Tick);
            // 
            // FormPopupNotify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 111);
            this.Controls.Add(this.ctr_lbl_message);
            this.Name = "FormPopupNotify";
            this.ShowInTaskbar = false;
            this.Text = "알림";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_lbl_message;
        private System.Windows.Forms.Timer timer_close;
    }
}
