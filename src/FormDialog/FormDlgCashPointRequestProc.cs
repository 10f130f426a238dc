/*
 * Shows one cash point payout request loaded from the database by id, and lets the user pick a
 * processing state and memo and save them. The constructor loads the request before the form is
 * shown. The Load handler then fills the state combo from the PROC_STATE values before
 * setDlgControlData selects the current state in it, so that order matters. Saving asks for
 * confirmation, calls setProcState with the logged-in user's company and user ids, and closes with
 * OK only when the result code is RESULT_OK.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 적립금 지급요청 처리 (요청 내용을 보고 처리상태와 처리메모를 저장)
    /// </summary>
    public partial class FormDlgCashPointRequestProc : FormDlgBase
    {
        /// <summary>
        /// A req_id of 0 or less is treated as no request, both when enabling the save button and
        /// in the save handler.
        /// </summary>
        private ObjCashPointRequest m_obj_request = new ObjCashPointRequest();

        public FormDlgCashPointRequestProc(Form _parent, long _req_id)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.CASH_POINT_REQUEST_PROC, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            m_obj_request.loadFromDB(_req_id);
        }

        private void FormDlgCashPointRequestProc_Load(object sender, EventArgs e)
        {
            // Each combo key is the enum's integer value as a string, so the key can be matched
            // against proc_state.ToString() and parsed back with parseInt32 on save. For example,
            // a state with value 2 gets the key "2".
            foreach (ObjCashPointRequest.PROC_STATE state in Enum.GetValues(typeof(ObjCashPointRequest.PROC_STATE)))
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_proc_state, ((int)state).ToString(), ObjCashPointRequest.getStateString((int)state));
            }

            setDlgControlData();
        }

        private void setDlgControlData()
        {
            ctr_tbx_req_id.Text = m_obj_request.req_id.ToString();
            ctr_tbx_reg_user_type.Text = ObjCashPointRequest.getRegUserTypeString(m_obj_request.reg_user_type);
            ctr_tbx_reg_company_name.Text = m_obj_request.reg_company_name;
            ctr_tbx_reg_user_name.Text = m_obj_request.reg_user_name;
            // DateTime.MinValue marks a date that was never set, and it is shown as an empty box
            // instead of a year-1 date.
            ctr_tbx_reg_datetime.Text = DateTime.MinValue == m_obj_request.reg_datetime ? "" : m_obj_request.reg_datetime.ToString("yyyy-MM-dd HH:mm:ss");
            ctr_tbx_account.Text = string.Format("{0} {1} ({2})", m_obj_request.account_bank_name, m_obj_request.account_num, m_obj_request.account_person_name);
            ctr_tbx_old_cash_point_amount.Text = KnUtil.formatMoney(m_obj_request.old_cash_point_amount);
            ctr_tbx_req_cash_point_amount.Text = KnUtil.formatMoney(m_obj_request.req_cash_point_amount);
            ctr_tbx_reg_memo.Text = m_obj_request.reg_memo;
            ctr_tbx_system_type.Text = ObjCashPointRequest.getSystemTypeString(m_obj_request.req_system_type_cd);

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_proc_state, m_obj_request.proc_state.ToString(), true);
            ctr_tbx_proc_memo.Text = m_obj_request.proc_memo;
            // The processor's company, user and time are shown only once a processing time exists.
            ctr_tbx_proc_info.Text = DateTime.MinValue == m_obj_request.proc_datetime
                ? ""
                : string.Format("{0} {1} ({2})", m_obj_request.proc_company_name, m_obj_request.proc_company_user_name, m_obj_request.proc_datetime.ToString("yyyy-MM-dd HH:mm:ss"));

            // 처리 할 요청이 없으면 저장하지 못한다.
            ctr_btn_save.Enabled = 0 < m_obj_request.req_id;
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // This is checked here as well as through the button's Enabled state, so setProcState
            // is never called without a loaded request.
            if (0 >= m_obj_request.req_id)
            {
                KnDevexpressFunc.showMessage("선택 된 지급요청 건이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            int proc_state = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_proc_state));
            string q = string.Format("지급요청 건을 [ {0} ] 상태로 처리 하시겠습니까?", ObjCashPointRequest.getStateString(proc_state));
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(q, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            ObjProcedureResult objResult = m_obj_request.setProcState(proc_state, AppCore.Instance.LoginUserCompanyID, AppCore.Instance.LoginUser.m_company_user_id, ctr_tbx_proc_memo.Text);
            // On success, any message returned is shown as information before closing. On failure,
            // a message that has text is shown as an error, and an empty one is reported as a
            // network error.
            if (ObjProcedureResult.RESULT_OK == objResult.ResultCode)
            {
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
            // Cancel tells the caller that nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
