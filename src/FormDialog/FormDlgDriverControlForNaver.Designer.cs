namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverControlForNaver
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelcontrol_refresh_timer = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_lbl_search_count = new DevExpress.XtraEditors.LabelControl();
            this.ctr_pnl_driver_oneclick = new DevExpress.XtraEditors.PanelControl();
            this.panelControl22 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_lbl_oneclick_selected_driver = new DevExpress.XtraEditors.LabelControl();
            this.panelControl21 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_check_auto_driver_pos = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl20 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_check_is_show_share_drivers = new DevExpress.XtraEditors.CheckButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_check_oneclick = new DevExpress.XtraEditors.CheckButton();
            this.ctr_pnl_cbx_collection = new DevExpress.XtraEditors.PanelControl();
            this.ctr_cbx_is_login = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_delivery_state = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_working_state_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_panel_driver_info = new DevExpress.Utils.FlyoutPanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_panel_control_driver_info = new DevExpress.Utils.FlyoutPanelControl();
            this.gridControl_order = new DevExpress.XtraGrid.GridControl();
            this.gridView_order = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_notice = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_message = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_driver_info_driver_today_done_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_driver_info_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_driver_info_driver_today_running_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_driver_info_driver_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_driver_info_driver_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.web_map = new System.Windows.Forms.WebBrowser();
            this.timer_refresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_driver_oneclick)).BeginInit();
            this.ctr_pnl_driver_oneclick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).BeginInit();
            this.panelControl22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).BeginInit();
            this.panelControl21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_auto_driver_pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).BeginInit();
            this.panelControl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_cbx_collection)).BeginInit();
            this.ctr_pnl_cbx_collection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_is_login.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_delivery_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_working_state_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_panel_driver_info)).BeginInit();
            this.ctr_panel_driver_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_panel_control_driver_info)).BeginInit();
            this.ctr_panel_control_driver_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_today_done_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_today_running_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.ctr_tbx_company_select);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.labelControl9);
            this.panel_top.Controls.Add(this.labelcontrol_refresh_timer);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Controls.Add(this.ctr_label_search_type);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1284, 47);
            this.panel_top.TabIndex = 2;
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(77, 2);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "전체 소속 대리점";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_company_select.TabIndex = 59;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(2, 2);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(74, 20);
            this.ctr_label_sel_company.TabIndex = 13;
            this.ctr_label_sel_company.Text = "대리점";
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(1106, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(70, 21);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "자동";
            // 
            // labelcontrol_refresh_timer
            // 
            this.labelcontrol_refresh_timer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelcontrol_refresh_timer.Appearance.Options.UseTextOptions = true;
            this.labelcontrol_refresh_timer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelcontrol_refresh_timer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelcontrol_refresh_timer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelcontrol_refresh_timer.Location = new System.Drawing.Point(1106, 23);
            this.labelcontrol_refresh_timer.Name = "labelcontrol_refresh_timer";
            this.labelcontrol_refresh_timer.Size = new System.Drawing.Size(70, 21);
            this.labelcontrol_refresh_timer.TabIndex = 12;
            this.labelcontrol_refresh_timer.Text = "0초";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Location = new System.Drawing.Point(378, 2);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_search.TabIndex = 7;
            this.ctr_btn_search.Text = "검색(F5)";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(1182, 2);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(77, 24);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_search_text.TabIndex = 6;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // ctr_label_search_type
            // 
            this.ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_search_type.Location = new System.Drawing.Point(2, 24);
            this.ctr_label_search_type.Name = "ctr_label_search_type";
            this.ctr_label_search_type.Size = new System.Drawing.Size(74, 20);
            this.ctr_label_search_type.TabIndex = 4;
            this.ctr_label_search_type.Text = "기사닉네임";
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 47);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControl5);
            this.splitContainerControl.Panel1.Controls.Add(this.ctr_pnl_driver_oneclick);
            this.splitContainerControl.Panel1.Controls.Add(this.ctr_pnl_cbx_collection);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.ctr_panel_driver_info);
            this.splitContainerControl.Panel2.Controls.Add(this.web_map);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(1284, 714);
            this.splitContainerControl.SplitterPosition = 480;
            this.splitContainerControl.TabIndex = 3;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 80);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(480, 634);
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
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.ctr_lbl_search_count);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 55);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(480, 25);
            this.panelControl5.TabIndex = 6;
            // 
            // ctr_lbl_search_count
            // 
            this.ctr_lbl_search_count.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_search_count.Appearance.Options.UseFont = true;
            this.ctr_lbl_search_count.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_search_count.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_search_count.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_search_count.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_search_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_lbl_search_count.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctr_lbl_search_count.Location = new System.Drawing.Point(0, 0);
            this.ctr_lbl_search_count.Name = "ctr_lbl_search_count";
            this.ctr_lbl_search_count.Size = new System.Drawing.Size(480, 25);
            this.ctr_lbl_search_count.TabIndex = 29;
            this.ctr_lbl_search_count.Text = "검색결과 : 총 1,200명";
            // 
            // ctr_pnl_driver_oneclick
            // 
            this.ctr_pnl_driver_oneclick.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_pnl_driver_oneclick.Controls.Add(this.panelControl22);
            this.ctr_pnl_driver_oneclick.Controls.Add(this.panelControl21);
            this.ctr_pnl_driver_oneclick.Controls.Add(this.panelControl20);
            this.ctr_pnl_driver_oneclick.Controls.Add(this.panelControl4);
            this.ctr_pnl_driver_oneclick.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_pnl_driver_oneclick.Location = new System.Drawing.Point(0, 30);
            this.ctr_pnl_driver_oneclick.Name = "ctr_pnl_driver_oneclick";
            this.ctr_pnl_driver_oneclick.Size = new System.Drawing.Size(480, 25);
            this.ctr_pnl_driver_oneclick.TabIndex = 5;
            // 
            // panelControl22
            // 
            this.panelControl22.Controls.Add(this.ctr_lbl_oneclick_selected_driver);
            this.panelControl22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl22.Location = new System.Drawing.Point(84, 0);
            this.panelControl22.Name = "panelControl22";
            this.panelControl22.Size = new System.Drawing.Size(180, 25);
            this.panelControl22.TabIndex = 3;
            // 
            // ctr_lbl_oneclick_selected_driver
            // 
            this.ctr_lbl_oneclick_selected_driver.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_oneclick_selected_driver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_lbl_oneclick_selected_driver.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ctr_lbl_oneclick_selected_driver.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctr_lbl_oneclick_selected_driver.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_4;
            this.ctr_lbl_oneclick_selected_driver.Location = new System.Drawing.Point(2, 2);
            this.ctr_lbl_oneclick_selected_driver.Name = "ctr_lbl_oneclick_selected_driver";
            this.ctr_lbl_oneclick_selected_driver.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_lbl_oneclick_selected_driver.Size = new System.Drawing.Size(176, 21);
            this.ctr_lbl_oneclick_selected_driver.TabIndex = 62;
            this.ctr_lbl_oneclick_selected_driver.Text = "선택기사 없음";
            // 
            // panelControl21
            // 
            this.panelControl21.Controls.Add(this.ctr_check_auto_driver_pos);
            this.panelControl21.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl21.Location = new System.Drawing.Point(264, 0);
            this.panelControl21.Name = "panelControl21";
            this.panelControl21.Size = new System.Drawing.Size(108, 25);
            this.panelControl21.TabIndex = 2;
            // 
            // ctr_check_auto_driver_pos
            // 
            this.ctr_check_auto_driver_pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_check_auto_driver_pos.Location = new System.Drawing.Point(2, 2);
            this.ctr_check_auto_driver_pos.Name = "ctr_check_auto_driver_pos";
            this.ctr_check_auto_driver_pos.Properties.AutoHeight = false;
            this.ctr_check_auto_driver_pos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ctr_check_auto_driver_pos.Properties.Caption = "선택기사추적";
            this.ctr_check_auto_driver_pos.Properties.FullFocusRect = true;
            this.ctr_check_auto_driver_pos.Size = new System.Drawing.Size(104, 21);
            this.ctr_check_auto_driver_pos.TabIndex = 62;
            // 
            // panelControl20
            // 
            this.panelControl20.Controls.Add(this.ctr_check_is_show_share_drivers);
            this.panelControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl20.Location = new System.Drawing.Point(372, 0);
            this.panelControl20.Name = "panelControl20";
            this.panelControl20.Size = new System.Drawing.Size(108, 25);
            this.panelControl20.TabIndex = 1;
            // 
            // ctr_check_is_show_share_drivers
            // 
            this.ctr_check_is_show_share_drivers.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_check_is_show_share_drivers.Checked = true;
            this.ctr_check_is_show_share_drivers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_check_is_show_share_drivers.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_is_show_share_drivers.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_6;
            this.ctr_check_is_show_share_drivers.Location = new System.Drawing.Point(2, 2);
            this.ctr_check_is_show_share_drivers.Name = "ctr_check_is_show_share_drivers";
            this.ctr_check_is_show_share_drivers.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_is_show_share_drivers.Size = new System.Drawing.Size(104, 21);
            this.ctr_check_is_show_share_drivers.TabIndex = 2;
            this.ctr_check_is_show_share_drivers.Text = "공유기사보기";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.ctr_check_oneclick);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(84, 25);
            this.panelControl4.TabIndex = 0;
            // 
            // ctr_check_oneclick
            // 
            this.ctr_check_oneclick.AllowFocus = false;
            this.ctr_check_oneclick.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_check_oneclick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_check_oneclick.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_oneclick.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.deleteblack_16x16;
            this.ctr_check_oneclick.Location = new System.Drawing.Point(2, 2);
            this.ctr_check_oneclick.Name = "ctr_check_oneclick";
            this.ctr_check_oneclick.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_oneclick.Size = new System.Drawing.Size(80, 21);
            this.ctr_check_oneclick.TabIndex = 1;
            this.ctr_check_oneclick.Text = "간편배차";
            this.ctr_check_oneclick.CheckedChanged += new System.EventHandler(this.ctr_check_oneclick_CheckedChanged);
            // 
            // ctr_pnl_cbx_collection
            // 
            this.ctr_pnl_cbx_collection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_pnl_cbx_collection.Controls.Add(this.ctr_cbx_is_login);
            this.ctr_pnl_cbx_collection.Controls.Add(this.ctr_cbx_delivery_state);
            this.ctr_pnl_cbx_collection.Controls.Add(this.ctr_cbx_working_state_cd);
            this.ctr_pnl_cbx_collection.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_pnl_cbx_collection.Location = new System.Drawing.Point(0, 0);
            this.ctr_pnl_cbx_collection.Name = "ctr_pnl_cbx_collection";
            this.ctr_pnl_cbx_collection.Size = new System.Drawing.Size(480, 30);
            this.ctr_pnl_cbx_collection.TabIndex = 4;
            // 
            // ctr_cbx_is_login
            // 
            this.ctr_cbx_is_login.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_cbx_is_login.Location = new System.Drawing.Point(320, 0);
            this.ctr_cbx_is_login.Name = "ctr_cbx_is_login";
            this.ctr_cbx_is_login.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_is_login.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_is_login.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_cbx_is_login.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_cbx_is_login.Properties.AutoHeight = false;
            this.ctr_cbx_is_login.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_is_login.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_is_login.Size = new System.Drawing.Size(160, 30);
            this.ctr_cbx_is_login.TabIndex = 42;
            // 
            // ctr_cbx_delivery_state
            // 
            this.ctr_cbx_delivery_state.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_cbx_delivery_state.Location = new System.Drawing.Point(160, 0);
            this.ctr_cbx_delivery_state.Name = "ctr_cbx_delivery_state";
            this.ctr_cbx_delivery_state.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_delivery_state.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_delivery_state.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_cbx_delivery_state.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_cbx_delivery_state.Properties.AutoHeight = false;
            this.ctr_cbx_delivery_state.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_delivery_state.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_delivery_state.Size = new System.Drawing.Size(160, 30);
            this.ctr_cbx_delivery_state.TabIndex = 41;
            // 
            // ctr_cbx_working_state_cd
            // 
            this.ctr_cbx_working_state_cd.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_cbx_working_state_cd.Location = new System.Drawing.Point(0, 0);
            this.ctr_cbx_working_state_cd.Name = "ctr_cbx_working_state_cd";
            this.ctr_cbx_working_state_cd.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_working_state_cd.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_working_state_cd.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_cbx_working_state_cd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_cbx_working_state_cd.Properties.AutoHeight = false;
            this.ctr_cbx_working_state_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_working_state_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_working_state_cd.Size = new System.Drawing.Size(160, 30);
            this.ctr_cbx_working_state_cd.TabIndex = 40;
            // 
            // ctr_panel_driver_info
            // 
            this.ctr_panel_driver_info.Controls.Add(this.labelControl4);
            this.ctr_panel_driver_info.Controls.Add(this.labelControl2);
            this.ctr_panel_driver_info.Controls.Add(this.ctr_panel_control_driver_info);
            this.ctr_panel_driver_info.Location = new System.Drawing.Point(0, 0);
            this.ctr_panel_driver_info.Name = "ctr_panel_driver_info";
            this.ctr_panel_driver_info.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
            this.ctr_panel_driver_info.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Slide;
            this.ctr_panel_driver_info.OptionsButtonPanel.ButtonPanelHeight = 28;
            buttonImageOptions1.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_panel_driver_info.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, false, true, ((object)(null)), -1, false)});
            this.ctr_panel_driver_info.OptionsButtonPanel.ShowButtonPanel = true;
            this.ctr_panel_driver_info.OwnerControl = this.splitContainerControl.Panel2;
            this.ctr_panel_driver_info.Padding = new System.Windows.Forms.Padding(0, 28, 0, 0);
            this.ctr_panel_driver_info.Size = new System.Drawing.Size(626, 145);
            this.ctr_panel_driver_info.TabIndex = 1;
            this.ctr_panel_driver_info.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.ctr_panel_driver_info_ButtonClick);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.Location = new System.Drawing.Point(29, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(135, 20);
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "선택한 기사 정보";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_work_report_16x16;
            this.labelControl2.Location = new System.Drawing.Point(4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 20);
            this.labelControl2.TabIndex = 26;
            // 
            // ctr_panel_control_driver_info
            // 
            this.ctr_panel_control_driver_info.Controls.Add(this.gridControl_order);
            this.ctr_panel_control_driver_info.Controls.Add(this.ctr_btn_notice);
            this.ctr_panel_control_driver_info.Controls.Add(this.ctr_btn_message);
            this.ctr_panel_control_driver_info.Controls.Add(this.labelControl10);
            this.ctr_panel_control_driver_info.Controls.Add(this.labelControl50);
            this.ctr_panel_control_driver_info.Controls.Add(this.ctr_driver_info_driver_today_done_count);
            this.ctr_panel_control_driver_info.Controls.Add(this.ctr_driver_info_company_name);
            this.ctr_panel_control_driver_info.Controls.Add(this.ctr_driver_info_driver_today_running_count);
            this.ctr_panel_control_driver_info.Controls.Add(this.ctr_driver_info_driver_contact_num);
            this.ctr_panel_control_driver_info.Controls.Add(this.ctr_driver_info_driver_name);
            this.ctr_panel_control_driver_info.Controls.Add(this.labelControl8);
            this.ctr_panel_control_driver_info.Controls.Add(this.labelControl5);
            this.ctr_panel_control_driver_info.Controls.Add(this.labelControl1);
            this.ctr_panel_control_driver_info.Controls.Add(this.labelControl12);
            this.ctr_panel_control_driver_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_panel_control_driver_info.FlyoutPanel = this.ctr_panel_driver_info;
            this.ctr_panel_control_driver_info.Location = new System.Drawing.Point(0, 28);
            this.ctr_panel_control_driver_info.Name = "ctr_panel_control_driver_info";
            this.ctr_panel_control_driver_info.Size = new System.Drawing.Size(626, 117);
            this.ctr_panel_control_driver_info.TabIndex = 0;
            // 
            // gridControl_order
            // 
            this.gridControl_order.Dock = System.Windows.Forms.DockStyle.Right;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_order.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_order.Location = new System.Drawing.Point(254, 2);
            this.gridControl_order.MainView = this.gridView_order;
            this.gridControl_order.Name = "gridControl_order";
            this.gridControl_order.Size = new System.Drawing.Size(370, 113);
            this.gridControl_order.TabIndex = 25;
            this.gridControl_order.TabStop = false;
            this.gridControl_order.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_order});
            // 
            // gridView_order
            // 
            this.gridView_order.GridControl = this.gridControl_order;
            this.gridView_order.Name = "gridView_order";
            this.gridView_order.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_order_CustomDrawCell);
            // 
            // ctr_btn_notice
            // 
            this.ctr_btn_notice.AllowFocus = false;
            this.ctr_btn_notice.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.insertcomment_16x16;
            this.ctr_btn_notice.Location = new System.Drawing.Point(104, 90);
            this.ctr_btn_notice.Name = "ctr_btn_notice";
            this.ctr_btn_notice.Size = new System.Drawing.Size(148, 24);
            this.ctr_btn_notice.TabIndex = 32;
            this.ctr_btn_notice.Text = "개별공지";
            this.ctr_btn_notice.Visible = false;
            // 
            // ctr_btn_message
            // 
            this.ctr_btn_message.AllowFocus = false;
            this.ctr_btn_message.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.insertcomment_16x16;
            this.ctr_btn_message.Location = new System.Drawing.Point(2, 90);
            this.ctr_btn_message.Name = "ctr_btn_message";
            this.ctr_btn_message.Size = new System.Drawing.Size(100, 24);
            this.ctr_btn_message.TabIndex = 32;
            this.ctr_btn_message.Text = "메세지";
            this.ctr_btn_message.Click += new System.EventHandler(this.ctr_btn_message_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl10.Location = new System.Drawing.Point(154, 68);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(30, 20);
            this.labelControl10.TabIndex = 31;
            this.labelControl10.Text = "건 /";
            // 
            // labelControl50
            // 
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl50.Location = new System.Drawing.Point(236, 90);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(20, 20);
            this.labelControl50.TabIndex = 31;
            this.labelControl50.Text = "건";
            // 
            // ctr_driver_info_driver_today_done_count
            // 
            this.ctr_driver_info_driver_today_done_count.Location = new System.Drawing.Point(186, 68);
            this.ctr_driver_info_driver_today_done_count.Name = "ctr_driver_info_driver_today_done_count";
            this.ctr_driver_info_driver_today_done_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_driver_info_driver_today_done_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_driver_info_driver_today_done_count.Properties.AutoHeight = false;
            this.ctr_driver_info_driver_today_done_count.Properties.ReadOnly = true;
            this.ctr_driver_info_driver_today_done_count.Size = new System.Drawing.Size(48, 20);
            this.ctr_driver_info_driver_today_done_count.TabIndex = 30;
            // 
            // ctr_driver_info_company_name
            // 
            this.ctr_driver_info_company_name.Location = new System.Drawing.Point(104, 2);
            this.ctr_driver_info_company_name.Name = "ctr_driver_info_company_name";
            this.ctr_driver_info_company_name.Properties.AutoHeight = false;
            this.ctr_driver_info_company_name.Properties.ReadOnly = true;
            this.ctr_driver_info_company_name.Size = new System.Drawing.Size(148, 20);
            this.ctr_driver_info_company_name.TabIndex = 30;
            // 
            // ctr_driver_info_driver_today_running_count
            // 
            this.ctr_driver_info_driver_today_running_count.Location = new System.Drawing.Point(104, 68);
            this.ctr_driver_info_driver_today_running_count.Name = "ctr_driver_info_driver_today_running_count";
            this.ctr_driver_info_driver_today_running_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_driver_info_driver_today_running_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_driver_info_driver_today_running_count.Properties.AutoHeight = false;
            this.ctr_driver_info_driver_today_running_count.Properties.ReadOnly = true;
            this.ctr_driver_info_driver_today_running_count.Size = new System.Drawing.Size(48, 20);
            this.ctr_driver_info_driver_today_running_count.TabIndex = 30;
            // 
            // ctr_driver_info_driver_contact_num
            // 
            this.ctr_driver_info_driver_contact_num.Location = new System.Drawing.Point(104, 46);
            this.ctr_driver_info_driver_contact_num.Name = "ctr_driver_info_driver_contact_num";
            this.ctr_driver_info_driver_contact_num.Properties.AutoHeight = false;
            this.ctr_driver_info_driver_contact_num.Properties.ReadOnly = true;
            this.ctr_driver_info_driver_contact_num.Size = new System.Drawing.Size(148, 20);
            this.ctr_driver_info_driver_contact_num.TabIndex = 30;
            // 
            // ctr_driver_info_driver_name
            // 
            this.ctr_driver_info_driver_name.Location = new System.Drawing.Point(104, 24);
            this.ctr_driver_info_driver_name.Name = "ctr_driver_info_driver_name";
            this.ctr_driver_info_driver_name.Properties.AutoHeight = false;
            this.ctr_driver_info_driver_name.Properties.ReadOnly = true;
            this.ctr_driver_info_driver_name.Size = new System.Drawing.Size(148, 20);
            this.ctr_driver_info_driver_name.TabIndex = 30;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(2, 68);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 20);
            this.labelControl8.TabIndex = 27;
            this.labelControl8.Text = "진행 / 완료";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(2, 46);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 20);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "휴대폰번호";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(2, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "기사닉네임";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(2, 2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 20);
            this.labelControl12.TabIndex = 29;
            this.labelControl12.Text = "소속 대리점";
            // 
            // web_map
            // 
            this.web_map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.web_map.IsWebBrowserContextMenuEnabled = false;
            this.web_map.Location = new System.Drawing.Point(0, 0);
            this.web_map.MinimumSize = new System.Drawing.Size(20, 20);
            this.web_map.Name = "web_map";
            this.web_map.ScrollBarsEnabled = false;
            this.web_map.Size = new System.Drawing.Size(792, 714);
            this.web_map.TabIndex = 0;
            this.web_map.TabStop = false;
            this.web_map.WebBrowserShortcutsEnabled = false;
            this.web_map.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.web_map_DocumentCompleted);
            // 
            // timer_refresh
            // 
            this.timer_refresh.Enabled = true;
            this.timer_refresh.Interval = 1000;
            this.timer_refresh.Tick += new System.EventHandler(this.timer_refresh_Tick);
            // 
            // FormDlgDriverControlForNaver
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1284, 761);
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.panel_top);
            this.Name = "FormDlgDriverControlForNaver";
            this.Text = "GPS관제";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgDriverControl_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_driver_oneclick)).EndInit();
            this.ctr_pnl_driver_oneclick.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl22)).EndInit();
            this.panelControl22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl21)).EndInit();
            this.panelControl21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_auto_driver_pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl20)).EndInit();
            this.panelControl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_cbx_collection)).EndInit();
            this.ctr_pnl_cbx_collection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_is_login.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_delivery_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_working_state_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_panel_driver_info)).EndInit();
            this.ctr_panel_driver_info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_panel_control_driver_info)).EndInit();
            this.ctr_panel_control_driver_info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_today_done_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_today_running_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_name.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private System.Windows.Forms.WebBrowser web_map;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_type;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.Utils.FlyoutPanel ctr_panel_driver_info;
        private DevExpress.Utils.FlyoutPanelControl ctr_panel_control_driver_info;
        private DevExpress.XtraGrid.GridControl gridControl_order;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_order;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit ctr_driver_info_driver_today_done_count;
        private DevExpress.XtraEditors.TextEdit ctr_driver_info_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_driver_info_driver_today_running_count;
        private DevExpress.XtraEditors.TextEdit ctr_driver_info_driver_contact_num;
        private DevExpress.XtraEditors.TextEdit ctr_driver_info_driver_name;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_notice;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_message;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelcontrol_refresh_timer;
        private System.Windows.Forms.Timer timer_refresh;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl ctr_pnl_cbx_collection;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_is_login;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_delivery_state;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_working_state_cd;
        private DevExpress.XtraEditors.PanelControl ctr_pnl_driver_oneclick;
        private DevExpress.XtraEditors.PanelControl panelControl22;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_oneclick_selected_driver;
        private DevExpress.XtraEditors.PanelControl panelControl21;
        private DevExpress.XtraEditors.CheckEdit ctr_check_auto_driver_pos;
        private DevExpress.XtraEditors.PanelControl panelControl20;
        private DevExpress.XtraEditors.CheckButton ctr_check_is_show_share_drivers;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.CheckButton ctr_check_oneclick;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_search_count;
    }
}
