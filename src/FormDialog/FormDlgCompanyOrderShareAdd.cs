/*
 * Edits one order-share setup object for the logged-in company, from loading into controls to
 * saving to the database. The constructor fills the three fee-unit combos first, then copies the
 * object's fields into the controls. Picking a partner company goes through a popup and writes the
 * result straight back into the shared object, while the rest of the fields are copied back only
 * when Save is pressed. Save may reset the share state for level-4 companies, then calls the
 * object's own saveToDB and closes with OK only on a positive result code.
 */
using Lanlabex.Utility;
using Newtonsoft.Json;
using System;
using BelleNor.CompanyUserPc.AppMain;
using static BelleNor.CompanyUserPc.FormMain;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyOrderShareAdd : FormDlgBase
    {
        /// <summary>
        /// The setup being edited; every handler reads and writes this same instance, so the
        /// caller's object holds the edits even if saving fails or is cancelled.
        /// </summary>
        ObjCompanyOrderShareSetup m_obj_order_share_info = null;

        /// <summary>
        /// The caller passes in the setup to edit and reads its changed fields afterwards through
        /// its own reference.
        /// </summary>
        public FormDlgCompanyOrderShareAdd(Form _parent, ObjCompanyOrderShareSetup _order_share_info)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);
            m_obj_order_share_info = _order_share_info;
            // The combos must have their items before setDlgControlData, which selects entries by
            // key ("0" or "1") and would find nothing to select otherwise.
            initDlgCombobox();
            setDlgControlData();
        }

        // 콤보박스 초기화
        private void initDlgCombobox()
        {
            // Each unit combo gets key "0" shown as 원 and key "1" shown as %; the keys are parsed
            // back to the integer measure fields on save.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_share_send_fee_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_share_send_fee_measure, "1", "%");

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_share_recv_fee_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_share_recv_fee_measure, "1", "%");

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_share_recv_driver_fee_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_share_recv_driver_fee_measure, "1", "%");
        }

        /// <summary>
        /// The Plus button opens the company search, and the Delete button clears the chosen
        /// partner company.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                searchCompany();
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                selectCompany(null);
            }
        }

        /// <summary>
        /// Return or Tab runs the same search as the Plus button, using whatever text has been
        /// typed so far as the filter.
        /// </summary>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        private void searchCompany()
        {
            // The typed text becomes the popup's initial filter, so partial input such as a name
            // fragment narrows the list before it opens.
            string s_search_sino = ctr_tbx_company_select.Text.Trim();
            // The setup's own company_id is handed to the popup alongside the fixed -1 and 0
            // arguments.
            FormPopupCompanySelect dlg = new FormPopupCompanySelect(this, -1, m_obj_order_share_info.company_id, 0);
            // The control's Location is relative to this form, so it is converted to screen
            // coordinates to open the popup over the text box.
            Point p = this.PointToScreen(ctr_tbx_company_select.Location); //최초 위치 지정
            dlg.Location = p;
            dlg.setFilterInfo(s_search_sino);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                // A company is taken only if the popup returned OK and the selection has a
                // positive company_id; otherwise the current partner is left unchanged.
                if (null != dlg.SelectedCompany && 0 < dlg.SelectedCompany.company_id)
                {
                    this.selectCompany(dlg.SelectedCompany);
                }
            }
        }

        /// <summary>
        /// Passing null clears the partner to id 0 and an empty name; the text box always shows the
        /// object's name afterwards, so object and display stay in step.
        /// </summary>
        private void selectCompany(ObjCompany _sel_company)
        {
            if (null == _sel_company)
            {
                m_obj_order_share_info.share_company_id = 0;
                m_obj_order_share_info.share_company_name = "";
            }
            else
            {
                m_obj_order_share_info.share_company_id = _sel_company.company_id;
                m_obj_order_share_info.share_company_name = _sel_company.company_name;
            }
            ctr_tbx_company_select.Text = m_obj_order_share_info.share_company_name;
        }

        /// <summary>
        /// Copies every field of the setup into the controls; nothing is shown if the setup is
        /// null.
        /// </summary>
        private void setDlgControlData()
        {
            if (null == m_obj_order_share_info)
            {
                return;
            }
            // Every unit combo starts on 원 (key "0") before the stored measure is applied below.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_share_send_fee_measure, "0", true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_share_recv_fee_measure, "0", true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_share_recv_driver_fee_measure, "0", true);

            ctr_label_sel_company.Text = m_obj_order_share_info.company_name;
            ctr_tbx_company_select.Text = m_obj_order_share_info.share_company_name;
            // A setup that already has a partner (id above 0) locks the text box against typing,
            // but its Plus and Delete buttons are not switched off here.
            if (0 < m_obj_order_share_info.share_company_id)
            {
                ctr_tbx_company_select.ReadOnly = true;
            }
            else
            {
                ctr_tbx_company_select.ReadOnly = false;
            }
            // share_delay_sec is an integer of seconds, shown through the field's "n0" mask.
            ctr_tbx_share_delay_sec.Text = m_obj_order_share_info.share_delay_sec.ToString();
            ctr_chk_share_order_show_flag.Checked = (1 == m_obj_order_share_info.share_order_show_flag) ? true : false;
            // Without the COMPANY_SHARE_ORDER authority the show flag is hidden; it still holds
            // the loaded value, which setDlgObjectData writes back unchanged.
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_SHARE_ORDER))
            {
                ctr_chk_share_order_show_flag.Visible = false;
            }
            // Each fee's text is set after its unit combo is selected, so any text the combo's
            // change handler writes is replaced by the stored amount.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_share_send_fee_measure, m_obj_order_share_info.share_send_fee_measure.ToString(), true);
            // The format follows the selected unit: 원 shows whole numbers ("{0:n0}"), % shows one
            // decimal ("{0:n1}"), so 12.5 with measure 1 shows as 12.5.
            if (KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_send_fee_measure) == "원")
            {
                ctr_tbx_share_send_fee.Text = string.Format("{0:n0}", m_obj_order_share_info.share_send_fee);
            }
            else
            {
                ctr_tbx_share_send_fee.Text = string.Format("{0:n1}", m_obj_order_share_info.share_send_fee);
            }
            ctr_chk_share_send_fee_option_flag.Checked = (1 == m_obj_order_share_info.share_send_fee_option_flag) ? true : false;

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_share_recv_fee_measure, m_obj_order_share_info.share_recv_fee_measure.ToString(), true);
            if (KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_recv_fee_measure) == "원")
            {
                ctr_tbx_share_recv_fee.Text = string.Format("{0:n0}", m_obj_order_share_info.share_recv_fee);
            }
            else
            {
                ctr_tbx_share_recv_fee.Text = string.Format("{0:n1}", m_obj_order_share_info.share_recv_fee);
            }
            ctr_chk_share_recv_fee_option_flag.Checked = (1 == m_obj_order_share_info.share_recv_fee_option_flag) ? true : false;

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_share_recv_driver_fee_measure, m_obj_order_share_info.share_recv_driver_fee_measure.ToString(), true);
            if (KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_recv_driver_fee_measure) == "원")
            {
                ctr_tbx_share_recv_driver_fee.Text = string.Format("{0:n0}", m_obj_order_share_info.share_recv_driver_fee);
            }
            else
            {
                ctr_tbx_share_recv_driver_fee.Text = string.Format("{0:n1}", m_obj_order_share_info.share_recv_driver_fee);
            }
                        
            ctr_tbx_memo.Text = m_obj_order_share_info.memo;

            // Only level codes 0 and 1 see the two-way-acceptance checkbox; its visible and
            // enabled state later decides whether Save reads it.
            if (AppCore.Instance.LoginCompanyObj.company_level_cd <= 1)
            {
                // 지사 (혹은 관리자)
                ctr_chk_is_not_share_with_target_company.Enabled = true;
                ctr_chk_is_not_share_with_target_company.Visible = true;
            }
            else
            {
                // 대리점 (물류사 자체대리점 포함)
                ctr_chk_is_not_share_with_target_company.Enabled = false;
                ctr_chk_is_not_share_with_target_company.Visible = false;
            }

            // One bit of the setup's share config flags drives this checkbox and is written back
            // with setShareConfigFlag on save.
            ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Checked = m_obj_order_share_info.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_JASA_ORDER_VIEW);
        }

        /// <summary>
        /// Copies the controls back into the setup; checkboxes become 1 or 0, and combo keys "0"
        /// and "1" become measure values 0 and 1.
        /// </summary>
        private void setDlgObjectData()
        {
            // Text is trimmed before parsing; how empty or non-numeric text turns into a number is
            // left to KnUtil.parseInt32 and parseDouble.
            m_obj_order_share_info.share_delay_sec = KnUtil.parseInt32(ctr_tbx_share_delay_sec.Text.Trim());
            m_obj_order_share_info.share_order_show_flag = (true == ctr_chk_share_order_show_flag.Checked) ? 1 : 0;
            m_obj_order_share_info.share_send_fee = KnUtil.parseDouble(ctr_tbx_share_send_fee.Text.Trim());
            m_obj_order_share_info.share_send_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_share_send_fee_measure));
            m_obj_order_share_info.share_send_fee_option_flag = (true == ctr_chk_share_send_fee_option_flag.Checked) ? 1 : 0;
            m_obj_order_share_info.share_recv_fee = KnUtil.parseDouble(ctr_tbx_share_recv_fee.Text.Trim());
            m_obj_order_share_info.share_recv_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_share_recv_fee_measure));
            m_obj_order_share_info.share_recv_fee_option_flag = (true == ctr_chk_share_recv_fee_option_flag.Checked) ? 1 : 0;
            m_obj_order_share_info.share_recv_driver_fee = KnUtil.parseDouble(ctr_tbx_share_recv_driver_fee.Text.Trim());
            m_obj_order_share_info.share_recv_driver_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_share_recv_driver_fee_measure));
            m_obj_order_share_info.memo = ctr_tbx_memo.Text.Trim();
            m_obj_order_share_info.setShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_JASA_ORDER_VIEW, ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Checked);
        }

        /// <summary>
        /// Saving writes the controls into the setup first, so the object holds the new values even
        /// if the user then declines the confirmation.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            setDlgObjectData();

            // For level 4 the state becomes 0 either when the state is anything other than 1, with
            // no question asked, or when the user answers Yes to the warning.
            if (AppCore.Instance.LoginCompanyObj.company_level_cd == 4)
            {
                //물류사 설정시 수락된 설정건은 확인 후 '요청'상태로 변경하여 저장
                if (m_obj_order_share_info.share_state_cd != 1 ||
                    DialogResult.Yes == KnDevexpressFunc.showMessage("공유수락된 건을 다시 저장하는 경우 '요청'상태로 변경되고\n다시 공유수락 전까지 공유가 중지 됩니다.\n계속 진행 하시겠습니까?", "공유설정 저장", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    m_obj_order_share_info.share_state_cd = 0;
                }
                else
                {
                    // Answering No leaves the dialog open without saving; share_state_cd stays 1,
                    // but the other fields have already been overwritten.
                    return;
                }
            }

            // Stays false unless the checkbox is both visible and enabled, which setDlgControlData
            // allows only for level codes 0 and 1.
            bool b_share_root_by_partner_company_yn = false;
            if (ctr_chk_is_not_share_with_target_company.Visible == true && true == ctr_chk_is_not_share_with_target_company.Enabled)
            {
                // 체크박스가 사용됬다면. (지사 or 관리자인 상황)
                b_share_root_by_partner_company_yn = ctr_chk_is_not_share_with_target_company.Checked;
            }

            // The database call happens on the UI thread; its result code decides whether the
            // dialog closes.
            ObjProcedureResult obj_result = m_obj_order_share_info.saveToDB(b_share_root_by_partner_company_yn);
            // Only a positive ResultCode counts as success; zero or negative keeps the dialog open
            // so the user can correct the input and retry.
            if (0 < obj_result.ResultCode)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The server's message is shown when it has one; an empty message falls back to a
                // generic failure text.
                if (string.Empty != obj_result.ResultMessage)
                {
                    KnDevexpressFunc.showMessage(obj_result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Cancel does not undo changes already written into the shared setup, such as a partner
        /// picked through the popup.
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// These fields remember the unit text last seen by each combo's handler; they start empty,
        /// so the reset branches below only run on a handler's first call.
        /// </summary>
        private string temp_share_send_fee_measure = "";
        private string temp_share_recv_fee_measure = "";
        private string temp_share_recv_driver_fee_measure = "";

        /// <summary>
        /// Switches the send fee's display format and edit mask between whole numbers for 원 and one
        /// decimal place for %.
        /// </summary>
        private void ctr_cbx_share_send_fee_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            //nn%, nnn원 -> 일의 자리까지, 1원안함  set format, mask
            //nn%, nnn원 -> 일의 자리까지, 1원안함  set format, mask
            if (KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_send_fee_measure) == "원")
            {
                // On the first call the field is empty, which satisfies both conditions and resets
                // the text to "0"; on later calls the field is set, so existing text is kept.
                if (String.IsNullOrEmpty(temp_share_send_fee_measure) && temp_share_send_fee_measure != KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_send_fee_measure))
                {
                    ctr_tbx_share_send_fee.Text = "0";
                }
                // Display format and edit mask are set to the same pattern so that the value looks
                // identical while editing and while displayed.
                ctr_tbx_share_send_fee.Properties.DisplayFormat.FormatString = "n0";
                ctr_tbx_share_send_fee.Properties.Mask.EditMask = "n0";
            }
            else
            {
                if (String.IsNullOrEmpty(temp_share_send_fee_measure) && temp_share_send_fee_measure != KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_send_fee_measure))
                {
                    ctr_tbx_share_send_fee.Text = "0.0";
                }
                ctr_tbx_share_send_fee.Properties.DisplayFormat.FormatString = "n1";
                ctr_tbx_share_send_fee.Properties.Mask.EditMask = "n1";
            }
            // Recording the unit makes this handler's later calls skip the reset above.
            temp_share_send_fee_measure = KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_send_fee_measure);
        }

        private void ctr_cbx_share_recv_fee_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            //nn%, nnn원 -> 일의 자리까지, 1원안함  set format, mask
            //nn%, nnn원 -> 일의 자리까지, 1원안함  set format, mask
            if (KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_recv_fee_measure) == "원")
            {
                if (String.IsNullOrEmpty(temp_share_recv_fee_measure) && temp_share_recv_fee_measure != KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_recv_fee_measure))
                {
                    ctr_tbx_share_send_fee.Text = "0";
                }
                ctr_tbx_share_recv_fee.Properties.DisplayFormat.FormatString = "n0";
                ctr_tbx_share_recv_fee.Properties.Mask.EditMask = "n0";
            }
            else
            {
                if (String.IsNullOrEmpty(temp_share_recv_fee_measure) && temp_share_recv_fee_measure != KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_recv_fee_measure))
                {
                    ctr_tbx_share_send_fee.Text = "0.0";
                }
                ctr_tbx_share_recv_fee.Properties.DisplayFormat.FormatString = "n1";
                ctr_tbx_share_recv_fee.Properties.Mask.EditMask = "n1";
            }
            temp_share_recv_fee_measure = KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_recv_fee_measure);
        }

        private void ctr_cbx_share_recv_driver_fee_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            //nn%, nnn원 -> 일의 자리까지, 1원안함  set format, mask
            //nn%, nnn원 -> 일의 자리까지, 1원안함  set format, mask
            if (KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_recv_driver_fee_measure) == "원")
            {
                if (String.IsNullOrEmpty(temp_share_recv_driver_fee_measure) && temp_share_recv_driver_fee_measure != KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_recv_driver_fee_measure))
                {
                    ctr_tbx_share_send_fee.Text = "0";
                }
                ctr_tbx_share_recv_driver_fee.Properties.DisplayFormat.FormatString = "n0";
                ctr_tbx_share_recv_driver_fee.Properties.Mask.EditMask = "n0";
            }
            else
            {
                if (String.IsNullOrEmpty(temp_share_recv_driver_fee_measure) && temp_share_recv_driver_fee_measure != KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_recv_driver_fee_measure))
                {
                    ctr_tbx_share_send_fee.Text = "0.0";
                }
                ctr_tbx_share_recv_driver_fee.Properties.DisplayFormat.FormatString = "n1";
                ctr_tbx_share_recv_driver_fee.Properties.Mask.EditMask = "n1";
            }
            temp_share_recv_driver_fee_measure = KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_share_recv_driver_fee_measure);
        }
        
        /// <summary>
        /// Shared by the four numeric text boxes; only digits, Backspace and '.' get through, so a
        /// minus sign, a comma or letters typed by the user are dropped.
        /// </summary>
        private void ctr_tbx_input_numerics_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar)
                && !(e.KeyChar == Convert.ToChar(Keys.Back))
                && !(e.KeyChar == '.')
            )
                e.Handled = true;
        }

        /// <summary>
        /// Marking spin events handled stops the mouse wheel and arrow keys from stepping the
        /// numeric values up or down.
        /// </summary>
        private void ctr_tbx_input_numerics_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
    }
}
