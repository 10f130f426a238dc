namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverControlForKakao
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_lbl_allocate_message = new DevExpress.XtraEditors.LabelControl();
            this.ctr_pnl_refresh_timer = new DevExpress.XtraEditors.PanelControl();
            this.ctr_lbl_refresh_timer = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_order_state_3 = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_allocate = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_cbx_recevied_order_count = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_lbl_recevied_order_count = new DevExpress.XtraEditors.LabelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.timer_refresh = new System.Windows.Forms.Timer(this.components);
            this.popupMenu_WorkingState = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl_main = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl_driver = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_driver_list = new DevExpress.XtraGrid.GridControl();
            this.gridView_driver_list = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_driver_order_list = new DevExpress.XtraGrid.GridControl();
            this.gridView_driver_order_list = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_pnl_state_buttons = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_message_to_driver = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_driver_order_state_complete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_driver_order_state_delivery = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_driver_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_driver_name_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_driver_company_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl_order_n_map = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_received_order_list = new DevExpress.XtraGrid.GridControl();
            this.gridView_received_order_list = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_flyoutpanel_allocate_order_list = new DevExpress.Utils.FlyoutPanel();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_flyoutpanel_control_allocate_order_list = new DevExpress.Utils.FlyoutPanelControl();
            this.ctr_btn_allocate_order_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_allocate_order_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_lbl_allocate_order_message = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_allocate_order_list = new DevExpress.XtraGrid.GridControl();
            this.gridView_allocate_order_list = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.web_map = new System.Windows.Forms.WebBrowser();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu_OrderState = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_refresh_timer)).BeginInit();
            this.ctr_pnl_refresh_timer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_recevied_order_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_WorkingState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_main)).BeginInit();
            this.splitContainerControl_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_driver)).BeginInit();
            this.splitContainerControl_driver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_driver_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_driver_list)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_driver_order_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_driver_order_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_state_buttons)).BeginInit();
            this.ctr_pnl_state_buttons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_order_n_map)).BeginInit();
            this.splitContainerControl_order_n_map.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_received_order_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_received_order_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            this.panelControl19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_flyoutpanel_allocate_order_list)).BeginInit();
            this.ctr_flyoutpanel_allocate_order_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_flyoutpanel_control_allocate_order_list)).BeginInit();
            this.ctr_flyoutpanel_control_allocate_order_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_allocate_order_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_allocate_order_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_OrderState)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Controls.Add(this.panelControl10);
            this.panelControl2.Controls.Add(this.panelControl7);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(12, 12);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1360, 46);
            this.panelControl2.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BorderColor = System.Drawing.Color.Black;
            this.panelControl1.Appearance.Options.UseBorderColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl1.Controls.Add(this.ctr_lbl_allocate_message);
            this.panelControl1.Controls.Add(this.ctr_pnl_refresh_timer);
            this.panelControl1.Controls.Add(this.ctr_btn_order_state_3);
            this.panelControl1.Controls.Add(this.ctr_btn_allocate);
            this.panelControl1.Controls.Add(this.panelControl11);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(491, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(869, 46);
            this.panelControl1.TabIndex = 18;
            // 
            // ctr_lbl_allocate_message
            // 
            this.ctr_lbl_allocate_message.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_allocate_message.Appearance.Options.UseFont = true;
            this.ctr_lbl_allocate_message.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_allocate_message.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_allocate_message.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctr_lbl_allocate_message.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_allocate_message.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_allocate_message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_lbl_allocate_message.Location = new System.Drawing.Point(111, 2);
            this.ctr_lbl_allocate_message.Name = "ctr_lbl_allocate_message";
            this.ctr_lbl_allocate_message.Size = new System.Drawing.Size(490, 42);
            this.ctr_lbl_allocate_message.TabIndex = 38;
            this.ctr_lbl_allocate_message.Text = "지정배차 5건 중 3건이 [홍길동] 기사님에게 배차되었습니다.\r\n2건은 이미 진행중 입니다...";
            // 
            // ctr_pnl_refresh_timer
            // 
            this.ctr_pnl_refresh_timer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_pnl_refresh_timer.Controls.Add(this.ctr_lbl_refresh_timer);
            this.ctr_pnl_refresh_timer.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctr_pnl_refresh_timer.Location = new System.Drawing.Point(601, 2);
            this.ctr_pnl_refresh_timer.Name = "ctr_pnl_refresh_timer";
            this.ctr_pnl_refresh_timer.Size = new System.Drawing.Size(66, 42);
            this.ctr_pnl_refresh_timer.TabIndex = 37;
            // 
            // ctr_lbl_refresh_timer
            // 
            this.ctr_lbl_refresh_timer.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_refresh_timer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_refresh_timer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_refresh_timer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_refresh_timer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_lbl_refresh_timer.Location = new System.Drawing.Point(0, 0);
            this.ctr_lbl_refresh_timer.Name = "ctr_lbl_refresh_timer";
            this.ctr_lbl_refresh_timer.Size = new System.Drawing.Size(66, 42);
            this.ctr_lbl_refresh_timer.TabIndex = 15;
            this.ctr_lbl_refresh_timer.Text = "10초 후\r\n갱신";
            // 
            // ctr_btn_order_state_3
            // 
            this.ctr_btn_order_state_3.AllowFocus = false;
            this.ctr_btn_order_state_3.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctr_btn_order_state_3.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.gps_order_state_3_32x32;
            this.ctr_btn_order_state_3.Location = new System.Drawing.Point(667, 2);
            this.ctr_btn_order_state_3.Name = "ctr_btn_order_state_3";
            this.ctr_btn_order_state_3.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_order_state_3.TabIndex = 39;
            this.ctr_btn_order_state_3.Text = "요청하기";
            this.ctr_btn_order_state_3.Click += new System.EventHandler(this.ctr_btn_order_state_3_Click);
            // 
            // ctr_btn_allocate
            // 
            this.ctr_btn_allocate.AllowFocus = false;
            this.ctr_btn_allocate.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctr_btn_allocate.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.gps_order_state_4_32x32;
            this.ctr_btn_allocate.Location = new System.Drawing.Point(767, 2);
            this.ctr_btn_allocate.Name = "ctr_btn_allocate";
            this.ctr_btn_allocate.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_allocate.TabIndex = 36;
            this.ctr_btn_allocate.Text = "배차하기";
            this.ctr_btn_allocate.Click += new System.EventHandler(this.ctr_btn_allocate_Click);
            // 
            // panelControl11
            // 
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.ctr_cbx_recevied_order_count);
            this.panelControl11.Controls.Add(this.ctr_lbl_recevied_order_count);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl11.Location = new System.Drawing.Point(2, 2);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(109, 42);
            this.panelControl11.TabIndex = 18;
            // 
            // ctr_cbx_recevied_order_count
            // 
            this.ctr_cbx_recevied_order_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_cbx_recevied_order_count.Location = new System.Drawing.Point(0, 21);
            this.ctr_cbx_recevied_order_count.Name = "ctr_cbx_recevied_order_count";
            this.ctr_cbx_recevied_order_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_cbx_recevied_order_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_cbx_recevied_order_count.Properties.AutoHeight = false;
            this.ctr_cbx_recevied_order_count.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_recevied_order_count.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_recevied_order_count.Size = new System.Drawing.Size(109, 21);
            this.ctr_cbx_recevied_order_count.TabIndex = 39;
            this.ctr_cbx_recevied_order_count.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_recevied_order_count_SelectedIndexChanged);
            // 
            // ctr_lbl_recevied_order_count
            // 
            this.ctr_lbl_recevied_order_count.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_recevied_order_count.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_recevied_order_count.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_recevied_order_count.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_recevied_order_count.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_lbl_recevied_order_count.Location = new System.Drawing.Point(0, 0);
            this.ctr_lbl_recevied_order_count.Name = "ctr_lbl_recevied_order_count";
            this.ctr_lbl_recevied_order_count.Size = new System.Drawing.Size(109, 21);
            this.ctr_lbl_recevied_order_count.TabIndex = 39;
            this.ctr_lbl_recevied_order_count.Text = "접수 총 0건";
            // 
            // panelControl10
            // 
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl10.Location = new System.Drawing.Point(484, 0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(7, 46);
            this.panelControl10.TabIndex = 17;
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BorderColor = System.Drawing.Color.Black;
            this.panelControl7.Appearance.Options.UseBorderColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl7.Controls.Add(this.panelControl9);
            this.panelControl7.Controls.Add(this.panelControl8);
            this.panelControl7.Controls.Add(this.ctr_btn_search);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(484, 46);
            this.panelControl7.TabIndex = 16;
            // 
            // panelControl9
            // 
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.ctr_tbx_search_text);
            this.panelControl9.Controls.Add(this.ctr_label_search_type);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(2, 23);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(380, 21);
            this.panelControl9.TabIndex = 10;
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(100, 0);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(280, 21);
            this.ctr_tbx_search_text.TabIndex = 8;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // ctr_label_search_type
            // 
            this.ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_search_type.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_label_search_type.Location = new System.Drawing.Point(0, 0);
            this.ctr_label_search_type.Name = "ctr_label_search_type";
            this.ctr_label_search_type.Size = new System.Drawing.Size(100, 21);
            this.ctr_label_search_type.TabIndex = 6;
            this.ctr_label_search_type.Text = "기사닉네임";
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.ctr_tbx_company_select);
            this.panelControl8.Controls.Add(this.ctr_label_sel_company);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(2, 2);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(380, 21);
            this.panelControl8.TabIndex = 9;
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(100, 0);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "전체 소속 대리점";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(280, 21);
            this.ctr_tbx_company_select.TabIndex = 61;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_sel_company.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(0, 0);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(100, 21);
            this.ctr_label_sel_company.TabIndex = 15;
            this.ctr_label_sel_company.Text = "대리점";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Location = new System.Drawing.Point(382, 2);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_search.TabIndex = 8;
            this.ctr_btn_search.Text = "검색";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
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
            this.barDockControlTop.Size = new System.Drawing.Size(1384, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 861);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1384, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 861);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1384, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 861);
            // 
            // timer_refresh
            // 
            this.timer_refresh.Enabled = true;
            this.timer_refresh.Interval = 1000;
            this.timer_refresh.Tick += new System.EventHandler(this.timer_refresh_Tick);
            // 
            // popupMenu_WorkingState
            // 
            this.popupMenu_WorkingState.Manager = this.barManager;
            this.popupMenu_WorkingState.Name = "popupMenu_WorkingState";
            // 
            // panelControl17
            // 
            this.panelControl17.Controls.Add(this.splitContainerControl_main);
            this.panelControl17.Controls.Add(this.panelControl2);
            this.panelControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl17.Location = new System.Drawing.Point(0, 0);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Padding = new System.Windows.Forms.Padding(10);
            this.panelControl17.Size = new System.Drawing.Size(1384, 861);
            this.panelControl17.TabIndex = 2;
            // 
            // splitContainerControl_main
            // 
            this.splitContainerControl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_main.Location = new System.Drawing.Point(12, 58);
            this.splitContainerControl_main.Name = "splitContainerControl_main";
            // 
            // splitContainerControl_main.Panel1
            // 
            this.splitContainerControl_main.Panel1.Controls.Add(this.splitContainerControl_driver);
            this.splitContainerControl_main.Panel1.Text = "Panel1";
            // 
            // splitContainerControl_main.Panel2
            // 
            this.splitContainerControl_main.Panel2.Controls.Add(this.splitContainerControl_order_n_map);
            this.splitContainerControl_main.Panel2.Text = "Panel2";
            this.splitContainerControl_main.Size = new System.Drawing.Size(1360, 791);
            this.splitContainerControl_main.SplitterPosition = 484;
            this.splitContainerControl_main.TabIndex = 2;
            this.splitContainerControl_main.Text = "splitContainerControl1";
            // 
            // splitContainerControl_driver
            // 
            this.splitContainerControl_driver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_driver.Horizontal = false;
            this.splitContainerControl_driver.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_driver.Name = "splitContainerControl_driver";
            // 
            // splitContainerControl_driver.Panel1
            // 
            this.splitContainerControl_driver.Panel1.Controls.Add(this.panelControl3);
            this.splitContainerControl_driver.Panel1.Text = "Panel1";
            // 
            // splitContainerControl_driver.Panel2
            // 
            this.splitContainerControl_driver.Panel2.Controls.Add(this.panelControl12);
            this.splitContainerControl_driver.Panel2.Text = "Panel2";
            this.splitContainerControl_driver.Size = new System.Drawing.Size(484, 791);
            this.splitContainerControl_driver.SplitterPosition = 463;
            this.splitContainerControl_driver.TabIndex = 0;
            this.splitContainerControl_driver.Text = "splitContainerControl2";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl3.Controls.Add(this.gridControl_driver_list);
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Controls.Add(this.ctr_pnl_driver_oneclick);
            this.panelControl3.Controls.Add(this.ctr_pnl_cbx_collection);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(484, 463);
            this.panelControl3.TabIndex = 0;
            // 
            // gridControl_driver_list
            // 
            this.gridControl_driver_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_driver_list.Location = new System.Drawing.Point(2, 82);
            this.gridControl_driver_list.MainView = this.gridView_driver_list;
            this.gridControl_driver_list.Name = "gridControl_driver_list";
            this.gridControl_driver_list.Size = new System.Drawing.Size(480, 379);
            this.gridControl_driver_list.TabIndex = 6;
            this.gridControl_driver_list.TabStop = false;
            this.gridControl_driver_list.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_driver_list});
            // 
            // gridView_driver_list
            // 
            this.gridView_driver_list.GridControl = this.gridControl_driver_list;
            this.gridView_driver_list.Name = "gridView_driver_list";
            this.gridView_driver_list.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_driver_list_RowClick);
            this.gridView_driver_list.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_driver_list_CustomDrawCell);
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.ctr_lbl_search_count);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(2, 57);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(480, 25);
            this.panelControl5.TabIndex = 2;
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
            this.ctr_lbl_search_count.Text = "검색결과 : 총 0명";
            // 
            // ctr_pnl_driver_oneclick
            // 
            this.ctr_pnl_driver_oneclick.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_pnl_driver_oneclick.Controls.Add(this.panelControl22);
            this.ctr_pnl_driver_oneclick.Controls.Add(this.panelControl21);
            this.ctr_pnl_driver_oneclick.Controls.Add(this.panelControl20);
            this.ctr_pnl_driver_oneclick.Controls.Add(this.panelControl4);
            this.ctr_pnl_driver_oneclick.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_pnl_driver_oneclick.Location = new System.Drawing.Point(2, 32);
            this.ctr_pnl_driver_oneclick.Name = "ctr_pnl_driver_oneclick";
            this.ctr_pnl_driver_oneclick.Size = new System.Drawing.Size(480, 25);
            this.ctr_pnl_driver_oneclick.TabIndex = 2;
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
            this.ctr_check_is_show_share_drivers.CheckedChanged += new System.EventHandler(this.ctr_check_is_show_share_drivers_CheckedChanged);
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
            this.ctr_pnl_cbx_collection.Location = new System.Drawing.Point(2, 2);
            this.ctr_pnl_cbx_collection.Name = "ctr_pnl_cbx_collection";
            this.ctr_pnl_cbx_collection.Size = new System.Drawing.Size(480, 30);
            this.ctr_pnl_cbx_collection.TabIndex = 0;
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
            this.ctr_cbx_is_login.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_is_login.Size = new System.Drawing.Size(160, 30);
            this.ctr_cbx_is_login.TabIndex = 42;
            this.ctr_cbx_is_login.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_state_SelectedIndexChanged);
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
            this.ctr_cbx_delivery_state.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_delivery_state.Size = new System.Drawing.Size(160, 30);
            this.ctr_cbx_delivery_state.TabIndex = 41;
            this.ctr_cbx_delivery_state.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_state_SelectedIndexChanged);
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
            this.ctr_cbx_working_state_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_working_state_cd.Size = new System.Drawing.Size(160, 30);
            this.ctr_cbx_working_state_cd.TabIndex = 40;
            this.ctr_cbx_working_state_cd.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_state_SelectedIndexChanged);
            // 
            // panelControl12
            // 
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl12.Controls.Add(this.gridControl_driver_order_list);
            this.panelControl12.Controls.Add(this.ctr_pnl_state_buttons);
            this.panelControl12.Controls.Add(this.panelControl15);
            this.panelControl12.Controls.Add(this.panelControl14);
            this.panelControl12.Controls.Add(this.panelControl13);
            this.panelControl12.Controls.Add(this.panelControl16);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl12.Location = new System.Drawing.Point(0, 0);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(484, 316);
            this.panelControl12.TabIndex = 0;
            // 
            // gridControl_driver_order_list
            // 
            this.gridControl_driver_order_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_driver_order_list.Location = new System.Drawing.Point(2, 132);
            this.gridControl_driver_order_list.MainView = this.gridView_driver_order_list;
            this.gridControl_driver_order_list.Name = "gridControl_driver_order_list";
            this.gridControl_driver_order_list.Size = new System.Drawing.Size(480, 182);
            this.gridControl_driver_order_list.TabIndex = 26;
            this.gridControl_driver_order_list.TabStop = false;
            this.gridControl_driver_order_list.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_driver_order_list});
            // 
            // gridView_driver_order_list
            // 
            this.gridView_driver_order_list.GridControl = this.gridControl_driver_order_list;
            this.gridView_driver_order_list.Name = "gridView_driver_order_list";
            this.gridView_driver_order_list.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_driver_order_list_RowClick);
            this.gridView_driver_order_list.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_driver_order_list_CustomDrawCell);
            // 
            // ctr_pnl_state_buttons
            // 
            this.ctr_pnl_state_buttons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_pnl_state_buttons.Controls.Add(this.ctr_btn_message_to_driver);
            this.ctr_pnl_state_buttons.Controls.Add(this.ctr_btn_driver_order_state_complete);
            this.ctr_pnl_state_buttons.Controls.Add(this.ctr_btn_driver_order_state_delivery);
            this.ctr_pnl_state_buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_pnl_state_buttons.Location = new System.Drawing.Point(2, 102);
            this.ctr_pnl_state_buttons.Name = "ctr_pnl_state_buttons";
            this.ctr_pnl_state_buttons.Size = new System.Drawing.Size(480, 30);
            this.ctr_pnl_state_buttons.TabIndex = 8;
            // 
            // ctr_btn_message_to_driver
            // 
            this.ctr_btn_message_to_driver.AllowFocus = false;
            this.ctr_btn_message_to_driver.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctr_btn_message_to_driver.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.insertcomment_16x16;
            this.ctr_btn_message_to_driver.Location = new System.Drawing.Point(356, 0);
            this.ctr_btn_message_to_driver.Name = "ctr_btn_message_to_driver";
            this.ctr_btn_message_to_driver.Size = new System.Drawing.Size(124, 30);
            this.ctr_btn_message_to_driver.TabIndex = 33;
            this.ctr_btn_message_to_driver.Text = "메세지";
            this.ctr_btn_message_to_driver.Click += new System.EventHandler(this.ctr_btn_message_to_driver_Click);
            // 
            // ctr_btn_driver_order_state_complete
            // 
            this.ctr_btn_driver_order_state_complete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.ctr_btn_driver_order_state_complete.Appearance.Options.UseBackColor = true;
            this.ctr_btn_driver_order_state_complete.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_driver_order_state_complete.Location = new System.Drawing.Point(70, 0);
            this.ctr_btn_driver_order_state_complete.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ctr_btn_driver_order_state_complete.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctr_btn_driver_order_state_complete.Name = "ctr_btn_driver_order_state_complete";
            this.ctr_btn_driver_order_state_complete.Size = new System.Drawing.Size(70, 30);
            this.ctr_btn_driver_order_state_complete.TabIndex = 2;
            this.ctr_btn_driver_order_state_complete.Tag = "완료";
            this.ctr_btn_driver_order_state_complete.Text = "완료 0";
            this.ctr_btn_driver_order_state_complete.Click += new System.EventHandler(this.ctr_btn_driver_order_state_Click);
            // 
            // ctr_btn_driver_order_state_delivery
            // 
            this.ctr_btn_driver_order_state_delivery.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.ctr_btn_driver_order_state_delivery.Appearance.Options.UseBackColor = true;
            this.ctr_btn_driver_order_state_delivery.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_driver_order_state_delivery.Location = new System.Drawing.Point(0, 0);
            this.ctr_btn_driver_order_state_delivery.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ctr_btn_driver_order_state_delivery.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctr_btn_driver_order_state_delivery.Name = "ctr_btn_driver_order_state_delivery";
            this.ctr_btn_driver_order_state_delivery.Size = new System.Drawing.Size(70, 30);
            this.ctr_btn_driver_order_state_delivery.TabIndex = 1;
            this.ctr_btn_driver_order_state_delivery.Tag = "진행";
            this.ctr_btn_driver_order_state_delivery.Text = "진행 0";
            this.ctr_btn_driver_order_state_delivery.Click += new System.EventHandler(this.ctr_btn_driver_order_state_Click);
            // 
            // panelControl15
            // 
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Controls.Add(this.ctr_tbx_driver_contact_num);
            this.panelControl15.Controls.Add(this.labelControl5);
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl15.Location = new System.Drawing.Point(2, 77);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(480, 25);
            this.panelControl15.TabIndex = 7;
            // 
            // ctr_tbx_driver_contact_num
            // 
            this.ctr_tbx_driver_contact_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_driver_contact_num.Location = new System.Drawing.Point(110, 0);
            this.ctr_tbx_driver_contact_num.Name = "ctr_tbx_driver_contact_num";
            this.ctr_tbx_driver_contact_num.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_contact_num.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ctr_tbx_driver_contact_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_contact_num.Properties.ReadOnly = true;
            this.ctr_tbx_driver_contact_num.Size = new System.Drawing.Size(370, 25);
            this.ctr_tbx_driver_contact_num.TabIndex = 34;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.Location = new System.Drawing.Point(0, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 25);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "휴대폰번호";
            // 
            // panelControl14
            // 
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.ctr_tbx_driver_name_id);
            this.panelControl14.Controls.Add(this.labelControl3);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl14.Location = new System.Drawing.Point(2, 52);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(480, 25);
            this.panelControl14.TabIndex = 6;
            // 
            // ctr_tbx_driver_name_id
            // 
            this.ctr_tbx_driver_name_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_driver_name_id.Location = new System.Drawing.Point(110, 0);
            this.ctr_tbx_driver_name_id.Name = "ctr_tbx_driver_name_id";
            this.ctr_tbx_driver_name_id.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_name_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ctr_tbx_driver_name_id.Properties.AutoHeight = false;
            this.ctr_tbx_driver_name_id.Properties.ReadOnly = true;
            this.ctr_tbx_driver_name_id.Size = new System.Drawing.Size(370, 25);
            this.ctr_tbx_driver_name_id.TabIndex = 31;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(0, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 25);
            this.labelControl3.TabIndex = 29;
            this.labelControl3.Text = "닉네임 / 기사ID";
            // 
            // panelControl13
            // 
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.ctr_tbx_driver_company_name);
            this.panelControl13.Controls.Add(this.labelControl12);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl13.Location = new System.Drawing.Point(2, 27);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(480, 25);
            this.panelControl13.TabIndex = 5;
            // 
            // ctr_tbx_driver_company_name
            // 
            this.ctr_tbx_driver_company_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_driver_company_name.EditValue = "";
            this.ctr_tbx_driver_company_name.Location = new System.Drawing.Point(110, 0);
            this.ctr_tbx_driver_company_name.Name = "ctr_tbx_driver_company_name";
            this.ctr_tbx_driver_company_name.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_company_name.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ctr_tbx_driver_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_driver_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_driver_company_name.Size = new System.Drawing.Size(370, 25);
            this.ctr_tbx_driver_company_name.TabIndex = 31;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl12.Location = new System.Drawing.Point(0, 0);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 25);
            this.labelControl12.TabIndex = 30;
            this.labelControl12.Text = "소속 대리점";
            // 
            // panelControl16
            // 
            this.panelControl16.Controls.Add(this.labelControl4);
            this.panelControl16.Controls.Add(this.labelControl2);
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl16.Location = new System.Drawing.Point(2, 2);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(480, 25);
            this.panelControl16.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.Location = new System.Drawing.Point(27, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(451, 21);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "선택한 기사 정보";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_work_report_16x16;
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(25, 21);
            this.labelControl2.TabIndex = 27;
            // 
            // splitContainerControl_order_n_map
            // 
            this.splitContainerControl_order_n_map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_order_n_map.Horizontal = false;
            this.splitContainerControl_order_n_map.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl_order_n_map.Name = "splitContainerControl_order_n_map";
            // 
            // splitContainerControl_order_n_map.Panel1
            // 
            this.splitContainerControl_order_n_map.Panel1.Controls.Add(this.panelControl18);
            this.splitContainerControl_order_n_map.Panel1.Text = "Panel1";
            // 
            // splitContainerControl_order_n_map.Panel2
            // 
            this.splitContainerControl_order_n_map.Panel2.Controls.Add(this.panelControl19);
            this.splitContainerControl_order_n_map.Panel2.Text = "Panel2";
            this.splitContainerControl_order_n_map.Size = new System.Drawing.Size(864, 791);
            this.splitContainerControl_order_n_map.SplitterPosition = 158;
            this.splitContainerControl_order_n_map.TabIndex = 0;
            this.splitContainerControl_order_n_map.Text = "splitContainerControl3";
            // 
            // panelControl18
            // 
            this.panelControl18.Controls.Add(this.gridControl_received_order_list);
            this.panelControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl18.Location = new System.Drawing.Point(0, 0);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(864, 158);
            this.panelControl18.TabIndex = 0;
            // 
            // gridControl_received_order_list
            // 
            this.gridControl_received_order_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_received_order_list.Location = new System.Drawing.Point(2, 2);
            this.gridControl_received_order_list.MainView = this.gridView_received_order_list;
            this.gridControl_received_order_list.Name = "gridControl_received_order_list";
            this.gridControl_received_order_list.Size = new System.Drawing.Size(860, 154);
            this.gridControl_received_order_list.TabIndex = 33;
            this.gridControl_received_order_list.TabStop = false;
            this.gridControl_received_order_list.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_received_order_list});
            // 
            // gridView_received_order_list
            // 
            this.gridView_received_order_list.GridControl = this.gridControl_received_order_list;
            this.gridView_received_order_list.Name = "gridView_received_order_list";
            this.gridView_received_order_list.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_received_order_list_CustomDrawCell);
            this.gridView_received_order_list.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_received_order_list_SelectionChanged);
            this.gridView_received_order_list.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_received_order_list_CustomColumnSort);
            this.gridView_received_order_list.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridView_received_order_list_CustomRowFilter);
            this.gridView_received_order_list.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_received_order_list_CustomColumnDisplayText);
            // 
            // panelControl19
            // 
            this.panelControl19.Controls.Add(this.ctr_flyoutpanel_allocate_order_list);
            this.panelControl19.Controls.Add(this.web_map);
            this.panelControl19.Controls.Add(this.barDockControl3);
            this.panelControl19.Controls.Add(this.barDockControl4);
            this.panelControl19.Controls.Add(this.barDockControl2);
            this.panelControl19.Controls.Add(this.barDockControl1);
            this.panelControl19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl19.Location = new System.Drawing.Point(0, 0);
            this.panelControl19.Name = "panelControl19";
            this.panelControl19.Size = new System.Drawing.Size(864, 621);
            this.panelControl19.TabIndex = 1;
            // 
            // ctr_flyoutpanel_allocate_order_list
            // 
            this.ctr_flyoutpanel_allocate_order_list.Controls.Add(this.labelControl17);
            this.ctr_flyoutpanel_allocate_order_list.Controls.Add(this.labelControl18);
            this.ctr_flyoutpanel_allocate_order_list.Controls.Add(this.ctr_flyoutpanel_control_allocate_order_list);
            this.ctr_flyoutpanel_allocate_order_list.Location = new System.Drawing.Point(461, 4);
            this.ctr_flyoutpanel_allocate_order_list.Name = "ctr_flyoutpanel_allocate_order_list";
            this.ctr_flyoutpanel_allocate_order_list.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            this.ctr_flyoutpanel_allocate_order_list.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Slide;
            this.ctr_flyoutpanel_allocate_order_list.OptionsButtonPanel.ButtonPanelHeight = 28;
            this.ctr_flyoutpanel_allocate_order_list.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false)});
            this.ctr_flyoutpanel_allocate_order_list.OptionsButtonPanel.ShowButtonPanel = true;
            this.ctr_flyoutpanel_allocate_order_list.OwnerControl = this.gridControl_received_order_list;
            this.ctr_flyoutpanel_allocate_order_list.Padding = new System.Windows.Forms.Padding(0, 28, 0, 0);
            this.ctr_flyoutpanel_allocate_order_list.Size = new System.Drawing.Size(400, 270);
            this.ctr_flyoutpanel_allocate_order_list.TabIndex = 32;
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl17.Location = new System.Drawing.Point(29, 4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(135, 20);
            this.labelControl17.TabIndex = 27;
            this.labelControl17.Text = "배차정보";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl18.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_deduct_group_16x16;
            this.labelControl18.Location = new System.Drawing.Point(4, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(24, 20);
            this.labelControl18.TabIndex = 26;
            // 
            // ctr_flyoutpanel_control_allocate_order_list
            // 
            this.ctr_flyoutpanel_control_allocate_order_list.Controls.Add(this.ctr_btn_allocate_order_cancel);
            this.ctr_flyoutpanel_control_allocate_order_list.Controls.Add(this.ctr_btn_allocate_order_save);
            this.ctr_flyoutpanel_control_allocate_order_list.Controls.Add(this.ctr_lbl_allocate_order_message);
            this.ctr_flyoutpanel_control_allocate_order_list.Controls.Add(this.gridControl_allocate_order_list);
            this.ctr_flyoutpanel_control_allocate_order_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_flyoutpanel_control_allocate_order_list.FlyoutPanel = this.ctr_flyoutpanel_allocate_order_list;
            this.ctr_flyoutpanel_control_allocate_order_list.Location = new System.Drawing.Point(0, 28);
            this.ctr_flyoutpanel_control_allocate_order_list.Name = "ctr_flyoutpanel_control_allocate_order_list";
            this.ctr_flyoutpanel_control_allocate_order_list.Size = new System.Drawing.Size(400, 242);
            this.ctr_flyoutpanel_control_allocate_order_list.TabIndex = 0;
            // 
            // ctr_btn_allocate_order_cancel
            // 
            this.ctr_btn_allocate_order_cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctr_btn_allocate_order_cancel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.cancel_16x16;
            this.ctr_btn_allocate_order_cancel.Location = new System.Drawing.Point(200, 211);
            this.ctr_btn_allocate_order_cancel.Name = "ctr_btn_allocate_order_cancel";
            this.ctr_btn_allocate_order_cancel.Size = new System.Drawing.Size(198, 29);
            this.ctr_btn_allocate_order_cancel.TabIndex = 35;
            this.ctr_btn_allocate_order_cancel.Text = "취소";
            this.ctr_btn_allocate_order_cancel.Click += new System.EventHandler(this.ctr_btn_allocate_order_cancel_Click);
            // 
            // ctr_btn_allocate_order_save
            // 
            this.ctr_btn_allocate_order_save.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_allocate_order_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_allocate_order_save.Location = new System.Drawing.Point(2, 211);
            this.ctr_btn_allocate_order_save.Name = "ctr_btn_allocate_order_save";
            this.ctr_btn_allocate_order_save.Size = new System.Drawing.Size(198, 29);
            this.ctr_btn_allocate_order_save.TabIndex = 34;
            this.ctr_btn_allocate_order_save.Text = "확인";
            this.ctr_btn_allocate_order_save.Click += new System.EventHandler(this.ctr_btn_allocate_order_save_Click);
            // 
            // ctr_lbl_allocate_order_message
            // 
            this.ctr_lbl_allocate_order_message.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_allocate_order_message.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_allocate_order_message.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_allocate_order_message.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_lbl_allocate_order_message.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_lbl_allocate_order_message.Location = new System.Drawing.Point(2, 157);
            this.ctr_lbl_allocate_order_message.Name = "ctr_lbl_allocate_order_message";
            this.ctr_lbl_allocate_order_message.Size = new System.Drawing.Size(396, 54);
            this.ctr_lbl_allocate_order_message.TabIndex = 30;
            this.ctr_lbl_allocate_order_message.Text = "선택한 주문을 홍길동 기사님에게\r\n배차 하시겠습니까?";
            // 
            // gridControl_allocate_order_list
            // 
            this.gridControl_allocate_order_list.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl_allocate_order_list.Location = new System.Drawing.Point(2, 2);
            this.gridControl_allocate_order_list.MainView = this.gridView_allocate_order_list;
            this.gridControl_allocate_order_list.Name = "gridControl_allocate_order_list";
            this.gridControl_allocate_order_list.Size = new System.Drawing.Size(396, 155);
            this.gridControl_allocate_order_list.TabIndex = 27;
            this.gridControl_allocate_order_list.TabStop = false;
            this.gridControl_allocate_order_list.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_allocate_order_list});
            // 
            // gridView_allocate_order_list
            // 
            this.gridView_allocate_order_list.GridControl = this.gridControl_allocate_order_list;
            this.gridView_allocate_order_list.Name = "gridView_allocate_order_list";
            this.gridView_allocate_order_list.EndSorting += new System.EventHandler(this.gridView_allocate_order_list_EndSorting);
            this.gridView_allocate_order_list.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_allocate_order_list_CustomColumnDisplayText);
            // 
            // web_map
            // 
            this.web_map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.web_map.IsWebBrowserContextMenuEnabled = false;
            this.web_map.Location = new System.Drawing.Point(2, 2);
            this.web_map.MinimumSize = new System.Drawing.Size(20, 20);
            this.web_map.Name = "web_map";
            this.web_map.ScrollBarsEnabled = false;
            this.web_map.Size = new System.Drawing.Size(860, 617);
            this.web_map.TabIndex = 31;
            this.web_map.TabStop = false;
            this.web_map.WebBrowserShortcutsEnabled = false;
            this.web_map.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.web_map_DocumentCompleted);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(2, 2);
            this.barDockControl3.Manager = this.barManager;
            this.barDockControl3.Size = new System.Drawing.Size(0, 617);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(862, 2);
            this.barDockControl4.Manager = this.barManager;
            this.barDockControl4.Size = new System.Drawing.Size(0, 617);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(2, 619);
            this.barDockControl2.Manager = this.barManager;
            this.barDockControl2.Size = new System.Drawing.Size(860, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(2, 2);
            this.barDockControl1.Manager = this.barManager;
            this.barDockControl1.Size = new System.Drawing.Size(860, 0);
            // 
            // popupMenu_OrderState
            // 
            this.popupMenu_OrderState.Manager = this.barManager;
            this.popupMenu_OrderState.Name = "popupMenu_OrderState";
            // 
            // FormDlgDriverControlForKakao
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1384, 861);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl17);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormDlgDriverControlForKakao";
            this.Text = "GPS관제";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_refresh_timer)).EndInit();
            this.ctr_pnl_refresh_timer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_recevied_order_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_WorkingState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_main)).EndInit();
            this.splitContainerControl_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_driver)).EndInit();
            this.splitContainerControl_driver.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_driver_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_driver_list)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_driver_order_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_driver_order_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_state_buttons)).EndInit();
            this.ctr_pnl_state_buttons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_order_n_map)).EndInit();
            this.splitContainerControl_order_n_map.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_received_order_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_received_order_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            this.panelControl19.ResumeLayout(false);
            this.panelControl19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_flyoutpanel_allocate_order_list)).EndInit();
            this.ctr_flyoutpanel_allocate_order_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_flyoutpanel_control_allocate_order_list)).EndInit();
            this.ctr_flyoutpanel_control_allocate_order_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_allocate_order_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_allocate_order_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_OrderState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
