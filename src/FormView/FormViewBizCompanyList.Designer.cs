namespace BelleNor.CompanyUserPc.FormView
{
    partial class FormViewBizCompanyList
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_lbl_company_level_1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_company_level_1_select = new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_btn_biz_open_num_registration = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_check_open_num_not_registered = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_biz_company_registration = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_authenticated = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_driver_registered = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_status = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_open_num_not_registered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_authenticated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_registered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_lbl_company_level_1);
            this.panel_top.Controls.Add(this.ctr_cbx_company_level_1_select);
            this.panel_top.Controls.Add(this.ctr_btn_biz_open_num_registration);
            this.panel_top.Controls.Add(this.ctr_check_open_num_not_registered);
            this.panel_top.Controls.Add(this.ctr_btn_biz_company_registration);
            this.panel_top.Controls.Add(this.ctr_cbx_authenticated);
            this.panel_top.Controls.Add(this.ctr_cbx_driver_registered);
            this.panel_top.Controls.Add(this.labelControl5);
            this.panel_top.Controls.Add(this.ctr_cbx_status);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1384, 54);
            this.panel_top.TabIndex = 6;
            // 
            // ctr_lbl_company_level_1
            // 
            this.ctr_lbl_company_level_1.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_company_level_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ctr_lbl_company_level_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_company_level_1.Location = new System.Drawing.Point(12, 6);
            this.ctr_lbl_company_level_1.Name = "ctr_lbl_company_level_1";
            this.ctr_lbl_company_level_1.Size = new System.Drawing.Size(72, 20);
            this.ctr_lbl_company_level_1.TabIndex = 72;
            this.ctr_lbl_company_level_1.Text = "본사대리점";
            // 
            // ctr_cbx_company_level_1_select
            // 
            this.ctr_cbx_company_level_1_select.Location = new System.Drawing.Point(12, 28);
            this.ctr_cbx_company_level_1_select.Name = "ctr_cbx_company_level_1_select";
            this.ctr_cbx_company_level_1_select.Size = new System.Drawing.Size(150, 20);
            this.ctr_cbx_company_level_1_select.TabIndex = 71;
            this.ctr_cbx_company_level_1_select.UC_DataSource = null;
            this.ctr_cbx_company_level_1_select.UC_EmptyString = "전체 검색";
            this.ctr_cbx_company_level_1_select.UC_ReadOnly = false;
            this.ctr_cbx_company_level_1_select.UCAllCompanyAble = false;
            this.ctr_cbx_company_level_1_select.UCAllowStateFilter = false;
            this.ctr_cbx_company_level_1_select.UCEmptySelectAble = false;
            this.ctr_cbx_company_level_1_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_level_1_select.UCOnlyParentAble = true;
            this.ctr_cbx_company_level_1_select.UCPastIncuded = false;
            this.ctr_cbx_company_level_1_select.UCSelectedObject = null;
            this.ctr_cbx_company_level_1_select.UCShareCompanyAble = false;
            // 
            // ctr_btn_biz_open_num_registration
            // 
            this.ctr_btn_biz_open_num_registration.AllowFocus = false;
            this.ctr_btn_biz_open_num_registration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_biz_open_num_registration.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.addheader_32x32;
            this.ctr_btn_biz_open_num_registration.Location = new System.Drawing.Point(1015, 6);
            this.ctr_btn_biz_open_num_registration.Name = "ctr_btn_biz_open_num_registration";
            this.ctr_btn_biz_open_num_registration.Size = new System.Drawing.Size(152, 42);
            this.ctr_btn_biz_open_num_registration.TabIndex = 70;
            this.ctr_btn_biz_open_num_registration.Text = "이용사업개시번호\r\n등록";
            this.ctr_btn_biz_open_num_registration.Click += new System.EventHandler(this.ctr_btn_biz_open_num_registration_Click);
            // 
            // ctr_check_open_num_not_registered
            // 
            this.ctr_check_open_num_not_registered.Location = new System.Drawing.Point(546, 29);
            this.ctr_check_open_num_not_registered.Name = "ctr_check_open_num_not_registered";
            this.ctr_check_open_num_not_registered.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_open_num_not_registered.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_open_num_not_registered.Properties.AutoHeight = false;
            this.ctr_check_open_num_not_registered.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ctr_check_open_num_not_registered.Properties.Caption = "이용사업개시번호 미등록";
            this.ctr_check_open_num_not_registered.Properties.FullFocusRect = true;
            this.ctr_check_open_num_not_registered.Size = new System.Drawing.Size(169, 20);
            this.ctr_check_open_num_not_registered.TabIndex = 69;
            // 
            // ctr_btn_biz_company_registration
            // 
            this.ctr_btn_biz_company_registration.AllowFocus = false;
            this.ctr_btn_biz_company_registration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_biz_company_registration.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_customer_add_32x32;
            this.ctr_btn_biz_company_registration.Location = new System.Drawing.Point(909, 6);
            this.ctr_btn_biz_company_registration.Name = "ctr_btn_biz_company_registration";
            this.ctr_btn_biz_company_registration.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_biz_company_registration.TabIndex = 68;
            this.ctr_btn_biz_company_registration.Text = "사업자\r\n등록";
            this.ctr_btn_biz_company_registration.Click += new System.EventHandler(this.ctr_btn_biz_company_registration_Click);
            // 
            // ctr_cbx_authenticated
            // 
            this.ctr_cbx_authenticated.Location = new System.Drawing.Point(256, 28);
            this.ctr_cbx_authenticated.Name = "ctr_cbx_authenticated";
            this.ctr_cbx_authenticated.Properties.AutoHeight = false;
            this.ctr_cbx_authenticated.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_authenticated.Properties.DropDownRows = 15;
            this.ctr_cbx_authenticated.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_authenticated.Size = new System.Drawing.Size(80, 20);
            this.ctr_cbx_authenticated.TabIndex = 3;
            // 
            // ctr_cbx_driver_registered
            // 
            this.ctr_cbx_driver_registered.Location = new System.Drawing.Point(632, 6);
            this.ctr_cbx_driver_registered.Name = "ctr_cbx_driver_registered";
            this.ctr_cbx_driver_registered.Properties.AutoHeight = false;
            this.ctr_cbx_driver_registered.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_registered.Properties.DropDownRows = 15;
            this.ctr_cbx_driver_registered.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_registered.Size = new System.Drawing.Size(83, 20);
            this.ctr_cbx_driver_registered.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(540, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(89, 20);
            this.labelControl5.TabIndex = 64;
            this.labelControl5.Text = "기사등록여부";
            // 
            // ctr_cbx_status
            // 
            this.ctr_cbx_status.Location = new System.Drawing.Point(447, 28);
            this.ctr_cbx_status.Name = "ctr_cbx_status";
            this.ctr_cbx_status.Properties.AutoHeight = false;
            this.ctr_cbx_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_status.Properties.DropDownRows = 15;
            this.ctr_cbx_status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_status.Size = new System.Drawing.Size(90, 20);
            this.ctr_cbx_status.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(339, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(105, 20);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "사업자운영상태";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(1279, 6);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 11;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.AllowFocus = false;
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.ExportToXls_32x32;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(1173, 6);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 10;
            this.ctr_btn_export_excel.Text = "엑셀저장\r\n(F11)";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(181, 6);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(72, 20);
            this.ctr_label_sel_company.TabIndex = 9;
            this.ctr_label_sel_company.Text = "사업자검색";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Location = new System.Drawing.Point(721, 6);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_search.TabIndex = 8;
            this.ctr_btn_search.Text = "조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(164, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "진위여부확인";
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(256, 6);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(120, 20);
            this.ctr_cbx_search_type.TabIndex = 0;
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(377, 6);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_search_text.TabIndex = 1;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 54);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1384, 407);
            this.gridControl.TabIndex = 7;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.EndSorting += new System.EventHandler(this.gridView_EndSorting);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1384, 0);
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
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1384, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 461);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1384, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // FormViewBizCompanyList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1384, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewBizCompanyList";
            this.Text = "사업자 관리";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_open_num_not_registered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_authenticated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_registered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_status;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_driver_registered;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_authenticated;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_biz_company_registration;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.CheckEdit ctr_check_open_num_not_registered;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_biz_open_num_registration;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_company_level_1;
        private BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_level_1_select;
    }
}
