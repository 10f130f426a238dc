/*
 * Lets the logged-in company request a payout of its deposit balance to a bank account. The
 * constructor loads the company once, and Load shows its name and balance. Save validates the
 * account fields and amount, confirms with the user, builds an ObjCashPointRequest and hands it to
 * saveToDB. On RESULT_OK the dialog closes with OK; otherwise it stays open and shows the returned
 * message or a fallback network error.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 대리점 적립금 지급요청 (로그인 대리점의 적립금을 계좌로 지급 요청)
    /// </summary>
    public partial class FormDlgCompanyCashPointRequest : FormDlgBase
    {
        private ObjCompany m_obj_company = new ObjCompany();

        public FormDlgCompanyCashPointRequest(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.CASH_POINT_REQUEST, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // This load is the only one; the balance used for display and for the limit check is
            // the value loaded when the dialog is created.
            m_obj_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);
        }

        private void FormDlgCompanyCashPointRequest_Load(object sender, EventArgs e)
        {
            ctr_tbx_company_name.Text = m_obj_company.company_name;
            ctr_tbx_company_cash_amount.Text = KnUtil.formatMoney(m_obj_company.company_cash_amount);
        }

        private bool isValidationCheck()
        {
            if (0 >= m_obj_company.company_id)
            {
                KnDevexpressFunc.showMessage("요청 대리점을 확인 할 수 없습니다.", MessageBoxIcon.Warning);
                return false;
            }
            // Each account field is trimmed before the emptiness check, so whitespace-only input
            // counts as empty, and focus moves to the field at fault.
            if (0 == ctr_tbx_account_bank_name.Text.Trim().Length)
            {
                KnDevexpressFunc.showMessage("은행명을 입력 해 주세요!", MessageBoxIcon.Warning);
                ctr_tbx_account_bank_name.Focus();
                return false;
            }
            if (0 == ctr_tbx_account_num.Text.Trim().Length)
            {
                KnDevexpressFunc.showMessage("계좌번호를 입력 해 주세요!", MessageBoxIcon.Warning);
                ctr_tbx_account_num.Focus();
                return false;
            }
            if (0 == ctr_tbx_account_person_name.Text.Trim().Length)
            {
                KnDevexpressFunc.showMessage("예금주를 입력 해 주세요!", MessageBoxIcon.Warning);
                ctr_tbx_account_person_name.Focus();
                return false;
            }
            int req_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_req_cash_point_amount.Text);
            if (0 >= req_amount)
            {
                KnDevexpressFunc.showMessage("요청 금액을 바르게 입력 해 주세요!\n금액은 양수로만 입력 가능합니다.", MessageBoxIcon.Warning);
                ctr_tbx_req_cash_point_amount.Focus();
                return false;
            }
            // The request may equal the balance but not exceed it. For example, with a balance of
            // 10,000, a request of 10,000 passes and 12,000 is rejected.
            if (m_obj_company.company_cash_amount < req_amount)
            {
                KnDevexpressFunc.showMessage("요청 금액이 적립금 보다 많습니다.", MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            if (false == isValidationCheck())
            {
                return;
            }

            ObjCashPointRequest obj_req = new ObjCashPointRequest();
            obj_req.account_bank_name = ctr_tbx_account_bank_name.Text.Trim();
            obj_req.account_num = ctr_tbx_account_num.Text.Trim();
            obj_req.account_person_name = ctr_tbx_account_person_name.Text.Trim();
            // The amount is parsed with the same helper validation used, so the saved value
            // matches the checked one.
            obj_req.req_cash_point_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_req_cash_point_amount.Text);
            obj_req.reg_company_id = m_obj_company.company_id;
            obj_req.reg_user_id = AppCore.Instance.LoginUser.m_company_user_id;
            // Unlike the account fields, the memo is stored untrimmed.
            obj_req.reg_memo = ctr_tbx_reg_memo.Text;

            string q = string.Format("[ {0} ] 적립금 {1}원을 지급 요청 하시겠습니까?", m_obj_company.company_name, KnUtil.formatMoney(obj_req.req_cash_point_amount));
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(q, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            ObjProcedureResult objResult = obj_req.saveToDB();
            // Only an exact RESULT_OK closes the dialog with OK; a success message is shown first
            // only when one was returned.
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
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ctr_tbx_req_cash_point_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 숫자와 지우기만 받는다.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }
    }
}
