/*
 * Lets a user move a cash balance between one shop and one driver of the logged-in user's company.
 * The constructor may preload either side by id, and the two search popups replace a side by
 * reloading it from the database. setShopInfoToControl and setDriverInfoToControl repaint the
 * name, company and balance boxes from the held objects. Saving runs validation, a yes/no
 * confirmation and then one stored-procedure call with a signed amount. Both sides are then
 * reloaded, so the shown balances come from the database.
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
    /// 상점 ↔ 기사 적립금 이동
    /// </summary>
    public partial class FormDlgDriverCashMove : FormDlgBase
    {
        /// <summary>
        /// 대상 상점
        /// </summary>
        private ObjShop m_obj_shop = new ObjShop();

        /// <summary>
        /// 대상 기사
        /// </summary>
        private ObjDriver m_obj_driver = new ObjDriver();

        /// <param name="_parent">부모폼 객체</param>
        /// <param name="_driver_id">처음 선택 할 기사 아이디 (0 이면 선택 없음)</param>
        /// <param name="_shop_id">처음 선택 할 상점 아이디 (0 이면 선택 없음)</param>
        public FormDlgDriverCashMove(Form _parent, int _driver_id, int _shop_id)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.DRIVER_CASH_MOVE, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // An id of 0 or less skips the load, so that side starts empty until the user
            // searches.
            if (0 < _shop_id)
            {
                m_obj_shop.loadFromDB(_shop_id);
            }
            if (0 < _driver_id)
            {
                m_obj_driver.loadFromDB(_driver_id);
            }
        }

        private void FormDlgDriverCashMove_Load(object sender, EventArgs e)
        {
            // Key "0" is shop to driver and "1" is driver to shop. moveCashToDB negates the amount
            // for any nonzero key, and ctr_btn_save_Click orders the names by the same key, so
            // these keys and their meanings must stay in step.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_move_type, "0", "상점 → 기사");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_move_type, "1", "기사 → 상점");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_move_type, "0");

            // Fills the boxes for whatever the constructor preloaded and blanks any side that was
            // not loaded.
            setShopInfoToControl();
            setDriverInfoToControl();
        }

        private void setShopInfoToControl()
        {
            // A non-positive id blanks all three boxes rather than leaving earlier values on
            // screen.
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

        private void setDriverInfoToControl()
        {
            // Uses the same rule as the shop side: a non-positive id blanks all three driver
            // boxes.
            if (0 < m_obj_driver.driver_id)
            {
                ctr_tbx_driver_select.Text = m_obj_driver.driver_name;
                ctr_tbx_driver_company_name.Text = m_obj_driver.company_name;
                ctr_tbx_driver_cash_amount.Text = KnUtil.formatMoney(m_obj_driver.driver_cash_amount);
            }
            else
            {
                ctr_tbx_driver_select.Text = "";
                ctr_tbx_driver_company_name.Text = "";
                ctr_tbx_driver_cash_amount.Text = "";
            }
        }

        /// <summary>
        /// 상점명으로 상점을 찾아 고른다.
        /// </summary>
        private void searchShop()
        {
            FormPopupShopSelect popup = new FormPopupShopSelect(this, null, true, false);
            popup.StartPosition = FormStartPosition.Manual;
            // The popup's corner is placed at the shop text box, converted to screen coordinates,
            // so the list opens over the field being searched.
            popup.Location = PointToScreen(ctr_tbx_shop_select.Location);
            // The trimmed typed text is used as a name filter within the logged-in company, across
            // all shop states.
            popup.loadObjList(AppCore.Instance.LoginUserCompanyID, FormPopupShopSelect.SHOP_SEARCH_TYPE.NAME, ctr_tbx_shop_select.Text.Trim(), ObjShop.STATE_TYPE.ALL);

            // Cancel, or OK with no row, keeps the previous shop even if the text box was edited.
            if (DialogResult.OK == popup.ShowDialog() && null != popup._selectedRow)
            {
                // The shop is reread from the database by id rather than taken from the grid row,
                // so the balance shown is the stored one.
                m_obj_shop.loadFromDB(KnUtil.getDataRowInt32(popup._selectedRow, "shop_id"));
                setShopInfoToControl();
            }
        }

        /// <summary>
        /// 기사명으로 운행중인 기사를 찾아 고른다.
        /// </summary>
        private void searchDriver()
        {
            int company_id = AppCore.Instance.LoginUserCompanyID;
            // Only drivers in the running state are offered.
            FormPopupDriverSelect popup = new FormPopupDriverSelect(this, company_id, 0, ObjDriver.STATE_TYPE.RUNNING, ObjDriver.WORKING_STATE.ALL);
            popup.StartPosition = FormStartPosition.Manual;
            popup.Location = PointToScreen(ctr_tbx_driver_select.Location);
            popup.setFilterInfo(ctr_tbx_driver_select.Text.Trim(), company_id);

            // A returned driver without a positive id is ignored, and the previous selection
            // stays.
            if (DialogResult.OK == popup.ShowDialog() && null != popup.SelectedDriver && 0 < popup.SelectedDriver.driver_id)
            {
                m_obj_driver.loadFromDB(popup.SelectedDriver.driver_id);
                setDriverInfoToControl();
            }
        }

        private bool isValidationCheck()
        {
            // Checks run in the order amount, shop, driver, and stop at the first failure with a
            // warning. Text that parses to zero or less is rejected.
            int deposit_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);
            if (0 >= deposit_amount)
            {
                KnDevexpressFunc.showMessage("금액을 바르게 입력 해 주세요!\n금액은 양수로만 입력 가능합니다.", MessageBoxIcon.Warning);
                return false;
            }
            if (0 >= m_obj_shop.shop_id)
            {
                KnDevexpressFunc.showMessage("상점을 선택 해 주세요!", MessageBoxIcon.Warning);
                return false;
            }
            if (0 >= m_obj_driver.driver_id)
            {
                KnDevexpressFunc.showMessage("기사를 선택 해 주세요!", MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void moveCashToDB()
        {
            ObjProcedureResult objResult = new ObjProcedureResult();

            // 기사 → 상점은 음수로 보낸다: 양수는 상점에서 기사로 옮긴다.
            int deposit_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);
            // For example, 5,000 entered with key "1" becomes -5000 before it is sent.
            if (0 != KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_move_type)))
            {
                deposit_amount *= -1;
            }

            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        // The login key, both ids, the signed amount and the memo go in one call.
                        // The procedure reports its outcome through the table it returns.
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("shop_id", m_obj_shop.shop_id);
                        dbCon.addParameter("driver_id", m_obj_driver.driver_id);
                        dbCon.addParameter("deposit_amount", deposit_amount);
                        dbCon.addParameter("memo", ctr_tbx_memo.Text);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_DriverCashPoint_ShopCharge");
                        objResult.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is only reported, and execution goes on to the message box with
                // whatever objResult holds.
                AppCore.detectException(ex.Message);
            }

            // A positive result code is shown as information; zero or below is shown as an error.
            KnDevexpressFunc.showMessage(objResult.ResultMessage, 0 < objResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);

            // 잔액은 저장 된 값으로 다시 읽어 보여준다.
            m_obj_shop.loadFromDB(m_obj_shop.shop_id);
            // Both sides are reloaded whether or not the call succeeded.
            m_obj_driver.loadFromDB(m_obj_driver.driver_id);
            setShopInfoToControl();
            setDriverInfoToControl();

            // Amount and memo are cleared after every attempt, so a repeat needs the amount typed
            // again.
            ctr_tbx_deposit_amount.Text = "";
            ctr_tbx_memo.Text = "";
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // Validation comes first, so the confirmation never names an unselected shop or
            // driver.
            if (false == isValidationCheck())
            {
                return;
            }

            string q;
            // Key "0" names the shop as source and the driver as target; any other key swaps them,
            // matching the sign used in moveCashToDB.
            if (0 == KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_move_type)))
            {
                q = string.Format("[ {0} ](에)서 [ {1} ](으)로 적립금을 이동 하시겠습니까?", m_obj_shop.shop_name, m_obj_driver.driver_name);
            }
            else
            {
                q = string.Format("[ {0} ](에)서 [ {1} ](으)로 적립금을 이동 하시겠습니까?", m_obj_driver.driver_name, m_obj_shop.shop_name);
            }
            // Only an explicit Yes reaches the database call.
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(q, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            moveCashToDB();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Each saved move is committed by moveCashToDB immediately, so Cancel here only
            // reports how the dialog was closed.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ctr_tbx_shop_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            searchShop();
        }

        private void ctr_tbx_shop_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button, with the typed text as the filter.
            if (Keys.Return == e.KeyCode)
            {
                searchShop();
            }
        }

        private void ctr_tbx_driver_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            searchDriver();
        }

        private void ctr_tbx_driver_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same driver search as the button, with the typed text as the filter.
            if (Keys.Return == e.KeyCode)
            {
                searchDriver();
            }
        }

        private void ctr_tbx_deposit_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 숫자와 지우기만 받는다.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }
    }
}
