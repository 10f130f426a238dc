/*
 * Opens and tracks the MDI child views and floating dialogs of the main ribbon form, and sets up
 * the ribbon, status bar and dock panel at startup. showFormView checks that the form is running,
 * caps how many windows of one view type are open, checks the login user's authority, and then
 * shows the view as an MDI child. The order dialogs are pooled in _orderDialogList so that hidden
 * ones are reused before new ones are made. Sound playback and the keyphone server connection
 * depend on settings fields that the setup dialog callback and the keyphone config dialog reload.
 * The init methods are run through initControl and read the login user and company from
 * AppMain.AppCore.Instance, so they need a completed login first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.FormView;
using BelleNor.CompanyUserPc.Model;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc
{
    public partial class FormMain: RibbonForm
    {
        #region /// 폼 화면 관련

        /// <summary>
        /// Returns the view that was shown or reused, or null when the form is not yet running,
        /// when the user lacks the view's authority, or when the type has no case below. _parameter
        /// is not read here. _show_error only controls the message shown when the cap is reached.
        /// In every case the existing view is still activated and returned.
        /// </summary>
        private FormViewBase showFormView(FormViewBase.VIEW_TYPE _view_type, bool _show_error, object _parameter)
        {
            // Views are refused until m_curr_mode reaches MODE_RUNNING. A popup that closes itself
            // after 3000 ms tells the user to try again later, and the caller gets null.
            if (FORM_MODE.MODE_RUNNING != m_curr_mode)
            {
                FormPopup.FormPopupNotify.Show(this, "시스템 초기화 중입니다.\n\n잠시 후, 다시 시도해 주세요.", "알림", 3000);
                return null;
            }

            // Cap on how many windows of this type may be open at once. The loop below counts the
            // ones already open against this cap.
            int max_target_cnt = FormViewBase.getMaxViewCount(_view_type);
            int open_cnt = 0;
            // Scans every open form in the application. Only FormViewBase instances of the
            // requested type count toward the cap.
            foreach (Form frm_ in Application.OpenForms)
            {
                // The 'as' cast yields null for the main form, dialogs and any other non-view
                // form, so those are skipped.
                FormViewBase form_view = frm_ as FormViewBase;
                if (form_view == null)
                    continue;

                // Forms of type VIEW_CID_LIST never count toward any cap.
                if (form_view.FORM_VIEW_TYPE == FormViewBase.VIEW_TYPE.VIEW_CID_LIST
                    || form_view.FORM_VIEW_TYPE == FormViewBase.VIEW_TYPE.VIEW_CID_LIST)
                    continue;

                // A form whose window handle is not created yet, or is already destroyed, is not
                // counted as open.
                if (form_view.IsHandleCreated == false)
                    continue;

                if (form_view.FORM_VIEW_TYPE == _view_type)
                {
                    ++open_cnt;
                    // Example with a cap of 2 and two matching views open. The first match makes
                    // open_cnt 1, which is below the cap. The second makes it 2, which meets the
                    // cap, so that second window is activated and returned instead of a new one
                    // being made. With a cap of 1, the first match is returned at once.
                    if (max_target_cnt <= open_cnt)
                    {
                        if (_show_error == true)
                        {
                            KnDevexpressFunc.showMessage("이미 최대 허용 갯수 만큼의 창이 생성 되어 있습니다.", "창 생성 불가", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // The existing window is brought to the front and returned in place of a
                        // new one, whether or not an error was shown.
                        form_view.Activate();
                        return form_view;
                    }
                }
            }
            // A wait cursor stays on while the view is built. Both exits after the switch put it
            // back to Default.
            Cursor = Cursors.WaitCursor;

            FormViewBase viewForm = null;

            // Each case checks one authority of the login user first. On failure it breaks with
            // viewForm still null, so the method returns null without any message.
            switch (_view_type)
            {
                case FormViewBase.VIEW_TYPE.HOME:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_PAGE) == false)
                        break;
                    viewForm = new FormViewHome();
                    break;
                case FormViewBase.VIEW_TYPE.ORDER_TODAY_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST) == false)
                        break;
                    // The today-list view is also kept in m_form_view_order_today_list so that
                    // other code in this form can reach it. It gets callback_playSound so it can
                    // ask for sounds. closeOrderTodayListForm clears the field when the view
                    // closes.
                    viewForm = m_form_view_order_today_list = new FormViewOrderTodayList(callback_playSound);
                    // The new view takes its redraw-stop flag from the current state of the status
                    // bar check item.
                    m_form_view_order_today_list.REDRAW_STOP = status_check_redraw_stop.Checked;
                    break;
                case FormViewBase.VIEW_TYPE.ORDER_PAST_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST) == false)
                        break;
                    viewForm = new FormViewOrderPastList();
                    break;
                case FormViewBase.VIEW_TYPE.DRIVER_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST) == false)
                        break;
                    viewForm = new FormViewDriverList();
                    break;
                case FormViewBase.VIEW_TYPE.DRIVER_WORK_REPORT_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_LOG_LIST) == false)
                        break;
                    viewForm = new FormViewDriverReport();
                    break;
                case FormViewBase.VIEW_TYPE.DRIVER_CASH_POINT_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG) == false)
                        break;
                    viewForm = new FormViewDriverCashPointList();
                    break;
                case FormViewBase.VIEW_TYPE.VIRTUAL_ACCOUNT_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_TAB) == false)
                        break;
                    viewForm = new FormViewVirtualAccountList();
                    break;
                case FormViewBase.VIEW_TYPE.COMPANY_USER_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_LIST) == false)
                        break;
                    viewForm = new FormViewCompanyUserList();
                    break;
                case FormViewBase.VIEW_TYPE.COMPANY_USER_AUTHORITY_LEVEL_SETUP:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_COMPANY_USER_AUTHORITY_LEVEL) == false)
                        break;
                    viewForm = new FormViewCompanyUserAuthorityLevelSetup();
                    break;
                case FormViewBase.VIEW_TYPE.COMPANY_USER_AUTHORITY_SETUP:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_AUTHORITY_SETUP) == false)
                        break;
                    viewForm = new FormViewCompanyUserAuthoritySetup();
                    break;
                case FormViewBase.VIEW_TYPE.SHOP_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST) == false)
                        break;
                    viewForm = new FormViewShopList();
                    break;
                case FormViewBase.VIEW_TYPE.SHOP_CASH_POINT_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG) == false)
                        break;
                    viewForm = new FormViewShopCashPointList();
                    break;
                case FormViewBase.VIEW_TYPE.SHOP_WORK_REPORT_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_LOG_LIST) == false)
                        break;
                    viewForm = new FormViewShopReport();
                    break;
                case FormViewBase.VIEW_TYPE.SHOP_VAN_REQUEST_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CARD_REQUEST) == false)
                        break;
                    viewForm = new FormViewShopVanRequestList();
                    break;
				case FormViewBase.VIEW_TYPE.SHOP_CUSTOMER_LIST:
                    // This view is gated by the same SHOP_CARD_REQUEST authority as the VAN
                    // request list above.
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CARD_REQUEST) == false)
                        break;
                    viewForm = new FormViewShopCustomerList();
                    break;
                case FormViewBase.VIEW_TYPE.COMPANY_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST) == false)
                        break;
                    viewForm = new FormViewCompanyList();
                    break;
                case FormViewBase.VIEW_TYPE.COMPANY_CASH_POINT_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG) == false)
                        break;
                    viewForm = new FormViewCompanyCashPointList();
                    break;
                case FormViewBase.VIEW_TYPE.COMPANY_CASH_POINT_REPORT:
                    // The cash point list, the cash point report and the cash point request list
                    // are all gated by COMPANY_CASH_TONGJANG.
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG) == false)
                        break;
                    viewForm = new FormViewCompanCashPointReport();
                    break;
                case FormViewBase.VIEW_TYPE.CASH_POINT_REQUEST_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG) == false)
                        break;
                    viewForm = new FormViewCashPointRequestList();
                    break;
                case FormViewBase.VIEW_TYPE.COMPANY_WORK_REPORT_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST) == false)
                        break;
                    viewForm = new FormViewCompanyReport();
                    break;
                case FormViewBase.VIEW_TYPE.COMPANY_TAX_REPORT_SHOP:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT) == false)
                        break;
                    viewForm = new FormViewCompanyTaxReportShop();
                    break;
                case FormViewBase.VIEW_TYPE.COMPANY_TAX_REPORT_DRIVER:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT) == false)
                        break;
                    viewForm = new FormViewCompanyTaxReportDriver();
                    break;
                case FormViewBase.VIEW_TYPE.BIZ_COMPANY_LIST:
                    // This case needs two things: the COMPANY_OBJ_LIST authority and an
                    // m_authority_level_id of 45 or more. A user with the authority but a level of
                    // 44 gets null.
                    if ((AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST) == false)
                        || AppMain.AppCore.Instance.LoginUser.m_authority_level_id < 45)
                        break;
                    viewForm = new FormViewBizCompanyList();
                    break;
                case FormViewBase.VIEW_TYPE.NOTICE_DRIVER_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_LIST) == false)
                        break;
                    // The three notice cases use the same FormViewNoticeBoard class and differ
                    // only in the TARGET_TYPE passed to it, each with its own authority.
                    viewForm = new FormViewNoticeBoard(ObjNoticeBoard.TARGET_TYPE.DRIVER);
                    break;
                case FormViewBase.VIEW_TYPE.NOTICE_SHOP_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_LIST) == false)
                        break;
                    viewForm = new FormViewNoticeBoard(ObjNoticeBoard.TARGET_TYPE.SHOP);
                    break;
                case FormViewBase.VIEW_TYPE.NOTICE_COMPANY_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_LIST) == false)
                        break;
                    viewForm = new FormViewNoticeBoard(ObjNoticeBoard.TARGET_TYPE.COMPANY);
                    break;
                case FormViewBase.VIEW_TYPE.VIEW_COMPANY_CASH_DEDUCT_PRIVATE_SETTING:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_DEDUCT_PRIVATE_LIST) == false)
                        break;
                    viewForm = new FormViewCompanyCashDeductPrivateSetting();
                    break;
                case FormViewBase.VIEW_TYPE.VIEW_DRIVER_CASH_DEDUCT_PRIVATE_SETTING:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_DEDUCT_PRIVATE_LIST) == false)
                        break;
                    viewForm = new FormViewDriverCashDeductPrivateSetting();
                    break;
                case FormViewBase.VIEW_TYPE.PG_CARD_PAY_REQUEST_LIST:
					if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_VACCOUNT_LIST) == false)
	                    break;
                    viewForm = new FormViewPgCardPayRequestList();
                    break;
                case FormViewBase.VIEW_TYPE.PERMANENT_EMPLOYEE_LIST:
                    // The permanent employee list, the temporary employee list and the monthly
                    // accident insurance list all reuse the COMPANY_TAX_REPORT authority.
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT) == false)
                        break;
                    viewForm = new FormViewPermanentEmployeeList();
                    break;
                case FormViewBase.VIEW_TYPE.TEMPORARY_EMPLOYEE_LIST:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT) == false)
                        break;
                    viewForm = new FormViewTemporaryEmployeeList();
                    break;
                case FormViewBase.VIEW_TYPE.MONTHLY_SUMMARY_DRIVER_ACCIDENT_INSURANCE:
                    if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT) == false)
                        break;
                    viewForm = new FormViewDriverAccidentInsurenceList();
                    break;
            }//===

            if (viewForm != null)
            {
                // Setting MdiParent before Show makes the view open inside this form's MDI client
                // area, not as a separate top-level window.
                viewForm.MdiParent = this;
                viewForm.Show();
                Cursor = Cursors.Default;
                return viewForm;
            }
            
            // This path is reached on a failed authority check or on a view type with no case.
            Cursor = Cursors.Default;
            return null;
        }

        /// <summary>
        /// 주문 수정/복사 창. 저장하거나 닫으면 숨겨지는 주문창을 다시 쓰고, 없으면 최대 갯수까지 만든다.
        /// </summary>
        public void showDlgOrder(string _title, long _order_id, bool _is_order_copy)
        {
            // Gets a hidden pooled order dialog or a new one. Null means the pool is full and the
            // user has already been told.
            FormDialog.FormDlgOrder _dlg = getDlgOrder();
            if (null == _dlg) return;

            // The basic data is set before Show so that a reused dialog shows this order, not the
            // data it held before.
            _dlg.setDlgBasicData(_title, _order_id, _is_order_copy);
            _dlg.Show();
            // Activate brings the dialog to the front even when Show finds it already created.
            _dlg.Activate();
        }

        /// <summary>
        /// 신규 주문 창 (CTI 수신 번호로 채움)
        /// </summary>
        public void showDlgOrder(string _title, int _company_id, string _caller_line, string _cid)
        {
            // Same pooling as the edit/copy overload. Only the data passed to setDlgBasicData
            // differs.
            FormDialog.FormDlgOrder _dlg = getDlgOrder();
            if (null == _dlg) return;

            _dlg.setDlgBasicData(_title, _company_id, _caller_line, _cid);
            _dlg.Show();
            _dlg.Activate();
        }

        /// <summary>
        /// Pool lookup for order dialogs. It drops disposed entries, returns the first hidden
        /// dialog if there is one, and otherwise makes a new one while the list is below
        /// Consts.MAX_ORDER_ADD_WND_COUNT.
        /// </summary>
        private FormDialog.FormDlgOrder getDlgOrder()
        {
            // Disposed dialogs are pruned first so that closed windows neither count toward the
            // cap nor get handed out again.
            _orderDialogList.RemoveAll(_item => _item.IsDisposed);

            // Any dialog that is not visible is free for reuse. The first one in list order wins.
            FormDialog.FormDlgOrder _dlg = _orderDialogList.FirstOrDefault(_item => !_item.Visible);
            if (null != _dlg) return _dlg;

            // Hidden dialogs count toward the cap too, but this line is only reached when none of
            // them is hidden. Example: with a cap of 3 and three visible dialogs, the user gets
            // the message and null is returned. If one of the three were hidden, it would have
            // been returned above instead.
            if (Consts.MAX_ORDER_ADD_WND_COUNT <= _orderDialogList.Count)
            {
                KnDevexpressFunc.showMessage(string.Format("주문창은 최대 {0}개까지 열 수 있습니다.", Consts.MAX_ORDER_ADD_WND_COUNT), MessageBoxIcon.Information);
                return null;
            }

            // The new dialog is added to the pool before it is returned, so later calls can find
            // and reuse it once it is hidden.
            _dlg = new FormDialog.FormDlgOrder(this);
            _orderDialogList.Add(_dlg);
            return _dlg;
        }

        /// <summary>
        /// 공지 등록(0)/수정 창
        /// </summary>
        public void showDlgNotice(long _nid, ObjNoticeBoard.TARGET_TYPE _target_type)
        {
            // Notice dialogs are not pooled or capped. Each call makes and shows a new modeless
            // dialog.
            FormDialog.FormDlgNotice _dlg = new FormDialog.FormDlgNotice(this, _nid, _target_type);
            _dlg.Show();
        }

        /// <summary>
        /// 금일배차 창이 닫힐 때 그 창이 알려 온다.
        /// </summary>
        public void closeOrderTodayListForm(FormViewOrderTodayList _form)
        {
            // The field is cleared only when the closing form is the one stored. A stale instance
            // that closes after a newer today-list view was opened leaves the newer reference in
            // place.
            if (m_form_view_order_today_list == _form)
            {
                m_form_view_order_today_list = null;
            }
        }

        /// <summary>
        /// 효과음 재생. 환경설정에서 켜 둔 효과음만 울린다. STATE_NOTIFY 는 _param 의 주문 상태 음성.
        /// </summary>
        private void callback_playSound(PLAY_SOUND_TYPE _type, object _param)
        {
            // Stays null when the matching sound setting is off or the type or state has no sound.
            // In that case nothing is played.
            System.IO.Stream _sound = null;
            switch (_type)
            {
                // Each sound type is gated by its own m_is_use_* flag. LoadSoundUsing refreshes
                // these flags after the program setup dialog reports back.
                case PLAY_SOUND_TYPE.ORDER_RUN:          if (m_is_use_state_3_sound) _sound = Properties.Resources.order_run; break;
                case PLAY_SOUND_TYPE.ORDER_STATE_CHANGE: if (m_is_use_state_change_sound) _sound = Properties.Resources.state_change; break;
                case PLAY_SOUND_TYPE.ORDER_INFO_CHANGE:  if (m_is_use_order_change_sound) _sound = Properties.Resources.info_chage; break;
                case PLAY_SOUND_TYPE.NOTIFY:             if (m_is_use_notice_sound) _sound = Properties.Resources.notify; break;
                case PLAY_SOUND_TYPE.MESSAGE_RECV:       if (m_is_use_message_sound) _sound = Properties.Resources.windows_notify_messaging; break;
                case PLAY_SOUND_TYPE.STATE_NOTIFY:
                    // STATE_NOTIFY plays nothing unless its setting is on and _param is a boxed
                    // ObjOrder.STATE_TYPE. Any other param, including null, is ignored.
                    if (!m_is_use_state_notify_sound || !(_param is ObjOrder.STATE_TYPE)) break;
                    // Only states 2, 4, 5, 6 and 7 have a voice resource. Any other state value
                    // leaves _sound null.
                    switch ((ObjOrder.STATE_TYPE)_param)
                    {
                        case ObjOrder.STATE_TYPE.ORDER_STATE_2: _sound = Properties.Resources.state_2; break;
                        case ObjOrder.STATE_TYPE.ORDER_STATE_4: _sound = Properties.Resources.state_4; break;
                        case ObjOrder.STATE_TYPE.ORDER_STATE_5: _sound = Properties.Resources.state_5; break;
                        case ObjOrder.STATE_TYPE.ORDER_STATE_6: _sound = Properties.Resources.state_6; break;
                        case ObjOrder.STATE_TYPE.ORDER_STATE_7: _sound = Properties.Resources.state_7; break;
                    }
                    break;
            }
            if (null == _sound) return;

            try
            {
                // SoundPlayer.Play plays in the background, so the calling thread does not wait
                // for the sound to finish.
                System.Media.SoundPlayer _soundPlayer = new System.Media.SoundPlayer(_sound);
                _soundPlayer.Play();
            }
            catch (Exception ex)
            {
                // A playback failure, such as a stream that is not valid wave data, is passed to
                // detectException and not raised to the caller.
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// 대화상자가 결과를 알려 온다. 환경설정 저장 후에는 효과음 사용 설정을 다시 읽는다.
        /// </summary>
        private void onCallbackFormDlg(FormDialog.FormDlgBase.DLG_TYPE _who, object _obj)
        {
            // Only the program setup dialog's result is handled. The results of other dialog
            // types, and _obj, are ignored.
            switch (_who)
            {
                case FormDialog.FormDlgBase.DLG_TYPE.PROGRAM_SETUP:
                    LoadSoundUsing();
                    break;
            }
        }

        /// <summary>
        /// 키폰서버로 전화걸기
        /// </summary>
        public void makeCall(int _user_id, string _tel_no)
        {
            // Calls go only over a socket that exists and reports that it is running. Otherwise
            // the user is told there is no keyphone server connection.
            if (null == m_client_socket_keyphone_server || !m_client_socket_keyphone_server.isRunning())
            {
                KnDevexpressFunc.showMessage("키폰서버에 연결되어 있지 않습니다.", MessageBoxIcon.Information);
                return;
            }

            // The user id is sent as its decimal string form.
            m_client_socket_keyphone_server.sendMakeCall(_user_id.ToString(), _tel_no);
        }

        /// <summary>
        /// 키폰서버 설정창을 열고, 저장하면 저장된 설정으로 키폰서버에 다시 접속한다.
        /// </summary>
        public void keyphoneServerSetting()
        {
            FormDialog.FormDlgKeyphoneServerConfig _dlg = new FormDialog.FormDlgKeyphoneServerConfig(this);
            // The dialog is modal. Cancelling, or any result other than OK, keeps both the current
            // config and the current connection.
            if (DialogResult.OK != _dlg.ShowDialog()) return;

            // The saved settings are reread from the local config file before reconnecting, so
            // that startKeyphoneServer uses what the dialog just saved.
            m_keyphone_server_conf.loadFromLocalConfigFile();
            startKeyphoneServer();
        }

        /// <summary>
        /// 저장된 키폰서버 설정(사용 시)으로 키폰서버에 접속한다. 시작할 때와 설정을 저장한 뒤에 불린다.
        /// </summary>
        private void startKeyphoneServer()
        {
            // An old connection is torn down first. The observer is removed before stop so that
            // the discarded socket no longer calls onNotifyKeyphoneServer.
            if (null != m_client_socket_keyphone_server)
            {
                m_client_socket_keyphone_server.removeObserver(onNotifyKeyphoneServer);
                m_client_socket_keyphone_server.stop();
                m_client_socket_keyphone_server = null;
            }
            // The caption resets to not-in-use on every call. It changes only when the new socket
            // reports its login result (1002).
            statusbar_item_keyphone_svr.Caption = "키폰:미사용";

            // A connection is made only when the use flag equals 1. Any other value leaves the
            // keyphone server off and the socket field null.
            if (1 != m_keyphone_server_conf.m_keyphone_server_is_use) return;

            m_client_socket_keyphone_server = new ThreadSocketKeyphoneServer(m_keyphone_server_conf.m_keyphone_server_ip, m_keyphone_server_conf.m_keyphone_server_port, m_keyphone_server_conf.m_keyphone_server_login_id);
            // The observer is attached before start so that no notification from the new socket is
            // missed.
            m_client_socket_keyphone_server.addObserver(onNotifyKeyphoneServer);
            m_client_socket_keyphone_server.start();
        }

        /// <summary>
        /// 키폰서버 스레드에서 불린다. 1002: 로그인 응답, 1101: 전화 수신(CID)
        /// </summary>
        private void onNotifyKeyphoneServer(int _what, object _obj)
        {
            // Invoke needs a window handle. Without one, notifications are dropped, for example
            // before the form is shown or after it is destroyed.
            if (!IsHandleCreated) return;

            // Invoke runs the delegate on the UI thread and blocks the socket thread until it
            // finishes. This is what lets the status bar and the CTI view be touched here.
            Invoke((MethodInvoker)delegate ()
            {
                switch (_what)
                {
                    case 1002:
                        // The login counts as successful only when AppCore's TelServerKey is
                        // non-empty. A null or empty key shows the connect-failed caption.
                        statusbar_item_keyphone_svr.Caption = string.IsNullOrEmpty(AppMain.AppCore.Instance.TelServerKey) ? "키폰:접속실패" : "키폰:연결";
                        break;
                    case 1101:
                        // An incoming call only marks the CTI view to reload from the database.
                        // The null-conditional skips this when no CTI view exists. Other codes are
                        // ignored.
                        m_form_cti_view?.setNeedLoadFromDB(true);
                        break;
                }
            });
        }

        #endregion

        #region /// 초기화 함수

        /// <summary>
        /// 최초 진입시 로드할 창을 로드합니다.
        /// </summary>
        private void loadFirstView()
        {
            // Any non-zero result from programOpenViewLoad skips the home view.
            if (programOpenViewLoad() != 0)
                return;

            // Without the HOME_PAGE authority no first view is opened.
            if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_PAGE) == false)
                return;

            showFormView(FormViewBase.VIEW_TYPE.HOME);
        }

        /// <summary>
        /// Fetches the popup notices for the login key through the ccp_NoticeBoard_PopupList
        /// procedure and shows them in a notice dialog. Nothing is shown when the connection fails
        /// to open or no rows come back.
        /// </summary>
        private void loadNoticeBoardPopup()
        {
            DataTable dt_result = null;
            try
            {
                // The using block closes the connection before the result is looked at. dt_result
                // stays null if openDB returns false.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        dt_result = conn.execDatatableProcedure("ccp_NoticeBoard_PopupList");
                    }//==
                }//==using

                if (dt_result != null && 0 < dt_result.Rows.Count)
                {
                    // The same table is read both as a procedure result code and, below, as the
                    // notice list passed to the dialog.
                    ObjProcedureResult objProcedureResult = new ObjProcedureResult(0, 0, "");
                    objProcedureResult.setResult(dt_result);

                    // An error is shown only when the code is not RESULT_OK and a message exists.
                    // A non-OK result with an empty message falls through to the else branch and
                    // opens the notice dialog.
                    if (objProcedureResult.ResultCode != ObjProcedureResult.RESULT_OK && !String.IsNullOrEmpty(objProcedureResult.ResultMessage))
                    {
                        KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // The dialog is modeless and gets the whole result table.
                        FormDialog.FormDlgLoadNotice frm_add = new FormDialog.FormDlgLoadNotice(this, dt_result);
                        frm_add.Show();
                    }//==
                }//==
            }
            catch (Exception ex)
            {
                // Any failure here, whether in the database, in parsing or in making the dialog,
                // is passed to detectException and does not stop startup.
                AppMain.AppCore.detectException(ex.Message, false, false);
            }//==
        }

        #endregion

        #region /// 데이터 처리 작업함수

        /// <summary>
        /// 기능제어를 초기화합니다.
        /// </summary>
        private void initControl()
        {
            // The ribbon is set up first, then the status bar, then the dock. Each one reads the
            // login user and company from AppCore, so this must run after login.
            this.initRibbon();
            this.initControlStatusBar();
            this.initDock();
        }

        /// <summary>
        /// 리봉 컨드롤을 초기화 합니다.
        /// </summary>
        private void initRibbon()
        {
            // The window icon and the ribbon application button take the brand images held by
            // AppCore.
            this.Icon = AppMain.AppCore.Instance.AppBrandIcon;
            this.ribbon.ApplicationButtonImageOptions.Image = AppMain.AppCore.Instance.AppBrandRibbonIconImage;

            // 콤보박스 아이템을 채움
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "-1", "- 없음 -");
            // The item order sets the index that the work_delay_time switch below relies on. The
            // values are -1, then 0 to 90 in steps of 5, then 999, giving 21 items at indices 0 to
            // 20. Inserting or removing an item shifts every index below it.
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "0", "즉시 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "5", "5분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "10", "10분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "15", "15분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "20", "20분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "25", "25분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "30", "30분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "35", "35분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "40", "40분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "45", "45분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "50", "50분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "55", "55분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "60", "60분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "65", "65분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "70", "70분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "75", "75분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "80", "80분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "85", "85분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "90", "90분이내 픽업가능!");
            KnDevexpressFunc.RepositoryItemComboBoxAddItem(this.cbx_notice_shop_edit, "999", "90분이내 픽업불가!");

            // Item 0 is the default. It stays selected when there is no operating state or when
            // work_delay_time matches no case.
            this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[0];

            if (AppMain.AppCore.Instance.LoginCompanyOperatingState != null)
            {
                // For delays of 5 to 90 the index is delay / 5 + 1. For example, 30 gives 30 / 5 +
                // 1 = 7, the "30" item. -1 maps to index 0, 0 to index 1, and 999 to index 20.
                switch (AppMain.AppCore.Instance.LoginCompanyOperatingState.work_delay_time)
                {
                    case -1: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[0]; break;
                    case 0: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[1]; break;
                    case 5: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[2]; break;
                    case 10: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[3]; break;
                    case 15: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[4]; break;
                    case 20: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[5]; break;
                    case 25: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[6]; break;
                    case 30: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[7]; break;
                    case 35: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[8]; break;
                    case 40: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[9]; break;
                    case 45: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[10]; break;
                    case 50: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[11]; break;
                    case 55: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[12]; break;
                    case 60: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[13]; break;
                    case 65: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[14]; break;
                    case 70: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[15]; break;
                    case 75: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[16]; break;
                    case 80: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[17]; break;
                    case 85: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[18]; break;
                    case 90: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[19]; break;
                    case 999: this.cbx_notice_shop.EditValue = this.cbx_notice_shop_edit.Items[20]; break;
                }//==switch

                this.tbx_notice_shop.EditValue = AppMain.AppCore.Instance.LoginCompanyOperatingState.shop_notify_text;

                // Without HOME_SHOP_NOTIFY_EDIT, the combo and the text box are read-only but
                // still show the current values. When the operating state is null, this check is
                // skipped and both stay editable.
                if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_SHOP_NOTIFY_EDIT) == false)
                {
                    this.cbx_notice_shop.Edit.ReadOnly = true;
                    this.tbx_notice_shop.Edit.ReadOnly = true;
                }//==
            }//==

            // For a company that is neither level 0 nor level 1, the order list and driver control
            // buttons start disabled, with a hint that data is still being received. The code that
            // enables them again is not in this method.
            if (AppMain.AppCore.Instance.LoginCompanyObj.IsLevel_0_Company == false
                && AppMain.AppCore.Instance.LoginCompanyObj.IsLevel_1_Company == false)
            {
                this.btn_order_list.Enabled = false;
                this.btn_driver_control.Enabled = false;

                this.btn_order_list.Hint = $"잠시만 기다려주세요.{Environment.NewLine}데이터 수신 중 입니다...";
                this.btn_driver_control.Hint = $"잠시만 기다려주세요.{Environment.NewLine}데이터 수신 중 입니다...";
            }//==
        }

        /// <summary>
        /// 상태바를 초기화 합니다.
        /// </summary>
        private void initControlStatusBar()
        {
            // The company cash amount item is hidden entirely, not just disabled, for users
            // without COMPANY_CASH_AMOUNT.
            if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_AMOUNT) == false)
            {
                this.status_login_company_cash_amount.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }//==

            // The captions show the login company name and the user's login id, each after a
            // Korean label.
            this.status_login_company.Caption = $"대리점:{AppMain.AppCore.Instance.LoginCompanyObj.company_name}";
            this.status_login_user.Caption = $"계정:{AppMain.AppCore.Instance.LoginUser.m_login_id}";
        }

        /// <summary>
        /// 도킹 패널을 초기화 합니다. 수신목록(CTI) 패널은 로드 때 키폰 설정(initControlAuthority)에 따라 보입니다.
        /// </summary>
        private void initDock()
        {
            // The panel always starts hidden here, whatever the user's authority is.
            this.dockPanel_Item_CtiRecvList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        #endregion
    }
}
