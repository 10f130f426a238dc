/*
 * Handles the main ribbon form's page changes and button clicks. Each action first checks the
 * logged-in user's authority flags, then opens an MDI list view, a modeless dialog or a modal
 * dialog. A page change goes through ribbonTabChange, which focuses an open MDI child of the
 * wanted view type and otherwise calls showFormView. Many buttons call showFormView directly. The
 * set of open views is saved per login id as a pipe-joined list of view type names, and
 * programOpenViewLoad reopens views from that list. The driver-control and Excel-upload dialogs
 * live in fields so that a click reuses a live instance, and the redraw-stop check item passes its
 * state to the today-order list view when that view exists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using System.Net.Http;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.FormView;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using System.Linq.Expressions;
using ExcelDataReader;
using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc
{
    /// <summary>
    /// 회사용 메인 폼
    /// </summary>
    public partial class FormMain : RibbonForm
    {
        /// <summary>
        /// 탭 변경 이벤트
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            // With no pages there is nothing to switch to, and SelectedPage may be unset, so both
            // guards return before the page index is cast to RIBBON_PAGE_INDEX. The cast assumes
            // that page order in the ribbon matches the enum values.
            if (ribbon.Pages.Count <= 0) return;
            RibbonPage rp = ribbon.SelectedPage;
            if (null == rp) return;
            // Every opening case needs two flags: the page's TAB authority and the authority for
            // the list object shown on that page. Without both, selecting the page changes the
            // ribbon but opens no view.
            switch ((RIBBON_PAGE_INDEX)rp.PageIndex)
            {
                case RIBBON_PAGE_INDEX.ORDER:
                    // The order page also needs btn_order_list to be enabled. When that button has
                    // been disabled elsewhere, switching to the page will not open the today list
                    // even with full authority.
                    if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_TAB) && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST) && this.btn_order_list.Enabled)
                        ribbonTabChange(FormViewBase.VIEW_TYPE.ORDER_TODAY_LIST);
                    break;
                case RIBBON_PAGE_INDEX.DRIVER:
                    if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_TAB) && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
                        ribbonTabChange(FormViewBase.VIEW_TYPE.DRIVER_LIST);
                    break;
                case RIBBON_PAGE_INDEX.SHOP:
                    if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_TAB) && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
                        ribbonTabChange(FormViewBase.VIEW_TYPE.SHOP_LIST);
                    break;
                case RIBBON_PAGE_INDEX.COMPANY_USER:
                    if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_TAB) && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_LIST))
                        ribbonTabChange(FormViewBase.VIEW_TYPE.COMPANY_USER_LIST);
                    break;
                case RIBBON_PAGE_INDEX.COMPANY:
                    if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAB) && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
                        ribbonTabChange(FormViewBase.VIEW_TYPE.COMPANY_LIST);
                    break;
                case RIBBON_PAGE_INDEX.NOTICE:
                    // The notice page checks the company, shop and driver notice lists in that
                    // order and opens only the first one the user may see. A user with shop and
                    // driver rights but not company rights gets NOTICE_SHOP_LIST.
                    if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_TAB) && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_LIST))
                        ribbonTabChange(FormViewBase.VIEW_TYPE.NOTICE_COMPANY_LIST);
                    else if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_TAB) && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_LIST))
                        ribbonTabChange(FormViewBase.VIEW_TYPE.NOTICE_SHOP_LIST);
                    else if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_TAB) && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_LIST))
                        ribbonTabChange(FormViewBase.VIEW_TYPE.NOTICE_DRIVER_LIST);
                    break;
                // The calculate, management menu and setup pages open no view when selected; their
                // content is reached only through their own buttons.
                case RIBBON_PAGE_INDEX.CALCULATE:
                    break;
                case RIBBON_PAGE_INDEX.MANAGEMENT_MENU:
                    break;
                case RIBBON_PAGE_INDEX.SETUP:
                    break;
            }
        }

        /// <summary>
        /// 탭메뉴 이벤트
        /// </summary>
        /// <param name="_view_type"></param>
        private void ribbonTabChange(FormViewBase.VIEW_TYPE _view_type)
        {
            // Only MDI children that are FormViewBase instances are compared. The first child
            // whose FORM_VIEW_TYPE equals the requested type is brought forward, and the method
            // returns before any new view is created.
            foreach (Form f in this.MdiChildren)
            {
                if (f is FormViewBase && ((FormViewBase)f).FORM_VIEW_TYPE == _view_type)
                {
                    ((FormViewBase)f).Select();
                    ((FormViewBase)f).Focus();
                    return;
                }
            }

            // Reached only when no open child matches, so switching back and forth between ribbon
            // pages does not stack duplicate views through this path.
            showFormView(_view_type);
        }

        /// <summary>
        /// 열려진 창 저장하기
        /// </summary>
        private void programOpenViewSave()
        {
            // Anything other than a Yes answer leaves the stored list untouched. As the prompt
            // says, only views docked as tabbed MDI children are captured; free-floating dialogs
            // are not.
            if (KnDevexpressFunc.showMessage("현재 열려진 창들을 저장 하시겠습니까?\n저장 된 창은 이후 로그인시 자동 생성 됩니다.\n\n※ 탭뷰에 열린 창들만 적용", "열린 창 저장", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            List<string> open_view_names = new List<string>();
            foreach (Form f in this.MdiChildren)
            {
                if (f is FormViewBase)
                {
                    // The enum name from getViewType is stored rather than its numeric value.
                    // programOpenViewLoad parses it back by name, so renaming an enum member makes
                    // old saved entries fail to parse.
                    string view_type = ((FormViewBase)f).getViewType().ToString();
                    open_view_names.Add(view_type);
                }
            }
            string config_value = "";
            foreach (string s in open_view_names)
            {
                // Each name gets a trailing separator. For example, the today list plus the driver
                // list gives "ORDER_TODAY_LIST|DRIVER_LIST|". When this is split, the last element
                // is empty, and programOpenViewLoad skips it.
                config_value += s + "|";
            }

            ModelDevice modelDevice = new ModelDevice();
            // The list is stored under the OPEN_VIEWS section, keyed by the login id, so each user
            // who logs in on this machine has their own saved layout. Saving with no views open
            // writes an empty value, which clears the layout.
            modelDevice.writeConfigString("OPEN_VIEWS", AppCore.Instance.LoginUser.m_login_id, "VIEW_NAMES", config_value);
        }

        /// <summary>
        /// 열려진 창 불러서 오픈시키기
        /// </summary>
        private int programOpenViewLoad()
        {
            int cnt = 0;
            ModelDevice modelDevice = new ModelDevice();
            // A missing entry defaults to "", and splitting that gives a single empty element, so
            // a user with no saved layout opens nothing and the method returns 0.
            string[] view_names = modelDevice.readConfigString("OPEN_VIEWS", AppCore.Instance.LoginUser.m_login_id, "VIEW_NAMES", "").Split('|');
            foreach (string s in view_names)
            {
                // Skips the empty piece left by the trailing separator and any empty piece from
                // doubled separators.
                if ("" == s) continue;
                // Enum.Parse throws an ArgumentException if the stored text no longer names a
                // VIEW_TYPE member. Nothing here catches it, so views later in the list are not
                // opened either.
                FormViewBase.VIEW_TYPE view_type = (FormViewBase.VIEW_TYPE)Enum.Parse(typeof(FormViewBase.VIEW_TYPE), s);
                // Views open in the order in which they were saved. The count returned includes
                // every parsed entry, including any that showFormView itself declines to open.
                showFormView(view_type);
                cnt++;
            }

            return cnt;
        }

        /// <summary>
        /// 금일 배차 화면 갱신 정지 토글
        /// </summary>
        public void toggleRedrawStopFlag()
        {
            // Flipping Checked changes the state that status_check_redraw_stop_CheckedChanged
            // reads to set the caption, the icons and the today-list view's REDRAW_STOP flag.
            status_check_redraw_stop.Checked = !status_check_redraw_stop.Checked;
        }

        /// <summary>
        /// 금일배차 화면 갱신 정지 버튼 이벤트
        /// </summary>
        private void status_check_redraw_stop_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Checked means redraws are paused, so the item shows a pause caption and icons.
            // Unchecked means automatic refresh and shows play icons.
            if (status_check_redraw_stop.Checked) // 정지상태
            {
                status_check_redraw_stop.Caption = "정지";
                status_check_redraw_stop.ImageOptions.Image = Properties.Resources.pause_16x16;
                status_check_redraw_stop.ImageOptions.LargeImage = Properties.Resources.pause_32x32;
            }
            else // 실행상태
            {
                status_check_redraw_stop.Caption = "자동";
                status_check_redraw_stop.ImageOptions.Image = Properties.Resources.play_16x16;
                status_check_redraw_stop.ImageOptions.LargeImage = Properties.Resources.play_32x32;
            }

            // The today-order list view may not be open yet, so the flag is pushed only when the
            // field holds a view.
            if (null != m_form_view_order_today_list)
            {
                // The view receives the check item's state directly, so both always agree after
                // this handler runs.
                m_form_view_order_today_list.REDRAW_STOP = status_check_redraw_stop.Checked;
            }
        }

        /// <summary>
        /// 캡쳐 정보 설정 읽기
        /// </summary>
        private void read_config_capture()
        {
            ModelDevice modelDevice = new ModelDevice();
            if (null == modelDevice) return;
            // Capture settings are read per login id from the CAPTURE_SETUP section. A missing
            // is_use_capture entry reads as 0, which turns capture off.
            if (1 == modelDevice.readConfigInt("CAPTURE_SETUP", AppCore.Instance.LoginUser.m_login_id, "is_use_capture", 0))
            {
                m_is_use_capture = true;
                int dt = modelDevice.readConfigInt("CAPTURE_SETUP", AppCore.Instance.LoginUser.m_login_id, "capture_time", 0);
                // capture_time is stored as an HHMM integer, split into hours by dividing by 100
                // and into minutes by taking the remainder. For example, 1830 gives 18:30:00
                // today, and a missing value (0) gives midnight today. A stored value such as 2460
                // makes the DateTime constructor throw ArgumentOutOfRangeException.
                m_capture_time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, dt / 100, dt % 100, 0);
                m_capture_file_path = modelDevice.readConfigString("CAPTURE_SETUP", AppCore.Instance.LoginUser.m_login_id, "capture_file_path", "");
                // The capture flag is reset to false only when capture is enabled. The disabled
                // branch leaves it as it was.
                m_capture_flag = false;
            }
            else
            {
                m_is_use_capture = false;
                // When capture is off, the time becomes DateTime.MinValue and the path becomes
                // empty, so stale settings from a previous read are not kept.
                m_capture_time = DateTime.MinValue;
                m_capture_file_path = "";
            }
        }

        /// <summary>
        /// 메인페이지로 이동 버튼 이벤트
        /// </summary>
        private void btn_program_home_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the home view only for users with HOME_PAGE authority; btn_homepage_ItemClick
            // below does the same check and opens the same view.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_PAGE))
                showFormView(FormViewBase.VIEW_TYPE.HOME);

        }

        /// <summary>
        /// 비밀번호변경 버튼 이벤트
        /// </summary>
        private void btn_password_change_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens as a modal dialog, so the main form is blocked until the password dialog
            // closes.
            FormDlgChangePassword form = new FormDlgChangePassword(this, "");
            form.ShowDialog();
        }

        /// <summary>
        /// 세션유지시간설정 버튼 이벤트
        /// </summary>
        private void btn_session_logout_setting_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormDlgSessionTimeoutSetting form = new FormDlgSessionTimeoutSetting(this);
            form.ShowDialog();
        }

        /// <summary>
        /// 프로그램종료 버튼 이벤트
        /// </summary>
        private void btn_program_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing the main form runs its normal close path, so any closing handlers on
            // FormMain still apply.
            this.Close();
        }

        /// <summary>
        /// 메인페이지 버튼 이벤트
        /// </summary>
        private void btn_homepage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_PAGE))
                showFormView(FormViewBase.VIEW_TYPE.HOME);
        }

        /// <summary>
        /// 웹사이트 버튼 이벤트
        /// </summary>
        private void btn_web_site_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The web-site button reuses the HOME_PAGE authority rather than a flag of its own.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_PAGE))
            {
                string url = "";
                switch (AppCore.Instance.AppTenantType)
                {
                    case AppCore.TenantType.HERO_DELIVERY: url = ""; break;
                    case AppCore.TenantType.NORLEMEX: url = ""; break;
                    case AppCore.TenantType.INFRA: url = ""; break;
                }
                if ("" != url) System.Diagnostics.Process.Start(url);
            }
        }

        /// <summary>
        /// 매출현황 버튼 이벤트
        /// </summary>
        private void btn_order_fee_list_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The sales fee list has its own ORDER_FEE_LIST authority, separate from the order tab
            // rights.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_FEE_LIST))
                showFormView(FormViewBase.VIEW_TYPE.VIEW_ORDER_FEE_LIST);
        }

        /// <summary>
        /// 금일배차 버튼 이벤트
        /// </summary>
        private void btn_order_list_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the ribbon page change, this button does not check ORDER_TAB or the button's
            // enabled state; ORDER_OBJ_LIST alone is enough.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                showFormView(FormViewBase.VIEW_TYPE.ORDER_TODAY_LIST);
        }

        /// <summary>
        /// 과거배차 버튼 이벤트
        /// </summary>
        private void btn_past_order_list_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The past-order list is gated by the same ORDER_OBJ_LIST authority as the today list.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                showFormView(FormViewBase.VIEW_TYPE.ORDER_PAST_LIST);
        }

        /// <summary>
        /// 기사배차 버튼 이벤트
        /// </summary>
        private void btn_driver_control_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The driver-control dialog depends on the configured map vendor. Only the Kakao and
            // Naver cases open anything, and each vendor keeps its own single instance in a field.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_CONTROL))
            {
                switch (AppCore.Instance.MapType)
                {
                    case AppCore.MapVendor.KAKAO:
                        // A new dialog is created when none exists or when the old one no longer
                        // has a window handle, as after it has been closed and disposed. Otherwise
                        // the live instance is raised and activated, so repeated clicks never open
                        // a second copy.
                        if (null == m_form_dlg_driver_control_for_kakao || !m_form_dlg_driver_control_for_kakao.IsHandleCreated)
                        {
                            m_form_dlg_driver_control_for_kakao = new FormDlgDriverControlForKakao(this);
                            m_form_dlg_driver_control_for_kakao.Show();
                        }
                        else
                        {
                            m_form_dlg_driver_control_for_kakao.BringToFront();
                            m_form_dlg_driver_control_for_kakao.Activate();
                        }
                        break;
                    case AppCore.MapVendor.NAVER:
                        if (null == m_form_dlg_driver_control_for_naver || !m_form_dlg_driver_control_for_naver.IsHandleCreated)
                        {
                            m_form_dlg_driver_control_for_naver = new FormDlgDriverControlForNaver(this);
                            m_form_dlg_driver_control_for_naver.Show();
                        }
                        else
                        {
                            m_form_dlg_driver_control_for_naver.BringToFront();
                            m_form_dlg_driver_control_for_naver.Activate();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 배차조정 버튼 이벤트
        /// </summary>
        private void btn_allocation_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ALLOCATION))
            {
                // A new modeless allocation dialog opens on every click, so several can be open at
                // once.
                FormDlgAllocation form = new FormDlgAllocation(this);
                form.Show();
            }
        }

        /// <summary>
        /// 기사요율 버튼 이벤트
        /// </summary>
        private void btn_driver_run_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_RUN))
            {
                FormDlgDriverRun form = new FormDlgDriverRun(this);
                form.Show();
            }
        }

        /// <summary>
        /// 배달콜설정 버튼 이벤트
        /// </summary>
        private void btn_company_shop_call_setup_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP))
            {
                // Opens modally for the logged-in user's company id, so the settings edited are
                // always that company's own.
                FormDlgCompanyShopOrderSetup form = new FormDlgCompanyShopOrderSetup(this, AppCore.Instance.LoginUserCompanyID);
                var isok = form.ShowDialog();
            }
        }

        /// <summary>
        /// 콜준비상태 버튼 이벤트
        /// </summary>
        private void btn_call_state_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_CALL_STATE))
            {
                FormDlgCallState form = new FormDlgCallState(this);
                var isok = form.ShowDialog();
            }
        }

        /// <summary>
        /// 상점공지 버튼 이벤트
        /// </summary>
        private void btn_notify_shop_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_SHOP_NOTIFY_EDIT))
            {
                // Without a loaded operating state there is nothing to update, so the click
                // returns with no message.
                if (null == AppCore.Instance.LoginCompanyOperatingState) return;
                ObjCompanyOperatingState obj = AppCore.Instance.LoginCompanyOperatingState;
                // The company id is set again from the login before saving, so the record written
                // belongs to the logged-in company.
                obj.company_id = AppCore.Instance.LoginUserCompanyID;
                // An empty combo gives a delay of -1. Otherwise the selected item's m_key is
                // parsed to an integer by KnUtil.parseInt32.
                obj.work_delay_time = null == cbx_notice_shop.EditValue ? -1 : KnUtil.parseInt32(((KnDevexpressFunc.KnDevExpressComboItem)cbx_notice_shop.EditValue).m_key);
                // An empty text box gives an empty notice text instead of null.
                obj.shop_notify_text = null == tbx_notice_shop.EditValue ? "" : tbx_notice_shop.EditValue.ToString();
                // saveToDB runs synchronously on the UI thread, and its ResultMessage is shown
                // whether the save worked or not.
                string result_message = obj.saveToDB().ResultMessage;
                KnDevexpressFunc.showMessage(result_message);
            }
        }

        /// <summary>
        /// 기사전체쪽지 버튼 이벤트
        /// </summary>
        private void btn_message_driver_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
            {
                // Each click opens a separate modeless message dialog for all drivers, passing 0
                // as the second argument.
                FormDlgTalkMessageToDriver form = new FormDlgTalkMessageToDriver(this, 0);
                form.Show();
            }
        }

        /// <summary>
        /// 상점전체쪽지 버튼 이벤트
        /// </summary>
        private void btn_message_shop_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
            {
                // Mirrors the driver message button but targets shops, with its own
                // ORDER_MESSAGE_TO_SHOP authority.
                FormDlgTalkMessageToShop form = new FormDlgTalkMessageToShop(this, 0);
                form.Show();
            }
        }

        /// <summary>
        /// 배차추가 버튼 이벤트
        /// </summary>
        private void btn_order_add_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opening a new order uses showDlgOrder with an empty string, 0 and false.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
                this.showDlgOrder("", 0, false);
        }

        /// <summary>
        /// 배차excel업로드 버튼 이벤트
        /// </summary>
        private void btn_order_add_excel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                // The upload dialog is created only when missing or when its handle is gone.
                // Otherwise the existing instance is shown again, so at most one upload dialog is
                // live at a time.
                if (null == formDlgOrderExcelUpload || !formDlgOrderExcelUpload.IsHandleCreated)
                    formDlgOrderExcelUpload = new FormDlgOrderExcelUpload(this);
                formDlgOrderExcelUpload.Show();
            }
        }

        /// <summary>
        /// 기사목록 버튼 이벤트
        /// </summary>
        private void btn_driver_list_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
                showFormView(FormViewBase.VIEW_TYPE.DRIVER_LIST);
        }

        /// <summary>
        /// 기사정산 버튼 이벤트
        /// </summary>
        private void btn_driver_work_report_list_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The driver settlement list has its own DRIVER_REPORT_LIST authority, separate from
            // the driver list rights.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_REPORT_LIST))
                showFormView(FormViewBase.VIEW_TYPE.DRIVER_WORK_REPORT_LIST);
        }

        /// <summary>
        /// 기사거부내역 버튼 이벤트
        /// </summary>
        private void btn_driver_shop_deny_list_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The deny-list dialog and the batch-deny popup below are both gated by
            // DRIVER_SHOP_DENY_LIST.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
            {
                FormDlgDriverShopDeny form = new FormDlgDriverShopDeny(this);
                form.Show();
            }
        }

        /// <summary>
        /// 기사거부일괄처리 버튼 이벤트
        /// </summary>
        private void btn_driver_shop_batch_deny_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
            {
                // The batch-deny popup is opened with null as its second argument.
                FormPopupDriverBatchDeny form = new FormPopupDriverBatchDeny(this, null);
                form.Show();
            }
        }

        /// <summary>
        /// 기사요율그룹 버튼 이벤트
        /// </summary>
        private void btn_driver_order_fee_group_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The fee group dialog and the deduct group dialog both require DRIVER_GROUP_SETUP.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_GROUP_SETUP))
            {
                FormDlgDriverOrderFeeGroup form = new FormDlgDriverOrderFeeGroup(this);
                form.Show();
            }
        }

        /// <summary>
        /// 기사캐쉬공제 버튼 이벤트
        /// </summary>
        private void btn_driver_cash_deduct_private_setting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens as a tabbed view instead of a dialog, so ribbonTabChange-style reuse and saved
            // layouts apply to it like the other list views.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_DEDUCT_PRIVATE_LIST))
                showFormView(FormViewBase.VIEW_TYPE.VIEW_DRIVER_CASH_DEDUCT_PRIVATE_SETTING);
        }

        /// <summary>
        /// 기사캐쉬공제그룹 버튼 이벤트
        /// </summary>
        private void btn_driver_deduct_group_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_GROUP_SETUP))
            {
                FormDlgDriverDeductGroupSetup form = new FormDlgDriverDeductGroupSetup(this);
                form.Show();
            }
        }

        /// <summary>
        /// 기사등록 버튼 이벤트
        /// </summary>
        private void btn_driver_add_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD))
            {
                int id = 0;
                if (id <= 0 && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD))
                {
                    return;
                }

                // onChangeDriverObject is passed as the callback for driver changes, and id 0
                // opens the dialog for a new driver.
                FormDlgDriver form = new FormDlgDriver(this, onChangeDriverObject, id);
                form.Show();
            }
        }

        /// <summary>
        /// 상점목록 버튼 이벤트
        /// </summary>
        private void btn_shop_list_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Matches the shop page's list check; SHOP_TAB is not required when opening the view
            // from this button.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
                showFormView(FormViewBase.VIEW_TYPE.SHOP_LIST);
        }

        /// <summary>
        /// 상점정산 버튼 이벤트
        /// </summary>
        private void btn_shop_work_report_list_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shop settlement uses its own SHOP_REPORT_LIST authority, in parallel with the driver
            // settlement button.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_REPORT_LIST))
                showFormView(FormViewBase.VIEW_TYPE.SHOP_WORK_REPORT_LIST);
        }
    }
}
