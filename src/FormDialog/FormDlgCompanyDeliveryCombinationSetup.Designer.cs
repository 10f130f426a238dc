namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyDeliveryCombinationSetup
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
            this.ctr_btn_setting_copy_from = new DevExpress.XtraEditors.SimpleButton();
            this.tabControlSearch = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlCompanyList = new DevExpress.XtraGrid.GridControl();
            this.gridViewCompanyList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_search_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_company_search = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlShopManagementGroupList = new DevExpress.XtraGrid.GridControl();
            this.gridViewShopManagementGroupList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ctr_tbx_company_shop_group_search_text = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_shop_group_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_shop_group_company_select = new global::BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlShopList = new DevExpress.XtraGrid.GridControl();
            this.gridViewShopList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.ctr_check_shop_ready = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_shop_state_all = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_shop_stop = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_shop_running = new DevExpress.XtraEditors.CheckButton();
            this.ctr_tbx_shop_search_text = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_shop_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_shop_company_select = new global::BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ctr_btn_load_setting = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_selected_object_info = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_selected_setting_type_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabControlSetting = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSearch)).BeginInit();
            this.tabControlSearch.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompanyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompanyList)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_search_text.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlShopManagementGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShopManagementGroupList)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_shop_group_search_text.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlShopList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShopList)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_search_text.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_selected_object_info.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_selected_setting_type_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSetting)).BeginInit();
            this.tabControlSetting.SuspendLayout();
            this.SuspendLayout();

            this.ctr_btn_setting_copy_from.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.copy_32x32;
            this.ctr_btn_setting_copy_from.Location = new System.Drawing.Point(633, 4);
            this.ctr_btn_setting_copy_from.Name = "ctr_btn_setting_copy_from";
            this.ctr_btn_setting_copy_from.Size = new System.Drawing.Size(165, 42);
            this.ctr_btn_setting_copy_from.TabIndex = 1;
            this.ctr_btn_setting_copy_from.Text = "전체설정 가져오기";
            this.ctr_btn_setting_copy_from.Visible = false;
            this.ctr_btn_setting_copy_from.Click += new System.EventHandler(this.ctr_btn_setting_copy_from_Click);

            this.tabControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSearch.Location = new System.Drawing.Point(0, 0);
            this.tabControlSearch.Name = "tabControlSearch";
            this.tabControlSearch.SelectedTabPage = this.xtraTabPage5;
            this.tabControlSearch.Size = new System.Drawing.Size(371, 819);
            this.tabControlSearch.TabIndex = 13;
            this.tabControlSearch.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7});
            this.tabControlSearch.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlSearch_SelectedPageChanged);

            this.xtraTabPage5.Controls.Add(this.gridControlCompanyList);
            this.xtraTabPage5.Controls.Add(this.panel2);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(369, 792);
            this.xtraTabPage5.TabPageWidth = 90;
            this.xtraTabPage5.Text = "대리점별설정";

            this.gridControlCompanyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCompanyList.Location = new System.Drawing.Point(0, 47);
            this.gridControlCompanyList.MainView = this.gridViewCompanyList;
            this.gridControlCompanyList.Name = "gridControlCompanyList";
            this.gridControlCompanyList.Size = new System.Drawing.Size(369, 745);
            this.gridControlCompanyList.TabIndex = 21;
            this.gridControlCompanyList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCompanyList});

            this.gridViewCompanyList.GridControl = this.gridControlCompanyList;
            this.gridViewCompanyList.Name = "gridViewCompanyList";
            this.gridViewCompanyList.OptionsView.ShowGroupPanel = false;
            this.gridViewCompanyList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCompanyList_RowClick);
            this.gridViewCompanyList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewCompanyList_CustomDrawCell);
            this.gridViewCompanyList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCompanyList_FocusedRowChanged);
            this.gridViewCompanyList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewCompanyList_CustomColumnDisplayText);
            this.gridViewCompanyList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewCompanyList_KeyDown);

            this.panel2.Controls.Add(this.labelControl5);
            this.panel2.Controls.Add(this.ctr_tbx_company_search_text);
            this.panel2.Controls.Add(this.ctr_btn_company_search);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(369, 47);
            this.panel2.TabIndex = 20;

            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(11, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(213, 16);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "검색내용";

            this.ctr_tbx_company_search_text.Location = new System.Drawing.Point(5, 24);
            this.ctr_tbx_company_search_text.Name = "ctr_tbx_company_search_text";
            this.ctr_tbx_company_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_company_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_company_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_search_text.Size = new System.Drawing.Size(258, 20);
            this.ctr_tbx_company_search_text.TabIndex = 5;
            this.ctr_tbx_company_search_text.Enter += new System.EventHandler(this.ctr_tbx_company_search_text_Enter);
            this.ctr_tbx_company_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_search_text_KeyDown);

            this.ctr_btn_company_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_company_search.Location = new System.Drawing.Point(266, 3);
            this.ctr_btn_company_search.Name = "ctr_btn_company_search";
            this.ctr_btn_company_search.Size = new System.Drawing.Size(100, 41);
            this.ctr_btn_company_search.TabIndex = 15;
            this.ctr_btn_company_search.Text = "대리점검색";
            this.ctr_btn_company_search.Click += new System.EventHandler(this.ctr_btn_company_search_Click);

            this.xtraTabPage6.Controls.Add(this.gridControlShopManagementGroupList);
            this.xtraTabPage6.Controls.Add(this.panel1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(369, 792);
            this.xtraTabPage6.TabPageWidth = 90;
            this.xtraTabPage6.Text = "상점그룹별";

            this.gridControlShopManagementGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlShopManagementGroupList.Location = new System.Drawing.Point(0, 47);
            this.gridControlShopManagementGroupList.MainView = this.gridViewShopManagementGroupList;
            this.gridControlShopManagementGroupList.Name = "gridControlShopManagementGroupList";
            this.gridControlShopManagementGroupList.Size = new System.Drawing.Size(369, 745);
            this.gridControlShopManagementGroupList.TabIndex = 20;
            this.gridControlShopManagementGroupList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewShopManagementGroupList});

            this.gridViewShopManagementGroupList.GridControl = this.gridControlShopManagementGroupList;
            this.gridViewShopManagementGroupList.Name = "gridViewShopManagementGroupList";
            this.gridViewShopManagementGroupList.OptionsView.ShowGroupPanel = false;
            this.gridViewShopManagementGroupList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewShopManagementGroupList_RowClick);
            this.gridViewShopManagementGroupList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewShopManagementGroupList_CustomDrawCell);
            this.gridViewShopManagementGroupList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewShopManagementGroupList_FocusedRowChanged);
            this.gridViewShopManagementGroupList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewShopManagementGroupList_CustomColumnDisplayText);
            this.gridViewShopManagementGroupList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewShopManagementGroupList_KeyDown);

            this.panel1.Controls.Add(this.ctr_tbx_company_shop_group_search_text);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.ctr_btn_shop_group_search);
            this.panel1.Controls.Add(this.ctr_cbx_shop_group_company_select);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(369, 47);
            this.panel1.TabIndex = 19;

            this.ctr_tbx_company_shop_group_search_text.Location = new System.Drawing.Point(6, 24);
            this.ctr_tbx_company_shop_group_search_text.Name = "ctr_tbx_company_shop_group_search_text";
            this.ctr_tbx_company_shop_group_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_company_shop_group_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_company_shop_group_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_shop_group_search_text.Size = new System.Drawing.Size(257, 20);
            this.ctr_tbx_company_shop_group_search_text.TabIndex = 22;
            this.ctr_tbx_company_shop_group_search_text.Enter += new System.EventHandler(this.ctr_tbx_company_shop_group_search_text_Enter);
            this.ctr_tbx_company_shop_group_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_group_search_text_KeyDown);

            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(6, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(64, 20);
            this.labelControl6.TabIndex = 21;
            this.labelControl6.Text = "대리점";

            this.ctr_btn_shop_group_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_shop_group_search.Location = new System.Drawing.Point(266, 3);
            this.ctr_btn_shop_group_search.Name = "ctr_btn_shop_group_search";
            this.ctr_btn_shop_group_search.Size = new System.Drawing.Size(100, 41);
            this.ctr_btn_shop_group_search.TabIndex = 19;
            this.ctr_btn_shop_group_search.Text = "그룹찾기";
            this.ctr_btn_shop_group_search.Click += new System.EventHandler(this.ctr_btn_shop_group_search_Click);

            this.ctr_cbx_shop_group_company_select.Location = new System.Drawing.Point(73, 3);
            this.ctr_cbx_shop_group_company_select.Name = "ctr_cbx_shop_group_company_select";
            this.ctr_cbx_shop_group_company_select.Size = new System.Drawing.Size(190, 20);
            this.ctr_cbx_shop_group_company_select.TabIndex = 20;
            this.ctr_cbx_shop_group_company_select.UC_DataSource = null;
            this.ctr_cbx_shop_group_company_select.UC_EmptyString = "전체 선택";
            this.ctr_cbx_shop_group_company_select.UC_ReadOnly = false;
            this.ctr_cbx_shop_group_company_select.UCAllCompanyAble = false;
            this.ctr_cbx_shop_group_company_select.UCAllowStateFilter = false;
            this.ctr_cbx_shop_group_company_select.UCEmptySelectAble = false;
            this.ctr_cbx_shop_group_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_shop_group_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_shop_group_company_select.UCPastIncuded = false;
            this.ctr_cbx_shop_group_company_select.UCSelectedObject = null;
            this.ctr_cbx_shop_group_company_select.UCShareCompanyAble = false;

            this.xtraTabPage7.Controls.Add(this.gridControlShopList);
            this.xtraTabPage7.Controls.Add(this.panelSearch);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(369, 792);
            this.xtraTabPage7.TabPageWidth = 90;
            this.xtraTabPage7.Text = "상점별설정";

            this.gridControlShopList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlShopList.Location = new System.Drawing.Point(0, 70);
            this.gridControlShopList.MainView = this.gridViewShopList;
            this.gridControlShopList.Name = "gridControlShopList";
            this.gridControlShopList.Size = new System.Drawing.Size(369, 722);
            this.gridControlShopList.TabIndex = 21;
            this.gridControlShopList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewShopList});

            this.gridViewShopList.GridControl = this.gridControlShopList;
            this.gridViewShopList.Name = "gridViewShopList";
            this.gridViewShopList.OptionsView.ShowGroupPanel = false;
            this.gridViewShopList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewShopList_RowClick);
            this.gridViewShopList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewShopList_CustomDrawCell);
            this.gridViewShopList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewShopList_FocusedRowChanged);
            this.gridViewShopList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewShopList_CustomColumnDisplayText);
            this.gridViewShopList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewShopList_KeyDown);

            this.panelSearch.Controls.Add(this.ctr_check_shop_ready);
            this.panelSearch.Controls.Add(this.ctr_check_shop_state_all);
            this.panelSearch.Controls.Add(this.ctr_check_shop_stop);
            this.panelSearch.Controls.Add(this.ctr_check_shop_running);
            this.panelSearch.Controls.Add(this.ctr_tbx_shop_search_text);
            this.panelSearch.Controls.Add(this.labelControl3);
            this.panelSearch.Controls.Add(this.ctr_btn_shop_search);
            this.panelSearch.Controls.Add(this.ctr_cbx_shop_company_select);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(369, 70);
            this.panelSearch.TabIndex = 14;

            this.ctr_check_shop_ready.AllowFocus = false;
            this.ctr_check_shop_ready.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_shop_ready.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_ready_16x16;
            this.ctr_check_shop_ready.Location = new System.Drawing.Point(71, 46);
            this.ctr_check_shop_ready.Name = "ctr_check_shop_ready";
            this.ctr_check_shop_ready.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_shop_ready.Size = new System.Drawing.Size(60, 21);
            this.ctr_check_shop_ready.TabIndex = 59;
            this.ctr_check_shop_ready.Text = "대기";
            this.ctr_check_shop_ready.Click += new System.EventHandler(this.ctr_check_state_Click);

            this.ctr_check_shop_state_all.AllowFocus = false;
            this.ctr_check_shop_state_all.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_shop_state_all.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.ctr_check_shop_state_all.Location = new System.Drawing.Point(200, 46);
            this.ctr_check_shop_state_all.Name = "ctr_check_shop_state_all";
            this.ctr_check_shop_state_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_shop_state_all.Size = new System.Drawing.Size(60, 21);
            this.ctr_check_shop_state_all.TabIndex = 25;
            this.ctr_check_shop_state_all.Text = "전체";
            this.ctr_check_shop_state_all.Click += new System.EventHandler(this.ctr_check_state_Click);

            this.ctr_check_shop_stop.AllowFocus = false;
            this.ctr_check_shop_stop.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_shop_stop.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_stop_16x16;
            this.ctr_check_shop_stop.Location = new System.Drawing.Point(135, 46);
            this.ctr_check_shop_stop.Name = "ctr_check_shop_stop";
            this.ctr_check_shop_stop.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_shop_stop.Size = new System.Drawing.Size(60, 21);
            this.ctr_check_shop_stop.TabIndex = 23;
            this.ctr_check_shop_stop.Text = "정지";
            this.ctr_check_shop_stop.Click += new System.EventHandler(this.ctr_check_state_Click);

            this.ctr_check_shop_running.AllowFocus = false;
            this.ctr_check_shop_running.Checked = true;
            this.ctr_check_shop_running.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_shop_running.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_running_16x16;
            this.ctr_check_shop_running.Location = new System.Drawing.Point(6, 46);
            this.ctr_check_shop_running.Name = "ctr_check_shop_running";
            this.ctr_check_shop_running.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_shop_running.Size = new System.Drawing.Size(60, 21);
            this.ctr_check_shop_running.TabIndex = 24;
            this.ctr_check_shop_running.Text = "운영";
            this.ctr_check_shop_running.Click += new System.EventHandler(this.ctr_check_state_Click);

            this.ctr_tbx_shop_search_text.Location = new System.Drawing.Point(6, 24);
            this.ctr_tbx_shop_search_text.Name = "ctr_tbx_shop_search_text";
            this.ctr_tbx_shop_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_shop_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_shop_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_shop_search_text.Size = new System.Drawing.Size(257, 20);
            this.ctr_tbx_shop_search_text.TabIndex = 22;
            this.ctr_tbx_shop_search_text.Enter += new System.EventHandler(this.ctr_tbx_shop_search_text_Enter);
            this.ctr_tbx_shop_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_search_text_KeyDown);

            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(6, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 20);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "대리점";

            this.ctr_btn_shop_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_shop_search.Location = new System.Drawing.Point(266, 3);
            this.ctr_btn_shop_search.Name = "ctr_btn_shop_search";
            this.ctr_btn_shop_search.Size = new System.Drawing.Size(100, 63);
            this.ctr_btn_shop_search.TabIndex = 19;
            this.ctr_btn_shop_search.Text = "상점검색";
            this.ctr_btn_shop_search.Click += new System.EventHandler(this.ctr_btn_shop_search_Click);

            this.ctr_cbx_shop_company_select.Location = new System.Drawing.Point(73, 3);
            this.ctr_cbx_shop_company_select.Name = "ctr_cbx_shop_company_select";
            this.ctr_cbx_shop_company_select.Size = new System.Drawing.Size(190, 20);
            this.ctr_cbx_shop_company_select.TabIndex = 20;
            this.ctr_cbx_shop_company_select.UC_DataSource = null;
            this.ctr_cbx_shop_company_select.UC_EmptyString = "전체 대리점";
            this.ctr_cbx_shop_company_select.UC_ReadOnly = false;
            this.ctr_cbx_shop_company_select.UCAllCompanyAble = false;
            this.ctr_cbx_shop_company_select.UCAllowStateFilter = false;
            this.ctr_cbx_shop_company_select.UCEmptySelectAble = true;
            this.ctr_cbx_shop_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_shop_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_shop_company_select.UCPastIncuded = false;
            this.ctr_cbx_shop_company_select.UCSelectedObject = null;
            this.ctr_cbx_shop_company_select.UCShareCompanyAble = false;

            this.panel3.Controls.Add(this.ctr_btn_load_setting);
            this.panel3.Controls.Add(this.labelControl2);
            this.panel3.Controls.Add(this.ctr_tbx_selected_object_info);
            this.panel3.Controls.Add(this.ctr_tbx_selected_setting_type_name);
            this.panel3.Controls.Add(this.labelControl1);
            this.panel3.Controls.Add(this.ctr_btn_setting_copy_from);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(801, 50);
            this.panel3.TabIndex = 14;

            this.ctr_btn_load_setting.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_load_setting.Location = new System.Drawing.Point(509, 4);
            this.ctr_btn_load_setting.Name = "ctr_btn_load_setting";
            this.ctr_btn_load_setting.Size = new System.Drawing.Size(122, 42);
            this.ctr_btn_load_setting.TabIndex = 25;
            this.ctr_btn_load_setting.Text = "설정조회";
            this.ctr_btn_load_setting.Click += new System.EventHandler(this.ctr_btn_load_setting_Click);

            this.labelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(27, 41, 62);
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_16x16;
            this.labelControl2.Location = new System.Drawing.Point(4, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 16);
            this.labelControl2.TabIndex = 16;

            this.ctr_tbx_selected_object_info.EditValue = "선택한대리점 > 선택한상점명";
            this.ctr_tbx_selected_object_info.Location = new System.Drawing.Point(23, 27);
            this.ctr_tbx_selected_object_info.Name = "ctr_tbx_selected_object_info";
            this.ctr_tbx_selected_object_info.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ctr_tbx_selected_object_info.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ctr_tbx_selected_object_info.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_tbx_selected_object_info.Properties.Appearance.Options.UseForeColor = true;
            this.ctr_tbx_selected_object_info.Properties.AutoHeight = false;
            this.ctr_tbx_selected_object_info.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_tbx_selected_object_info.Size = new System.Drawing.Size(460, 17);
            this.ctr_tbx_selected_object_info.TabIndex = 24;

            this.ctr_tbx_selected_setting_type_name.EditValue = "먼저 설정할 대상을 선택 해 주십시오";
            this.ctr_tbx_selected_setting_type_name.Location = new System.Drawing.Point(23, 8);
            this.ctr_tbx_selected_setting_type_name.Name = "ctr_tbx_selected_setting_type_name";
            this.ctr_tbx_selected_setting_type_name.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ctr_tbx_selected_setting_type_name.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ctr_tbx_selected_setting_type_name.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_tbx_selected_setting_type_name.Properties.Appearance.Options.UseForeColor = true;
            this.ctr_tbx_selected_setting_type_name.Properties.AutoHeight = false;
            this.ctr_tbx_selected_setting_type_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_tbx_selected_setting_type_name.Size = new System.Drawing.Size(460, 17);
            this.ctr_tbx_selected_setting_type_name.TabIndex = 23;

            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelControl1.Size = new System.Drawing.Size(504, 42);
            this.labelControl1.TabIndex = 22;

            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tabControlSearch);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tabControlSetting);
            this.splitContainerControl1.Panel2.Controls.Add(this.panel3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1184, 819);
            this.splitContainerControl1.SplitterPosition = 371;
            this.splitContainerControl1.TabIndex = 17;
            this.splitContainerControl1.Text = "splitContainerControl";

            this.tabControlSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSetting.Location = new System.Drawing.Point(0, 50);
            this.tabControlSetting.Name = "tabControlSetting";
            this.tabControlSetting.SelectedTabPage = this.xtraTabPage1;
            this.tabControlSetting.Size = new System.Drawing.Size(801, 769);
            this.tabControlSetting.TabIndex = 17;
            this.tabControlSetting.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage9,
            this.xtraTabPage8,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage10});
            this.tabControlSetting.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlSetting_SelectedPageChanged);

            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(799, 742);
            this.xtraTabPage1.Text = "배달가능동";

            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(799, 742);
            this.xtraTabPage9.Text = "배달가능지역";

            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(799, 742);
            this.xtraTabPage8.Text = "배달요청시간";

            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(799, 742);
            this.xtraTabPage2.Text = "배달대행요금설정";

            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(799, 742);
            this.xtraTabPage3.Text = "구역요금설정";

            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(799, 742);
            this.xtraTabPage4.Text = "간편 지역설정";

            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(0, 0);
            this.xtraTabPage10.Text = "특정지명 요금";

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1184, 819);
            this.Controls.Add(this.splitContainerControl1);
            this.MinimumSize = new System.Drawing.Size(1143, 858);
            this.Name = "FormDlgCompanyDeliveryCombinationSetup";
            this.Text = "운영설정 ( 선택 후 설정조회 버튼, 마우스 더블클릭 혹은 키보드 앤터키 입력 시 정보를 불러 옵니다 )";
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSearch)).EndInit();
            this.tabControlSearch.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompanyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompanyList)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_search_text.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlShopManagementGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShopManagementGroupList)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_shop_group_search_text.Properties)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlShopList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShopList)).EndInit();
            this.panelSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_search_text.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_selected_object_info.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_selected_setting_type_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSetting)).EndInit();
            this.tabControlSetting.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton ctr_btn_setting_copy_from;
        private DevExpress.XtraTab.XtraTabControl tabControlSearch;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_search_text;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_company_search;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_search_text;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private global::BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_shop_company_select;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_search;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_shop_group_search_text;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_group_search;
        private global::BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_shop_group_company_select;
        private DevExpress.XtraGrid.GridControl gridControlShopManagementGroupList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewShopManagementGroupList;
        private DevExpress.XtraGrid.GridControl gridControlShopList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewShopList;
        private DevExpress.XtraGrid.GridControl gridControlCompanyList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCompanyList;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl tabControlSetting;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_selected_object_info;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_selected_setting_type_name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_load_setting;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.CheckButton ctr_check_shop_state_all;
        private DevExpress.XtraEditors.CheckButton ctr_check_shop_stop;
        private DevExpress.XtraEditors.CheckButton ctr_check_shop_running;
        private DevExpress.XtraEditors.CheckButton ctr_check_shop_ready;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
    }
}
