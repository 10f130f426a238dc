/*
 * Moves saved cash between the logged-in company and one shop. The user picks a shop through a
 * search popup, chooses charge or deduction and an amount, confirms, and a stored procedure
 * applies the transfer. The constructor loads the base company and an optional first shop. Load
 * then fills the type combo before copying both objects into the read-only boxes. Save runs
 * validation and a confirmation that names the direction, then chargeShopCashToDB sends a signed
 * amount, shows the procedure's message and reloads both balances.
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
    /// 상점 적립금 충전/차감 (로그인 대리점과 상점 사이의 적립금 이동)
    /// </summary>
    public partial class FormDlgShopCashMove : FormDlgBase
    {
        /// <summary>
        /// 기준 대리점(로그인 대리점)
        /// </summary>
        private ObjCompany m_obj_base_company = new ObjCompany();

        /// <summary>
        /// 대상 상점
        /// </summary>
        private ObjShop m_obj_shop = new ObjShop();

        /// <param name="_parent">부모폼 객체</param>
        /// <param name="_obj_key">처음 선택 할 상점 아이디 (0 이면 선택 없음)</param>
        public FormDlgShopCashMove(Form _parent, int _obj_key = 0)
            : base()
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.SHOP_CHARGE, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // The base company always comes from the login company id. A shop is loaded only for a
            // positive key, so callers pass 0 to open with no shop chosen.
            m_obj_base_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);
            if (0 < _obj_key)
            {
                m_obj_shop.loadFromDB(_obj_key);
            }
        }

        private void FormDlgShopCashMove_Load(object sender, EventArgs e)
        {
            // Key "0" means charge and key "1" means deduction. Save and chargeShopCashToDB treat
            // key 0 as charge and any other key as deduction, and charge is selected by default.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "0", "적립금충전");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "1", "적립금차감");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_amount_type, "0");

            setCompanyInfoToControl();
            setShopInfoToControl();
        }

        private void setCompanyInfoToControl()
        {
            ctr_tbx_base_company_name.Text = m_obj_base_company.company_name;
            ctr_tbx_base_company_cash_amount.Text = KnUtil.formatMoney(m_obj_base_company.company_cash_amount);
        }

        private void setShopInfoToControl()
        {
            // A positive shop_id means a shop is loaded. Otherwise the three shop boxes are
            // blanked so no values from an earlier shop stay on screen.
            if (0 < m_obj_shop.shop_id)
            {
                ctr_tbx_shop_select.Text = m_obj_shop.shop_name;
                ctr_tbx_shop_company_name.Text = m_obj_shop.company_name;
                ctr_tbx_shop_cash_amount.Text = KnUtil.formatMoney(m_obj_shop.shop_cash_amount);
            }
            else
            {
                ctr_tbx_shop_select.Text = "";
                ctr_tbx_shop_company_name.Text = "";
                ctr_tbx_shop_cash_amount.Text = "";
            }
        }

        /// <summary>
        /// 상점명으로 상점을 찾아 고른다.
        /// </summary>
        private void searchShop()
        {
            FormPopupShopSelect popup = new FormPopupShopSelect(this, null, true, false);
            popup.StartPosition = FormStartPosition.Manual;
            // Opens the popup at the shop box's position converted to screen coordinates. The
            // search is limited to the base company's shops and uses the trimmed box text as a
            // name filter across all shop states.
            popup.Location = PointToScreen(ctr_tbx_shop_select.Location);
            popup.loadObjList(m_obj_base_company.company_id, FormPopupShopSelect.SHOP_SEARCH_TYPE.NAME, ctr_tbx_shop_select.Text.Trim(), ObjShop.STATE_TYPE.ALL);

            // The current shop is replaced only on OK with a selected row. Cancelling keeps
            // whichever shop was loaded before.
            if (DialogResult.OK == popup.ShowDialog() && null != popup._selectedRow)
            {
                m_obj_shop.loadFromDB(KnUtil.getDataRowInt32(popup._selectedRow, "shop_id"));
                setShopInfoToControl();
            }
        }

        private bool isValidationCheck()
        {
            // The amount is checked first, so with an empty amount the amount warning appears even
            // if no shop is chosen. Any parsed value of 0 or less is rejected.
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
            if (0 >= m_obj_shop.shop_id)
            {
                KnDevexpressFunc.showMessage("상점을 선택 해 주세요!", MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void chargeShopCashToDB()
        {
            ObjProcedureResult objResult = new ObjProcedureResult();

            // 차감은 음수로 보낸다: 충전은 대리점 → 상점, 차감은 상점 → 대리점.
            int deposit_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);
            // For example, 5000 with the deduction key "1" is sent as -5000, and the procedure
            // receives a single signed amount.
            if (0 != KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type)))
            {
                deposit_amount *= -1;
            }

            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    // If openDB returns false, no procedure runs and objResult keeps its initial
                    // state, which is still shown below.
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("base_company_id", m_obj_base_company.company_id);
                        dbCon.addParameter("shop_id", m_obj_shop.shop_id);
                        dbCon.addParameter("deposit_amount", deposit_amount);
                        dbCon.addParameter("memo", ctr_tbx_memo.Text);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_ShopCashPoint_Charge");
                        objResult.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is only reported. The flow then continues to the message, the
                // reload and the clearing of the inputs.
                AppCore.detectException(ex.Message);
            }

            KnDevexpressFunc.showMessage(objResult.ResultMessage, 0 < objResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);

            // 잔액은 저장 된 값으로 다시 읽어 보여준다.
            m_obj_base_company.loadFromDB(m_obj_base_company.company_id);
            // Both objects are reloaded whether or not the procedure succeeded, so the boxes show
            // stored balances rather than locally computed ones.
            m_obj_shop.loadFromDB(m_obj_shop.shop_id);
            setCompanyInfoToControl();
            setShopInfoToControl();

            // Amount and memo are cleared after every attempt, so the next transfer needs fresh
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
            // The confirmation names the source first: the base company then the shop for a
            // charge, and the shop then the base company for a deduction, matching the sign rule
            // in chargeShopCashToDB.
            if (0 == KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type)))
            {
                q = string.Format("[ {0} ](에)서 [ {1} ](으)로 적립금을 이동 하시겠습니까?", m_obj_base_company.company_name, m_obj_shop.shop_name);
            }
            else
            {
                q = string.Format("[ {0} ](에)서 [ {1} ](으)로 적립금을 이동 하시겠습니까?", m_obj_shop.shop_name, m_obj_base_company.company_name);
            }
            // Any answer other than Yes returns before the database is touched.
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(q, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            chargeShopCashToDB();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ctr_tbx_shop_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            searchShop();
        }

        private void ctr_tbx_shop_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchShop();
            }
        }

        /// <summary>
        /// Only digits and Backspace can be typed, so commas and minus signs are refused; a
        /// negative amount can come only from the deduction choice.
        /// </summary>
        private void ctr_tbx_deposit_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 숫자와 지우기만 받는다.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }
    }
}
