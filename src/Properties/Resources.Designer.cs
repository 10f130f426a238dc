// Strongly typed access to Properties/Resources.resx, written in the form of the designer's
// generated class. Public so that EnumDisplayImageAttribute.ResourceImageList can list the
// Bitmap properties by reflection.
namespace BelleNor.CompanyUserPc.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BelleNor.CompanyUserPc.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static System.Drawing.Bitmap ExportToXls_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ExportToXls_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap add_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap addheader_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("addheader_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap additem_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("additem_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap additem_16x161
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("additem_16x161", resourceCulture); }
        }

        public static System.Drawing.Bitmap additem_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("additem_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap address_alert_15
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("address_alert_15", resourceCulture); }
        }

        public static System.Drawing.Bitmap alignhorizontalcenter_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("alignhorizontalcenter_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap allocation_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("allocation_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap announcement_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("announcement_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap apply_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("apply_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap apply_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("apply_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap authority_level_setup_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("authority_level_setup_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap autoexpand_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("autoexpand_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap bocustomer_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bocustomer_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap boemployee_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("boemployee_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap boresume_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("boresume_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap botask_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("botask_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap bouser_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bouser_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap callstate_0_32X32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("callstate_0_32X32", resourceCulture); }
        }

        public static System.Drawing.Bitmap callstate_1_32X32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("callstate_1_32X32", resourceCulture); }
        }

        public static System.Drawing.Bitmap callstate_2_32X32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("callstate_2_32X32", resourceCulture); }
        }

        public static System.Drawing.Bitmap cancel_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap cancel_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap cancel_32x321
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel_32x321", resourceCulture); }
        }

        public static System.Drawing.Bitmap chartsrotate_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("chartsrotate_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap checkbox_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("checkbox_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap close_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap close_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("close_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap closeheaderandfooter_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("closeheaderandfooter_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap closeheaderandfooter_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("closeheaderandfooter_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_add_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_add_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_add_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_add_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_cash_list_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_cash_list_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_cash_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_cash_list_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_cash_move_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_cash_move_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_cash_point_request_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_cash_point_request_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_cash_point_request_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_cash_point_request_list_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_cash_report_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_cash_report_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_lev_0_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_lev_0_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_lev_1_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_lev_1_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_lev_2_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_lev_2_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_lev_3_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_lev_3_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_lev_4_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_lev_4_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_list_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_list_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_list_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_notice_board_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_notice_board_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_notice_board_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_notice_board_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_share_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_share_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_share_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_share_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_user_add_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_user_add_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_user_authority_setup_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_user_authority_setup_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_user_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_user_list_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap company_work_report_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("company_work_report_list_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap copy_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("copy_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap copy_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("copy_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap customer_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("customer_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap defaultmap_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("defaultmap_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap deleteblack_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deleteblack_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap deletedatasource2_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deletedatasource2_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap deletedatasource_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deletedatasource_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap deletehyperlink_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deletehyperlink_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap deletehyperlink_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deletehyperlink_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap deletelist_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deletelist_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap deletetablerows_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("deletetablerows_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap delivery_combination_setup_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delivery_combination_setup_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap delivery_combination_setup_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delivery_combination_setup_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap doublenext_16x161
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("doublenext_16x161", resourceCulture); }
        }

        public static System.Drawing.Bitmap doubleprev_16x161
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("doubleprev_16x161", resourceCulture); }
        }

        public static System.Drawing.Bitmap download_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("download_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_add_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_add_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_cash_charge_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_cash_charge_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_cash_charge_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_cash_charge_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_cash_list_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_cash_list_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_cash_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_cash_list_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_cash_move_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_cash_move_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_cash_point_report_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_cash_point_report_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_cash_point_report_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_cash_point_report_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_control_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_control_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_deduct_group_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_deduct_group_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_deduct_group_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_deduct_group_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_fee_group_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_fee_group_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_list_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_list_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_list_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_notice_board_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_notice_board_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_notice_board_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_notice_board_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_run_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_run_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_run_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_run_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_shop_deny_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_shop_deny_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_shop_deny_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_shop_deny_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_virtual_account_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_virtual_account_list_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_work_report_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_work_report_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap driver_work_report_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("driver_work_report_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap edit_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap edit_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap exporttoxls_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("exporttoxls_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap forward_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("forward_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap geopointmap_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("geopointmap_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap gps_order_state_3_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gps_order_state_3_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap gps_order_state_4_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gps_order_state_4_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap groupheader_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("groupheader_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap handtool_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("handtool_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap historyitem_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("historyitem_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap home_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("home_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap home_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("home_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap home_59472_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("home_59472_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap hyperlink_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("hyperlink_16x16", resourceCulture); }
        }

        public static System.Drawing.Icon ic_launcher_1
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("ic_launcher_1", resourceCulture); }
        }

        public static System.Drawing.Icon ic_launcher_2
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("ic_launcher_2", resourceCulture); }
        }

        public static System.Drawing.Icon ic_launcher_3
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("ic_launcher_3", resourceCulture); }
        }

        public static System.Drawing.Bitmap icon1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon1", resourceCulture); }
        }

        public static System.Drawing.Bitmap icon_kakao
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_kakao", resourceCulture); }
        }

        public static System.Drawing.Bitmap icon_naver
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_naver", resourceCulture); }
        }

        public static System.Drawing.Bitmap icon_pass
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_pass", resourceCulture); }
        }

        public static System.Drawing.Bitmap icon_ribon_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_ribon_1", resourceCulture); }
        }

        public static System.Drawing.Bitmap icon_ribon_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_ribon_2", resourceCulture); }
        }

        public static System.Drawing.Bitmap icon_ribon_3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_ribon_3", resourceCulture); }
        }

        public static System.Drawing.Bitmap icon_session_logout
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_session_logout", resourceCulture); }
        }

        public static System.Drawing.Bitmap iconsetsigns3_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("iconsetsigns3_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap iconsettrafficlightsrimmed3_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("iconsettrafficlightsrimmed3_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap image_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("image_16x16", resourceCulture); }
        }

        public static System.IO.UnmanagedMemoryStream info_chage
        {
            get { return ResourceManager.GetStream("info_chage", resourceCulture); }
        }

        public static System.Drawing.Bitmap initialstate_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("initialstate_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap insertcomment_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("insertcomment_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap keyphone_setup_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("keyphone_setup_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap loadfrom_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("loadfrom_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap message_recv_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("message_recv_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap message_recv_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("message_recv_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap message_send_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("message_send_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap message_send_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("message_send_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap movedown_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("movedown_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap moveup_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("moveup_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap newcontact_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("newcontact_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap notes_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("notes_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap notice_add_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("notice_add_16x16", resourceCulture); }
        }

        public static System.IO.UnmanagedMemoryStream notify
        {
            get { return ResourceManager.GetStream("notify", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_add_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_add_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_add_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_add_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_list_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_list_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_list_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_past_list_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_past_list_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_past_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_past_list_32x32", resourceCulture); }
        }

        public static System.IO.UnmanagedMemoryStream order_run
        {
            get { return ResourceManager.GetStream("order_run", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_state_0
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_state_0", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_state_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_state_1", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_state_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_state_2", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_state_3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_state_3", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_state_4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_state_4", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_state_5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_state_5", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_state_6
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_state_6", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_state_7
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_state_7", resourceCulture); }
        }

        public static System.Drawing.Bitmap order_type_40
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order_type_40", resourceCulture); }
        }

        public static System.Drawing.Bitmap outbox_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("outbox_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap password_change_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("password_change_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap pause_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pause_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap pause_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pause_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap phone_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("phone_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap play_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("play_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap play_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("play_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap program_exit_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("program_exit_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap program_setup_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("program_setup_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap refresh_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap refresh_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap remote_help_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("remote_help_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap request_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("request_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap reset2_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("reset2_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap reset_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("reset_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap save_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap save_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap selectall_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("selectall_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap sharing_call_15
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sharing_call_15", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_add_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_add_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_call_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_call_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_cash_charge_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_cash_charge_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_cash_list_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_cash_list_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_cash_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_cash_list_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_cash_move_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_cash_move_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_cash_point_report_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_cash_point_report_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_customer_add_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_customer_add_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_fc_menu_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_fc_menu_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_group_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_group_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_list_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_list_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_list_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_notice_board_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_notice_board_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_notice_board_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_notice_board_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_notify_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_notify_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_order_report_list_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_order_report_list_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_upload
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_upload", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_van_batch_request_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_van_batch_request_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_van_request_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_van_request_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap shop_van_request_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("shop_van_request_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap showdetail_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("showdetail_32x32", resourceCulture); }
        }

        public static System.IO.UnmanagedMemoryStream state_2
        {
            get { return ResourceManager.GetStream("state_2", resourceCulture); }
        }

        public static System.IO.UnmanagedMemoryStream state_4
        {
            get { return ResourceManager.GetStream("state_4", resourceCulture); }
        }

        public static System.IO.UnmanagedMemoryStream state_5
        {
            get { return ResourceManager.GetStream("state_5", resourceCulture); }
        }

        public static System.IO.UnmanagedMemoryStream state_6
        {
            get { return ResourceManager.GetStream("state_6", resourceCulture); }
        }

        public static System.IO.UnmanagedMemoryStream state_7
        {
            get { return ResourceManager.GetStream("state_7", resourceCulture); }
        }

        public static System.IO.UnmanagedMemoryStream state_change
        {
            get { return ResourceManager.GetStream("state_change", resourceCulture); }
        }

        public static System.Drawing.Bitmap state_change_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("state_change_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap state_change_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("state_change_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap state_del_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("state_del_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap state_del_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("state_del_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap state_ready_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("state_ready_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap state_ready_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("state_ready_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap state_running_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("state_running_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap state_running_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("state_running_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap state_stop_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("state_stop_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap state_stop_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("state_stop_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap system_api_setup_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("system_api_setup_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap system_api_setup_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("system_api_setup_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap system_operation_setup_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("system_operation_setup_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap talk_message_from_driver_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("talk_message_from_driver_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap talk_message_from_shop_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("talk_message_from_shop_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap talk_message_to_driver_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("talk_message_to_driver_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap talk_message_to_driver_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("talk_message_to_driver_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap talk_message_to_shop_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("talk_message_to_shop_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap talk_message_to_shop_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("talk_message_to_shop_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap task_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("task_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap trash_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("trash_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap trash_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("trash_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap up2_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("up2_32x32", resourceCulture); }
        }

        public static System.Drawing.Bitmap view_save_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("view_save_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap view_save_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("view_save_32x32", resourceCulture); }
        }

        public static System.IO.UnmanagedMemoryStream windows_notify_messaging
        {
            get { return ResourceManager.GetStream("windows_notify_messaging", resourceCulture); }
        }

        public static System.Drawing.Bitmap zoom_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zoom_16x16", resourceCulture); }
        }

        public static System.Drawing.Bitmap zoom_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zoom_32x32", resourceCulture); }
        }
    }
}
