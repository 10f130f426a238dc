/*
 * Displays one shop's local standard agreement in a read-only dialog. The constructor sets up the
 * base form, centres the dialog on the parent and stores the shop id. On Load the id is checked,
 * the agreement is read from the database, and the dialog closes with an information message if
 * the shop is unregistered or has no agreement. Otherwise each read-only box is filled.
 */
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 로컬 업체 표준계약서 보기 (읽기 전용)
    /// </summary>
    public partial class FormDlgShopLocalB2BAgreement : FormDlgBase
    {
        /// <summary>
        /// Left at 0 when the shop is unregistered; Load rejects any value of zero or less.
        /// </summary>
        private readonly int m_shop_id = 0;
        private ObjShopLocalB2BAgreement m_obj_agreement = new ObjShopLocalB2BAgreement();

        public FormDlgShopLocalB2BAgreement(Form _parent, int _shop_id)
            : base()
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            m_shop_id = _shop_id;
        }

        private void FormDlgShopLocalB2BAgreement_Load(object sender, EventArgs e)
        {
            // Closing inside Load ends the dialog before any field is filled or shown.
            if (0 >= m_shop_id)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", MessageBoxIcon.Information);
                Close();
                return;
            }

            m_obj_agreement.loadFromDB(m_shop_id);
            // 계약 행이 없으면 계약일시가 MinValue 로 남는다.
            if (DateTime.MinValue == m_obj_agreement.contract_date)
            {
                KnDevexpressFunc.showMessage("체결 된 표준계약서가 없습니다.", MessageBoxIcon.Information);
                Close();
                return;
            }

            ctr_tbx_biz_name.Text = m_obj_agreement.biz_name;
            ctr_tbx_biz_ceo_name.Text = m_obj_agreement.biz_ceo_name;
            ctr_tbx_biz_num.Text = KnUtil.formatBizNum(m_obj_agreement.biz_num);
            ctr_tbx_tel_num.Text = KnUtil.formatTelNumber(m_obj_agreement.tel_num);
            ctr_tbx_biz_addr.Text = m_obj_agreement.biz_addr;
            ctr_tbx_biz_email.Text = m_obj_agreement.biz_email;
            ctr_tbx_contract_date.Text = KnUtil.formatDateTimeYMDHMS(m_obj_agreement.contract_date);
            // Only exactly 1 shows 승인; 0, 2 or any other value shows 미승인.
            ctr_tbx_is_confirm.Text = (1 == m_obj_agreement.is_confirm) ? "승인" : "미승인";
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
