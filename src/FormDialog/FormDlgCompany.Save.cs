/*
 * Edits one company record: it copies driver-app options from the dialog controls into
 * m_obj_company, checks the data and saves it, and handles the related company-number,
 * parent-company, map and virtual-account actions. A save runs in this order: permission check,
 * setDlgObjectData, isVailDataToSave, saveToDB, then the remain setting and the change delegate.
 * Every step reads or changes the shared m_obj_company, so a later step sees the values an earlier
 * one set. The map popup is docked at the dialog's right edge, and choosing a parent company
 * rebuilds the company levels that can be picked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// Does nothing unless company_id is positive, so a company that has not been saved yet
        /// keeps its default driver options. Each checkbox sets or clears one bit through
        /// setDriverConfigFlag, or through setDriverAppConfigFlag for the app-level group. A
        /// negative number makes it throw System.Exception with a message naming the settings
        /// group. Any flags copied before that point stay set on m_obj_company.
        /// </summary>
        private void setDlgObjectData_Driver_Option()
        {
            // 기사앱 환경설정
            if (0 < m_obj_company.company_id)
            {
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DIRECT_RUN_ABLE, ctrChk_DriverConfigFlag_DirectRunAble.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_SWIPE, ctrChk_DriverConfigFlag_AllowSwipe.Checked);
                // This flag belongs to the separate DRIVER_APP_CONFIG_FLAG set, not to
                // DRIVER_CONFIG_FLAG like its neighbours.
                m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.COMPANY_DISPATCH_FORCED, ctrChk_DriverAppConfigFlag_CompanyDispatchForced.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ORDER_ARV_LOCATE_MEMO_HIDE, ctrChk_DriverConfigFlag_OrderArvLocateMemoHide.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.NEW_ORDER_RANDOM_DISPLAY, ctrChk_DriverConfigFlag_NewOrderRandomDisplay.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.NEW_ORDER_COST_DISPLAY, ctrChk_DriverConfigFlag_NewOrderCostDisplay.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DISTANCE_CIRCLE_LOCK, ctrChk_DriverConfigFlag_DistanceCircleLock.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DISTANCE_SORT_ABLE, ctrChk_DriverConfigFlag_DistanceSortAble.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.CUSTOMER_COST_EDIT_BLOCK, ctrChk_DriverConfigFlag_CustomerCostEditBlock.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.CUSTOMER_PAY_TYPE_EDIT_BLOCK, ctrChk_DriverConfigFlag_CustomerPayTypeEditBlock.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ARV_LOCATE_EDIT_ABLE, ctrChk_DriverConfigFlag_ArvLocateEditAble.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_DRIVER_STATE3_ORDER, ctrChk_DriverConfigFlag_AllowDriverState3Order.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ALLOCATION_NOTIFY, ctrChk_DriverConfigFlag_AllocationNotify.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_DRIVER_STATE4_ORDER_CANCEL, ctrChk_DriverConfigFlag_AllowDriverState4OrderCancel.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.COMPANY_FILTER_FIX_OWN_COMPANY, ctrChk_DriverConfigFlag_CompanyFilterFixOwnCompany.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.COMPANY_FILTER_FIX_SHARED_COMPANY, ctrChk_DriverConfigFlag_CompanyFilterFixSharedCompany.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.HIDE_COMPANY_NAME_ON_ORDER_LIST, ctrChk_DriverConfigFlag_CompanyHideCompanyNameOnOrderLlist.Checked);

                // 무작위 클릭 제한 설정
                int n_sec = KnUtil.parseInt32(ctr_tbx_driver_order_click_sec_limit.EditValue.ToString());
                // If a control's EditValue is null, ToString throws before any parsing; during a
                // save, that exception reaches the catch in ctr_btn_save_Click.
                int n_count = KnUtil.parseInt32(ctr_tbx_driver_order_click_count_limit.EditValue.ToString());
                int n_lock = KnUtil.parseInt32(ctr_tbx_driver_order_click_lock_limit.EditValue.ToString());
                // All three values are checked before any is stored, so a rejected entry leaves
                // the stored click limits unchanged.
                if (n_sec < 0 || n_count < 0 || n_lock < 0)
                {
                    throw new System.Exception("[기사환경설정]-[무작위클릭 제한 설정]에 음수값을 입력할 수 없습니다");
                }
                // Parses the control again instead of reusing n_sec; the result is the same value
                // that passed the check.
                m_obj_company.driver_order_click_sec_limit = KnUtil.parseInt32(ctr_tbx_driver_order_click_sec_limit.EditValue.ToString());
                m_obj_company.driver_order_click_count_limit = KnUtil.parseInt32(ctr_tbx_driver_order_click_count_limit.EditValue.ToString());
                m_obj_company.driver_order_click_lock_limit = KnUtil.parseInt32(ctr_tbx_driver_order_click_lock_limit.EditValue.ToString());

                // 화물 리스트업 딜레이
                m_obj_company.driver_order_listup_delay_sec = KnUtil.parseInt32(ctr_tbx_driver_order_listup_delay_sec.EditValue.ToString());
                // Unlike the click limits, the delay, show-count and cancel values are stored with
                // no sign check.
                m_obj_company.driver_order_send_delay_sec = KnUtil.parseInt32(ctr_tbx_driver_order_send_delay_sec.EditValue.ToString());
                m_obj_company.driver_order_click_lock_sec = KnUtil.parseInt32(ctr_tbx_driver_order_click_lock_sec.EditValue.ToString());
                m_obj_company.driver_order_show_max_count = KnUtil.parseInt32(ctr_tbx_driver_order_show_max_count.EditValue.ToString());

                // 기사 최대 진행 오더 수
                m_obj_company.driver_order_max_running_count = KnUtil.parseInt32(ctr_tbx_driver_order_max_running_count.EditValue.ToString());

                // 기사 배차 취소 제한 
                m_obj_company.driver_order_cancel_max_count = KnUtil.parseInt32(ctrSpn_DriverOrderCancelMaxCount.EditValue.ToString());
                m_obj_company.driver_order_cancel_limit_sec = KnUtil.parseInt32(ctrSpn_DriverOrderCancelLimitSec.EditValue.ToString());

                // 기사 가배차 설정
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_REORDER_STATE3_PENALTY_ON_DRIVER_CASH, ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_REORDER_STATE3_PENALTY_CASH_TO_ORDER_SUPPORT, ctrChk_DriverConfigFlag_DriverReorderState3PenaltyCashToOrderSupport.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_REORDER_STATE3_PENALTY_RESET_ON_COUNT, ctrChk_DriverConfigFlag_DriverReorderState3PenaltyResetOnCount.Checked);
                // Penalty count, lock seconds and cash points are parsed into locals, checked
                // together for negatives, and only then assigned.
                int n_state3_penalty_count   = KnUtil.parseInt32(ctrSpn_DriverReorderState3PenaltyCount.EditValue.ToString());
                int n_state3_penalty_lock_sec = KnUtil.parseInt32(ctrSpn_DriverReorderState3PenaltyLockSec.EditValue.ToString());
                int n_state3_penalty_cash_point = KnUtil.parseInt32(ctrSpn_DriverReorderState3PenaltyCashPoint.EditValue.ToString());
                if (n_state3_penalty_count < 0 || n_state3_penalty_lock_sec < 0 || n_state3_penalty_cash_point < 0)
                {
                    throw new System.Exception("[기사환경설정]-[기사 가배차 설정]에 음수값을 입력할 수 없습니다");
                }
                m_obj_company.driver_reorder_state3_penalty_count = n_state3_penalty_count;
                m_obj_company.driver_reorder_state3_penalty_lock_sec = n_state3_penalty_lock_sec;
                m_obj_company.driver_reorder_state3_penalty_cash_point = n_state3_penalty_cash_point;

                // 기사 배차취소 설정
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_REORDER_STATE4_PENALTY_ON_DRIVER_CASH, ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_REORDER_STATE4_PENALTY_CASH_TO_ORDER_SUPPORT, ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_REORDER_STATE4_PENALTY_RESET_ON_COUNT, ctrChk_DriverConfigFlag_DriverReorderState4PenaltyResetOnCount.Checked);
                int n_state4_penalty_count = KnUtil.parseInt32(ctrSpn_DriverReorderState4PenaltyCount.EditValue.ToString());
                int n_state4_penalty_lock_sec = KnUtil.parseInt32(ctrSpn_DriverReorderState4PenaltyLockSec.EditValue.ToString());
                int n_state4_penalty_cash_point = KnUtil.parseInt32(ctrSpn_DriverReorderState4PenaltyCashPoint.EditValue.ToString());
                if (n_state4_penalty_count < 0 || n_state4_penalty_lock_sec < 0 || n_state4_penalty_cash_point < 0)
                {
                    throw new System.Exception("[기사환경설정]-[기사 배차취소 설정]에 음수값을 입력할 수 없습니다");
                }
                m_obj_company.driver_reorder_state4_penalty_count = n_state4_penalty_count;
                m_obj_company.driver_reorder_state4_penalty_lock_sec = n_state4_penalty_lock_sec;
                m_obj_company.driver_reorder_state4_penalty_cash_point = n_state4_penalty_cash_point;

                // The external-apps app flag is written last and still sits inside the company_id
                // check.
                m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.ALLOW_EXTERNAL_APPS, CtrlChk_DriverAppConfigFlag_AllowExternalApps.Checked);
            }
        }

        /// <summary>
        /// Keeps an open map popup docked to the dialog's right edge. For example, a dialog at
        /// (100, 50) that is 600 wide puts the popup at (700, 50). The popup is moved only when its
        /// handle exists and it is visible.
        /// </summary>
        private void FormDlgCompany_Move(object sender, System.EventArgs e)
        {
            // 위치가 변경 되면 연관 팝업창의 위치값도 변경이 필요 할 수 있음
            if (m_form_map_search != null && m_form_map_search.IsHandleCreated && m_form_map_search.Visible)
            {
                int n_pos_x = this.Location.X + this.Width;
                int n_pos_y = this.Location.Y;
                m_form_map_search.Location = new System.Drawing.Point(n_pos_x, n_pos_y);
            }
        }

        /// <summary>
        /// Any exception thrown during objectSave, including the negative-value checks, is shown as
        /// a failure message with ex.Message added, and the dialog stays open.
        /// </summary>
        private void ctr_btn_save_Click(object sender, System.EventArgs e)
        {
            try
            {
                objectSave();
            }
            catch (System.Exception ex)
            {
                KnDevexpressFunc.showMessage("저장이 실패 하였습니다.\n" + ex.Message, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Steps run in a fixed order: permission, copy controls into the object, validate, save to
        /// the database, then the follow-up work. Any step that stops the save leaves the dialog
        /// open.
        /// </summary>
        private void objectSave()
        {
            // 권한에 따른 제어
            if (m_obj_company.company_id == 0 && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD))
            {
                return;
            }
            else if (0 < m_obj_company.company_id && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_EDIT))
            {
                return;
            }

            // Has to run before validation, because isVailDataToSave reads fields it fills in,
            // such as company_parent_id, van_company_flag, account_num and state_cd.
            setDlgObjectData();
            if (!isVailDataToSave())
            {
                return;
            }
            ObjProcedureResult n_result = m_obj_company.saveToDB();
            // A positive ResultCode means the save succeeded, and ResultValue is read as the
            // company id.
            if (0 < n_result.ResultCode)
            {
                // Runs only after a successful save, using the id returned by saveToDB.
                m_obj_company.saveCompanyRemainSetting((int)ctr_shop_remain_edit.Value, (int)n_result.ResultValue);  // 알림 설정 저장
                KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The delegate is optional. When set, it gets the saved id so the owner can react
                // to the change.
                if (m_onChangeObjectDelegate != null)
                {
                    m_onChangeObjectDelegate((int)n_result.ResultValue);
                }
                // Sets DialogResult to OK before closing so a caller of ShowDialog can see the
                // save succeeded.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                // Shows the database's own message when there is one, and the generic failure text
                // otherwise.
                if (string.Empty != n_result.ResultMessage)
                {
                    KnDevexpressFunc.showMessage(n_result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void ctr_btn_close_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Checks on demand whether the entered company number is free, and does nothing when the
        /// trimmed text is empty.
        /// </summary>
        private void ctr_btn_company_num_Click(object sender, System.EventArgs e)
        {
            // 대리점번호 중복검사
            string s_company_num = ctr_tbx_company_num.EditValue.ToString().Trim();
            if ("" != s_company_num)
            {
                // For an unsaved company, the id is forced to 0 and the parent chosen in the
                // dialog is copied in before getCompanyNumAble runs.
                if (0 >= m_obj_company.company_id)
                {
                    m_obj_company.company_id = 0;
                    m_obj_company.company_parent_id = m_obj_selected_parent_company.company_id;
                }
                m_obj_company.company_num = s_company_num;

                if (m_obj_company.getCompanyNumAble())
                {
                    KnDevexpressFunc.showMessage("입력하신 대리점번호는 사용 가능합니다.", MessageBoxIcon.Information);
                }
                else
                {
                    // A taken number is cleared on the object only. The text box keeps what the
                    // user typed.
                    m_obj_company.company_num = "";
                    KnDevexpressFunc.showMessage("입력하신 대리점번호는 이미 사용 중입니다.", MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The popup is shown first. It is centred on the stored position only when both
        /// coordinates are non-zero, because 0.0 counts as having no location.
        /// </summary>
        private void ctr_btn_map_Click(object sender, System.EventArgs e)
        {
            mapSearchShow();
            if (m_obj_company != null && 0.0 != m_obj_company.locate_crypt_x && 0.0 != m_obj_company.locate_crypt_y)
            {
                m_form_map_search.setMapCenter(m_obj_company.locate_crypt_x, m_obj_company.locate_crypt_y, true, m_obj_company.locate_address);
            }
        }

        /// <summary>
        /// 데이터 저장 전, 형식 점검
        /// </summary>
        /// <returns></returns>
        private bool isVailDataToSave()
        {
            // Checks run in order, and the first one that fails shows its message and returns
            // false, so later checks are skipped.
            if (m_obj_company.company_parent_id <= 0)
            {
                KnDevexpressFunc.showMessage("저장 할 대리점의 소속 대리점을 지정 하지 않았습니다.", MessageBoxIcon.Error);
                return false;
            }

            // 저장
            if (0 < m_obj_company.company_id)
            {
                // Only for a saved company whose state changed from the loaded m_old_state_cd to
                // 2. The user has to confirm that child companies change along with it.
                if (m_old_state_cd != m_obj_company.state_cd && 2 == m_obj_company.state_cd)   // 중지 상태 변경 시
                {
                    if (DialogResult.Yes != KnDevexpressFunc.showMessage("등록 된 대리점의 상태 변경 시,\n이 대리점의 하위 대리점들 또한 일괄 같은 상태로 변경 됩니다.\n진행 하시겠습니까?", "상태 변경", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        return false;
                    }
                }
            }

            // 대리점명
            if (string.IsNullOrWhiteSpace(ctr_tbx_company_name.Text))
            {
                KnDevexpressFunc.showMessage("저장 할 대리점명을 입력해 주세요.", MessageBoxIcon.Error);
                return false;
            }

            // 대리점번호 중복검사
            string s_company_num = ctr_tbx_company_num.EditValue.ToString().Trim();
            // Repeats the duplicate-number check from ctr_btn_company_num_Click, so a save stops
            // here when getCompanyNumAble rejects the number, whether or not that button was
            // pressed.
            if ("" != s_company_num)
            {
                if (0 >= m_obj_company.company_id)
                {
                    m_obj_company.company_id = 0;
                    m_obj_company.company_parent_id = m_obj_selected_parent_company.company_id;
                }
                m_obj_company.company_num = s_company_num;

                if (!m_obj_company.getCompanyNumAble())
                {
                    m_obj_company.company_num = "";
                    KnDevexpressFunc.showMessage("입력하신 대리점코드는 이미 사용 중입니다.", MessageBoxIcon.Error);
                    return false;
                }
            }

            // A flag value of 0 means no VAN has been selected.
            if (m_obj_company.van_company_flag == 0)
            {
                KnDevexpressFunc.showMessage("지사 사용 VAN을 1개 이상 선택해 주세요.", MessageBoxIcon.Error);
                return false;
            }

            // KnUtil.isAvailableWithdrawAccount decides whether the stored withdrawal account
            // number is acceptable.
            if (!KnUtil.isAvailableWithdrawAccount(m_obj_company.account_num))
            {
                KnDevexpressFunc.showMessage("출금계좌를 확인하세요.", MessageBoxIcon.Error);
                return false;
            }

            // 사업자 정보가 없으면 대리점 상태가 '대기'로 처리
            string s_biz_num = ctr_tbx_biz_num.EditValue.ToString().Trim();
            // The business number is read from the control, not the object. When it is empty and
            // the state is 1, OK changes state_cd to 0 before saving, and Cancel stops the save.
            if (m_obj_company.state_cd == 1 && string.IsNullOrEmpty(s_biz_num))
            {
                if (KnDevexpressFunc.showMessage("연결된 사업자정보가 없습니다." + Environment.NewLine + "대리점 운영상태는 [대기]로 처리됩니다."
                                                    + Environment.NewLine + "진행 하시겠습니까?",
                                                   MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    m_obj_company.state_cd = 0;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 지도에서 주소를 선택시 텍스트 박스에 넣어 주는 콜백 함수
        /// </summary>
        /// <param name="_pos_type"></param>
        /// <param name="_address_obj"></param>
        private void onCallbackSelectAddress(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, object _address_obj)
        {
            // The map callback passes an untyped object, which is cast to ObjWebMapSearchResult. A
            // null result is ignored, and an object of another type would throw
            // InvalidCastException.
            ObjWebMapSearchResult _result = null;
            if (_address_obj != null)
            {
                _result = (ObjWebMapSearchResult)_address_obj;
                setControlAddressData(_pos_type, _result);
            }
        }

        /// <summary>
        /// Only ADDRESS results are applied: the address, the road address (as the alternative
        /// address) and both coordinates. Any other position type leaves the company unchanged.
        /// </summary>
        private void setControlAddressData(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, ObjWebMapSearchResult _data)
        {
            switch (_pos_type)
            {
                case FormDlgMapSearch.RESULT_POS_TYPE.ADDRESS:
                    {
                        m_obj_company.locate_address = _data.address;
                        m_obj_company.locate_alternative_address = _data.road_address;
                        m_obj_company.locate_crypt_x = _data.x;
                        m_obj_company.locate_crypt_y = _data.y;

                        ctr_tbx_locate_address.Text = m_obj_company.locate_address;
                        // The map button's glyph skinning is on only when both coordinates are
                        // non-zero, so the button shows whether a location is set.
                        if (m_obj_company.locate_crypt_x != 0.0 && m_obj_company.locate_crypt_y != 0.0)
                        {
                            ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                        }
                        else
                        {
                            ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Calls initMapSearch on every call before m_form_map_search is placed, shown or hidden.
        /// Showing uses the same right-edge placement as FormDlgCompany_Move.
        /// </summary>
        public void mapSearchShow(bool _is_show = true)
        {
            initMapSearch();

            if (_is_show)
            {
                int n_pos_x = this.Location.X + this.Width;
                int n_pos_y = this.Location.Y;
                m_form_map_search.Location = new System.Drawing.Point(n_pos_x, n_pos_y);
                m_form_map_search.Show();
            }
            else
            {
                m_form_map_search.Hide();
            }
        }

        private void ctr_tbx_company_parent_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Redo and Ellipsis open the parent search, Undo and Delete clear the parent, and
            // other button kinds do nothing.
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Redo:
                case ButtonPredefines.Ellipsis:
                    searchParentCompany();
                    break;
                case ButtonPredefines.Undo:
                case ButtonPredefines.Delete:
                    selectParentCompany(0);
                    break;
            }
        }

        private void ctr_tbx_company_parent_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab in the parent box also starts the search, using whatever text has been
            // typed so far.
            if (System.Windows.Forms.Keys.Return == e.KeyCode || System.Windows.Forms.Keys.Tab == e.KeyCode)
            {
                searchParentCompany();
            }
        }

        private void searchParentCompany()
        {
            string s_filter_text = ctr_tbx_company_parent_select.Text.Trim();
            // The selection popup opens at the parent box's screen position and starts filtered by
            // the box's trimmed text.
            FormPopupCompanySelect _form = new FormPopupCompanySelect(this, -1, 0, -1);
            _form.Location = this.PointToScreen(ctr_tbx_company_parent_select.Location);
            _form.setFilterInfo(s_filter_text);

            if (DialogResult.OK == _form.ShowDialog())
            {
                // When editing a loaded company at level 3 or 4, the new parent must have the same
                // company_type_cd. Otherwise a warning is shown and the current parent stays.
                if (((m_load_object_key > 0) && (3 == m_obj_company.company_level_cd || 4 == m_obj_company.company_level_cd)
                    && (m_obj_company.company_type_cd != _form.SelectedCompany.company_type_cd)))
                {
                    KnDevexpressFunc.showMessage("상위 대리점 타입과 같은 대리점만 이동이 가능합니다.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                // Only a selection with a positive id is applied.
                if (_form.SelectedCompany != null && 0 < _form.SelectedCompany.company_id)
                {
                    selectParentCompany(_form.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// Loads the chosen parent, or clears it when the id is 0 or less, then rebuilds the level
        /// combo. Level 0 is offered only when the login company is at level 0. With a parent, a
        /// level must be at least the login company's level and above the parent's level. Without
        /// one, it must be above the login company's level. For example, if the enum held 0 to 4, a
        /// level-1 login with a level-2 parent would offer only 3 and 4.
        /// </summary>
        private void selectParentCompany(int _company_id)
        {
            if (_company_id <= 0)   // 선택된 대기업 대리점이 없다.
            {
                m_obj_selected_parent_company.initObj();
                ctr_tbx_company_parent_select.Text = "";
            }
            else
            {
                m_obj_selected_parent_company.loadFromDB(_company_id);
                ctr_tbx_company_parent_select.Text = m_obj_selected_parent_company.company_name;
            }

            // 소속 대리점이 선택되었으면 그에 따라 등록 가능 한 대리점 레벨을 기본계정과 대리점 레벨 중 택1 해야된다.
            if (0 < m_obj_selected_parent_company.company_id)
            {
                ctr_cbx_company_level_cd.Properties.Items.Clear();

                foreach (int value in Enum.GetValues(typeof(ObjCompany.COMPANY_LEVEL)))
                {
                    if (0 == value && AppCore.Instance.LoginCompanyObj.company_level_cd != 0)
                    {
                        continue;
                    }

                    if (value < AppCore.Instance.LoginCompanyObj.company_level_cd)
                    {
                        continue;
                    }
                    else if (value <= m_obj_selected_parent_company.company_level_cd)
                    {
                        continue;
                    }
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_level_cd, value.ToString(), ObjCompany.getCompanyLevelString(value));
                }

                // The company type combo follows the type of the selected parent.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_company_type_cd, m_obj_selected_parent_company.company_type_cd.ToString(), true);
            }
            else
            {
                ctr_cbx_company_level_cd.Properties.Items.Clear();

                foreach (int value in Enum.GetValues(typeof(ObjCompany.COMPANY_LEVEL)))
                {
                    if (0 == value && AppCore.Instance.LoginCompanyObj.company_level_cd != 0)
                    {
                        continue;
                    }

                    if (value <= AppCore.Instance.LoginCompanyObj.company_level_cd)
                    {
                        continue;
                    }
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_level_cd, value.ToString(), ObjCompany.getCompanyLevelString(value));
                }
            }

            // When no level is allowed, a message is shown and Save is disabled. Any later
            // selection that allows at least one level enables it again.
            if (0 >= ctr_cbx_company_level_cd.Properties.Items.Count)
            {
                KnDevexpressFunc.showMessage("선택 한 소속대리점에는 하위 대리점을 추가 할 수 없습니다.");
                ctr_btn_save.Enabled = false;
            }
            else
            {
                ctr_btn_save.Enabled = true;
            }
            // Selects the first allowed level.
            ctr_cbx_company_level_cd.SelectedIndex = 0;
       }

        /// <summary>
        /// 가상계좌 부여
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_virtual_account_assign_Click(object sender, EventArgs e)
        {
            // 권한에 따른 제어
            if (m_obj_company.company_id == 0 && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD))
            {
                return;
            }
            else if (0 < m_obj_company.company_id && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_EDIT))
            {
                return;
            }

            // company_id가 0일시 가상계좌 메뉴에서 부여요청한다는 안내
            if (m_obj_company.company_id == 0)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int n_success_count = 0; string s_last_message = "";
            // The wait cursor lasts for the whole request and is released when the using block
            // ends.
            using (KnFormWaitCursors wait = new KnFormWaitCursors(this))
            {
                ObjVAccountRequest _obj_request = new ObjVAccountRequest();
                if (_obj_request != null)
                {
                    // On success the counter goes up. On failure the request's last error message
                    // is kept so it can be shown after the wait cursor is gone.
                    if (_obj_request.requestVAccountAssign(m_obj_company.company_level_0_id, m_obj_company.company_level_1_id, 1, m_obj_company.company_id, m_obj_company.company_name, "", AppCore.Instance.LoginUser.m_company_user_name))
                    {
                        n_success_count++;
                    }
                    else
                    {
                        s_last_message = _obj_request.getLastErrorMessage();
                    }
                }
            }

            // After a successful assignment, the company's virtual account is reloaded as a
            // COMPANY assignment and the account controls are refreshed.
            if (0 < n_success_count)
            {
                // 나의 가상계좌 정보 로드
                m_obj_vaccount.loadFromDB(m_obj_company.company_level_0_id, m_obj_company.company_level_1_id
                                            , ObjVAccount.ASSIGN_USER_TYPE.COMPANY, m_obj_company.company_id);
                setDlgControlData_VAccountInfo();
                
                KnDevexpressFunc.showMessage("가상계좌를 부여 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (s_last_message != null && 0 < s_last_message.Length)
            {
                KnDevexpressFunc.showMessage(s_last_message, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }

}
