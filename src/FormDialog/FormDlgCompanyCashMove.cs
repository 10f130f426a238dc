/*
 * Moves deposit balance between the logged-in company and one chosen target company through a
 * single stored procedure call. The constructor loads both companies. Load fills the type combo
 * and the read-only name and balance fields, and the select popup can pick or change the target.
 * Saving validates, asks for confirmation naming the direction, signs the amount by the selected
 * type and calls the procedure. It then reloads both companies so the shown balances come from the
 * stored values, and the dialog stays open for further moves.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 대리점 ↔ 하위 대리점 적립금 이동
    /// </summary>
    public partial class FormDlgCompanyCashMove : FormDlgBase
    {
        /// <summary>
        /// 기준 대리점(로그인 대리점)
        /// </summary>
        private ObjCompany m_obj_base_company = new ObjCompany();

        /// <summary>
        /// 대상 대리점
        /// </summary>
        private ObjCompany m_obj_company = new ObjCompany();

        /// <param name="_parent">부모폼 객체</param>
        /// <param name="_obj_key">처음 선택 할 대상 대리점 아이디 (0 이면 선택 없음)</param>
        public FormDlgCompanyCashMove(Form _parent, int _obj_key = 0)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.COMPANY_CASH_MOVE, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // The base company is always the logged-in one, and validation later refuses to
            // proceed if this load leaves it without a positive id.
            m_obj_base_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);
            // With the default key of zero the target stays a fresh ObjCompany, so the dialog
            // opens with no target unless a caller passes one.
            if (0 < _obj_key)
            {
                m_obj_company.loadFromDB(_obj_key);
            }
        }

        private void FormDlgCompanyCashMove_Load(object sender, EventArgs e)
        {
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "0", "적립금충전");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "1", "적립금차감");
            // Key "0" (charge) is preselected, so the base company is the source unless the user
            // switches to "1".
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_amount_type, "0");

            setBaseCompanyInfoToControl();
            setCompanyInfoToControl();
        }

        private void setBaseCompanyInfoToControl()
        {
            ctr_tbx_base_company_name.Text = m_obj_base_company.company_name;
            ctr_tbx_base_company_cash_amount.Text = KnUtil.formatMoney(m_obj_base_company.company_cash_amount);
        }

        private void setCompanyInfoToControl()
        {
            // Only a target with a positive id is shown; otherwise both target fields are blanked
            // rather than left showing a previous company.
            if (0 < m_obj_company.company_id)
            {
                ctr_tbx_company_select.Text = m_obj_company.company_name;
                ctr_tbx_company_cash_amount.Text = KnUtil.formatMoney(m_obj_company.company_cash_amount);
            }
            else
            {
                ctr_tbx_company_select.Text = "";
                ctr_tbx_company_cash_amount.Text = "";
            }
        }

        /// <summary>
        /// 운행중인 대리점 중에서 대상 대리점을 고른다 (기준 대리점은 뺀다).
        /// </summary>
        private void searchCompany()
        {
            FormPopupCompanySelect popup = new FormPopupCompanySelect(this, 1, m_obj_base_company.company_id);
            popup.StartPosition = FormStartPosition.Manual;
            // The popup opens at the select box's position converted to screen coordinates, so it
            // appears over the field.
            popup.Location = PointToScreen(ctr_tbx_company_select.Location);
            // Whatever the user typed in the select box is passed as the initial search filter.
            popup.setFilterInfo(ctr_tbx_company_select.Text.Trim());

            // The target is replaced only on OK with a selected company whose id is positive;
            // cancelling keeps the current target unchanged.
            if (DialogResult.OK == popup.ShowDialog() && null != popup.SelectedCompany && 0 < popup.SelectedCompany.company_id)
            {
                m_obj_company.loadFromDB(popup.SelectedCompany.company_id);
                setCompanyInfoToControl();
            }
        }

        private bool isValidationCheck()
        {
            // The amount is checked before the companies, so an empty or zero amount is reported
            // first. The balance is not checked here.
            int deposit_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);
            if (0 >= deposit_amount)
            {
                KnDevexpressFunc.showMessage("금액을 바르게 입력 해 주세요!\n금액은 양수로만 입력 가능합니다.", MessageBoxIcon.Warning);
                return false;
            }
            if (0 >= m_obj_base_company.company_id)
            {
                KnDevexpressFunc.showMessage("기준 대리점을 확인 할 수 없습니다.", MessageBoxIcon.Warning);
                return false;
            }
            if (0 >= m_obj_company.company_id)
            {
                KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요!", MessageBoxIcon.Warning);
                return false;
            }
            // The base and target must differ, because a move from a company to itself would have
            // no effect.
            if (m_obj_base_company.company_id == m_obj_company.company_id)
            {
                KnDevexpressFunc.showMessage("기준 대리점과 대상 대리점이 같습니다.", MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void chargeCompanyCashToDB()
        {
            ObjProcedureResult objResult = new ObjProcedureResult();

            // 차감은 음수로 보낸다: 충전은 기준 대리점 → 대상 대리점, 차감은 대상 대리점 → 기준 대리점.
            int deposit_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);
            // Any key other than "0" negates the amount; for example, 5,000 with key "1" is sent
            // as -5000.
            if (0 != KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type)))
            {
                deposit_amount *= -1;
            }

            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    // If the connection does not open, no procedure runs and objResult keeps its
                    // initial state, which is still shown below.
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("base_company_id", m_obj_base_company.company_id);
                        dbCon.addParameter("company_id", m_obj_company.company_id);
                        dbCon.addParameter("deposit_amount", deposit_amount);
                        dbCon.addParameter("memo", ctr_tbx_memo.Text);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_CompanyCashPoint_Charge");
                        objResult.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            // A result code greater than zero is treated as success for the icon; zero or negative
            // codes show the message as an error.
            KnDevexpressFunc.showMessage(objResult.ResultMessage, 0 < objResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);

            // 잔액은 저장 된 값으로 다시 읽어 보여준다.
            m_obj_base_company.loadFromDB(m_obj_base_company.company_id);
            // Both companies are reloaded whether the call succeeded or failed, so the fields
            // never show a locally guessed balance.
            m_obj_company.loadFromDB(m_obj_company.company_id);
            setBaseCompanyInfoToControl();
            setCompanyInfoToControl();

            // Amount and memo are cleared after every attempt, so a repeated save needs fresh
            // input.
            ctr_tbx_deposit_amount.Text = "";
            ctr_tbx_memo.Text = "";
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            if (false == isValidationCheck())
            {
                return;
            }

            string q;
            // The confirmation names the source first: the base company for key "0", the target
            // company otherwise.
            if (0 == KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type)))
            {
                q = string.Format("[ {0} ](에)서 [ {1} ](으)로 적립금을 이동 하시겠습니까?", m_obj_base_company.company_name, m_obj_company.company_name);
            }
            else
            {
                q = string.Format("[ {0} ](에)서 [ {1} ](으)로 적립금을 이동 하시겠습니까?", m_obj_company.company_name, m_obj_base_company.company_name);
            }
            // Any answer other than Yes aborts before the database is touched.
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(q, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            chargeCompanyCashToDB();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Save never sets a result, so the dialog always returns Cancel, even after successful
            // moves.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            searchCompany();
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchCompany();
            }
        }

        /// <summary>
        /// Only typed digits and Backspace are accepted; validation still rejects any text that
        /// parses to zero or less.
        /// </summary>
        private void ctr_tbx_deposit_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 숫자와 지우기만 받는다.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }
    }
}
