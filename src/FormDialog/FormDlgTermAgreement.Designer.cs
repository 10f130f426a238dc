namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgTermAgreement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CtrlBtn_Confirm = new DevExpress.XtraEditors.SimpleButton();
            this.CtrlBtn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.CtrlWeb_TermBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // CtrlBtn_Confirm
            // 
            this.CtrlBtn_Confirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_Confirm.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_32x32;
            this.CtrlBtn_Confirm.Location = new System.Drawing.Point(356, 546);
            this.CtrlBtn_Confirm.Name = "CtrlBtn_Confirm";
            this.CtrlBtn_Confirm.Size = new System.Drawing.Size(106, 42);
            this.CtrlBtn_Confirm.TabIndex = 15;
            this.CtrlBtn_Confirm.Text = "동의";
            this.CtrlBtn_Confirm.Click += new System.EventHandler(this.CtrlBtn_Confirm_Click);
            // 
            // CtrlBtn_Cancel
            // 
            this.CtrlBtn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_Cancel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.cancel_32x32;
            this.CtrlBtn_Cancel.Location = new System.Drawing.Point(468, 546);
            this.CtrlBtn_Cancel.Name = "CtrlBtn_Cancel";
            this.CtrlBtn_Cancel.Size = new System.Drawing.Size(106, 42);
            this.CtrlBtn_Cancel.TabIndex = 16;
            this.CtrlBtn_Cancel.Text = "비동의";
            this.CtrlBtn_Cancel.Click += new System.EventHandler(this.CtrlBtn_Cancel_Click);
            // 
            // CtrlWeb_TermBrowser
            // 
            this.CtrlWeb_TermBrowser.Location = new System.Drawing.Point(12, 12);
            this.CtrlWeb_TermBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.CtrlWeb_TermBrowser.Name = "CtrlWeb_TermBrowser";
            this.CtrlWeb_TermBrowser.Size = new System.Drawing.Size(562, 528);
            this.CtrlWeb_TermBrowser.TabIndex = 17;
            this.CtrlWeb_TermBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.CtrlWeb_TermBrowser_DocumentCompleted);
            // 
            // FormDlgTermAgreement
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(586, 600);
            this.Controls.Add(this.CtrlWeb_TermBrowser);
            this.Controls.Add(this.CtrlBtn_Cancel);
            this.Controls.Add(this.CtrlBtn_Confirm);
            this.Font = new System.Drawing.Font("GulimChe", 9F);
            this.Name = "FormDlgTermAgreement";
            this.Text = "약관동의";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Confirm;
        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Cancel;
        private System.Windows.Forms.WebBrowser CtrlWeb_TermBrowser;
    }
}
