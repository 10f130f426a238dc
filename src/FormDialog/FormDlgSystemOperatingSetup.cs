/*
 * Edits the logged-in agency's operating state, meaning its pickup delay and shop notice. On load
 * it fills the delay combo with fixed keys, reads the stored state for the login company and
 * copies it into the controls. Save copies the controls back into the same object and writes it to
 * the database. On success it updates the app-wide operating state and closes with OK. On failure
 * it shows a message and keeps the dialog open.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 시스템 운영 설정: 로그인 대리점의 운영상태(픽업 지연시간, 상점 공지)
    /// </summary>
    public partial class FormDlgSystemOperatingSetup : FormDlgBase
    {
        /// <summary>
        /// Shared by load and save, and it is this instance whose values are copied into the
        /// app-wide state after a successful save.
        /// </summary>
        private ObjCompanyOperatingState m_obj_operating_state = new ObjCompanyOperatingState();

        public FormDlgSystemOperatingSetup(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.SYSTEM_OPERATING_SETUP, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        private void FormDlgSystemOperatingSetup_Load(object sender, EventArgs e)
        {
            // 메인 화면의 상점공지 콤보와 같은 값: -1 없음, 0 즉시, 5분 단위 90분까지, 999 픽업불가
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_work_delay_time, "-1", "- 없음 -");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_work_delay_time, "0", "즉시 픽업가능!");
            // Adds keys 5, 10, … 90, which is 18 entries, so the combo holds 21 items in total.
            for (int minute = 5; minute <= 90; minute += 5)
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_work_delay_time, minute.ToString(), string.Format("{0}분이내 픽업가능!", minute));
            }
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_work_delay_time, "999", "90분이내 픽업불가!");

            m_obj_operating_state.loadFromDB(AppCore.Instance.LoginUserCompanyID);
            // 저장 된 설정이 없어도 로그인 대리점에 저장한다.
            m_obj_operating_state.company_id = AppCore.Instance.LoginUserCompanyID;

            setDlgControlData();
        }

        private void setDlgControlData()
        {
            ctr_tbx_company_name.Text = AppCore.Instance.LoginCompanyObj.company_name;
            // Selection is matched by key string, so the stored delay must be one of the keys
            // added at load to select an item.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_work_delay_time, m_obj_operating_state.work_delay_time.ToString(), true);
            // Any nonzero flag counts as checked, while saving writes back only 1 or 0.
            ctr_check_shop_notify_flag.Checked = 0 != m_obj_operating_state.shop_notify_flag;
            ctr_tbx_shop_notify_text.Text = m_obj_operating_state.shop_notify_text;
            ctr_tbx_shop_notify_memo.Text = m_obj_operating_state.shop_notify_memo;
        }

        private void setDlgObjectData()
        {
            // Converts the selected key back to a number, so picking "15분이내 픽업가능!" stores 15.
            m_obj_operating_state.work_delay_time = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_work_delay_time));
            m_obj_operating_state.shop_notify_flag = ctr_check_shop_notify_flag.Checked ? 1 : 0;
            m_obj_operating_state.shop_notify_text = ctr_tbx_shop_notify_text.Text.Trim();
            m_obj_operating_state.shop_notify_memo = ctr_tbx_shop_notify_memo.Text.Trim();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            setDlgObjectData();

            ObjProcedureResult objResult = m_obj_operating_state.saveToDB();
            if (ObjProcedureResult.RESULT_OK == objResult.ResultCode)
            {
                // 메인 화면이 읽는 운영상태도 저장 된 값으로 맞춘다.
                AppCore.Instance.LoginCompanyOperatingState.setObj(m_obj_operating_state);

                // A successful save with an empty message closes without a popup.
                if (0 < objResult.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxIcon.Information);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            else if (0 < objResult.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxIcon.Error);
            }
            else
            {
                KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못하였습니다.  잠시 후 다시 시도해 주십시오", MessageBoxIcon.Error);
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing, leaving the database and the app-wide state unchanged.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
