namespace BelleNor.CompanyUserPc.FormView
{
    partial class FormViewBase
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
            this.progress_load_panel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.label_load_title = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_load = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_load)).BeginInit();
            this.panelControl_load.SuspendLayout();
            this.SuspendLayout();
            // 
            // progress_load_panel
            // 
            this.progress_load_panel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progress_load_panel.Appearance.Options.UseBackColor = true;
            this.progress_load_panel.AppearanceCaption.Font = new System.Drawing.Font("굴림체", 12F);
            this.progress_load_panel.AppearanceCaption.Options.UseFont = true;
            this.progress_load_panel.BarAnimationElementThickness = 2;
            this.progress_load_panel.ImageHorzOffset = 20;
            this.progress_load_panel.Location = new System.Drawing.Point(28, 107);
            this.progress_load_panel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.progress_load_panel.Name = "progress_load_panel";
            this.progress_load_panel.Size = new System.Drawing.Size(376, 36);
            this.progress_load_panel.TabIndex = 3;
            this.progress_load_panel.Text = "progressPanel1";
            // 
            // label_load_title
            // 
            this.label_load_title.Appearance.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_load_title.Appearance.Options.UseFont = true;
            this.label_load_title.Appearance.Options.UseTextOptions = true;
            this.label_load_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_load_title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label_load_title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label_load_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_load_title.Location = new System.Drawing.Point(28, 27);
            this.label_load_title.Name = "label_load_title";
            this.label_load_title.Size = new System.Drawing.Size(376, 64);
            this.label_load_title.TabIndex = 4;
            this.label_load_title.Text = "데이터 로딩 중 입니다...";
            // 
            // panelControl_load
            // 
            this.panelControl_load.Controls.Add(this.label_load_title);
            this.panelControl_load.Controls.Add(this.progress_load_panel);
            this.panelControl_load.Location = new System.Drawing.Point(327, 167);
            this.panelControl_load.Name = "panelControl_load";
            this.panelControl_load.Size = new System.Drawing.Size(430, 163);
            this.panelControl_load.TabIndex = 1;
            this.panelControl_load.Visible = false;
            // 
            // FormViewBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 461);
            this.Controls.Add(this.panelControl_load);
            this.Name = "FormViewBase";
            this.Text = "FormViewBase";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_load)).EndInit();
            this.panelControl_load.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraWaitForm.ProgressPanel progress_load_panel;
        private DevExpress.XtraEditors.LabelControl label_load_title;
        private DevExpress.XtraEditors.PanelControl panelControl_load;
    }
}
