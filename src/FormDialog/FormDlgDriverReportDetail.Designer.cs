namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverReportDetail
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
            this.ctr_lbl_driver = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_social_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_social_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_period = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_period = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_count = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_social_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_period.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_lbl_driver
            // 
            this.ctr_lbl_driver.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_driver.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_driver.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_driver.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_driver.Location = new System.Drawing.Point(12, 12);
            this.ctr_lbl_driver.Name = "ctr_lbl_driver";
            this.ctr_lbl_driver.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_driver.TabIndex = 0;
            this.ctr_lbl_driver.Text = "기사";
            // 
            // ctr_tbx_driver
            // 
            this.ctr_tbx_driver.Location = new System.Drawing.Point(104, 12);
            this.ctr_tbx_driver.Name = "ctr_tbx_driver";
            this.ctr_tbx_driver.Properties.AutoHeight = false;
            this.ctr_tbx_driver.Properties.ReadOnly = true;
            this.ctr_tbx_driver.Size = new System.Drawing.Size(400, 20);
            this.ctr_tbx_driver.TabIndex = 1;
            // 
            // ctr_lbl_social_num
            // 
            this.ctr_lbl_social_num.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_social_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_social_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_social_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_social_num.Location = new System.Drawing.Point(12, 34);
            this.ctr_lbl_social_num.Name = "ctr_lbl_social_num";
            this.ctr_lbl_social_num.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_social_num.TabIndex = 2;
            this.ctr_lbl_social_num.Text = "주민번호";
            // 
            // ctr_tbx_social_num
            // 
            this.ctr_tbx_social_num.Location = new System.Drawing.Point(104, 34);
            this.ctr_tbx_social_num.Name = "ctr_tbx_social_num";
            this.ctr_tbx_social_num.Properties.AutoHeight = false;
            this.ctr_tbx_social_num.Properties.ReadOnly = true;
            this.ctr_tbx_social_num.Size = new System.Drawing.Size(400, 20);
            this.ctr_tbx_social_num.TabIndex = 3;
            // 
            // ctr_lbl_company
            // 
            this.ctr_lbl_company.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_company.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_company.Location = new System.Drawing.Point(12, 56);
            this.ctr_lbl_company.Name = "ctr_lbl_company";
            this.ctr_lbl_company.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_company.TabIndex = 4;
            this.ctr_lbl_company.Text = "소속대리점";
            // 
            // ctr_tbx_company
            // 
            this.ctr_tbx_company.Location = new System.Drawing.Point(104, 56);
            this.ctr_tbx_company.Name = "ctr_tbx_company";
            this.ctr_tbx_company.Properties.AutoHeight = false;
            this.ctr_tbx_company.Properties.ReadOnly = true;
            this.ctr_tbx_company.Size = new System.Drawing.Size(400, 20);
            this.ctr_tbx_company.TabIndex = 5;
            // 
            // ctr_lbl_period
            // 
            this.ctr_lbl_period.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_period.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_period.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_period.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_period.Location = new System.Drawing.Point(12, 78);
            this.ctr_lbl_period.Name = "ctr_lbl_period";
            this.ctr_lbl_period.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_period.TabIndex = 6;
            this.ctr_lbl_period.Text = "조회기간";
            // 
            // ctr_tbx_period
            // 
            this.ctr_tbx_period.Location = new System.Drawing.Point(104, 78);
            this.ctr_tbx_period.Name = "ctr_tbx_period";
            this.ctr_tbx_period.Properties.AutoHeight = false;
            this.ctr_tbx_period.Properties.ReadOnly = true;
            this.ctr_tbx_period.Size = new System.Drawing.Size(400, 20);
            this.ctr_tbx_period.TabIndex = 7;
            // 
            // ctr_lbl_count
            // 
            this.ctr_lbl_count.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_count.Location = new System.Drawing.Point(12, 104);
            this.ctr_lbl_count.Name = "ctr_lbl_count";
            this.ctr_lbl_count.Size = new System.Drawing.Size(200, 20);
            this.ctr_lbl_count.TabIndex = 8;
            this.ctr_lbl_count.Text = "오더 0건";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.Location = new System.Drawing.Point(652, 12);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_search.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_search.TabIndex = 9;
            this.ctr_btn_search.Text = "새로고침";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Location = new System.Drawing.Point(771, 12);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_close.TabIndex = 10;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // gridControl
            // 
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Location = new System.Drawing.Point(12, 128);
            this.gridControl.Name = "gridControl";
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Size = new System.Drawing.Size(872, 420);
            this.gridControl.TabIndex = 11;
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // FormDlgDriverReportDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(896, 560);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_search);
            this.Controls.Add(this.ctr_lbl_count);
            this.Controls.Add(this.ctr_tbx_period);
            this.Controls.Add(this.ctr_lbl_period);
            this.Controls.Add(this.ctr_tbx_company);
            this.Controls.Add(this.ctr_lbl_company);
            this.Controls.Add(this.ctr_tbx_social_num);
            this.Controls.Add(this.ctr_lbl_social_num);
            this.Controls.Add(this.ctr_tbx_driver);
            this.Controls.Add(this.ctr_lbl_driver);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgDriverReportDetail";
            this.Text = "기사 실적 상세";
            this.Load += new System.EventHandler(this.FormDlgDriverReportDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_social_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_period.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl ctr_lbl_driver;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_social_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_social_num;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_company;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_period;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_period;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_count;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
