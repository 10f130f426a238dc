/*
 * A dialog that sends a company-to-shop message, either to one shop or to every shop under the
 * login company. The constructor picks the mode from the shop id, loads the shop record only for a
 * positive id and fills the recipient-type combo. The Load event then fills the read-only fields.
 * The send button checks its input, builds an ObjTalkMessage, saves it and closes the dialog only
 * when the result code is positive. Each edit of the memo updates the character counter in the
 * group title.
 */
using System;
using System.Windows.Forms;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 상점 메세지 발신. shop_id 0 은 상점 전체 쪽지 (대리점 / 하위대리점 포함).
    /// </summary>
    public partial class FormDlgTalkMessageToShop : FormDlgBase
    {
        private ObjShop m_recv_shop = new ObjShop(); // 수신 상점 정보

        /// <summary>
        /// 전체 쪽지 (생성자에 받은 id 가 0 이하). 받은 id 의 정보를 못 읽었을 때 전체로 보내지 않도록 따로 둔다.
        /// </summary>
        private readonly bool m_is_send_all;

        public FormDlgTalkMessageToShop(Form _parent, int _shop_id)
        {
            InitializeComponent();
            // An id of 0 or below selects whole-shop mode; for example, -1 gives true.
            m_is_send_all = (0 >= _shop_id);

            setBaseFormData(_parent, null, DLG_TYPE.TALK_MESSAGE_TO_SHOP, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // In whole-shop mode m_recv_shop stays a fresh ObjShop, and only single-shop sends
            // check its shop_id.
            if (0 < _shop_id)
            {
                m_recv_shop.loadFromDB(_shop_id);
            }

            // The combo keys are message type codes, which sendMessageToShop reads back as
            // message_type_cd in whole-shop mode.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_message_type, (int)ObjTalkMessage.MESSAGE_TYPE_CD.IN_COMPANY, "대리점 소속 상점 전체");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_message_type, (int)ObjTalkMessage.MESSAGE_TYPE_CD.INCLUDE_SUB_COMPANY, "하위대리점 포함 상점 전체");
            // Preselecting IN_COMPANY gives the combo a key to read even if the user never opens
            // the list.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_message_type, (int)ObjTalkMessage.MESSAGE_TYPE_CD.IN_COMPANY, true);
        }

        private void FormDlgTalkMessageToShop_Load(object sender, EventArgs e)
        {
            // The fields are filled here, after the constructor has already loaded the shop.
            setShopInfoToControl();
        }

        private void setShopInfoToControl()
        {
            if (!m_is_send_all)
            {
                this.Text = "상점 메세지 발신";
                ctr_tbx_shop_company_name.EditValue = m_recv_shop.company_name;
                ctr_tbx_shop_state.EditValue = ObjShop.getStateString(m_recv_shop.state_cd);
                ctr_tbx_shop_id.EditValue = m_recv_shop.shop_id;
                ctr_tbx_shop_name.EditValue = m_recv_shop.shop_name;
                ctr_tbx_shop_tel_num.EditValue = KnUtil.formatTelNumber(m_recv_shop.tel_num);
                // The combo is hidden because a single-shop message always uses TO_TARGET.
                labelControl_message_type.Visible = ctr_cbx_message_type.Visible = false;
            }
            else
            {
                // 상점 전체 쪽지: 수신 대상은 로그인 대리점 (또는 하위대리점 포함) 상점 전체
                this.Text = "상점 전체 메세지 발신";
                ctr_tbx_shop_company_name.EditValue = AppCore.Instance.LoginUserCompanyName;
                ctr_tbx_shop_state.EditValue = "";
                ctr_tbx_shop_id.EditValue = "";
                ctr_tbx_shop_name.EditValue = "전체";
                ctr_tbx_shop_tel_num.EditValue = "";
                labelControl_message_type.Visible = ctr_cbx_message_type.Visible = true;
            }
        }

        private void ctr_tbx_send_message_EditValueChanged(object sender, EventArgs e)
        {
            // The count is the raw Text length including spaces, while sending trims them; for
            // example, "ab " shows (3/200).
            groupControl_send_message.Text = string.Format("발신 메세지 ({0}/200)", ctr_tbx_send_message.Text.Length);
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            sendMessageToShop();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sendMessageToShop()
        {
            // A load that found no shop leaves shop_id non-positive, so sending stops here instead
            // of falling into whole-shop mode.
            if (!m_is_send_all && 0 >= m_recv_shop.shop_id)
            {
                KnDevexpressFunc.showMessage("메세지를 수신 할 상점의 정보를 확인 할 수 없습니다.", MessageBoxIcon.Error);
                return;
            }
            else if (0 == ctr_tbx_send_message.Text.Trim().Length)
            {
                KnDevexpressFunc.showMessage("발신 메세지가 입력 되지 않았습니다.", MessageBoxIcon.Error);
                return;
            }

            ObjTalkMessage objTalkMessage = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP);
            if (!m_is_send_all)
            {
                objTalkMessage.to_company_id = m_recv_shop.company_id;
                objTalkMessage.to_id = m_recv_shop.shop_id;
                objTalkMessage.message_type_cd = (int)ObjTalkMessage.MESSAGE_TYPE_CD.TO_TARGET;
            }
            else
            {
                // In whole-shop mode the recipient is the login company with to_id 0, and the
                // combo chooses whether sub-companies are included.
                objTalkMessage.to_company_id = AppCore.Instance.LoginUserCompanyID;
                objTalkMessage.to_id = 0;
                objTalkMessage.message_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_message_type));
            }
            objTalkMessage.message_head = ObjTalkMessage.getMessageDirectionString(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP) + " 메세지";
            objTalkMessage.message_body = ctr_tbx_send_message.Text.Trim();

            ObjProcedureResult objProcedureResult = objTalkMessage.saveToDB();
            // A positive ResultCode means success, and a non-empty server message is shown in
            // place of the default text. On failure the dialog stays open with the text intact.
            if (0 < objProcedureResult.ResultCode)
            {
                KnDevexpressFunc.showMessage(0 < objProcedureResult.ResultMessage.Length ? objProcedureResult.ResultMessage : "메세지를 전송 하였습니다.", MessageBoxIcon.Information);
                Close();
                return;
            }

            KnDevexpressFunc.showMessage(0 < objProcedureResult.ResultMessage.Length ? objProcedureResult.ResultMessage : "메세지 전송에 실패 하였습니다.", MessageBoxIcon.Error);
        }
    }
}
