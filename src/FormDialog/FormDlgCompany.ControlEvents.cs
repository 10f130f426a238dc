/*
 * Event handlers for a company edit dialog: releasing the company's virtual account, formatting
 * money fields, filtering numeric input, showing how program fees move up the company levels,
 * selecting a business registration and downloading its file, listing representative drivers, and
 * enabling or disabling the settings that depend on checkboxes. The handlers share the partial
 * class's fields m_obj_company, m_obj_vaccount, m_obj_company_parent_all_program_fee and
 * m_obj_selected_parent_company. Selecting a business fills the business controls first and then
 * calls the driver lookup with the loaded registration number. Setting the file-name label's text
 * raises its TextChanged handler, which updates the label's Tag and underline.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Lanlabex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.FormPopup;
using Calvezo.Api.Legacy;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        #region 가상계좌 할당 해제
        /// <summary>
        /// Releases the virtual account assigned to this company. A new company (company_id 0)
        /// needs ADD authority and an existing one needs EDIT authority; without it the handler
        /// returns with no message.
        /// </summary>
        private void ctr_btn_virtual_account_delete_Click(object sender, EventArgs e)
        {
            if (m_obj_company.company_id == 0 && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD))
            {
                return;
            }

            if (0 < m_obj_company.company_id && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_EDIT))
            {
                return;
            }

            // An unsaved company has no account to release, so the user is told to register first.
            if (m_obj_company.company_id == 0)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // assign_user_id 0 is read as no account assigned, so no request is sent.
            if (m_obj_vaccount.assign_user_id == 0)
            {
                KnDevexpressFunc.showMessage("해제 할 가상계좌가 없습니다. 확인 해 주십시오.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string proc_message = "";

            // The wait cursor stays on for the reset request and the reload that follows, and is
            // removed when the using block ends.
            using (KnFormWaitCursors fwc = new KnFormWaitCursors(this))
            {
                //프로시저 처리
                int ret_cnt = 0;

                ObjVAccountRequest obj_vreq = new ObjVAccountRequest();
                if (obj_vreq != null)
                {
                    string admin_id = AppCore.Instance.LoginUser.m_company_user_name;

                    // A reset is sent only when the account object exists and has a non-empty
                    // account number; otherwise a message is set and shown below.
                    if (m_obj_vaccount != null && 0 < m_obj_vaccount.vaccount_num.Length)
                    {
                        // On success ret_cnt is incremented; on failure the request object's last
                        // error message becomes the text shown to the user.
                        if (obj_vreq.requestVAccountReset(m_obj_vaccount, admin_id))
                        {
                            ret_cnt++;
                        }
                        else
                        {
                            proc_message = obj_vreq.getLastErrorMessage();
                        }
                    }
                    else
                    {
                        proc_message = "할당된 가상계좌가 없습니다. 확인 해 주십시오.";
                    }
                }

                // Only after a successful reset is the account reloaded from the DB, keyed by the
                // company's level 0 and level 1 ids, the COMPANY assign type and the company id.
                // The controls are then refreshed so the dialog shows the released state.
                if (0 < ret_cnt)
                {
                    //가상계좌정보 갱신
                    m_obj_vaccount.loadFromDB(m_obj_company.company_level_0_id, m_obj_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.COMPANY, m_obj_company.company_id);
                    setDlgControlData_VAccountInfo();
                }

                // A message is shown only when proc_message is non-empty, so a successful reset
                // shows nothing.
                if (proc_message != null && 0 < proc_message.Length)
                {
                    KnDevexpressFunc.showMessage(proc_message, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion

        #region Display Format
        /// <summary>
        /// Blanks the display of a money field when its value is null or parses to 0. For example,
        /// 0 shows as empty text, while any other value keeps the editor's default text.
        /// </summary>
        private void tbx_money_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value == null || KnUtil.parseInt32(e.Value.ToString()) == 0)
            {
                e.DisplayText = "";
            }
        }
        #endregion

        private void ctr_check_company_config_flag_using_shop_cash_shortage_alert_CheckedChanged(object sender, EventArgs e)
        {
            // The shortage standard combo can be edited only while the alert checkbox is checked.
            ctr_cbx_shop_cash_shortage_standard.Enabled = ctr_check_company_config_flag_using_shop_cash_shortage_alert.Checked;
        }
        /// <summary>
        /// Builds a message showing each level's fee passing to the level above it. Fees for levels
        /// 1 to 4 are keyed by level number.
        /// </summary>
        private void ctr_btn_show_all_parent_company_prog_fee_Click(object sender, EventArgs e)
        {
            Dictionary<int, int> all_prog_fee = new Dictionary<int, int>();

            all_prog_fee.Add(1, m_obj_company_parent_all_program_fee.company_level_1_prog_fee_to_parent);
            all_prog_fee.Add(2, m_obj_company_parent_all_program_fee.company_level_2_prog_fee_to_parent);
            all_prog_fee.Add(3, m_obj_company_parent_all_program_fee.company_level_3_prog_fee_to_parent);
            all_prog_fee.Add(4, m_obj_company_parent_all_program_fee.company_level_4_prog_fee_to_parent);

            StringBuilder sb = new StringBuilder();

            // The loop runs from company_level_cd - 1 down to 2. For company_level_cd 5, i takes
            // 4, 3 and 2, giving three lines: level 4's fee to level 3, level 3's to level 2 and
            // level 2's to level 1. For company_level_cd 2 or lower the loop does not run.
            for (int i = m_obj_company_parent_all_program_fee.company_level_cd - 1; i > 1; i--)
            {
                // A blank line separates entries; the first entry has none before it.
                if (m_obj_company_parent_all_program_fee.company_level_cd - 1 != i)
                {
                    sb.Append(Environment.NewLine);
                    sb.Append(Environment.NewLine);
                }

                sb.Append(string.Format(" [ {0} ]에서 [ {1} ]원   ▶   [ {2} ]으로 이동 ", ObjCompany.getCompanyLevelString(i), all_prog_fee[i].ToString(), ObjCompany.getCompanyLevelString(i - 1)));
            }

            // When no entry was built, no message box is shown at all.
            if (0 < sb.Length)
            {
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);

                // A flag value of 1 adds the notes on tax handling with their percentages; any
                // other value adds only the note that it is not used.
                if (1 == m_obj_company_parent_all_program_fee.level_1_is_use_tax_management_to_prog_fee)
                {
                    sb.Append(" ※ 프로그램 사용요금 본사 세금처리 사용 ");
                    sb.Append(Environment.NewLine);
                    sb.Append("     발주대리점 설정값의 10% → 본사 ");
                    sb.Append(Environment.NewLine);
                    sb.Append("     상위대리점 설정값의 3.3% → 본사 ");
                }
                else
                {
                    sb.Append(" ※ 프로그램 사용요금 본사 세금처리 안함 ");
                }

                sb.Append(Environment.NewLine);
                sb.Append("    ");

                KnDevexpressFunc.showMessage(sb.ToString());
            }
        }

        /// <summary>
        /// Marking any key other than a digit or backspace as handled stops the editor from taking
        /// that character.
        /// </summary>
        private void ctr_tbx_input_numerics_KeyPress(object sender, KeyPressEventArgs e)
        {
            //숫자와 백스페이스를 제외한 나머지를 바로 처리
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handling the spin event stops the up/down keys and the mouse wheel from changing the
        /// value.
        /// </summary>
        private void ctr_tbx_input_numerics_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        #region 정산 및 기타정보
        // 사업자 선택 버튼
        private void biz_company_select_Click(object sender, System.EventArgs e)
        {
            // The selection popup is limited to the selected parent company's level 1 id.
            FormPopupBizCompanySelect form_biz_company_select = new FormPopupBizCompanySelect(AppCore.Instance.MainForm, m_obj_selected_parent_company.company_level_1_id);
            form_biz_company_select.StartPosition = FormStartPosition.CenterScreen;
            form_biz_company_select.ShowDialog();

            // Proceeds only on OK with a non-empty registration number. The full business record
            // is then reloaded from the DB by that number and the parent's level 1 id, rather than
            // taken from the popup.
            if (form_biz_company_select.DialogResult == DialogResult.OK && !string.IsNullOrEmpty(form_biz_company_select.m_registration_num))
            {
                ObjBizCompany obj_biz_company = new ObjBizCompany();
                obj_biz_company.loadFromDB(form_biz_company_select.m_registration_num, m_obj_selected_parent_company.company_level_1_id);

                ctr_tbx_biz_name.EditValue = obj_biz_company.name;
                ctr_tbx_biz_num.EditValue = obj_biz_company.registration_num;
                // An empty business open number is shown as "미신청" instead of blank.
                ctr_tbx_biz_open_num.EditValue = string.IsNullOrEmpty(obj_biz_company.biz_open_num) ? "미신청" : obj_biz_company.biz_open_num;
                ctr_tbx_biz_type.EditValue = obj_biz_company.biz_type;
                ctr_tbx_biz_condition.EditValue = obj_biz_company.biz_item;
                ctr_tbx_biz_representative_name.EditValue = obj_biz_company.representative_name;
                ctr_tbx_biz_representative_tel.EditValue = KnUtil.formatTelNumber(obj_biz_company.representative_tel);
                ctr_tbx_biz_email.EditValue = obj_biz_company.email;
                // Setting this text raises the label's TextChanged handler, which stores the
                // company's business number in Tag and underlines the label.
                ctr_lbl_biz_file_name.Text = obj_biz_company.file_name;

                getRepresentativeDrivers(obj_biz_company.registration_num, obj_biz_company.company_level_1_id);
            }
        }

        // 첨부파일 다운로드
        private async void ctr_lbl_biz_file_name_Click(object sender, System.EventArgs e)
        {
            // Downloads the attached registration file named by the label text, but only when the
            // label is not empty.
            DevExpress.XtraEditors.LabelControl label = sender as DevExpress.XtraEditors.LabelControl;
            var registration_num = ctr_tbx_biz_num.EditValue.ToString();

            if (!string.IsNullOrEmpty(label.Text))
            {
                try
                {
                    var fileName = label.Text;
                    var response = await api.DownloadBizCompanyRegFileAsync(AppCore.Instance.LoginKey, fileName);

                    // The extension is taken as whatever remains after removing the registration
                    // number from the file name, and a one-entry save filter is built from it.
                    this.saveFileDialog.DefaultExt = fileName.Replace(registration_num, "");
                    this.saveFileDialog.FileName = fileName;
                    this.saveFileDialog.Filter = "(*." + this.saveFileDialog.DefaultExt + ")|*." + this.saveFileDialog.DefaultExt;

                    if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // File.Create overwrites an existing file at the chosen path. The response
                        // stream is copied in full before the file is closed and the success
                        // message is shown.
                        FileStream fs = System.IO.File.Create(this.saveFileDialog.FileName);
                        await response.Stream.CopyToAsync(fs);
                        fs.Close();

                        KnDevexpressFunc.showMessage("[사업자등록증]이 저장되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (ApiException<Error> exception)
                {
                    // Only API errors of this type are caught here; their Ret_msg is shown as a
                    // stop message.
                    KnDevexpressFunc.showMessage(exception.Result.Ret_msg, "알림", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        // 대표 기사 조회
        private void getRepresentativeDrivers(string _registration_num, int _company_level_1_id)
        {
            // Text and tooltip are cleared first, so names from an earlier lookup don't remain
            // when the DB can't be opened or no rows come back.
            ctr_tbx_representative_drivers.EditValue = "";
            ctr_tbx_representative_drivers.ToolTip = "";

            using (ModelDBServer.MyDbConnection myDB = ModelDBServer.getConnection())
            {
                if (myDB.openDB())
                {
                    myDB.addParameter("login_key", AppCore.Instance.LoginKey);
                    myDB.addParameter("company_level_1_id", _company_level_1_id);
                    myDB.addParameter("registration_num", _registration_num);

                    // The procedure is called with the login key, the level 1 id and the
                    // registration number.
                    DataTable result_datatable = myDB.execDatatableProcedure("ccp_Representative_Driver_List2");
                    if (result_datatable != null)
                    {
                        // The result code and message are read from the returned table. A non-OK
                        // code with a message stops here; a non-OK code with an empty message
                        // still goes on to the rows.
                        ObjProcedureResult objProcResult = new ObjProcedureResult(0, 0, "");
                        objProcResult.setResult(result_datatable);

                        if (objProcResult.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(objProcResult.ResultMessage))
                        {
                            KnDevexpressFunc.showMessage(objProcResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }

                        // Only rows with work_type_cd 2 are taken as representative drivers.
                        DataRow[] datarows = result_datatable.Select(string.Format("work_type_cd = {0}", 2));
                        foreach (var datarow in datarows)
                        {
                            var obj_driver = new ObjDriver();
                            obj_driver.setObj(datarow);

                            // A comma is added before every name except the first, in both the
                            // text and the tooltip.
                            if (!string.IsNullOrEmpty(ctr_tbx_representative_drivers.EditValue.ToString()))
                            {
                                ctr_tbx_representative_drivers.EditValue += ",";
                                ctr_tbx_representative_drivers.ToolTip += ",";
                            }

                            ctr_tbx_representative_drivers.EditValue += obj_driver.driver_name_2;
                            ctr_tbx_representative_drivers.ToolTip += obj_driver.driver_name_2;
                        }

                        // With more than two drivers, the text is shortened to the first name plus
                        // the count of the others, while the tooltip keeps the full list. For
                        // example, rows A, B and C show "A 외 2명" with tooltip "A,B,C"; two or
                        // fewer drivers show the full list.
                        if (datarows.Count() > 2)
                        {
                            string driver_name = datarows.First()["driver_name_2"].ToString();
                            int other_driver_count = datarows.Count() - 1;

                            ctr_tbx_representative_drivers.EditValue = string.Format("{0} 외 {1}명", driver_name, other_driver_count);
                        }
                    }
                }
            }
        }

        //첨부파일 변경 시 값 확인 처리
        private void ctr_lbl_biz_file_name_TextChanged(object sender, EventArgs e)
        {
            // A non-empty label stores the company's current business number in Tag and is
            // underlined to mark it as clickable for download; an empty label clears Tag and the
            // underline.
            DevExpress.XtraEditors.LabelControl label = sender as DevExpress.XtraEditors.LabelControl;
            if (!string.IsNullOrEmpty(label.Text))
            {
                //사업자 번호변경확인
                ctr_lbl_biz_file_name.Tag = m_obj_company.biz_num;
                ctr_lbl_biz_file_name.Appearance.FontStyleDelta = System.Drawing.FontStyle.Underline;
            }
            else
            {
                ctr_lbl_biz_file_name.Tag = null;
                ctr_lbl_biz_file_name.Appearance.FontStyleDelta = System.Drawing.FontStyle.Regular;
            }
        }
        #endregion

        #region 기사정책 체크에 따른 설정부분 Enable/Disable
        /// <summary>
        /// Recomputes every dependent control from the current check states, so the result is the
        /// same whichever checkbox raised the event. For state 3, the allow checkbox enables the
        /// lock seconds, the count and the penalty-on-cash checkbox. The cash point spin and its
        /// two follow-on checkboxes need both checkboxes checked.
        /// </summary>
        private void tabRefreshOnCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            bool driver_order3_state_reject_driver = ctrChk_DriverConfigFlag_AllowDriverState3Order.Checked;

            ctrSpn_DriverReorderState3PenaltyLockSec.Enabled = driver_order3_state_reject_driver;
            ctrSpn_DriverReorderState3PenaltyCount.Enabled = driver_order3_state_reject_driver;
            ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash.Enabled = driver_order3_state_reject_driver;

            bool driver_order3_use_penalty_point = ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash.Checked;

            ctrSpn_DriverReorderState3PenaltyCashPoint.Enabled = driver_order3_state_reject_driver && driver_order3_use_penalty_point;
            ctrChk_DriverConfigFlag_DriverReorderState3PenaltyCashToOrderSupport.Enabled = driver_order3_state_reject_driver && driver_order3_use_penalty_point;
            ctrChk_DriverConfigFlag_DriverReorderState3PenaltyResetOnCount.Enabled = driver_order3_state_reject_driver && driver_order3_use_penalty_point;

            //===============================================================

            bool driver_order4_state_cancel = ctrChk_DriverConfigFlag_AllowDriverState4OrderCancel.Checked;

            // State 4 follows the same pattern, with cancel max count and limit seconds also tied
            // to the allow checkbox.
            ctrSpn_DriverOrderCancelMaxCount.Enabled = driver_order4_state_cancel;
            ctrSpn_DriverOrderCancelLimitSec.Enabled = driver_order4_state_cancel;
            ctrSpn_DriverReorderState4PenaltyLockSec.Enabled = driver_order4_state_cancel;
            ctrSpn_DriverReorderState4PenaltyCount.Enabled = driver_order4_state_cancel;
            ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash.Enabled = driver_order4_state_cancel;

            bool driver_order4_use_penalty_point = ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash.Checked;

            ctrSpn_DriverReorderState4PenaltyCashPoint.Enabled = driver_order4_state_cancel && driver_order4_use_penalty_point;
            ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport.Enabled = driver_order4_state_cancel && driver_order4_use_penalty_point;
            ctrChk_DriverConfigFlag_DriverReorderState4PenaltyResetOnCount.Enabled = driver_order4_state_cancel && driver_order4_use_penalty_point;
        }
        #endregion

        #region 출금신청에 따른 설정부분 Enable/Disable
        /// <summary>
        /// Turning withdrawal on or off enables or disables the limit group and the shop cash point
        /// withdrawal checkbox. The checkbox's checked state and the shop limit boxes it controls
        /// are not changed here.
        /// </summary>
        private void ctr_check_company_config_flag_withdraw_able_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_check_company_config_flag_withdraw_able.Checked)
            {
                ctr_group_limit_withdraw_setting.Enabled = true;
                ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Enabled = true;
            }
            else
            {
                ctr_group_limit_withdraw_setting.Enabled = false;
                ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Enabled = false;
            }
        }

        private void ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw_CheckedChanged(object sender, EventArgs e)
        {
            // The once and daily shop withdrawal limit boxes can be edited only while shop cash
            // point withdrawal is checked.
            if (ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Checked)
            {
                ctr_tbx_limit_withdraw_once_for_shop.Enabled = true;
                ctr_tbx_limit_withdraw_daily_for_shop.Enabled = true;
            }
            else
            {
                ctr_tbx_limit_withdraw_once_for_shop.Enabled = false;
                ctr_tbx_limit_withdraw_daily_for_shop.Enabled = false;
            }
        }
        #endregion

        private void ctrBtn_driver_call_setup_Click(object sender, EventArgs e)
        {
            // The driver order setup popup opens only when a company object exists, with this
            // dialog as owner and the current company passed in.
            if (m_obj_company != null)
            {
                FormPopupDriverOrderSetup form_popup_setup = new FormPopupDriverOrderSetup(this, m_obj_company);
                form_popup_setup.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true and they exist; the
            // base dialog's disposal always runs afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
