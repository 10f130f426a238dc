namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewShopList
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.button_shop_running = new DevExpress.XtraBars.BarButtonItem();
            this.button_shop_stop = new DevExpress.XtraBars.BarButtonItem();
            this.button_shop_ready = new DevExpress.XtraBars.BarButtonItem();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.CtrlChk_is_include_b2b = new DevExpress.XtraEditors.CheckEdit();
            this.CtrlCheck_shop_ready = new DevExpress.XtraEditors.CheckButton();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.CtrlChk_is_include_sub = new DevExpress.XtraEditors.CheckEdit();
            this.CtrlBtn_state_chage = new DevExpress.XtraEditors.DropDownButton();
            this.popupmenu_state = new DevExpress.XtraBars.PopupMenu();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.CtrlBtn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.CtrlCheck_shop_state_all = new DevExpress.XtraEditors.CheckButton();
            this.CtrlCheck_shop_stop = new DevExpress.XtraEditors.CheckButton();
            this.CtrlCheck_shop_running = new DevExpress.XtraEditors.CheckButton();
            this.CtrlCbx_SearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.CtrlTbx_SearchText = new DevExpress.XtraEditors.TextEdit();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_is_include_b2b.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_is_include_sub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupmenu_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlCbx_SearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_SearchText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 54);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1173, 407);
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
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.EndSorting += new System.EventHandler(this.gridView_EndSorting);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.button_shop_running,
            this.button_shop_stop,
            this.button_shop_ready});
            this.barManager.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1173, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1173, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(1173, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // button_shop_running
            // 
            this.button_shop_running.Caption = "상점 운영";
            this.button_shop_running.Id = 0;
            this.button_shop_running.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_running_32x32;
            this.button_shop_running.Name = "button_shop_running";
            this.button_shop_running.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_shop_running_ItemClick);
            // 
            // button_shop_stop
            // 
            this.button_shop_stop.Caption = "상점 정지";
            this.button_shop_stop.Id = 1;
            this.button_shop_stop.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_stop_32x32;
            this.button_shop_stop.Name = "button_shop_stop";
            this.button_shop_stop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_shop_stop_ItemClick);
            // 
            // button_shop_ready
            // 
            this.button_shop_ready.Caption = "상점 대기";
            this.button_shop_ready.Id = 2;
            this.button_shop_ready.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_ready_32x32;
            this.button_shop_ready.Name = "button_shop_ready";
            this.button_shop_ready.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_shop_ready_ItemClick);
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.CtrlChk_is_include_b2b);
            this.panel_top.Controls.Add(this.CtrlCheck_shop_ready);
            this.panel_top.Controls.Add(this.ctr_tbx_company_select);
            this.panel_top.Controls.Add(this.CtrlChk_is_include_sub);
            this.panel_top.Controls.Add(this.CtrlBtn_state_chage);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.CtrlBtn_export_excel);
            this.panel_top.Controls.Add(this.CtrlCheck_shop_state_all);
            this.panel_top.Controls.Add(this.CtrlCheck_shop_stop);
            this.panel_top.Controls.Add(this.CtrlCheck_shop_running);
            this.panel_top.Controls.Add(this.CtrlCbx_SearchType);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_label_search_type);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.CtrlTbx_SearchText);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1173, 54);
            this.panel_top.TabIndex = 12;
            // 
            // CtrlChk_is_include_b2b
            // 
            this.CtrlChk_is_include_b2b.Location = new System.Drawing.Point(184, 29);
            this.CtrlChk_is_include_b2b.MenuManager = this.barManager;
            this.CtrlChk_is_include_b2b.Name = "check_is_include_b2b";
            this.CtrlChk_is_include_b2b.Properties.Caption = "B2B 상점 포함";
            this.CtrlChk_is_include_b2b.Size = new System.Drawing.Size(107, 19);
            this.CtrlChk_is_include_b2b.TabIndex = 60;
            this.CtrlChk_is_include_b2b.Visible = false;
            // 
            // CtrlCheck_shop_ready
            // 
            this.CtrlCheck_shop_ready.AllowFocus = false;
            this.CtrlCheck_shop_ready.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.CtrlCheck_shop_ready.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_ready_16x16;
            this.CtrlCheck_shop_ready.Location = new System.Drawing.Point(578, 28);
            this.CtrlCheck_shop_ready.Name = "ctr_check_shop_ready";
            this.CtrlCheck_shop_ready.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.CtrlCheck_shop_ready.Size = new System.Drawing.Size(66, 21);
            this.CtrlCheck_shop_ready.TabIndex = 59;
            this.CtrlCheck_shop_ready.Text = "대기";
            this.CtrlCheck_shop_ready.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(63, 8);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(144, 18);
            this.ctr_tbx_company_select.TabIndex = 17;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // check_is_include_sub
            // 
            this.CtrlChk_is_include_sub.EditValue = true;
            this.CtrlChk_is_include_sub.Location = new System.Drawing.Point(63, 29);
            this.CtrlChk_is_include_sub.MenuManager = this.barManager;
            this.CtrlChk_is_include_sub.Name = "check_is_include_sub";
            this.CtrlChk_is_include_sub.Properties.Caption = "하위 대리점 포함";
            this.CtrlChk_is_include_sub.Size = new System.Drawing.Size(130, 19);
            this.CtrlChk_is_include_sub.TabIndex = 16;
            this.CtrlChk_is_include_sub.CheckedChanged += new System.EventHandler(this.check_is_include_sub_CheckedChanged);
            // 
            // CtrlBtn_state_chage
            // 
            this.CtrlBtn_state_chage.AllowFocus = false;
            this.CtrlBtn_state_chage.DropDownControl = this.popupmenu_state;
            this.CtrlBtn_state_chage.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_change_32x32;
            this.CtrlBtn_state_chage.Location = new System.Drawing.Point(763, 7);
            this.CtrlBtn_state_chage.MenuManager = this.barManager;
            this.CtrlBtn_state_chage.Name = "ctr_btn_state_chage";
            this.CtrlBtn_state_chage.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.CtrlBtn_state_chage.Size = new System.Drawing.Size(100, 42);
            this.CtrlBtn_state_chage.TabIndex = 15;
            this.CtrlBtn_state_chage.Text = "운영\r\n변경";
            // 
            // popupmenu_state
            // 
            this.popupmenu_state.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.button_shop_ready),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_shop_running),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_shop_stop)});
            this.popupmenu_state.Manager = this.barManager;
            this.popupmenu_state.Name = "popupmenu_state";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(1061, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // CtrlBtn_export_excel
            // 
            this.CtrlBtn_export_excel.AllowFocus = false;
            this.CtrlBtn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_export_excel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.ExportToXls_32x32;
            this.CtrlBtn_export_excel.Location = new System.Drawing.Point(955, 7);
            this.CtrlBtn_export_excel.Name = "ctr_btn_export_excel";
            this.CtrlBtn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.CtrlBtn_export_excel.TabIndex = 0;
            this.CtrlBtn_export_excel.Text = "엑셀저장\r\n(F11)";
            this.CtrlBtn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // CtrlCheck_shop_state_all
            // 
            this.CtrlCheck_shop_state_all.AllowFocus = false;
            this.CtrlCheck_shop_state_all.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.CtrlCheck_shop_state_all.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.CtrlCheck_shop_state_all.Location = new System.Drawing.Point(578, 7);
            this.CtrlCheck_shop_state_all.Name = "ctr_check_shop_state_all";
            this.CtrlCheck_shop_state_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.CtrlCheck_shop_state_all.Size = new System.Drawing.Size(66, 21);
            this.CtrlCheck_shop_state_all.TabIndex = 12;
            this.CtrlCheck_shop_state_all.Text = "전체";
            this.CtrlCheck_shop_state_all.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // CtrlCheck_shop_stop
            // 
            this.CtrlCheck_shop_stop.AllowFocus = false;
            this.CtrlCheck_shop_stop.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.CtrlCheck_shop_stop.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_stop_16x16;
            this.CtrlCheck_shop_stop.Location = new System.Drawing.Point(512, 28);
            this.CtrlCheck_shop_stop.Name = "ctr_check_shop_stop";
            this.CtrlCheck_shop_stop.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.CtrlCheck_shop_stop.Size = new System.Drawing.Size(66, 21);
            this.CtrlCheck_shop_stop.TabIndex = 10;
            this.CtrlCheck_shop_stop.Text = "정지";
            this.CtrlCheck_shop_stop.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // CtrlCheck_shop_running
            // 
            this.CtrlCheck_shop_running.AllowFocus = false;
            this.CtrlCheck_shop_running.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.CtrlCheck_shop_running.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_running_16x16;
            this.CtrlCheck_shop_running.Location = new System.Drawing.Point(512, 7);
            this.CtrlCheck_shop_running.Name = "ctr_check_shop_running";
            this.CtrlCheck_shop_running.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.CtrlCheck_shop_running.Size = new System.Drawing.Size(66, 21);
            this.CtrlCheck_shop_running.TabIndex = 11;
            this.CtrlCheck_shop_running.Text = "운영";
            this.CtrlCheck_shop_running.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // CtrlCbx_SearchType
            // 
            this.CtrlCbx_SearchType.Location = new System.Drawing.Point(297, 7);
            this.CtrlCbx_SearchType.Name = "ctr_cbx_search_type";
            this.CtrlCbx_SearchType.Properties.AutoHeight = false;
            this.CtrlCbx_SearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CtrlCbx_SearchType.Properties.DropDownRows = 15;
            this.CtrlCbx_SearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CtrlCbx_SearchType.Size = new System.Drawing.Size(100, 20);
            this.CtrlCbx_SearchType.TabIndex = 2;
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(3, 6);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(53, 20);
            this.ctr_label_sel_company.TabIndex = 9;
            this.ctr_label_sel_company.Text = "대리점";
            // 
            // ctr_label_search_type
            // 
            this.ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_type.Location = new System.Drawing.Point(231, 7);
            this.ctr_label_search_type.Name = "ctr_label_search_type";
            this.ctr_label_search_type.Size = new System.Drawing.Size(60, 20);
            this.ctr_label_search_type.TabIndex = 1;
            this.ctr_label_search_type.Text = "조건검색";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Location = new System.Drawing.Point(650, 7);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(107, 42);
            this.ctr_btn_search.TabIndex = 4;
            this.ctr_btn_search.Text = "조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // CtrlTbx_SearchText
            // 
            this.CtrlTbx_SearchText.Location = new System.Drawing.Point(403, 7);
            this.CtrlTbx_SearchText.Name = "ctr_tbx_search_text";
            this.CtrlTbx_SearchText.Properties.AutoHeight = false;
            this.CtrlTbx_SearchText.Properties.NullValuePrompt = "조건 검색어";
            this.CtrlTbx_SearchText.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrlTbx_SearchText.Size = new System.Drawing.Size(104, 20);
            this.CtrlTbx_SearchText.TabIndex = 3;
            this.CtrlTbx_SearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // FormViewShopList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1173, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewShopList";
            this.Text = "가맹점관리";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_is_include_b2b.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlChk_is_include_sub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupmenu_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlCbx_SearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_SearchText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.ComboBoxEdit CtrlCbx_SearchType;
        private DevExpress.XtraEditors.TextEdit CtrlTbx_SearchText;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_type;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton CtrlBtn_export_excel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.CheckButton CtrlCheck_shop_running;
        private DevExpress.XtraEditors.CheckButton CtrlCheck_shop_state_all;
        private DevExpress.XtraEditors.CheckButton CtrlCheck_shop_stop;
        private DevExpress.XtraBars.PopupMenu popupmenu_state;
        private DevExpress.XtraEditors.DropDownButton CtrlBtn_state_chage;
        private DevExpress.XtraBars.BarButtonItem button_shop_running;
        private DevExpress.XtraBars.BarButtonItem button_shop_stop;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarButtonItem button_shop_ready;
        private DevExpress.XtraEditors.CheckEdit CtrlChk_is_include_sub;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.CheckButton CtrlCheck_shop_ready;
        private DevExpress.XtraEditors.CheckEdit CtrlChk_is_include_b2b;
    }
}
