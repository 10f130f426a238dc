/*
 * Shows one shop's direct-management agreement as a read-only view. The constructor only stores
 * the shop id; the Load handler reads the shop from the database and fills the text boxes with its
 * name, business details and address, plus a two-way agreed label. If the id is not positive or
 * the read fails, it tells the user to register first and closes.
 */
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 직영점 계약 보기 (읽기 전용). 계약 여부는 상점의 direct_management_agreed 이다.
    /// </summary>
    public partial class FormDlgShopDirectManagementAgreement : FormDlgBase
    {
        /// <summary>
        /// Readonly and set once in the constructor; 0 or below means there is no shop, which Load
        /// rejects.
        /// </summary>
        private readonly int m_shop_id = 0;
        private ObjShop m_obj_shop = new ObjShop();

        public FormDlgShopDirectManagementAgreement(Form _parent, int _shop_id)
            : base()
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            m_shop_id = _shop_id;
        }

        private void FormDlgShopDirectManagementAgreement_Load(object sender, EventArgs e)
        {
            // The || short-circuits, so the database is never queried for a non-positive id.
            if (0 >= m_shop_id || false == m_obj_shop.loadFromDB(m_shop_id))
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", MessageBoxIcon.Information);
                Close();
                return;
            }

            ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            ctr_tbx_biz_name.Text = m_obj_shop.biz_name;
            ctr_tbx_biz_ceo_name.Text = m_obj_shop.biz_ceo_name;
            ctr_tbx_biz_num.Text = KnUtil.formatBizNum(m_obj_shop.biz_num);
            ctr_tbx_locate_address.Text = m_obj_shop.locate_address;
            // Only the exact AGREED code shows as contracted; every other value, including unknown
            // codes, shows as not contracted.
            ctr_tbx_direct_management_agreed.Text =
                ((int)ObjShop.DIRECT_MANAGEMENT_AGREED.AGREED == m_obj_shop.direct_management_agreed) ? "계약완료" : "미계약";
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
