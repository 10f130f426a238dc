namespace BelleNor.CompanyUserPc
{
    partial class FormMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.btn_program_home = new DevExpress.XtraBars.BarButtonItem();
            this.btn_password_change = new DevExpress.XtraBars.BarButtonItem();
            this.btn_session_logout_setting = new DevExpress.XtraBars.BarButtonItem();
            this.btn_remote_help = new DevExpress.XtraBars.BarButtonItem();
            this.btn_program_exit = new DevExpress.XtraBars.BarButtonItem();
            this.btn_telserver_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_order_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_past_order_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_allocation = new DevExpress.XtraBars.BarButtonItem();
            this.btn_driver_control = new DevExpress.XtraBars.BarButtonItem();
            this.btn_driver_run = new DevExpress.XtraBars.BarButtonItem();
            this.btn_message_driver = new DevExpress.XtraBars.BarButtonItem();
            this.btn_message_shop = new DevExpress.XtraBars.BarButtonItem();
            this.btn_notify_shop = new DevExpress.XtraBars.BarButtonItem();
            this.btn_order_add = new DevExpress.XtraBars.BarButtonItem();
            this.btn_call_state = new DevExpress.XtraBars.BarButtonItem();
            this.btn_program_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_homepage = new DevExpress.XtraBars.BarButtonItem();
            this.btn_driver_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_driver_work_report_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_driver_order_fee_group = new DevExpress.XtraBars.BarButtonItem();
            this.btn_driver_deduct_group = new DevExpress.XtraBars.BarButtonItem();
            this.btn_driver_add = new DevExpress.XtraBars.BarButtonItem();
            this.btn_cash_move_company_to_driver = new DevExpress.XtraBars.BarButtonItem();
            this.btn_cash_move_shop_to_driver = new DevExpress.XtraBars.BarButtonItem();
            this.btn_driver_cash_point_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_vitual_account_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_user_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_user_authority_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_user_pc_certify = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_user_add = new DevExpress.XtraBars.BarButtonItem();
            this.btn_shop_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_shop_work_report_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_shop_van_batch_request = new DevExpress.XtraBars.BarButtonItem();
            this.btn_shop_van_management = new DevExpress.XtraBars.BarButtonItem();
            this.btn_shop_group_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_shop_franchise_menu_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_shop_delivery_combination_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_customer_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_shop_add = new DevExpress.XtraBars.BarButtonItem();
            this.btn_shop_excel_upload = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_add = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_work_report_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_notice_driver = new DevExpress.XtraBars.BarButtonItem();
            this.btn_notice_shop = new DevExpress.XtraBars.BarButtonItem();
            this.btn_notice_company = new DevExpress.XtraBars.BarButtonItem();
            this.btn_notice_add = new DevExpress.XtraBars.BarButtonItem();
            this.btn_system_operating_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_extern_api_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_authority_level_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_delivery_combination_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_share_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_shop_call_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_program_open_view_save = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_cash_point_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_shop_cash_point_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_cash_move_company_to_shop = new DevExpress.XtraBars.BarButtonItem();
            this.btn_cash_move_shop = new DevExpress.XtraBars.BarButtonItem();
            this.btn_cash_move_company = new DevExpress.XtraBars.BarButtonItem();
            this.status_sync_server = new DevExpress.XtraBars.BarStaticItem();
            this.statusbar_item_keyphone_svr = new DevExpress.XtraBars.BarStaticItem();
            this.status_login_company = new DevExpress.XtraBars.BarStaticItem();
            this.status_login_user = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_total = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_0 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_1 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_2 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_3 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_4 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_5 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_6 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_7 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_8 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_9 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_10 = new DevExpress.XtraBars.BarStaticItem();
            this.status_check_redraw_stop = new DevExpress.XtraBars.BarCheckItem();
            this.status_login_company_cash_amount = new DevExpress.XtraBars.BarStaticItem();
            this.tbx_notice_shop = new DevExpress.XtraBars.BarEditItem();
            this.tbx_notice_shop_edit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cbx_notice_shop = new DevExpress.XtraBars.BarEditItem();
            this.cbx_notice_shop_edit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.status_button_close_all_tab = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_cash_point_request = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_cash_point_request_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_web_site = new DevExpress.XtraBars.BarButtonItem();
            this.btn_tax_report_shop = new DevExpress.XtraBars.BarButtonItem();
            this.btn_driver_shop_deny_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_driver_shop_batch_deny = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_deduct_group = new DevExpress.XtraBars.BarButtonItem();
            this.btn_position_management = new DevExpress.XtraBars.BarButtonItem();
            this.btn_tax_report_driver = new DevExpress.XtraBars.BarButtonItem();
            this.btn_shop_order_registration_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_cash_point_report = new DevExpress.XtraBars.BarButtonItem();
            this.btn_driver_cash_deduct_private_setting = new DevExpress.XtraBars.BarButtonItem();
            this.btn_company_cash_deduct_private_setting = new DevExpress.XtraBars.BarButtonItem();
            this.btn_pg_card_pay_request_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_employment_insurance_permanent = new DevExpress.XtraBars.BarButtonItem();
            this.btn_employment_insurance_temporary = new DevExpress.XtraBars.BarButtonItem();
            this.btn_biz_company_list = new DevExpress.XtraBars.BarButtonItem();
            this.btn_driver_accident_insurance = new DevExpress.XtraBars.BarButtonItem();
            this.btn_order_excel_upload = new DevExpress.XtraBars.BarButtonItem();
            this.button_refresh_session = new DevExpress.XtraBars.BarButtonItem();
            this.btn_shop_order_setup = new DevExpress.XtraBars.BarButtonItem();
            this.btn_capture_setup = new DevExpress.XtraBars.BarButtonItem();
            this.rbp_order = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpg_order = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbp_driver = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpg_driver = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbp_shop = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpg_shop = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbp_company_user = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpg_company_user = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbp_company = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpg_company = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbp_calculate = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbp_notice = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpg_notice = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbp_group = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbp_setup = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel_Item_CtiRecvList = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.timer_watch_dog = new System.Windows.Forms.Timer(this.components);
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_notice_shop_edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_notice_shop_edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanel_Item_CtiRecvList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu;
            this.ribbon.ApplicationButtonImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.icon1;
            this.ribbon.ApplicationButtonKeyTip = "A";
            this.ribbon.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btn_password_change,
            this.btn_telserver_setup,
            this.btn_remote_help,
            this.btn_program_exit,
            this.btn_order_list,
            this.btn_past_order_list,
            this.btn_allocation,
            this.btn_driver_control,
            this.btn_driver_run,
            this.btn_message_driver,
            this.btn_message_shop,
            this.btn_notify_shop,
            this.btn_order_add,
            this.btn_call_state,
            this.btn_program_setup,
            this.btn_homepage,
            this.btn_driver_list,
            this.btn_driver_work_report_list,
            this.btn_driver_order_fee_group,
            this.btn_driver_deduct_group,
            this.btn_driver_add,
            this.btn_cash_move_company_to_driver,
            this.btn_cash_move_shop_to_driver,
            this.btn_driver_cash_point_list,
            this.btn_vitual_account_list,
            this.btn_company_user_list,
            this.btn_company_user_authority_setup,
            this.btn_company_user_pc_certify,
            this.btn_company_user_add,
            this.btn_shop_list,
            this.btn_shop_work_report_list,
            this.btn_shop_van_batch_request,
            this.btn_shop_van_management,
            this.btn_shop_group_setup,
            this.btn_shop_franchise_menu_setup,
            this.btn_shop_delivery_combination_setup,
            this.btn_company_customer_list,
            this.btn_shop_add,
            this.btn_shop_excel_upload,
            this.btn_company_list,
            this.btn_company_add,
            this.btn_company_work_report_list,
            this.btn_notice_driver,
            this.btn_notice_shop,
            this.btn_notice_company,
            this.btn_notice_add,
            this.btn_system_operating_setup,
            this.btn_extern_api_setup,
            this.btn_authority_level_setup,
            this.btn_company_delivery_combination_setup,
            this.btn_company_share_setup,
            this.btn_company_shop_call_setup,
            this.btn_program_open_view_save,
            this.btn_company_cash_point_list,
            this.btn_shop_cash_point_list,
            this.btn_cash_move_company_to_shop,
            this.btn_cash_move_shop,
            this.btn_cash_move_company,
            this.status_sync_server,
            this.statusbar_item_keyphone_svr,
            this.status_login_company,
            this.status_login_user,
            this.status_order_total,
            this.status_order_state_0,
            this.status_order_state_1,
            this.status_order_state_2,
            this.status_order_state_3,
            this.status_order_state_4,
            this.status_order_state_5,
            this.status_order_state_6,
            this.status_order_state_7,
            this.status_order_state_8,
            this.status_order_state_9,
            this.status_order_state_10,
            this.status_check_redraw_stop,
            this.status_login_company_cash_amount,
            this.tbx_notice_shop,
            this.cbx_notice_shop,
            this.status_button_close_all_tab,
            this.btn_company_cash_point_request,
            this.btn_company_cash_point_request_list,
            this.btn_web_site,
            this.btn_tax_report_shop,
            this.btn_driver_shop_deny_list,
            this.btn_driver_shop_batch_deny,
            this.btn_company_deduct_group,
            this.btn_position_management,
            this.btn_tax_report_driver,
            this.btn_shop_order_registration_setup,
            this.btn_company_cash_point_report,
            this.btn_program_home,
            this.btn_driver_cash_deduct_private_setting,
            this.btn_company_cash_deduct_private_setting,
            this.btn_pg_card_pay_request_list,
            this.btn_employment_insurance_permanent,
            this.btn_employment_insurance_temporary,
            this.btn_biz_company_list,
            this.btn_driver_accident_insurance,
            this.btn_order_excel_upload,
            this.btn_session_logout_setting,
            this.button_refresh_session,
            this.btn_shop_order_setup,
            this.btn_capture_setup});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 12;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbp_order,
            this.rbp_driver,
            this.rbp_shop,
            this.rbp_company_user,
            this.rbp_company,
            this.rbp_calculate,
            this.rbp_notice,
            this.rbp_group,
            this.rbp_setup});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.tbx_notice_shop_edit,
            this.cbx_notice_shop_edit});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1316, 130);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // applicationMenu
            // 
            this.applicationMenu.ItemLinks.Add(this.btn_program_home, "N");
            this.applicationMenu.ItemLinks.Add(this.btn_password_change, "P");
            this.applicationMenu.ItemLinks.Add(this.btn_session_logout_setting, true);
            this.applicationMenu.ItemLinks.Add(this.btn_remote_help, "R");
            this.applicationMenu.ItemLinks.Add(this.btn_program_exit, true, "X");
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.ribbon;
            // 
            // btn_program_home
            // 
            this.btn_program_home.Caption = "공지사항";
            this.btn_program_home.Description = "정기점검, 업데이트 공지";
            this.btn_program_home.Id = 25;
            this.btn_program_home.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.system_operation_setup_32x32;
            this.btn_program_home.Name = "btn_program_home";
            this.btn_program_home.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_program_home.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_program_home_ItemClick);
            // 
            // btn_password_change
            // 
            this.btn_password_change.Caption = "비밀번호 변경";
            this.btn_password_change.Description = "사용자 비밀번호 변경설정";
            this.btn_password_change.Id = 5;
            this.btn_password_change.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.password_change_32x32;
            this.btn_password_change.Name = "btn_password_change";
            this.btn_password_change.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_password_change.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_password_change_ItemClick);
            // 
            // btn_session_logout_setting
            // 
            this.btn_session_logout_setting.Caption = "자동 종료 설정";
            this.btn_session_logout_setting.Description = "PC미동작 시 종료 시간 설정";
            this.btn_session_logout_setting.Id = 3;
            this.btn_session_logout_setting.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.icon_session_logout;
            this.btn_session_logout_setting.Name = "btn_session_logout_setting";
            this.btn_session_logout_setting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_session_logout_setting_ItemClick);
            // 
            // btn_remote_help
            // 
            this.btn_remote_help.Caption = "원격지원";
            this.btn_remote_help.Description = "PC 원격지원";
            this.btn_remote_help.Id = 9;
            this.btn_remote_help.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.remote_help_32x32;
            this.btn_remote_help.LargeWidth = 70;
            this.btn_remote_help.Name = "btn_remote_help";
            this.btn_remote_help.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_remote_help.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_remote_help_ItemClick);
            // 
            // btn_program_exit
            // 
            this.btn_program_exit.Caption = "프로그램 종료";
            this.btn_program_exit.Description = "프로그램 종료";
            this.btn_program_exit.Id = 11;
            this.btn_program_exit.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.program_exit_32x32;
            this.btn_program_exit.Name = "btn_program_exit";
            this.btn_program_exit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_program_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_program_exit_ItemClick);
            // 
            // btn_telserver_setup
            // 
            this.btn_telserver_setup.Id = 32;
            this.btn_telserver_setup.Name = "btn_telserver_setup";
            // 
            // btn_order_list
            // 
            this.btn_order_list.Caption = "접수콜";
            this.btn_order_list.Id = 1;
            this.btn_order_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_list_32x32;
            this.btn_order_list.LargeWidth = 70;
            this.btn_order_list.Name = "btn_order_list";
            this.btn_order_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_order_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_order_list_ItemClick);
            // 
            // btn_past_order_list
            // 
            this.btn_past_order_list.Caption = "이전콜";
            this.btn_past_order_list.Id = 2;
            this.btn_past_order_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_past_list_32x32;
            this.btn_past_order_list.LargeWidth = 70;
            this.btn_past_order_list.Name = "btn_past_order_list";
            this.btn_past_order_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_past_order_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_past_order_list_ItemClick);
            // 
            // btn_allocation
            // 
            this.btn_allocation.Caption = "배차현황";
            this.btn_allocation.Id = 2;
            this.btn_allocation.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.allocation_32x32;
            this.btn_allocation.LargeWidth = 70;
            this.btn_allocation.Name = "btn_allocation";
            this.btn_allocation.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_allocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_allocation_ItemClick);
            // 
            // btn_driver_control
            // 
            this.btn_driver_control.Caption = "GPS관제";
            this.btn_driver_control.Id = 3;
            this.btn_driver_control.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_control_32x32;
            this.btn_driver_control.LargeWidth = 70;
            this.btn_driver_control.Name = "btn_driver_control";
            this.btn_driver_control.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_driver_control.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_control_ItemClick);
            // 
            // btn_driver_run
            // 
            this.btn_driver_run.Caption = "기사현황";
            this.btn_driver_run.Id = 5;
            this.btn_driver_run.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_run_32x32;
            this.btn_driver_run.LargeWidth = 70;
            this.btn_driver_run.Name = "btn_driver_run";
            this.btn_driver_run.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_driver_run.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_run_ItemClick);
            // 
            // btn_message_driver
            // 
            this.btn_message_driver.Caption = "기사\r\n메시지";
            this.btn_message_driver.Id = 6;
            this.btn_message_driver.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.talk_message_to_driver_32x32;
            this.btn_message_driver.LargeWidth = 70;
            this.btn_message_driver.Name = "btn_message_driver";
            this.btn_message_driver.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_message_driver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_message_driver_ItemClick);
            // 
            // btn_message_shop
            // 
            this.btn_message_shop.Caption = "가맹점\r\n메시지";
            this.btn_message_shop.Id = 7;
            this.btn_message_shop.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.talk_message_to_shop_32x32;
            this.btn_message_shop.LargeWidth = 70;
            this.btn_message_shop.Name = "btn_message_shop";
            this.btn_message_shop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_message_shop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_message_shop_ItemClick);
            // 
            // btn_notify_shop
            // 
            this.btn_notify_shop.Caption = "픽업시간 알림";
            this.btn_notify_shop.Id = 8;
            this.btn_notify_shop.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_notify_32x32;
            this.btn_notify_shop.LargeWidth = 70;
            this.btn_notify_shop.Name = "btn_notify_shop";
            this.btn_notify_shop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_notify_shop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_notify_shop_ItemClick);
            // 
            // btn_order_add
            // 
            this.btn_order_add.Caption = "콜 접수";
            this.btn_order_add.Id = 9;
            this.btn_order_add.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_add_32x32;
            this.btn_order_add.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.btn_order_add.LargeWidth = 70;
            this.btn_order_add.Name = "btn_order_add";
            this.btn_order_add.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_order_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_order_add_ItemClick);
            // 
            // btn_call_state
            // 
            this.btn_call_state.Caption = "운행설정";
            this.btn_call_state.Id = 14;
            this.btn_call_state.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.iconsettrafficlightsrimmed3_32x32;
            this.btn_call_state.LargeWidth = 70;
            this.btn_call_state.Name = "btn_call_state";
            this.btn_call_state.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_call_state.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_call_state_ItemClick);
            // 
            // btn_program_setup
            // 
            this.btn_program_setup.Caption = "환경설정";
            this.btn_program_setup.Description = "프로그램 UI 및 장치 설정";
            this.btn_program_setup.Id = 1;
            this.btn_program_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.program_setup_32x32;
            this.btn_program_setup.LargeWidth = 70;
            this.btn_program_setup.Name = "btn_program_setup";
            this.btn_program_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_program_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_program_setup_ItemClick);
            // 
            // btn_homepage
            // 
            this.btn_homepage.Caption = "홈";
            this.btn_homepage.Id = 2;
            this.btn_homepage.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.home_32x32;
            this.btn_homepage.LargeWidth = 70;
            this.btn_homepage.Name = "btn_homepage";
            this.btn_homepage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_homepage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_homepage_ItemClick);
            // 
            // btn_driver_list
            // 
            this.btn_driver_list.Caption = "기사관리";
            this.btn_driver_list.Id = 3;
            this.btn_driver_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_list_32x32;
            this.btn_driver_list.LargeWidth = 70;
            this.btn_driver_list.Name = "btn_driver_list";
            this.btn_driver_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_driver_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_list_ItemClick);
            // 
            // btn_driver_work_report_list
            // 
            this.btn_driver_work_report_list.Caption = "기사별 통계";
            this.btn_driver_work_report_list.Id = 6;
            this.btn_driver_work_report_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_work_report_32x32;
            this.btn_driver_work_report_list.LargeWidth = 70;
            this.btn_driver_work_report_list.Name = "btn_driver_work_report_list";
            this.btn_driver_work_report_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_driver_work_report_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_work_report_list_ItemClick);
            // 
            // btn_driver_order_fee_group
            // 
            this.btn_driver_order_fee_group.Caption = "수수료 설정";
            this.btn_driver_order_fee_group.Id = 10;
            this.btn_driver_order_fee_group.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_fee_group_32x32;
            this.btn_driver_order_fee_group.LargeWidth = 70;
            this.btn_driver_order_fee_group.Name = "btn_driver_order_fee_group";
            this.btn_driver_order_fee_group.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_driver_order_fee_group.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_order_fee_group_ItemClick);
            // 
            // btn_driver_deduct_group
            // 
            this.btn_driver_deduct_group.Caption = "기사 그룹차감";
            this.btn_driver_deduct_group.Id = 11;
            this.btn_driver_deduct_group.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_deduct_group_32x32;
            this.btn_driver_deduct_group.LargeWidth = 70;
            this.btn_driver_deduct_group.Name = "btn_driver_deduct_group";
            this.btn_driver_deduct_group.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_driver_deduct_group.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_deduct_group_ItemClick);
            // 
            // btn_driver_add
            // 
            this.btn_driver_add.Caption = "기사등록";
            this.btn_driver_add.Id = 14;
            this.btn_driver_add.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_add_32x32;
            this.btn_driver_add.LargeWidth = 70;
            this.btn_driver_add.Name = "btn_driver_add";
            this.btn_driver_add.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_driver_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_add_ItemClick);
            // 
            // btn_cash_move_company_to_driver
            // 
            this.btn_cash_move_company_to_driver.Caption = "적립금이동\r\n(대리점↔기사)";
            this.btn_cash_move_company_to_driver.Id = 15;
            this.btn_cash_move_company_to_driver.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_cash_charge_32x32;
            this.btn_cash_move_company_to_driver.LargeWidth = 100;
            this.btn_cash_move_company_to_driver.Name = "btn_cash_move_company_to_driver";
            this.btn_cash_move_company_to_driver.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_cash_move_company_to_driver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_charge_ItemClick);
            // 
            // btn_cash_move_shop_to_driver
            // 
            this.btn_cash_move_shop_to_driver.Caption = "적립금이동\r\n(가맹점↔기사)";
            this.btn_cash_move_shop_to_driver.Id = 16;
            this.btn_cash_move_shop_to_driver.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_cash_move_32x32;
            this.btn_cash_move_shop_to_driver.LargeWidth = 100;
            this.btn_cash_move_shop_to_driver.Name = "btn_cash_move_shop_to_driver";
            this.btn_cash_move_shop_to_driver.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_cash_move_shop_to_driver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_cash_move_shop_to_driver_ItemClick);
            // 
            // btn_driver_cash_point_list
            // 
            this.btn_driver_cash_point_list.Caption = "기사\r\n적립금 내역";
            this.btn_driver_cash_point_list.Id = 17;
            this.btn_driver_cash_point_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_cash_list_32x32;
            this.btn_driver_cash_point_list.LargeWidth = 85;
            this.btn_driver_cash_point_list.Name = "btn_driver_cash_point_list";
            this.btn_driver_cash_point_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_driver_cash_point_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_cash_point_list_ItemClick);
            // 
            // btn_vitual_account_list
            // 
            this.btn_vitual_account_list.Caption = "가상계좌\r\n입금내역";
            this.btn_vitual_account_list.Id = 19;
            this.btn_vitual_account_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_virtual_account_list_32x32;
            this.btn_vitual_account_list.LargeWidth = 70;
            this.btn_vitual_account_list.Name = "btn_vitual_account_list";
            this.btn_vitual_account_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_vitual_account_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_vitual_account_list_ItemClick);
            // 
            // btn_company_user_list
            // 
            this.btn_company_user_list.Caption = "사용자 관리";
            this.btn_company_user_list.Id = 20;
            this.btn_company_user_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_user_list_32x32;
            this.btn_company_user_list.LargeWidth = 70;
            this.btn_company_user_list.Name = "btn_company_user_list";
            this.btn_company_user_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_user_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_user_list_ItemClick);
            // 
            // btn_company_user_authority_setup
            // 
            this.btn_company_user_authority_setup.Caption = "사용자 권한설정";
            this.btn_company_user_authority_setup.Id = 22;
            this.btn_company_user_authority_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_user_authority_setup_32x32;
            this.btn_company_user_authority_setup.LargeWidth = 70;
            this.btn_company_user_authority_setup.Name = "btn_company_user_authority_setup";
            this.btn_company_user_authority_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_user_authority_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_user_authority_setup_ItemClick);
            // 
            // btn_company_user_pc_certify
            // 
            this.btn_company_user_pc_certify.Caption = "인증\r\n관리";
            this.btn_company_user_pc_certify.Id = 23;
            this.btn_company_user_pc_certify.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.bouser_32x32;
            this.btn_company_user_pc_certify.LargeWidth = 70;
            this.btn_company_user_pc_certify.Name = "btn_company_user_pc_certify";
            this.btn_company_user_pc_certify.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_user_pc_certify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_company_user_pc_certify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_user_certify_ItemClick);
            // 
            // btn_company_user_add
            // 
            this.btn_company_user_add.Caption = "사용자 등록";
            this.btn_company_user_add.Id = 24;
            this.btn_company_user_add.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_user_add_32x32;
            this.btn_company_user_add.LargeWidth = 70;
            this.btn_company_user_add.Name = "btn_company_user_add";
            this.btn_company_user_add.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_user_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_user_add_ItemClick);
            // 
            // btn_shop_list
            // 
            this.btn_shop_list.Caption = "가맹점\r\n관리";
            this.btn_shop_list.Id = 26;
            this.btn_shop_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_list_32x32;
            this.btn_shop_list.LargeWidth = 70;
            this.btn_shop_list.Name = "btn_shop_list";
            this.btn_shop_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_shop_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_list_ItemClick);
            // 
            // btn_shop_work_report_list
            // 
            this.btn_shop_work_report_list.Caption = "가맹점별 통계";
            this.btn_shop_work_report_list.Id = 39;
            this.btn_shop_work_report_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_order_report_list_32x32;
            this.btn_shop_work_report_list.LargeWidth = 70;
            this.btn_shop_work_report_list.Name = "btn_shop_work_report_list";
            this.btn_shop_work_report_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_shop_work_report_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_work_report_list_ItemClick);
            // 
            // btn_shop_van_batch_request
            // 
            this.btn_shop_van_batch_request.Caption = "VAN 일괄등록";
            this.btn_shop_van_batch_request.Id = 40;
            this.btn_shop_van_batch_request.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_van_batch_request_32x32;
            this.btn_shop_van_batch_request.LargeWidth = 70;
            this.btn_shop_van_batch_request.Name = "btn_shop_van_batch_request";
            this.btn_shop_van_batch_request.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_shop_van_batch_request.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_van_batch_request_ItemClick);
            // 
            // btn_shop_van_management
            // 
            this.btn_shop_van_management.Caption = "VAN 요청관리";
            this.btn_shop_van_management.Id = 41;
            this.btn_shop_van_management.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_van_request_32x32;
            this.btn_shop_van_management.LargeWidth = 70;
            this.btn_shop_van_management.Name = "btn_shop_van_management";
            this.btn_shop_van_management.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_shop_van_management.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_van_management_ItemClick);
            // 
            // btn_shop_group_setup
            // 
            this.btn_shop_group_setup.Caption = "그룹\r\n설정";
            this.btn_shop_group_setup.Id = 42;
            this.btn_shop_group_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_group_32x32;
            this.btn_shop_group_setup.LargeWidth = 70;
            this.btn_shop_group_setup.Name = "btn_shop_group_setup";
            this.btn_shop_group_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_shop_group_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_group_setup_ItemClick);
            // 
            // btn_shop_franchise_menu_setup
            // 
            this.btn_shop_franchise_menu_setup.Caption = "F/C\r\n메뉴설정";
            this.btn_shop_franchise_menu_setup.Id = 44;
            this.btn_shop_franchise_menu_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_fc_menu_32x32;
            this.btn_shop_franchise_menu_setup.LargeWidth = 70;
            this.btn_shop_franchise_menu_setup.Name = "btn_shop_franchise_menu_setup";
            this.btn_shop_franchise_menu_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_shop_franchise_menu_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_shop_franchise_menu_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_franchise_menu_setup_ItemClick);
            // 
            // btn_shop_delivery_combination_setup
            // 
            this.btn_shop_delivery_combination_setup.Caption = "운영설정";
            this.btn_shop_delivery_combination_setup.Id = 45;
            this.btn_shop_delivery_combination_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.delivery_combination_setup_32x32;
            this.btn_shop_delivery_combination_setup.LargeWidth = 70;
            this.btn_shop_delivery_combination_setup.Name = "btn_shop_delivery_combination_setup";
            this.btn_shop_delivery_combination_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_shop_delivery_combination_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_delivery_combination_setup_ItemClick);
            // 
            // btn_company_customer_list
            // 
            this.btn_company_customer_list.Caption = "고객\r\n목록";
            this.btn_company_customer_list.Id = 46;
            this.btn_company_customer_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.customer_32x32;
            this.btn_company_customer_list.LargeWidth = 70;
            this.btn_company_customer_list.Name = "btn_company_customer_list";
            this.btn_company_customer_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_customer_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_customer_list_ItemClick);
            // 
            // btn_shop_add
            // 
            this.btn_shop_add.Caption = "가맹점\r\n등록";
            this.btn_shop_add.Id = 47;
            this.btn_shop_add.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_add_32x32;
            this.btn_shop_add.LargeWidth = 70;
            this.btn_shop_add.Name = "btn_shop_add";
            this.btn_shop_add.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_shop_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_add_ItemClick);
            // 
            // btn_shop_excel_upload
            // 
            this.btn_shop_excel_upload.Caption = "가맹점\r\n일괄등록";
            this.btn_shop_excel_upload.Id = 30;
            this.btn_shop_excel_upload.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_upload;
            this.btn_shop_excel_upload.LargeWidth = 70;
            this.btn_shop_excel_upload.Name = "btn_shop_excel_upload";
            this.btn_shop_excel_upload.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_shop_excel_upload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_excel_upload_ItemClick);
            // 
            // btn_company_list
            // 
            this.btn_company_list.Caption = "대리점 관리";
            this.btn_company_list.Id = 48;
            this.btn_company_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_list_32x32;
            this.btn_company_list.LargeWidth = 70;
            this.btn_company_list.Name = "btn_company_list";
            this.btn_company_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_list_ItemClick);
            // 
            // btn_company_add
            // 
            this.btn_company_add.Caption = "대리점 등록";
            this.btn_company_add.Id = 50;
            this.btn_company_add.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_add_32x32;
            this.btn_company_add.LargeWidth = 70;
            this.btn_company_add.Name = "btn_company_add";
            this.btn_company_add.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_add_ItemClick);
            // 
            // btn_company_work_report_list
            // 
            this.btn_company_work_report_list.Caption = "대리점별 통계";
            this.btn_company_work_report_list.Id = 53;
            this.btn_company_work_report_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_work_report_list_32x32;
            this.btn_company_work_report_list.LargeWidth = 70;
            this.btn_company_work_report_list.Name = "btn_company_work_report_list";
            this.btn_company_work_report_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_work_report_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_work_report_list_ItemClick);
            // 
            // btn_notice_driver
            // 
            this.btn_notice_driver.Caption = "기사\r\n공지";
            this.btn_notice_driver.Id = 54;
            this.btn_notice_driver.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_notice_board_32x32;
            this.btn_notice_driver.LargeWidth = 70;
            this.btn_notice_driver.Name = "btn_notice_driver";
            this.btn_notice_driver.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_notice_driver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_notice_driver_ItemClick);
            // 
            // btn_notice_shop
            // 
            this.btn_notice_shop.Caption = "가맹점\r\n공지";
            this.btn_notice_shop.Id = 55;
            this.btn_notice_shop.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_notice_board_32x32;
            this.btn_notice_shop.LargeWidth = 70;
            this.btn_notice_shop.Name = "btn_notice_shop";
            this.btn_notice_shop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_notice_shop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_notice_shop_ItemClick);
            // 
            // btn_notice_company
            // 
            this.btn_notice_company.Caption = "대리점 공지";
            this.btn_notice_company.Id = 56;
            this.btn_notice_company.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_notice_board_32x32;
            this.btn_notice_company.LargeWidth = 70;
            this.btn_notice_company.Name = "btn_notice_company";
            this.btn_notice_company.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_notice_company.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_notice_company_ItemClick);
            // 
            // btn_notice_add
            // 
            this.btn_notice_add.Caption = "공지\r\n등록";
            this.btn_notice_add.Id = 57;
            this.btn_notice_add.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.notes_32x32;
            this.btn_notice_add.LargeWidth = 70;
            this.btn_notice_add.Name = "btn_notice_add";
            this.btn_notice_add.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_notice_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_notice_add_ItemClick);
            // 
            // btn_system_operating_setup
            // 
            this.btn_system_operating_setup.Caption = "프로그램\r\n운영설정";
            this.btn_system_operating_setup.Id = 58;
            this.btn_system_operating_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.system_operation_setup_32x32;
            this.btn_system_operating_setup.LargeWidth = 70;
            this.btn_system_operating_setup.Name = "btn_system_operating_setup";
            this.btn_system_operating_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_system_operating_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_system_operating_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_system_operating_setup_ItemClick);
            // 
            // btn_extern_api_setup
            // 
            this.btn_extern_api_setup.Caption = "시스템\r\nAPI설정";
            this.btn_extern_api_setup.Id = 59;
            this.btn_extern_api_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.system_api_setup_32x32;
            this.btn_extern_api_setup.LargeWidth = 70;
            this.btn_extern_api_setup.Name = "btn_extern_api_setup";
            this.btn_extern_api_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_extern_api_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_extern_api_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_system_extern_api_setup_ItemClick);
            // 
            // btn_authority_level_setup
            // 
            this.btn_authority_level_setup.Caption = "사용자 권한등급 설정";
            this.btn_authority_level_setup.Id = 60;
            this.btn_authority_level_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.authority_level_setup_32x32;
            this.btn_authority_level_setup.LargeWidth = 100;
            this.btn_authority_level_setup.Name = "btn_authority_level_setup";
            this.btn_authority_level_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_authority_level_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_authority_level_setup_ItemClick);
            // 
            // btn_company_delivery_combination_setup
            // 
            this.btn_company_delivery_combination_setup.Caption = "운영설정";
            this.btn_company_delivery_combination_setup.Id = 3;
            this.btn_company_delivery_combination_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.delivery_combination_setup_32x32;
            this.btn_company_delivery_combination_setup.LargeWidth = 70;
            this.btn_company_delivery_combination_setup.Name = "btn_company_delivery_combination_setup";
            this.btn_company_delivery_combination_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_delivery_combination_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_delivery_combination_setup_ItemClick);
            // 
            // btn_company_share_setup
            // 
            this.btn_company_share_setup.Caption = "공유설정";
            this.btn_company_share_setup.CausesValidation = true;
            this.btn_company_share_setup.Id = 4;
            this.btn_company_share_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_share_32x32;
            this.btn_company_share_setup.LargeWidth = 70;
            this.btn_company_share_setup.Name = "btn_company_share_setup";
            this.btn_company_share_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_share_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_share_setup_ItemClick);
            // 
            // btn_company_shop_call_setup
            // 
            this.btn_company_shop_call_setup.Caption = "대리점\r\n할증설정";
            this.btn_company_shop_call_setup.Id = 5;
            this.btn_company_shop_call_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_cash_point_report_32x32;
            this.btn_company_shop_call_setup.LargeWidth = 70;
            this.btn_company_shop_call_setup.Name = "btn_company_shop_call_setup";
            this.btn_company_shop_call_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_shop_call_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_shop_call_setup_ItemClick);
            // 
            // btn_program_open_view_save
            // 
            this.btn_program_open_view_save.Caption = "화면저장";
            this.btn_program_open_view_save.Description = "열린 화면 저장";
            this.btn_program_open_view_save.Id = 7;
            this.btn_program_open_view_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.view_save_32x32;
            this.btn_program_open_view_save.LargeWidth = 70;
            this.btn_program_open_view_save.Name = "btn_program_open_view_save";
            this.btn_program_open_view_save.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_program_open_view_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_program_open_view_save_ItemClick);
            // 
            // btn_company_cash_point_list
            // 
            this.btn_company_cash_point_list.Caption = "대리점\r\n적립금 내역";
            this.btn_company_cash_point_list.Id = 56;
            this.btn_company_cash_point_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_cash_list_32x32;
            this.btn_company_cash_point_list.LargeWidth = 85;
            this.btn_company_cash_point_list.Name = "btn_company_cash_point_list";
            this.btn_company_cash_point_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_cash_point_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_point_list_ItemClick);
            // 
            // btn_shop_cash_point_list
            // 
            this.btn_shop_cash_point_list.Caption = "가맹점\r\n적립금 내역";
            this.btn_shop_cash_point_list.Id = 57;
            this.btn_shop_cash_point_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_cash_list_32x32;
            this.btn_shop_cash_point_list.LargeWidth = 85;
            this.btn_shop_cash_point_list.Name = "btn_shop_cash_point_list";
            this.btn_shop_cash_point_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_shop_cash_point_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_cash_point_list_ItemClick);
            // 
            // btn_cash_move_company_to_shop
            // 
            this.btn_cash_move_company_to_shop.Caption = "적립금이동\r\n(대리점↔가맹점)";
            this.btn_cash_move_company_to_shop.Id = 1;
            this.btn_cash_move_company_to_shop.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_cash_charge_32x32;
            this.btn_cash_move_company_to_shop.LargeWidth = 100;
            this.btn_cash_move_company_to_shop.Name = "btn_cash_move_company_to_shop";
            this.btn_cash_move_company_to_shop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_cash_move_company_to_shop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_charge_ItemClick);
            // 
            // btn_cash_move_shop
            // 
            this.btn_cash_move_shop.Caption = "적립금이동\r\n(기사↔가맹점)";
            this.btn_cash_move_shop.Id = 2;
            this.btn_cash_move_shop.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_cash_move_32x32;
            this.btn_cash_move_shop.LargeWidth = 85;
            this.btn_cash_move_shop.Name = "btn_cash_move_shop";
            this.btn_cash_move_shop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_cash_move_shop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_cash_move_shop_ItemClick);
            // 
            // btn_cash_move_company
            // 
            this.btn_cash_move_company.Caption = "적립금이동\r\n(대리점간)";
            this.btn_cash_move_company.Id = 3;
            this.btn_cash_move_company.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_cash_move_32x32;
            this.btn_cash_move_company.LargeWidth = 85;
            this.btn_cash_move_company.Name = "btn_cash_move_company";
            this.btn_cash_move_company.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_cash_move_company.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_cash_move_company_ItemClick);
            // 
            // status_sync_server
            // 
            this.status_sync_server.Caption = "통신";
            this.status_sync_server.Id = 1;
            this.status_sync_server.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_change_16x16;
            this.status_sync_server.Name = "status_sync_server";
            // 
            // statusbar_item_keyphone_svr
            // 
            this.statusbar_item_keyphone_svr.Caption = "키폰";
            this.statusbar_item_keyphone_svr.Id = 2;
            this.statusbar_item_keyphone_svr.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.keyphone_setup_16x16;
            this.statusbar_item_keyphone_svr.Name = "statusbar_item_keyphone_svr";
            this.statusbar_item_keyphone_svr.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_login_company
            // 
            this.status_login_company.Caption = "대리점";
            this.status_login_company.Id = 3;
            this.status_login_company.Name = "status_login_company";
            // 
            // status_login_user
            // 
            this.status_login_user.Caption = "로그인 유저";
            this.status_login_user.Id = 4;
            this.status_login_user.Name = "status_login_user";
            // 
            // status_order_total
            // 
            this.status_order_total.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_total.Caption = "전체:0";
            this.status_order_total.Id = 28;
            this.status_order_total.Name = "status_order_total";
            this.status_order_total.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_order_state_0
            // 
            this.status_order_state_0.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_0.Caption = "보류:0";
            this.status_order_state_0.Id = 29;
            this.status_order_state_0.Name = "status_order_state_0";
            this.status_order_state_0.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_order_state_1
            // 
            this.status_order_state_1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_1.Caption = "예약:0";
            this.status_order_state_1.Id = 30;
            this.status_order_state_1.Name = "status_order_state_1";
            this.status_order_state_1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_order_state_2
            // 
            this.status_order_state_2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_2.Caption = "접수:0";
            this.status_order_state_2.Id = 31;
            this.status_order_state_2.Name = "status_order_state_2";
            this.status_order_state_2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_order_state_3
            // 
            this.status_order_state_3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_3.Caption = "요청:0";
            this.status_order_state_3.Id = 32;
            this.status_order_state_3.Name = "status_order_state_3";
            this.status_order_state_3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_order_state_4
            // 
            this.status_order_state_4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_4.Caption = "배차:0";
            this.status_order_state_4.Id = 33;
            this.status_order_state_4.Name = "status_order_state_4";
            this.status_order_state_4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_order_state_5
            // 
            this.status_order_state_5.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_5.Caption = "픽업:0";
            this.status_order_state_5.Id = 34;
            this.status_order_state_5.Name = "status_order_state_5";
            this.status_order_state_5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_order_state_6
            // 
            this.status_order_state_6.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_6.Caption = "완료:0";
            this.status_order_state_6.Id = 35;
            this.status_order_state_6.Name = "status_order_state_6";
            this.status_order_state_6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_order_state_7
            // 
            this.status_order_state_7.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_7.Caption = "취소:0";
            this.status_order_state_7.Id = 36;
            this.status_order_state_7.Name = "status_order_state_7";
            this.status_order_state_7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_order_state_8
            // 
            this.status_order_state_8.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_8.Caption = "사고:0";
            this.status_order_state_8.Id = 37;
            this.status_order_state_8.Name = "status_order_state_8";
            this.status_order_state_8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_order_state_9
            // 
            this.status_order_state_9.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_9.Caption = "문의:0";
            this.status_order_state_9.Id = 38;
            this.status_order_state_9.Name = "status_order_state_9";
            this.status_order_state_9.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // status_order_state_10
            // 
            this.status_order_state_10.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_10.Caption = "보류:0";
            this.status_order_state_10.Id = 40;
            this.status_order_state_10.Name = "status_order_state_10";
            // 
            // status_check_redraw_stop
            // 
            this.status_check_redraw_stop.Caption = "자동";
            this.status_check_redraw_stop.Id = 61;
            this.status_check_redraw_stop.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.play_16x16;
            this.status_check_redraw_stop.ImageOptions.LargeImage = global::BelleNor.CompanyUserPc.Properties.Resources.play_32x32;
            this.status_check_redraw_stop.Name = "status_check_redraw_stop";
            this.status_check_redraw_stop.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.status_check_redraw_stop_CheckedChanged);
            // 
            // status_login_company_cash_amount
            // 
            this.status_login_company_cash_amount.Caption = "적립금 : 0원";
            this.status_login_company_cash_amount.Id = 9;
            this.status_login_company_cash_amount.Name = "status_login_company_cash_amount";
            // 
            // tbx_notice_shop
            // 
            this.tbx_notice_shop.Caption = "입력";
            this.tbx_notice_shop.Edit = this.tbx_notice_shop_edit;
            this.tbx_notice_shop.EditWidth = 200;
            this.tbx_notice_shop.Id = 11;
            this.tbx_notice_shop.Name = "tbx_notice_shop";
            // 
            // tbx_notice_shop_edit
            // 
            this.tbx_notice_shop_edit.AutoHeight = false;
            this.tbx_notice_shop_edit.Name = "tbx_notice_shop_edit";
            this.tbx_notice_shop_edit.NullValuePrompt = "공지문구 직접 입력";
            this.tbx_notice_shop_edit.NullValuePromptShowForEmptyValue = true;
            // 
            // cbx_notice_shop
            // 
            this.cbx_notice_shop.Caption = "선택";
            this.cbx_notice_shop.Edit = this.cbx_notice_shop_edit;
            this.cbx_notice_shop.EditWidth = 200;
            this.cbx_notice_shop.Id = 12;
            this.cbx_notice_shop.Name = "cbx_notice_shop";
            // 
            // cbx_notice_shop_edit
            // 
            this.cbx_notice_shop_edit.AutoHeight = false;
            this.cbx_notice_shop_edit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_notice_shop_edit.DropDownRows = 10;
            this.cbx_notice_shop_edit.Name = "cbx_notice_shop_edit";
            this.cbx_notice_shop_edit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // status_button_close_all_tab
            // 
            this.status_button_close_all_tab.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_button_close_all_tab.Caption = "모든 창 닫기";
            this.status_button_close_all_tab.Id = 9;
            this.status_button_close_all_tab.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.closeheaderandfooter_16x16;
            this.status_button_close_all_tab.ImageOptions.LargeImage = global::BelleNor.CompanyUserPc.Properties.Resources.closeheaderandfooter_32x32;
            this.status_button_close_all_tab.Name = "status_button_close_all_tab";
            this.status_button_close_all_tab.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.status_button_close_all_tab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.status_button_close_all_tab_ItemClick);
            // 
            // btn_company_cash_point_request
            // 
            this.btn_company_cash_point_request.Caption = "대리점 적립금 지급요청";
            this.btn_company_cash_point_request.Id = 10;
            this.btn_company_cash_point_request.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_cash_point_request_32x32;
            this.btn_company_cash_point_request.LargeWidth = 100;
            this.btn_company_cash_point_request.Name = "btn_company_cash_point_request";
            this.btn_company_cash_point_request.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_cash_point_request.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_point_request_ItemClick);
            // 
            // btn_company_cash_point_request_list
            // 
            this.btn_company_cash_point_request_list.Caption = "적립금 출금 내역";
            this.btn_company_cash_point_request_list.Id = 11;
            this.btn_company_cash_point_request_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_cash_point_request_list_32x32;
            this.btn_company_cash_point_request_list.LargeWidth = 70;
            this.btn_company_cash_point_request_list.Name = "btn_company_cash_point_request_list";
            this.btn_company_cash_point_request_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_cash_point_request_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_point_request_list_ItemClick);
            // 
            // btn_web_site
            // 
            this.btn_web_site.Caption = "홈페이지";
            this.btn_web_site.Id = 12;
            this.btn_web_site.Name = "btn_web_site";
            this.btn_web_site.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_web_site.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_web_site_ItemClick);
            // 
            // btn_tax_report_shop
            // 
            this.btn_tax_report_shop.Caption = "정산/세무 (가맹점)";
            this.btn_tax_report_shop.Id = 13;
            this.btn_tax_report_shop.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_cash_point_report_32x32;
            this.btn_tax_report_shop.LargeWidth = 70;
            this.btn_tax_report_shop.Name = "btn_tax_report_shop";
            this.btn_tax_report_shop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_tax_report_shop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_tax_report_shop_ItemClick);
            // 
            // btn_driver_shop_deny_list
            // 
            this.btn_driver_shop_deny_list.Caption = "배차제한";
            this.btn_driver_shop_deny_list.Id = 14;
            this.btn_driver_shop_deny_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_shop_deny_32x32;
            this.btn_driver_shop_deny_list.LargeWidth = 70;
            this.btn_driver_shop_deny_list.Name = "btn_driver_shop_deny_list";
            this.btn_driver_shop_deny_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_driver_shop_deny_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_shop_deny_list_ItemClick);
            // 
            // btn_driver_shop_batch_deny
            // 
            this.btn_driver_shop_batch_deny.Caption = "배차제한\r\n일괄등록";
            this.btn_driver_shop_batch_deny.Id = 15;
            this.btn_driver_shop_batch_deny.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_shop_deny_32x32;
            this.btn_driver_shop_batch_deny.LargeWidth = 70;
            this.btn_driver_shop_batch_deny.Name = "btn_driver_shop_batch_deny";
            this.btn_driver_shop_batch_deny.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_driver_shop_batch_deny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_shop_batch_deny_ItemClick);
            // 
            // btn_company_deduct_group
            // 
            this.btn_company_deduct_group.Caption = "대리점 차감설정";
            this.btn_company_deduct_group.Id = 16;
            this.btn_company_deduct_group.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_deduct_group_32x32;
            this.btn_company_deduct_group.LargeWidth = 70;
            this.btn_company_deduct_group.Name = "btn_company_deduct_group";
            this.btn_company_deduct_group.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_deduct_group.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_deduct_group_ItemClick);
            // 
            // btn_position_management
            // 
            this.btn_position_management.Caption = "지역설정";
            this.btn_position_management.Id = 16;
            this.btn_position_management.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.allocation_32x32;
            this.btn_position_management.LargeWidth = 70;
            this.btn_position_management.Name = "btn_position_management";
            this.btn_position_management.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_position_management.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_position_management.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_position_management_ItemClick);
            // 
            // btn_tax_report_driver
            // 
            this.btn_tax_report_driver.Caption = "정산/세무 (기사)";
            this.btn_tax_report_driver.Id = 22;
            this.btn_tax_report_driver.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_cash_point_report_32x32;
            this.btn_tax_report_driver.LargeWidth = 70;
            this.btn_tax_report_driver.Name = "btn_tax_report_driver";
            this.btn_tax_report_driver.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_tax_report_driver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_tax_report_driver_ItemClick);
            // 
            // btn_shop_order_registration_setup
            // 
            this.btn_shop_order_registration_setup.Caption = "콜등록\r\n설정";
            this.btn_shop_order_registration_setup.Id = 23;
            this.btn_shop_order_registration_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_change_32x32;
            this.btn_shop_order_registration_setup.LargeWidth = 70;
            this.btn_shop_order_registration_setup.Name = "btn_shop_order_registration_setup";
            this.btn_shop_order_registration_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_shop_order_registration_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_order_registration_setup_ItemClick);
            // 
            // btn_company_cash_point_report
            // 
            this.btn_company_cash_point_report.Caption = "대리점 적립금 통계";
            this.btn_company_cash_point_report.Id = 24;
            this.btn_company_cash_point_report.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_cash_report_32x32;
            this.btn_company_cash_point_report.LargeWidth = 85;
            this.btn_company_cash_point_report.Name = "btn_company_cash_point_report";
            this.btn_company_cash_point_report.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_cash_point_report.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_point_report_ItemClick);
            // 
            // btn_driver_cash_deduct_private_setting
            // 
            this.btn_driver_cash_deduct_private_setting.Caption = "기사\r\n개별차감";
            this.btn_driver_cash_deduct_private_setting.Id = 26;
            this.btn_driver_cash_deduct_private_setting.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_cash_list_32x32;
            this.btn_driver_cash_deduct_private_setting.LargeWidth = 70;
            this.btn_driver_cash_deduct_private_setting.Name = "btn_driver_cash_deduct_private_setting";
            this.btn_driver_cash_deduct_private_setting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_driver_cash_deduct_private_setting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_cash_deduct_private_setting_ItemClick);
            // 
            // btn_company_cash_deduct_private_setting
            // 
            this.btn_company_cash_deduct_private_setting.Caption = "대리점\r\n개별차감";
            this.btn_company_cash_deduct_private_setting.Id = 28;
            this.btn_company_cash_deduct_private_setting.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_cash_list_32x32;
            this.btn_company_cash_deduct_private_setting.LargeWidth = 70;
            this.btn_company_cash_deduct_private_setting.Name = "btn_company_cash_deduct_private_setting";
            this.btn_company_cash_deduct_private_setting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_company_cash_deduct_private_setting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_deduct_private_setting_ItemClick);
            // 
            // btn_pg_card_pay_request_list
            // 
            this.btn_pg_card_pay_request_list.Caption = "카드충전\r\n내역";
            this.btn_pg_card_pay_request_list.Id = 29;
            this.btn_pg_card_pay_request_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.company_cash_list_32x32;
            this.btn_pg_card_pay_request_list.Name = "btn_pg_card_pay_request_list";
            this.btn_pg_card_pay_request_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_pg_card_pay_request_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_pg_card_pay_request_list_ItemClick);
            // 
            // btn_employment_insurance_permanent
            // 
            this.btn_employment_insurance_permanent.Caption = "고용보험 (일반)";
            this.btn_employment_insurance_permanent.Id = 31;
            this.btn_employment_insurance_permanent.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.boresume_32x32;
            this.btn_employment_insurance_permanent.LargeWidth = 70;
            this.btn_employment_insurance_permanent.Name = "btn_employment_insurance_permanent";
            this.btn_employment_insurance_permanent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_employment_insurance_permanent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_employment_insurance_permanent_ItemClick);
            // 
            // btn_employment_insurance_temporary
            // 
            this.btn_employment_insurance_temporary.Caption = "고용보험 (단기)";
            this.btn_employment_insurance_temporary.Id = 32;
            this.btn_employment_insurance_temporary.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.newcontact_32x32;
            this.btn_employment_insurance_temporary.LargeWidth = 70;
            this.btn_employment_insurance_temporary.Name = "btn_employment_insurance_temporary";
            this.btn_employment_insurance_temporary.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_employment_insurance_temporary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_employment_insurance_temporary_ItemClick);
            // 
            // btn_biz_company_list
            // 
            this.btn_biz_company_list.Caption = "사업자 관리";
            this.btn_biz_company_list.Id = 31;
            this.btn_biz_company_list.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.bocustomer_32x32;
            this.btn_biz_company_list.LargeWidth = 70;
            this.btn_biz_company_list.Name = "btn_biz_company_list";
            this.btn_biz_company_list.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_biz_company_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_biz_company_list_ItemClick);
            // 
            // btn_driver_accident_insurance
            // 
            this.btn_driver_accident_insurance.Caption = "산재보험";
            this.btn_driver_accident_insurance.Id = 1;
            this.btn_driver_accident_insurance.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.boemployee_32x32;
            this.btn_driver_accident_insurance.Name = "btn_driver_accident_insurance";
            this.btn_driver_accident_insurance.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_driver_accident_insurance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_accident_insurance_ItemClick);
            // 
            // btn_order_excel_upload
            // 
            this.btn_order_excel_upload.Caption = "콜 일괄등록";
            this.btn_order_excel_upload.Id = 2;
            this.btn_order_excel_upload.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_upload;
            this.btn_order_excel_upload.Name = "btn_order_excel_upload";
            this.btn_order_excel_upload.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_order_excel_upload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_order_add_excel_ItemClick);
            // 
            // button_refresh_session
            // 
            this.button_refresh_session.Caption = "10:00:00";
            this.button_refresh_session.Hint = "세션 잔여시간";
            this.button_refresh_session.Id = 7;
            this.button_refresh_session.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.refresh_16x16;
            this.button_refresh_session.Name = "button_refresh_session";
            this.button_refresh_session.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_refresh_session_ItemClick);
            // 
            // btn_shop_order_setup
            // 
            this.btn_shop_order_setup.Caption = "가맹점\r\n할증설정";
            this.btn_shop_order_setup.Id = 8;
            this.btn_shop_order_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_cash_point_report_32x32;
            this.btn_shop_order_setup.Name = "btn_shop_order_setup";
            this.btn_shop_order_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_shop_order_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_order_setup_ItemClick);
            // 
            // btn_capture_setup
            // 
            this.btn_capture_setup.Caption = "캡처설정";
            this.btn_capture_setup.Description = "대리점 자동 캡처";
            this.btn_capture_setup.Id = 11;
            this.btn_capture_setup.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.view_save_32x32;
            this.btn_capture_setup.Name = "btn_capture_setup";
            this.btn_capture_setup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btn_capture_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_capture_setup_ItemClick);
            // 
            // rbp_order
            // 
            this.rbp_order.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpg_order});
            this.rbp_order.KeyTip = "O";
            this.rbp_order.Name = "rbp_order";
            this.rbp_order.Text = "  접수  ";
            // 
            // rpg_order
            // 
            this.rpg_order.ItemLinks.Add(this.btn_order_list, "OL");
            this.rpg_order.ItemLinks.Add(this.btn_past_order_list);
            this.rpg_order.ItemLinks.Add(this.btn_driver_control, true);
            this.rpg_order.ItemLinks.Add(this.btn_allocation, "A");
            this.rpg_order.ItemLinks.Add(this.btn_driver_run);
            this.rpg_order.ItemLinks.Add(this.btn_company_shop_call_setup);
            this.rpg_order.ItemLinks.Add(this.btn_call_state);
            this.rpg_order.ItemLinks.Add(this.tbx_notice_shop);
            this.rpg_order.ItemLinks.Add(this.cbx_notice_shop);
            this.rpg_order.ItemLinks.Add(this.btn_notify_shop);
            this.rpg_order.ItemLinks.Add(this.btn_message_driver, true);
            this.rpg_order.ItemLinks.Add(this.btn_message_shop);
            this.rpg_order.ItemLinks.Add(this.btn_order_add, true);
            this.rpg_order.ItemLinks.Add(this.btn_order_excel_upload);
            this.rpg_order.Name = "rpg_order";
            this.rpg_order.ShowCaptionButton = false;
            this.rpg_order.Text = "콜 관리";
            // 
            // rbp_driver
            // 
            this.rbp_driver.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpg_driver});
            this.rbp_driver.KeyTip = "D";
            this.rbp_driver.Name = "rbp_driver";
            this.rbp_driver.Text = "  기사  ";
            // 
            // rpg_driver
            // 
            this.rpg_driver.ItemLinks.Add(this.btn_driver_list, "DL");
            this.rpg_driver.ItemLinks.Add(this.btn_driver_work_report_list);
            this.rpg_driver.ItemLinks.Add(this.btn_driver_shop_deny_list, true);
            this.rpg_driver.ItemLinks.Add(this.btn_driver_shop_batch_deny);
            this.rpg_driver.ItemLinks.Add(this.btn_driver_order_fee_group, true);
            this.rpg_driver.ItemLinks.Add(this.btn_driver_cash_deduct_private_setting);
            this.rpg_driver.ItemLinks.Add(this.btn_driver_deduct_group);
            this.rpg_driver.ItemLinks.Add(this.btn_driver_add, true);
            this.rpg_driver.Name = "rpg_driver";
            this.rpg_driver.ShowCaptionButton = false;
            this.rpg_driver.Text = "조회";
            // 
            // rbp_shop
            // 
            this.rbp_shop.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpg_shop});
            this.rbp_shop.KeyTip = "S";
            this.rbp_shop.Name = "rbp_shop";
            this.rbp_shop.Text = " 가맹점 ";
            // 
            // rpg_shop
            // 
            this.rpg_shop.ItemLinks.Add(this.btn_shop_list, "S");
            this.rpg_shop.ItemLinks.Add(this.btn_shop_work_report_list);
            this.rpg_shop.ItemLinks.Add(this.btn_shop_van_batch_request, true);
            this.rpg_shop.ItemLinks.Add(this.btn_shop_van_management);
            this.rpg_shop.ItemLinks.Add(this.btn_shop_group_setup);
            this.rpg_shop.ItemLinks.Add(this.btn_shop_order_setup);
            this.rpg_shop.ItemLinks.Add(this.btn_shop_delivery_combination_setup);
            this.rpg_shop.ItemLinks.Add(this.btn_shop_order_registration_setup);
            this.rpg_shop.ItemLinks.Add(this.btn_shop_add, true);
            this.rpg_shop.ItemLinks.Add(this.btn_shop_excel_upload);
            this.rpg_shop.Name = "rpg_shop";
            this.rpg_shop.ShowCaptionButton = false;
            this.rpg_shop.Text = "조회";
            // 
            // rbp_company_user
            // 
            this.rbp_company_user.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpg_company_user});
            this.rbp_company_user.KeyTip = "U";
            this.rbp_company_user.Name = "rbp_company_user";
            this.rbp_company_user.Text = "사용자";
            // 
            // rpg_company_user
            // 
            this.rpg_company_user.ItemLinks.Add(this.btn_company_user_list, "U");
            this.rpg_company_user.ItemLinks.Add(this.btn_company_user_authority_setup, true);
            this.rpg_company_user.ItemLinks.Add(this.btn_company_user_pc_certify);
            this.rpg_company_user.ItemLinks.Add(this.btn_company_user_add, true);
            this.rpg_company_user.Name = "rpg_company_user";
            this.rpg_company_user.ShowCaptionButton = false;
            this.rpg_company_user.Text = "조회";
            // 
            // rbp_company
            // 
            this.rbp_company.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpg_company});
            this.rbp_company.KeyTip = "M";
            this.rbp_company.Name = "rbp_company";
            this.rbp_company.Text = "대리점";
            // 
            // rpg_company
            // 
            this.rpg_company.ItemLinks.Add(this.btn_company_list, "C");
            this.rpg_company.ItemLinks.Add(this.btn_company_work_report_list);
            this.rpg_company.ItemLinks.Add(this.btn_position_management, true);
            this.rpg_company.ItemLinks.Add(this.btn_company_delivery_combination_setup);
            this.rpg_company.ItemLinks.Add(this.btn_company_share_setup);
            this.rpg_company.ItemLinks.Add(this.btn_company_cash_deduct_private_setting, true);
            this.rpg_company.ItemLinks.Add(this.btn_company_add, true);
            this.rpg_company.ItemLinks.Add(this.btn_biz_company_list, true);
            this.rpg_company.Name = "rpg_company";
            this.rpg_company.ShowCaptionButton = false;
            this.rpg_company.Text = "조회";
            // 
            // rbp_calculate
            // 
            this.rbp_calculate.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.rbp_calculate.Name = "rbp_calculate";
            this.rbp_calculate.Text = "  정산  ";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btn_cash_move_company);
            this.ribbonPageGroup2.ItemLinks.Add(this.btn_cash_move_company_to_shop);
            this.ribbonPageGroup2.ItemLinks.Add(this.btn_cash_move_company_to_driver);
            this.ribbonPageGroup2.ItemLinks.Add(this.btn_cash_move_shop_to_driver);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btn_company_cash_point_request);
            this.ribbonPageGroup3.ItemLinks.Add(this.btn_company_cash_point_list, true);
            this.ribbonPageGroup3.ItemLinks.Add(this.btn_shop_cash_point_list);
            this.ribbonPageGroup3.ItemLinks.Add(this.btn_driver_cash_point_list);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_company_cash_point_report);
            this.ribbonPageGroup4.ItemLinks.Add(this.btn_company_cash_point_request_list);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btn_tax_report_shop);
            this.ribbonPageGroup5.ItemLinks.Add(this.btn_tax_report_driver);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btn_employment_insurance_permanent);
            this.ribbonPageGroup6.ItemLinks.Add(this.btn_employment_insurance_temporary);
            this.ribbonPageGroup6.ItemLinks.Add(this.btn_driver_accident_insurance);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup6";
            // 
            // rbp_notice
            // 
            this.rbp_notice.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpg_notice});
            this.rbp_notice.KeyTip = "N";
            this.rbp_notice.Name = "rbp_notice";
            this.rbp_notice.Text = "  공지  ";
            // 
            // rpg_notice
            // 
            this.rpg_notice.ItemLinks.Add(this.btn_notice_company);
            this.rpg_notice.ItemLinks.Add(this.btn_notice_shop);
            this.rpg_notice.ItemLinks.Add(this.btn_notice_driver, "D");
            this.rpg_notice.ItemLinks.Add(this.btn_notice_add, true);
            this.rpg_notice.Name = "rpg_notice";
            this.rpg_notice.ShowCaptionButton = false;
            this.rpg_notice.Text = "조회";
            // 
            // rbp_group
            // 
            this.rbp_group.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.rbp_group.Name = "rbp_group";
            this.rbp_group.Text = "관리메뉴";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_vitual_account_list);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_pg_card_pay_request_list);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_system_operating_setup);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_extern_api_setup);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn_authority_level_setup);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // rbp_setup
            // 
            this.rbp_setup.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7});
            this.rbp_setup.Name = "rbp_setup";
            this.rbp_setup.Text = "  설정  ";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btn_program_setup);
            this.ribbonPageGroup7.ItemLinks.Add(this.btn_program_open_view_save);
            this.ribbonPageGroup7.ItemLinks.Add(this.btn_capture_setup);
            this.ribbonPageGroup7.ItemLinks.Add(this.btn_remote_help);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "ribbonPageGroup7";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.status_sync_server);
            this.ribbonStatusBar.ItemLinks.Add(this.statusbar_item_keyphone_svr);
            this.ribbonStatusBar.ItemLinks.Add(this.status_login_company);
            this.ribbonStatusBar.ItemLinks.Add(this.status_login_company_cash_amount);
            this.ribbonStatusBar.ItemLinks.Add(this.status_login_user);
            this.ribbonStatusBar.ItemLinks.Add(this.status_order_total);
            this.ribbonStatusBar.ItemLinks.Add(this.status_order_state_0);
            this.ribbonStatusBar.ItemLinks.Add(this.status_order_state_1);
            this.ribbonStatusBar.ItemLinks.Add(this.status_order_state_2);
            this.ribbonStatusBar.ItemLinks.Add(this.status_order_state_3);
            this.ribbonStatusBar.ItemLinks.Add(this.status_order_state_4);
            this.ribbonStatusBar.ItemLinks.Add(this.status_order_state_5);
            this.ribbonStatusBar.ItemLinks.Add(this.status_order_state_6);
            this.ribbonStatusBar.ItemLinks.Add(this.status_order_state_7);
            this.ribbonStatusBar.ItemLinks.Add(this.status_order_state_8);
            this.ribbonStatusBar.ItemLinks.Add(this.status_order_state_9);
            this.ribbonStatusBar.ItemLinks.Add(this.status_check_redraw_stop, true);
            this.ribbonStatusBar.ItemLinks.Add(this.status_button_close_all_tab, true);
            this.ribbonStatusBar.ItemLinks.Add(this.button_refresh_session);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 669);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1316, 23);
            this.ribbonStatusBar.Visible = false;
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel_Item_CtiRecvList});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl"});
            // 
            // dockPanel_Item_CtiRecvList
            // 
            this.dockPanel_Item_CtiRecvList.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_Item_CtiRecvList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel_Item_CtiRecvList.FloatVertical = true;
            this.dockPanel_Item_CtiRecvList.ID = new System.Guid("dcd7dca4-240c-49d0-8acb-fd289d0f5e40");
            this.dockPanel_Item_CtiRecvList.Location = new System.Drawing.Point(1046, 130);
            this.dockPanel_Item_CtiRecvList.Name = "dockPanel_Item_CtiRecvList";
            this.dockPanel_Item_CtiRecvList.OriginalSize = new System.Drawing.Size(270, 154);
            this.dockPanel_Item_CtiRecvList.Size = new System.Drawing.Size(270, 539);
            this.dockPanel_Item_CtiRecvList.Text = "수신목록";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 26);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(263, 511);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // documentManager
            // 
            this.documentManager.MdiParent = this;
            this.documentManager.MenuManager = this.ribbon;
            this.documentManager.View = this.tabbedView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
            // 
            // timer_watch_dog
            // 
            this.timer_watch_dog.Tick += new System.EventHandler(this.timer_watch_dog_Tick);
            // 
            // alertControl
            // 
            this.alertControl.AutoFormDelay = 600000;
            this.alertControl.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.MoveHorizontal;
            this.alertControl.ShowToolTips = false;
            this.alertControl.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.alertControl_AlertClick);
            this.alertControl.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.alertControl_BeforeFormShow);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1316, 692);
            this.Controls.Add(this.dockPanel_Item_CtiRecvList);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FormMain";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "FormMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_notice_shop_edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_notice_shop_edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanel_Item_CtiRecvList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
