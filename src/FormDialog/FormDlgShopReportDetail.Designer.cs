namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgShopReportDetail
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
            this.ctr_label_shop_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_info = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_company_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_info = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_period = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_period = new DevExpress.XtraEditors.TextEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_info.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_info.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_period.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_label_shop_info
            // 
            this.ctr_label_shop_info.Appearance.Options.UseTextOptions = true;
            this.ctr_label_shop_info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_shop_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_shop_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_shop_info.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_shop_info.Name = "ctr_label_shop_info";
            this.ctr_label_shop_info.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_shop_info.TabIndex = 100;
            this.ctr_label_shop_info.Text = "가맹점";
            // 
            // ctr_tbx_shop_info
            // 
            this.ctr_tbx_shop_info.Location = new System.Drawing.Point(118, 12);
            this.ctr_tbx_shop_info.Name = "ctr_tbx_shop_info";
            this.ctr_tbx_shop_info.Properties.AutoHeight = false;
            this.ctr_tbx_shop_info.Properties.ReadOnly = true;
            this.ctr_tbx_shop_info.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_shop_info.Size = new System.Drawing.Size(770, 20);
            this.ctr_tbx_shop_info.TabIndex = 1;
            // 
            // ctr_label_company_info
            // 
            this.ctr_label_company_info.Appearance.Options.UseTextOptions = true;
            this.ctr_label_company_info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_company_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_company_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_company_info.Location = new System.Drawing.Point(12, 38);
            this.ctr_label_company_info.Name = "ctr_label_company_info";
            this.ctr_label_company_info.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_company_info.TabIndex = 101;
            this.ctr_label_company_info.Text = "대리점";
            // 
            // ctr_tbx_company_info
            // 
            this.ctr_tbx_company_info.Location = new System.Drawing.Point(118, 38);
            this.ctr_tbx_company_info.Name = "ctr_tbx_company_info";
            this.ctr_tbx_company_info.Properties.AutoHeight = false;
            this.ctr_tbx_company_info.Properties.ReadOnly = true;
            this.ctr_tbx_company_info.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_info.Size = new System.Drawing.Size(770, 20);
            this.ctr_tbx_company_info.TabIndex = 2;
            // 
            // ctr_label_period
            // 
            this.ctr_label_period.Appearance.Options.UseTextOptions = true;
            this.ctr_label_period.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_period.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_period.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_period.Location = new System.Drawing.Point(12, 64);
            this.ctr_label_period.Name = "ctr_label_period";
            this.ctr_label_period.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_period.TabIndex = 102;
            this.ctr_label_period.Text = "조회기간";
            // 
            // ctr_tbx_period
            // 
            this.ctr_tbx_period.Location = new System.Drawing.Point(118, 64);
            this.ctr_tbx_period.Name = "ctr_tbx_period";
            this.ctr_tbx_period.Properties.AutoHeight = false;
            this.ctr_tbx_period.Properties.ReadOnly = true;
            this.ctr_tbx_period.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_period.Size = new System.Drawing.Size(770, 20);
            this.ctr_tbx_period.TabIndex = 3;
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(12, 90);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(876, 420);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(728, 520);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 5;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgShopReportDetail
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 574);
            this.Controls.Add(this.ctr_label_shop_info);
            this.Controls.Add(this.ctr_tbx_shop_info);
            this.Controls.Add(this.ctr_label_company_info);
            this.Controls.Add(this.ctr_tbx_company_info);
            this.Controls.Add(this.ctr_label_period);
            this.Controls.Add(this.ctr_tbx_period);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ctr_btn_close);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgShopReportDetail";
            this.Text = "가맹점 정산 상세내역";
            this.Load += new System.EventHandler(this.FormDlgShopReportDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_info.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_info.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_period.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_label_shop_info;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_info;
        private DevExpress.XtraEditors.LabelControl ctr_label_company_info;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_info;
        private DevExpress.XtraEditors.LabelControl ctr_label_period;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_period;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
