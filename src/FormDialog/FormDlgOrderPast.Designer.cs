namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgOrderPast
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
            this.panelControl_filter = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_date = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_from_ymd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_date_sep = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_to_ymd = new DevExpress.XtraEditors.DateEdit();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_list = new DevExpress.XtraEditors.GroupControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_filter)).BeginInit();
            this.panelControl_filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from_ymd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to_ymd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_list)).BeginInit();
            this.groupControl_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_filter
            // 
            this.panelControl_filter.Controls.Add(this.labelControl_date);
            this.panelControl_filter.Controls.Add(this.ctr_dte_from_ymd);
            this.panelControl_filter.Controls.Add(this.labelControl_date_sep);
            this.panelControl_filter.Controls.Add(this.ctr_dte_to_ymd);
            this.panelControl_filter.Controls.Add(this.ctr_cbx_search_type);
            this.panelControl_filter.Controls.Add(this.ctr_tbx_search_text);
            this.panelControl_filter.Controls.Add(this.ctr_btn_search);
            this.panelControl_filter.Location = new System.Drawing.Point(12, 12);
            this.panelControl_filter.Name = "panelControl_filter";
            this.panelControl_filter.Size = new System.Drawing.Size(860, 36);
            this.panelControl_filter.TabIndex = 0;
            // 
            // labelControl_date
            // 
            this.labelControl_date.Appearance.Options.UseTextOptions = true;
            this.labelControl_date.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_date.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_date.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl_date.Location = new System.Drawing.Point(5, 7);
            this.labelControl_date.Name = "labelControl_date";
            this.labelControl_date.Size = new System.Drawing.Size(70, 22);
            this.labelControl_date.TabIndex = 1;
            this.labelControl_date.Text = "조회기간";
            // 
            // ctr_dte_from_ymd
            // 
            this.ctr_dte_from_ymd.Location = new System.Drawing.Point(79, 7);
            this.ctr_dte_from_ymd.Name = "ctr_dte_from_ymd";
            this.ctr_dte_from_ymd.Properties.AutoHeight = false;
            this.ctr_dte_from_ymd.Size = new System.Drawing.Size(110, 22);
            this.ctr_dte_from_ymd.TabIndex = 2;
            // 
            // labelControl_date_sep
            // 
            this.labelControl_date_sep.Appearance.Options.UseTextOptions = true;
            this.labelControl_date_sep.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl_date_sep.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_date_sep.Location = new System.Drawing.Point(191, 7);
            this.labelControl_date_sep.Name = "labelControl_date_sep";
            this.labelControl_date_sep.Size = new System.Drawing.Size(14, 22);
            this.labelControl_date_sep.TabIndex = 3;
            this.labelControl_date_sep.Text = "~";
            // 
            // ctr_dte_to_ymd
            // 
            this.ctr_dte_to_ymd.Location = new System.Drawing.Point(207, 7);
            this.ctr_dte_to_ymd.Name = "ctr_dte_to_ymd";
            this.ctr_dte_to_ymd.Properties.AutoHeight = false;
            this.ctr_dte_to_ymd.Size = new System.Drawing.Size(110, 22);
            this.ctr_dte_to_ymd.TabIndex = 4;
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(330, 7);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(100, 22);
            this.ctr_cbx_search_type.TabIndex = 5;
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(434, 7);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(200, 22);
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            this.ctr_tbx_search_text.TabIndex = 6;
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(640, 5);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(90, 26);
            this.ctr_btn_search.TabIndex = 7;
            this.ctr_btn_search.Text = "조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // groupControl_list
            // 
            this.groupControl_list.Controls.Add(this.gridControl);
            this.groupControl_list.Location = new System.Drawing.Point(12, 54);
            this.groupControl_list.Name = "groupControl_list";
            this.groupControl_list.Size = new System.Drawing.Size(860, 443);
            this.groupControl_list.TabIndex = 8;
            this.groupControl_list.Text = "이전콜 목록";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(2, 21);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(856, 420);
            this.gridControl.TabIndex = 9;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(712, 507);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 10;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgOrderPast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.groupControl_list);
            this.Controls.Add(this.panelControl_filter);
            this.Name = "FormDlgOrderPast";
            this.Text = "이전콜 조회";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_filter)).EndInit();
            this.panelControl_filter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from_ymd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to_ymd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_list)).EndInit();
            this.groupControl_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl_filter;
        private DevExpress.XtraEditors.LabelControl labelControl_date;
        private DevExpress.XtraEditors.DateEdit ctr_dte_from_ymd;
        private DevExpress.XtraEditors.LabelControl labelControl_date_sep;
        private DevExpress.XtraEditors.DateEdit ctr_dte_to_ymd;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.GroupControl groupControl_list;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
