/*
 * Shows one van company signup agreement of a shop, read-only. The constructor stores the shop and
 * van company ids. The Load handler checks those ids and calls loadFromDB, which fills
 * m_obj_agreement from the first row a stored procedure returns, and then copies its fields into
 * text boxes. If either id is not positive or no agreement loads, a message is shown and the
 * dialog closes before any box is filled.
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
    /// 가맹점의 밴사 가입 계약 보기 (읽기 전용)
    /// </summary>
    public partial class FormDlgShopPaymentVanCompanyAgreement : FormDlgBase
    {
        private readonly int m_shop_id = 0;
        private readonly int m_van_company_id = 0;
        /// <summary>
        /// Filled by loadFromDB; its shop_id decides whether a load counts as found.
        /// </summary>
        private ObjShopPaymentVanCompanyAgreement m_obj_agreement = new ObjShopPaymentVanCompanyAgreement();

        public FormDlgShopPaymentVanCompanyAgreement(Form _parent, int _shop_id, int _van_company_id)
            : base()
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.SHOP_VAN_REQUEST, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            m_shop_id = _shop_id;
            m_van_company_id = _van_company_id;
            // Sets up the agreement before any load, so the shop_id test in loadFromDB reads the
            // state initObj leaves when no row comes back.
            m_obj_agreement.initObj();
        }

        /// <summary>
        /// 가맹점과 밴사로 계약 한 건을 읽는다. 없으면 false.
        /// </summary>
        private bool loadFromDB()
        {
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_id", m_shop_id);
                        conn.addParameter("van_company_id", m_van_company_id);

                        // Only the first row is used; any further rows are ignored.
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopPaymentVanCompanyAgreement_ObjLoad");
                        if (null != dt && 0 < dt.Rows.Count)
                        {
                            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                            result.setResult(dt);
                            // A failing result code stops the load only when it carries a message;
                            // with an empty message the row is still read into the object.
                            if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            m_obj_agreement.setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported and swallowed, so the method falls through to the
                // shop_id test instead of throwing.
                AppCore.detectException(ex.Message, false, false);
            }
            // Success is judged by the loaded data, not by the query: true only when the object
            // holds a positive shop_id.
            return 0 < m_obj_agreement.shop_id;
        }

        private void FormDlgShopPaymentVanCompanyAgreement_Load(object sender, EventArgs e)
        {
            // The order of the || tests matters: a non-positive id skips the database call
            // entirely.
            if (0 >= m_shop_id || 0 >= m_van_company_id || false == loadFromDB())
            {
                KnDevexpressFunc.showMessage("밴사 가입 계약 정보가 없습니다.", MessageBoxIcon.Information);
                Close();
                return;
            }

            ctr_tbx_shop_name.Text = m_obj_agreement.shop_name;
            ctr_tbx_van_company_name.Text = m_obj_agreement.van_company_name;
            ctr_tbx_req_id.Text = m_obj_agreement.req_id.ToString();
            ctr_tbx_biz_name.Text = m_obj_agreement.biz_name;
            ctr_tbx_biz_num.Text = KnUtil.formatBizNum(m_obj_agreement.biz_num);
            ctr_tbx_biz_ceo_name.Text = m_obj_agreement.biz_ceo_name;
            // Only 1 reads as agreed; any other value, including 0, shows as not agreed.
            ctr_tbx_shop_agreement_flag.Text = (1 == m_obj_agreement.shop_agreement_flag) ? "동의" : "미동의";
            ctr_tbx_reg_datetime.Text = m_obj_agreement.reg_datetime;
            ctr_tbx_agree_datetime.Text = m_obj_agreement.agree_datetime;
            ctr_tbx_proc_datetime.Text = m_obj_agreement.proc_datetime;
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
