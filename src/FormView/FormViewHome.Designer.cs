namespace BelleNor.CompanyUserPc.FormView
{
    partial class FormViewHome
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
            this.web_home = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // web_home
            // 
            this.web_home.Dock = System.Windows.Forms.DockStyle.Fill;
            this.web_home.Location = new System.Drawing.Point(0, 0);
            this.web_home.MinimumSize = new System.Drawing.Size(20, 20);
            this.web_home.Name = "web_home";
            this.web_home.Size = new System.Drawing.Size(1084, 592);
            this.web_home.TabIndex = 0;
            this.web_home.Visible = false;
            this.web_home.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.web_home_DocumentCompleted);
            // 
            // FormViewHome
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 592);
            this.Controls.Add(this.web_home);
            this.Name = "FormViewHome";
            this.Text = "공지사항";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser web_home;
    }
}
