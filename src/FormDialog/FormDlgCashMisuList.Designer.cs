namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgCashMisuList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_charge_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_charge_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_cbx_charge_type);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_delete);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1084, 54);
            this.panel_top.TabIndex = 9;
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.AllowFocus = false;
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.ExportToXls_32x32;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(871, 6);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 59;
            this.ctr_btn_export_excel.Text = "엑셀저장\r\n(F11)";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_text.Location = new System.Drawing.Point(3, 28);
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
            this.labelControl1.Location = new System.Drawing.Point(3, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 51;
            this.labelControl1.Text = "충전타입";
            // 
            // ctr_cbx_charge_type
            // 
            this.ctr_cbx_charge_type.Location = new System.Drawing.Point(65, 6);
            this.ctr_cbx_charge_type.Name = "ctr_cbx_charge_type";
            this.ctr_cbx_charge_type.Properties.AutoHeight = false;
            this.ctr_cbx_charge_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_charge_type.Properties.DropDownRows = 15;
            this.ctr_cbx_charge_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_charge_type.Size = new System.Drawing.Size(147, 20);
            this.ctr_cbx_charge_type.TabIndex = 53;
            this.ctr_cbx_charge_type.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_charge_type_SelectedIndexChanged);
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(65, 28);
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
            this.ctr_btn_close.Location = new System.Drawing.Point(976, 6);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 49;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_delete
            // 
            this.ctr_btn_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_delete.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.deletetablerows_32x32;
            this.ctr_btn_delete.Location = new System.Drawing.Point(766, 6);
            this.ctr_btn_delete.Name = "ctr_btn_delete";
            this.ctr_btn_delete.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_delete.TabIndex = 38;
            this.ctr_btn_delete.Text = "선택항목\r\n삭제";
            this.ctr_btn_delete.Click += new System.EventHandler(this.ctr_btn_delete_Click);
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Location = new System.Drawing.Point(218, 6);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(106, 42);
            this.ctr_btn_search.TabIndex = 38;
            this.ctr_btn_search.Text = "조회(Enter)";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 54);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1084, 407);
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
            // FormDlgCashMisuList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FormDlgCashMisuList";
            this.Text = "적립금미수 내역";
            this.Load += new System.EventHandler(this.FormDlgCashMisuList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_charge_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_charge_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
