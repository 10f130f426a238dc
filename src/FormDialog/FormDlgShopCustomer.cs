/*
 * Edits one shop-customer record. When the dialog loads, it reads the record by the key given to
 * the constructor and fills the editors. Saving checks the phone number, copies the edited values
 * back into the same object and sends them to the `ccp_ShopCustomer_ObjSave` procedure. On success
 * it passes the customer id to the caller's callback and closes. `m_obj_shop_customer` is the
 * state the steps share, and saving depends on Load having filled its ids and coordinates.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 상점고객 정보 수정
    /// </summary>
    public partial class FormDlgShopCustomer : FormDlgBase
    {
        /// <summary>
        /// 저장 후 바뀐 고객 아이디를 알린다.
        /// </summary>
        public delegate void OnChangeObjectDelegate(int _object_id);

        /// <summary>
        /// May be null. It is invoked only after a successful save.
        /// </summary>
        private readonly OnChangeObjectDelegate m_onChangeObjectDelegate = null;
        /// <summary>
        /// Key passed to `loadFromDB` in Load.
        /// </summary>
        private readonly int m_load_object_key = 0;
        /// <summary>
        /// Load fills this object and `saveObj` overwrites its editable fields. `customer_id`,
        /// `shop_id` and `locate_crypt_x`/`locate_crypt_y` are not shown in the dialog, so they
        /// pass through to the save unchanged.
        /// </summary>
        private ObjShopCustomer m_obj_shop_customer = new ObjShopCustomer();

        public FormDlgShopCustomer(Form _parent, OnChangeObjectDelegate _callback, int _obj_key = 0)
            : base()
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            m_onChangeObjectDelegate = _callback;
            m_load_object_key = _obj_key;

            // Each item's key is the state enum's integer as a string. `setDialogData` selects by
            // that key and `saveObj` parses it back to an int. These items must exist before Load
            // runs.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, ((int)ObjShopCustomer.STATE_CD.RUNNING).ToString(), ObjShopCustomer.getStateString((int)ObjShopCustomer.STATE_CD.RUNNING));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, ((int)ObjShopCustomer.STATE_CD.STOP).ToString(), ObjShopCustomer.getStateString((int)ObjShopCustomer.STATE_CD.STOP));
        }

        private void FormDlgShopCustomer_Load(object sender, EventArgs e)
        {
            // If the record can't be read, the dialog warns and closes, and `return` skips filling
            // the editors.
            if (!m_obj_shop_customer.loadFromDB(m_load_object_key))
            {
                KnDevexpressFunc.showMessage("상점고객 정보를 찾을 수 없습니다.", MessageBoxIcon.Warning);
                Close();
                return;
            }
            setDialogData();
        }

        private void setDialogData()
        {
            this.Text = string.Format("상점고객 정보 [{0}]", m_obj_shop_customer.customer_id);
            ctr_tbx_shop_name.Text = m_obj_shop_customer.shop_name;
            ctr_tbx_customer_num.Text = m_obj_shop_customer.customer_num;
            ctr_tbx_customer_name.Text = m_obj_shop_customer.customer_name;
            // Works only because `state_cd.ToString()` matches the keys added in the constructor.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, m_obj_shop_customer.state_cd.ToString(), true);
            ctr_tbx_tel_num.Text = m_obj_shop_customer.tel_num;
            ctr_tbx_locate_name.Text = m_obj_shop_customer.locate_name;
            ctr_tbx_locate_address.Text = m_obj_shop_customer.locate_address;
            ctr_tbx_locate_alternative_address.Text = m_obj_shop_customer.locate_alternative_address;
            ctr_tbx_locate_memo.Text = m_obj_shop_customer.locate_memo;
        }

        private void saveObj()
        {
            // The check runs before any field is copied, so a rejected save leaves the object
            // untouched. For example, "123" has length 3 and is refused.
            string tel_num = KnUtil.parseNormalString(ctr_tbx_tel_num.Text.Trim());
            if (tel_num.Length < 4)
            {
                KnDevexpressFunc.showMessage("전화번호를 바르게 입력 해 주십시오.", MessageBoxIcon.Warning);
                ctr_tbx_tel_num.Focus();
                return;
            }

            m_obj_shop_customer.customer_num = ctr_tbx_customer_num.Text.Trim();
            m_obj_shop_customer.customer_name = ctr_tbx_customer_name.Text.Trim();
            // Turns the selected combo key back into the numeric state code.
            m_obj_shop_customer.state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd));
            m_obj_shop_customer.tel_num = tel_num;
            m_obj_shop_customer.locate_name = ctr_tbx_locate_name.Text.Trim();
            m_obj_shop_customer.locate_address = ctr_tbx_locate_address.Text.Trim();
            m_obj_shop_customer.locate_alternative_address = ctr_tbx_locate_alternative_address.Text.Trim();
            m_obj_shop_customer.locate_memo = ctr_tbx_locate_memo.Text.Trim();

            // If the connection doesn't open or an exception is thrown, `setResult` is never
            // called. This initial result is then the one checked below.
            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // The login key comes from the application singleton, not from this
                        // dialog.
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("customer_id", m_obj_shop_customer.customer_id);
                        conn.addParameter("shop_id", m_obj_shop_customer.shop_id);
                        conn.addParameter("customer_num", m_obj_shop_customer.customer_num);
                        conn.addParameter("customer_name", m_obj_shop_customer.customer_name);
                        conn.addParameter("state_cd", m_obj_shop_customer.state_cd);
                        conn.addParameter("tel_num", m_obj_shop_customer.tel_num);
                        conn.addParameter("locate_name", m_obj_shop_customer.locate_name);
                        conn.addParameter("locate_address", m_obj_shop_customer.locate_address);
                        conn.addParameter("locate_alternative_address", m_obj_shop_customer.locate_alternative_address);
                        conn.addParameter("locate_memo", m_obj_shop_customer.locate_memo);
                        // Coordinates are sent as loaded and cannot be edited here.
                        conn.addParameter("locate_crypt_x", m_obj_shop_customer.locate_crypt_x);
                        conn.addParameter("locate_crypt_y", m_obj_shop_customer.locate_crypt_y);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopCustomer_ObjSave");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported, then control falls through to the result check.
                AppCore.detectException(ex.Message);
            }

            if (ObjProcedureResult.RESULT_OK != result.ResultCode)
            {
                // Prefers the procedure's own message and falls back to a generic failure text.
                KnDevexpressFunc.showMessage(string.IsNullOrEmpty(result.ResultMessage) ? "상점고객 정보를 저장하지 못했습니다." : result.ResultMessage, MessageBoxIcon.Error);
                return;
            }

            KnDevexpressFunc.showMessage(string.IsNullOrEmpty(result.ResultMessage) ? "저장 되었습니다." : result.ResultMessage, MessageBoxIcon.Information);
            // Runs after the confirmation message and before the dialog closes.
            m_onChangeObjectDelegate?.Invoke(m_obj_shop_customer.customer_id);
            Close();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            saveObj();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Typed keys other than digits and Backspace are marked handled, so the editor ignores
        /// them.
        /// </summary>
        private void ctr_tbx_tel_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 숫자와 지우기만 받는다.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }
    }
}
