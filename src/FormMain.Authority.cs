/*
 * Hides the main ribbon's pages and buttons that the logged-in user or company may not use, based
 * on AppCore.Instance.LoginUser authorities, the login company's level, type and config flags, and
 * the keyphone server setting. initControlAuthority first decides whether the CTI dock panel is
 * shown and, when it is, embeds a FormViewCti inside it. It then works through the ribbon pages in
 * turn (order, driver, shop, company user, company, notice, group), mostly pairing one authority
 * type with one page or button group. Most checks only hide items, so a permitted item keeps
 * whatever visibility it already had. One parent-company database load decides the cash request
 * button, and the method ends by exiting the application if no ribbon page is left visible.
 */
using System;
using System.Runtime.Serialization.Json;
using BelleNor.CompanyUserPc.Utility;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.AppMain;
using System.Device.Location;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Net.Http;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.FormView;
using DevExpress.XtraBars;
using DevExpress.XtraWaitForm;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc
{
    public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Besides hiding items, this can end the application: it counts the visible ribbon pages
        /// at the end and, when none remain, shows a message and calls AppCore.Instance.Exit. The
        /// checks run in sequence and rarely re-show anything, so a button hidden by an earlier
        /// check stays hidden even when a later check passes. Only the CTI panel and its status
        /// item, btn_position_management, rbp_group and btn_vitual_account_list are ever set
        /// visible here.
        /// </summary>
        private void initControlAuthority()
        {
            // Only the value 1 shows the CTI window; any other value, such as 0 or 2, hides both
            // the dock panel and the keyphone server status item.
            if (m_keyphone_server_conf.m_is_show_cti_wnd != 1)
            {
                this.dockPanel_Item_CtiRecvList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                this.statusbar_item_keyphone_svr.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                this.dockPanel_Item_CtiRecvList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                this.statusbar_item_keyphone_svr.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                // The CTI view is created only on this branch, so m_form_cti_view is not assigned
                // here when the CTI window is off.
                this.m_form_cti_view = new FormView.FormViewCti(this);
                // A WinForms form must stop being top-level before it can be added to another
                // control's Controls collection; adding a top-level form there throws, so this
                // must come before the Controls.Add below.
                this.m_form_cti_view.TopLevel = false;
                this.m_form_cti_view.FormBorderStyle = FormBorderStyle.None;
                // With no border and Fill docking, the embedded form takes the dock panel's whole
                // client area and resizes with it.
                this.m_form_cti_view.Dock = DockStyle.Fill;
                this.m_form_cti_view.Show();
                this.dockPanel_Item_CtiRecvList.Controls.Add(this.m_form_cti_view);
            }

            // The HOME_PAGE authority decides both home page buttons here. Without it the web site
            // button is hidden; with it the button gets the brand icon instead.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_PAGE))
            {
                this.btn_homepage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_web_site.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                this.btn_web_site.ImageOptions.Image = AppCore.Instance.AppBrandRibbonIconImage;
            }
            
            // This repeats the HOME_PAGE test for btn_program_home, which is hidden under the same
            // condition as the two buttons above.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_PAGE))
            {
                this.btn_program_home.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // btn_homepage is hidden again without HOME_SHOP_NOTIFY_EDIT. It therefore stays
            // visible only when the user holds both HOME_PAGE and HOME_SHOP_NOTIFY_EDIT.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_SHOP_NOTIFY_EDIT))
            {
                this.btn_homepage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Hiding the page and hiding its buttons are separate checks. A user with ORDER_TAB
            // but none of the order item authorities still sees the page, and the page counts
            // toward the visible-page total at the end.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_TAB))
            {
                this.rbp_order.Visible = false;
            }

            // One authority can govern a pair of buttons. ORDER_OBJ_LIST covers both the current
            // and the past order lists, and ORDER_OBJ_ADD below covers both manual add and Excel
            // upload.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
            {
                this.btn_order_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_past_order_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                this.btn_order_add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_order_excel_upload.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ALLOCATION))
            {
                this.btn_allocation.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_CONTROL))
            {
                this.btn_driver_control.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_RUN))
            {
                this.btn_driver_run.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_CALL_STATE))
            {
                this.btn_call_state.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
            {
                this.btn_message_driver.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
            {
                this.btn_message_shop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // The driver page follows the same pattern: a tab authority for the page, then one
            // authority per button or button pair.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_TAB))
            {
                this.rbp_driver.Visible = false;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
            {
                this.btn_driver_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD))
            {
                this.btn_driver_add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
            {
                this.btn_driver_shop_deny_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_REPORT_LIST))
            {
                this.btn_driver_work_report_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            // DRIVER_GROUP_SETUP controls both the order fee group and the deduct group buttons.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_GROUP_SETUP))
            {
                this.btn_driver_order_fee_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_driver_deduct_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            // DRIVER_CASH_EDIT governs both cash move directions into a driver: from the company
            // and from a shop.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_EDIT))
            {
                this.btn_cash_move_company_to_driver.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_cash_move_shop_to_driver.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
            {
                this.btn_driver_cash_point_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Shop page: SHOP_TAB hides the page itself, and the checks below each hide one shop
            // button or button pair.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_TAB))
            {
                this.rbp_shop.Visible = false;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
            {
                this.btn_shop_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD))
            {
                this.btn_shop_add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG))
            {
                this.btn_shop_cash_point_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_REPORT_LIST))
            {
                this.btn_shop_work_report_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // SHOP_CARD_REQUEST hides both van buttons, the single management screen and the batch
            // request.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CARD_REQUEST))
            {
                this.btn_shop_van_management.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                this.btn_shop_van_batch_request.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_GROUP_SETUP))
            {
                this.btn_shop_group_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_FC_MENU_SETUP))
            {
                this.btn_shop_franchise_menu_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_DELIVERY_SETUP))
            {
                this.btn_shop_delivery_combination_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            // SHOP_CASH_EDIT hides both the company-to-shop cash move and the shop cash move.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_EDIT))
            {
                this.btn_cash_move_company_to_shop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_cash_move_shop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CALL_SETUP))
            {
                this.btn_shop_order_registration_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Company user page; the PC certify button further down also depends on the company
            // level.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_TAB))
            {
                this.rbp_company_user.Visible = false;
            }

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_LIST))
            {
                this.btn_company_user_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD))
            {
                this.btn_company_user_add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_AUTHORITY_SETUP))
            {
                this.btn_company_user_authority_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            // The certify button depends on the login company's level code. At level 0 or 1 it
            // follows COMPANY_USER_CERTIFY_SETUP; at level 2 or above it is hidden whatever the
            // user's authority.
            if (AppCore.Instance.LoginCompanyObj.company_level_cd <= 1)
            {
                if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_CERTIFY_SETUP))
                {
                    this.btn_company_user_pc_certify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            else
            {
                this.btn_company_user_pc_certify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Company page; several items below also test company level, authority level or
            // company config flags along with the authority.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAB))
            {
                this.rbp_company.Visible = false;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
            {
                this.btn_company_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_REPORT_LIST))
            {
                this.btn_company_work_report_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // The biz company list needs COMPANY_OBJ_LIST and an authority level id of at least
            // 45. A user with the authority but level 44, for example, does not see it.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST) || AppCore.Instance.LoginUser.m_authority_level_id < 45)
            {
                this.btn_biz_company_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // The deduct group button can be hidden by two separate checks. Company level 4 or
            // higher hides it here, and a missing COMPANY_OBJ_ADD hides it below, so it shows only
            // when the level is below 4 and the user holds COMPANY_OBJ_ADD.
            if (AppCore.Instance.LoginCompanyObj.company_level_cd >= 4)
            {
                this.btn_company_deduct_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD))
            {
                this.btn_company_add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_company_deduct_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
            {
                this.btn_company_cash_point_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_company_cash_point_report.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            // The cash request button needs three conditions to pass. The first one comes from the
            // parent company, which is loaded from the database using the login company's
            // company_parent_id.
            ObjCompany owner_company_parent = new ObjCompany();
            owner_company_parent.loadFromDB(AppCore.Instance.LoginCompanyObj.company_parent_id);

            // If the loaded parent's company_id is not above zero, the parent cannot restrict
            // withdrawal and the flag defaults to true. In that case only the user's
            // COMPANY_CASH_REQUEST authority and the company's own ACCOUNT_WITHDRAW flag decide.
            bool config_withdraw_able = owner_company_parent.company_id > 0 ? owner_company_parent.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WITHDRAW_ABLE) : true;

            bool authority_withdraw = AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_REQUEST);
            bool account_withdraw = AppCore.Instance.LoginCompanyObj.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ACCOUNT_WITHDRAW);
             // The button is hidden if any one of the three is false. For example, if the parent
             // allows withdrawal and the user has the authority but the company lacks
             // ACCOUNT_WITHDRAW, the button is hidden.
             if (!config_withdraw_able || !authority_withdraw || !account_withdraw)
            {
                this.btn_company_cash_point_request.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_REQUEST_LIST))
            {
                this.btn_company_cash_point_request_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            //근로소득세신고 부여 권한(COMPANY_TAX_REPORT)
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
            {
                // Four buttons share the COMPANY_TAX_REPORT authority: the shop and driver tax
                // reports and the permanent and temporary employment insurance entries.
                this.btn_tax_report_shop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                this.btn_tax_report_driver.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;


                this.btn_employment_insurance_permanent.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_employment_insurance_temporary.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CALL_SHARE_SETUP))
            {
                this.btn_company_share_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_DELIVERY_SETUP))
            {
                this.btn_company_delivery_combination_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }


            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP))
            {
                this.btn_company_shop_call_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            // The company cash move needs both the COMPANY_CASH_EDIT authority and the company's
            // SUB_COMPANY_CHARGE config flag; lacking either one hides the button.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_EDIT) 
                || !AppCore.Instance.LoginCompanyObj.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_CHARGE) )
            {
                this.btn_cash_move_company.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            // Notice page; each list button has its own authority, while the single add button
            // below is shared by the three kinds of notice.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_TAB))
            {
                this.rbp_notice.Visible = false;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_LIST))
            {
                this.btn_notice_company.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_LIST))
            {
                this.btn_notice_shop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_LIST))
            {
                this.btn_notice_driver.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            

            // The add button stays visible if the user may add any one of company, shop or driver
            // notices, and is hidden only when all three add authorities are missing.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_ADD) &&
                !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_ADD) &&
                !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_ADD))
            {
                this.btn_notice_add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Unlike most checks, this sets the visibility both ways, so the position management
            // button follows ORDER_POSITION_MANAGEMENT whatever it was set to before.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_POSITION_MANAGEMENT))
            {
                this.btn_position_management.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                this.btn_position_management.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // The group page and its virtual account button are set both ways. The button shows
            // only when GROUP_TAB and GROUP_VACCOUNT_LIST are both held, and it is hidden with the
            // page otherwise.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_TAB))
            {
                this.rbp_group.Visible = true;
                this.btn_vitual_account_list.Visibility = (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_VACCOUNT_LIST) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never);
            }
            else
            {
                this.rbp_group.Visible = false;
                this.btn_vitual_account_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // The authority level and program management buttons are checked on their own, apart
            // from GROUP_TAB, so they can be left visible on a hidden group page.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_COMPANY_USER_AUTHORITY_LEVEL))
            {
                this.btn_authority_level_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_PROGRAM_MANAGEMENT))
            {
                this.btn_system_operating_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Private deduct settings have separate authorities for companies and for drivers.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_DEDUCT_PRIVATE_LIST))
            {
                this.btn_company_cash_deduct_private_setting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_DEDUCT_PRIVATE_LIST))
            {
                this.btn_driver_cash_deduct_private_setting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            // 낙찰사에 공지사항 기능이 있어서.... 낙찰사는 이것을 없애려면 화면 조치가 필요하다.
            if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
            {
                // This overrides authority checks already made: for company type 1 with authority
                // level 44, the shop notice textbox, combo and notify button and the whole
                // calculate page are hidden even if the user holds the related authorities.
                this.tbx_notice_shop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.cbx_notice_shop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_notify_shop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;


                this.rbp_calculate.Visible = false;
            }

            // Capture setup is left as is only for level 0 or level 1 companies; for any other
            // level it is hidden.
            if (!AppCore.Instance.LoginCompanyObj.IsLevel_0_Company && !AppCore.Instance.LoginCompanyObj.IsLevel_1_Company)
            {
                this.btn_capture_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            

            // Only ribbon pages are counted, not buttons, so a visible page whose buttons are all
            // hidden still counts. Pages not touched above keep their earlier visibility and are
            // counted too.
            int visible_page_cnt = 0;
            foreach (RibbonPage pg in this.ribbon.Pages)
            {
                if (pg.Visible) visible_page_cnt++;
            }
            // With no visible page the user cannot reach any function. The form is put in exit
            // mode, the application launch mode is set to Exit, and AppCore shuts the program down
            // after a stop message telling the user no pages are accessible.
            if (visible_page_cnt <= 0)
            {
                KnDevexpressFunc.showMessage("접근 가능한 페이지가 없습니다.\n프로그램 사용이 제한 됩니다.", MessageBoxIcon.Stop);
                this.m_curr_mode = FORM_MODE.MODE_EXIT;
                AppCore.Instance.SetAppMode(AppCore.ApplicationLaunchMode.Exit);
                AppCore.Instance.Exit();
                return;
            }
        }
    }
}
