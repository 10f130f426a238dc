namespace BelleNor.CompanyUserPc.FormView
{
    partial class FormViewCompanyTaxReportDriver
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_chk_is_include_b2b = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_tax_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_company_select = new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_dte_to = new DevExpress.XtraEditors.DateEdit();
            this.ctr_dte_from = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_driver_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlDriver = new DevExpress.XtraGrid.GridControl();
            this.gridViewDriver = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_include_b2b.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDriver)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1084, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 502);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1084, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 502);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1084, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 502);
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_chk_is_include_b2b);
            this.panel_top.Controls.Add(this.ctr_btn_tax_search);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_cbx_company_select);
            this.panel_top.Controls.Add(this.ctr_dte_to);
            this.panel_top.Controls.Add(this.ctr_dte_from);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.ctr_btn_driver_search);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1084, 54);
            this.panel_top.TabIndex = 14;
            // 
            // ctr_chk_is_include_b2b
            // 
            this.ctr_chk_is_include_b2b.Location = new System.Drawing.Point(570, 8);
            this.ctr_chk_is_include_b2b.MenuManager = this.barManager;
            this.ctr_chk_is_include_b2b.Name = "ctr_chk_is_include_b2b";
            this.ctr_chk_is_include_b2b.Properties.Caption = "B2B포함";
            this.ctr_chk_is_include_b2b.Size = new System.Drawing.Size(69, 19);
            this.ctr_chk_is_include_b2b.TabIndex = 56;
            // 
            // ctr_btn_tax_search
            // 
            this.ctr_btn_tax_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_tax_search.Location = new System.Drawing.Point(645, 6);
            this.ctr_btn_tax_search.Name = "ctr_btn_tax_search";
            this.ctr_btn_tax_search.Size = new System.Drawing.Size(130, 42);
            this.ctr_btn_tax_search.TabIndex = 55;
            this.ctr_btn_tax_search.Text = "세무자료 조회\r\n(Enter)";
            this.ctr_btn_tax_search.Click += new System.EventHandler(this.ctr_btn_tax_search_Click);
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(5, 6);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(73, 20);
            this.ctr_label_sel_company.TabIndex = 54;
            this.ctr_label_sel_company.Text = "대리점";
            // 
            // ctr_cbx_company_select
            // 
            this.ctr_cbx_company_select.Location = new System.Drawing.Point(82, 7);
            this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
            this.ctr_cbx_company_select.Size = new System.Drawing.Size(174, 20);
            this.ctr_cbx_company_select.TabIndex = 53;
            this.ctr_cbx_company_select.UC_DataSource = null;
            this.ctr_cbx_company_select.UC_EmptyString = "전체 대리점";
            this.ctr_cbx_company_select.UC_ReadOnly = false;
            this.ctr_cbx_company_select.UCAllCompanyAble = false;
            this.ctr_cbx_company_select.UCAllowStateFilter = false;
            this.ctr_cbx_company_select.UCEmptySelectAble = true;
            this.ctr_cbx_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_company_select.UCPastIncuded = false;
            this.ctr_cbx_company_select.UCSelectedObject = null;
            this.ctr_cbx_company_select.UCShareCompanyAble = false;
            // 
            // ctr_dte_to
            // 
            this.ctr_dte_to.EditValue = null;
            this.ctr_dte_to.Location = new System.Drawing.Point(464, 29);
            this.ctr_dte_to.Name = "ctr_dte_to";
            this.ctr_dte_to.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_to.Properties.AutoHeight = false;
            this.ctr_dte_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_dte_to.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_to.TabIndex = 51;
            this.ctr_dte_to.EditValueChanged += new System.EventHandler(this.ctr_dte_to_EditValueChanged);
            // 
            // ctr_dte_from
            // 
            this.ctr_dte_from.EditValue = null;
            this.ctr_dte_from.Location = new System.Drawing.Point(464, 7);
            this.ctr_dte_from.Name = "ctr_dte_from";
            this.ctr_dte_from.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_from.Properties.AutoHeight = false;
            this.ctr_dte_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_dte_from.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_from.TabIndex = 52;
            this.ctr_dte_from.EditValueChanged += new System.EventHandler(this.ctr_dte_from_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(402, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 20);
            this.labelControl2.TabIndex = 49;
            this.labelControl2.Text = "~";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(402, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 20);
            this.labelControl3.TabIndex = 50;
            this.labelControl3.Text = "조회기간";
            this.labelControl3.Click += new System.EventHandler(this.labelControl3_Click);
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(82, 29);
            this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            this.ctr_tbx_search_all.Properties.AutoHeight = false;
            this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_all.Size = new System.Drawing.Size(174, 20);
            this.ctr_tbx_search_all.TabIndex = 44;
            this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_text.Location = new System.Drawing.Point(5, 28);
            this.ctr_label_search_text.Name = "ctr_label_search_text";
            this.ctr_label_search_text.Size = new System.Drawing.Size(73, 20);
            this.ctr_label_search_text.TabIndex = 47;
            this.ctr_label_search_text.Text = "기사검색";
            // 
            // ctr_btn_driver_search
            // 
            this.ctr_btn_driver_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_work_report_32x32;
            this.ctr_btn_driver_search.Location = new System.Drawing.Point(258, 7);
            this.ctr_btn_driver_search.Name = "ctr_btn_driver_search";
            this.ctr_btn_driver_search.Size = new System.Drawing.Size(134, 42);
            this.ctr_btn_driver_search.TabIndex = 45;
            this.ctr_btn_driver_search.Text = "기사 조회";
            this.ctr_btn_driver_search.Click += new System.EventHandler(this.ctr_btn_driver_search_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(976, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.ExportToXls_32x32;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(870, 7);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 0;
            this.ctr_btn_export_excel.Text = "엑셀저장\r\n(F11)";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(257, 55);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(827, 447);
            this.gridControl.TabIndex = 2;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // gridControlDriver
            // 
            this.gridControlDriver.Dock = System.Windows.Forms.DockStyle.Left;
            gridLevelNode2.RelationName = "Level1";
            this.gridControlDriver.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlDriver.Location = new System.Drawing.Point(0, 54);
            this.gridControlDriver.MainView = this.gridViewDriver;
            this.gridControlDriver.Name = "gridControlDriver";
            this.gridControlDriver.Size = new System.Drawing.Size(256, 448);
            this.gridControlDriver.TabIndex = 19;
            this.gridControlDriver.TabStop = false;
            this.gridControlDriver.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDriver});
            // 
            // gridViewDriver
            // 
            this.gridViewDriver.GridControl = this.gridControlDriver;
            this.gridViewDriver.Name = "gridViewDriver";
            this.gridViewDriver.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewDriver_RowClick);
            this.gridViewDriver.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewDriver_CustomDrawCell);
            this.gridViewDriver.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDriver_FocusedRowChanged);
            // 
            // FormViewCompanyTaxReportDriver
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 502);
            this.Controls.Add(this.gridControlDriver);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewCompanyTaxReportDriver";
            this.Text = "정산/세무 (기사)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            this.Controls.SetChildIndex(this.gridControlDriver, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_include_b2b.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDriver)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private DevExpress.XtraEditors.DateEdit ctr_dte_to;
        private DevExpress.XtraEditors.DateEdit ctr_dte_from;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_driver_search;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_select;
        private DevExpress.XtraGrid.GridControl gridControlDriver;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDriver;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_tax_search;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_is_include_b2b;
    }
}
