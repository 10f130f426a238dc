/*
 * Borderless base form built on the DevExpress XtraForm, 400 by 300 with no autoscaling, that
 * other sub-forms derive from; Dispose releases the designer container before the base disposal.
 */
using DevExpress.XtraEditors;
 
namespace BelleNor.CompanyUserPc.FormSub
{
    public class FormSubBase : XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        public FormSubBase()
        {
            this.InitializeComponent();
        }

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
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSubTabBase";
            this.Text = "FormSubTabBase";
            this.ResumeLayout(false);
        }
    }
}
