namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgCashPointList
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
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.check_is_include_sub = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_deposit_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_date_search_t = new DevExpress.XtraEditors.DateEdit();
            this.ctr_date_search_f = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ctr_progress_panel = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deposit_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_t.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_f.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_f.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.check_is_include_sub);
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_cbx_deposit_type);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_date_search_t);
            this.panel_top.Controls.Add(this.ctr_date_search_f);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1284, 54);
            this.panel_top.TabIndex = 9;
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.AllowFocus = false;
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.ExportToXls_32x32;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(1071, 6);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 60;
            this.ctr_btn_export_excel.Text = "엑셀저장\r\n(F11)";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Location = new System.Drawing.Point(394, 6);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(105, 42);
            this.ctr_btn_search.TabIndex = 38;
            this.ctr_btn_search.Text = "조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // check_is_include_sub
            // 
            this.check_is_include_sub.Location = new System.Drawing.Point(241, 29);
            this.check_is_include_sub.Name = "check_is_include_sub";
            this.check_is_include_sub.Properties.Caption = "하위 대리점 포함";
            this.check_is_include_sub.Size = new System.Drawing.Size(130, 19);
            this.check_is_include_sub.TabIndex = 59;
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_text.Location = new System.Drawing.Point(505, 28);
            this.ctr_label_search_text.Name = "ctr_label_search_text";
            this.ctr_label_search_text.Size = new System.Drawing.Size(60, 20);
            this.ctr_label_search_text.TabIndex = 58;
            this.ctr_label_search_text.Text = "전체검색";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(179, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 51;
            this.labelControl1.Text = "변동타입";
            // 
            // ctr_cbx_deposit_type
            // 
            this.ctr_cbx_deposit_type.Location = new System.Drawing.Point(241, 6);
            this.ctr_cbx_deposit_type.Name = "ctr_cbx_deposit_type";
            this.ctr_cbx_deposit_type.Properties.AutoHeight = false;
            this.ctr_cbx_deposit_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_deposit_type.Properties.DropDownRows = 30;
            this.ctr_cbx_deposit_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_deposit_type.Size = new System.Drawing.Size(147, 20);
            this.ctr_cbx_deposit_type.TabIndex = 53;
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(567, 28);
            this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            this.ctr_tbx_search_all.Properties.AutoHeight = false;
            this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_all.Size = new System.Drawing.Size(147, 20);
            this.ctr_tbx_search_all.TabIndex = 52;
            this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(1176, 6);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 49;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_date_search_t
            // 
            this.ctr_date_search_t.EditValue = null;
            this.ctr_date_search_t.Location = new System.Drawing.Point(69, 28);
            this.ctr_date_search_t.Name = "ctr_date_search_t";
            this.ctr_date_search_t.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_date_search_t.Properties.AutoHeight = false;
            this.ctr_date_search_t.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_search_t.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_search_t.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_date_search_t.Size = new System.Drawing.Size(104, 20);
            this.ctr_date_search_t.TabIndex = 45;
            // 
            // ctr_date_search_f
            // 
            this.ctr_date_search_f.EditValue = null;
            this.ctr_date_search_f.Location = new System.Drawing.Point(69, 6);
            this.ctr_date_search_f.Name = "ctr_date_search_f";
            this.ctr_date_search_f.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_date_search_f.Properties.AutoHeight = false;
            this.ctr_date_search_f.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_search_f.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_search_f.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_date_search_f.Size = new System.Drawing.Size(104, 20);
            this.ctr_date_search_f.TabIndex = 46;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(7, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 20);
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Text = "~";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(7, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 20);
            this.labelControl3.TabIndex = 44;
            this.labelControl3.Text = "조회기간";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 54);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1284, 507);
            this.gridControl.TabIndex = 10;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // ctr_progress_panel
            // 
            this.ctr_progress_panel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_progress_panel.Appearance.Options.UseBackColor = true;
            this.ctr_progress_panel.BarAnimationElementThickness = 2;
            this.ctr_progress_panel.Caption = "데이터 조회 중...";
            this.ctr_progress_panel.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ctr_progress_panel.Location = new System.Drawing.Point(519, 247);
            this.ctr_progress_panel.Name = "ctr_progress_panel";
            this.ctr_progress_panel.Size = new System.Drawing.Size(246, 66);
            this.ctr_progress_panel.TabIndex = 16;
            this.ctr_progress_panel.Text = "progressPanel1";
            this.ctr_progress_panel.Visible = false;
            this.ctr_progress_panel.VisibleChanged += new System.EventHandler(this.ctr_progress_panel_VisibleChanged);
            // 
            // FormDlgCashPointList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1284, 561);
            this.Controls.Add(this.ctr_progress_panel);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FormDlgCashPointList";
            this.Text = "적립금 내역";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgCashPointList_FormClosing);
            this.SizeChanged += new System.EventHandler(this.FormDlgCashPointList_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deposit_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_t.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_f.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_f.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deposit_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.DateEdit ctr_date_search_t;
        private DevExpress.XtraEditors.DateEdit ctr_date_search_f;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.CheckEdit check_is_include_sub;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraWaitForm.ProgressPanel ctr_progress_panel;
    }
}
