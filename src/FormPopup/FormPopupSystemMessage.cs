/*
 * Shows a system message popup with its head, body, registrant and time, plus a red note when the
 * message's option_flag carries a restart or shutdown bit. setMessage copies the message into
 * m_message and fills the controls; the OK handler later reads the same copy to decide whether to
 * close only, restart or exit the application.
 */
using System;
using System.Windows.Forms;

using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 시스템 메세지 수신 팝업. option_flag 에 종료/재시작이 있으면 확인 후 프로그램을 종료(재시작)한다.
    /// </summary>
    public partial class FormPopupSystemMessage : FormPopupBase
    {
        private ObjSystemMessageToClient m_message = new ObjSystemMessageToClient();

        public FormPopupSystemMessage(Form _owner)
        {
            InitializeComponent();
            setBaseFormData(_owner);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
        }

        public void setMessage(ObjSystemMessageToClient _message)
        {
            m_message.setObj(_message);

            ctr_tbx_message_head.Text = m_message.message_head;
            ctr_tbx_message_body.Text = m_message.message_body;
            // A DateTime.MinValue time counts as unset, so a name "admin" with MinValue shows
            // "admin  " with no time.
            ctr_lbl_reg_info.Text = string.Format("{0}  {1}"
                , m_message.reg_user_name
                , DateTime.MinValue == m_message.reg_datetime ? "" : m_message.reg_datetime.ToString("yyyy-MM-dd HH:mm:ss"));

            // RESTART is tested before SHUTDOWN, so a flag holding both bits shows the restart
            // note.
            if (isOptionFlag(ObjSystemMessageToClient.OPTION_FLAG.RESTART))
            {
                ctr_lbl_option.Text = "확인을 누르면 프로그램이 종료된 후 다시 실행됩니다.";
            }
            else if (isOptionFlag(ObjSystemMessageToClient.OPTION_FLAG.SHUTDOWN))
            {
                ctr_lbl_option.Text = "확인을 누르면 프로그램이 종료됩니다.";
            }
            else
            {
                ctr_lbl_option.Text = "";
            }
        }

        private bool isOptionFlag(ObjSystemMessageToClient.OPTION_FLAG _flag)
        {
            // True when every bit of _flag is also set in option_flag.
            return 0 != (m_message.option_flag & (int)_flag);
        }

        private void ctr_btn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();

            // Uses the same branch order as setMessage, so the action taken matches the note the
            // user was shown.
            if (isOptionFlag(ObjSystemMessageToClient.OPTION_FLAG.RESTART))
            {
                Application.Restart();
            }
            else if (isOptionFlag(ObjSystemMessageToClient.OPTION_FLAG.SHUTDOWN))
            {
                Application.Exit();
            }
        }
    }
}
