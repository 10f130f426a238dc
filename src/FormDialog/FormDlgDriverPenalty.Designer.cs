namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverPenalty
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
            this.ctr_lbl_period = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_from = new DevExpress.XtraEditors.DateEdit();
            this.ctr_lbl_tilde = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_to = new DevExpress.XtraEditors.DateEdit();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).BeginInit();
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
            this.ctr_tbx_driver.Size = new System.Drawing.Size(250, 20);
            this.ctr_tbx_driver.TabIndex = 1;
            // 
            // ctr_lbl_period
            // 
            this.ctr_lbl_period.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_period.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_period.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_period.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_period.Location = new System.Drawing.Point(12, 34);
            this.ctr_lbl_period.Name = "ctr_lbl_period";
            this.ctr_lbl_period.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_period.TabIndex = 2;
            this.ctr_lbl_period.Text = "조회기간";
            // 
            // ctr_dte_from
            // 
            this.ctr_dte_from.Location = new System.Drawing.Point(104, 34);
            this.ctr_dte_from.Name = "ctr_dte_from";
            this.ctr_dte_from.Properties.AutoHeight = false;
            this.ctr_dte_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_from.EditValue = null;
            this.ctr_dte_from.Size = new System.Drawing.Size(120, 20);
            this.ctr_dte_from.TabIndex = 3;
            // 
            // ctr_lbl_tilde
            // 
            this.ctr_lbl_tilde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_tilde.Location = new System.Drawing.Point(228, 34);
            this.ctr_lbl_tilde.Name = "ctr_lbl_tilde";
            this.ctr_lbl_tilde.Size = new System.Drawing.Size(10, 20);
            this.ctr_lbl_tilde.TabIndex = 4;
            this.ctr_lbl_tilde.Text = "~";
            // 
            // ctr_dte_to
            // 
            this.ctr_dte_to.Location = new System.Drawing.Point(240, 34);
            this.ctr_dte_to.Name = "ctr_dte_to";
            this.ctr_dte_to.Properties.AutoHeight = false;
            this.ctr_dte_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_to.EditValue = null;
            this.ctr_dte_to.Size = new System.Drawing.Size(114, 20);
            this.ctr_dte_to.TabIndex = 5;
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.Location = new System.Drawing.Point(652, 12);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_search.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_search.TabIndex = 6;
            this.ctr_btn_search.Text = "조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Location = new System.Drawing.Point(771, 12);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_close.TabIndex = 7;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // gridControl
            // 
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Location = new System.Drawing.Point(12, 64);
            this.gridControl.Name = "gridControl";
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Size = new System.Drawing.Size(872, 420);
            this.gridControl.TabIndex = 8;
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // FormDlgDriverPenalty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(896, 496);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_search);
            this.Controls.Add(this.ctr_dte_to);
            this.Controls.Add(this.ctr_lbl_tilde);
            this.Controls.Add(this.ctr_dte_from);
            this.Controls.Add(this.ctr_lbl_period);
            this.Controls.Add(this.ctr_tbx_driver);
            this.Controls.Add(this.ctr_lbl_driver);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgDriverPenalty";
            this.Text = "기사 페널티 내역";
            this.Load += new System.EventHandler(this.FormDlgDriverPenalty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl ctr_lbl_driver;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_period;
        private DevExpress.XtraEditors.DateEdit ctr_dte_from;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_tilde;
        private DevExpress.XtraEditors.DateEdit ctr_dte_to;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
