/*
 * Shows a modal countdown of the session's remaining idle seconds and refreshes it from the shared
 * session manager on each timer tick. Extend closes the dialog with OK, while Close or a reached
 * timeout closes it with Cancel, and the timer is stopped before every close.
 */
using System;
using System.Windows.Forms;

using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 세션 만료 경고. "연장" 은 OK 로 닫혀 호출자가 세션을 연장하고, "닫기" 나 만료 시각 도달은 Cancel 로 닫힌다.
    /// </summary>
    public partial class FormDlgSessionTimeoutWarning : FormDlgBase
    {
        public FormDlgSessionTimeoutWarning(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private void FormDlgSessionTimeoutWarning_Load(object sender, EventArgs e)
        {
            // Fills the message once before the first tick so the dialog never opens blank. If the
            // session is already over, the dialog closes during Load itself.
            updateRemainingTime();
            timer_remain.Start();
        }

        private void timer_remain_Tick(object sender, EventArgs e)
        {
            updateRemainingTime();
        }

        private void updateRemainingTime()
        {
            int remain_seconds = AppCore.Instance.SessionManager.RemainingTimeoutSeconds;
            ctr_lbl_message.Text = string.Format("장시간 사용하지 않아 {0}초 후 프로그램이 자동 종료됩니다.\n계속 사용하시려면 [연장] 을 누르세요.", remain_seconds);

            // 만료되면 경고창을 닫는다. 메인창 종료는 세션 만료 처리가 한다.
            if (AppCore.Instance.SessionManager.IsRequiringTimeout || 0 >= remain_seconds)
            {
                // Closes when the manager flags a timeout or when the count reaches 0 or below, so
                // 0 seconds closes even if the flag is still false. Stopping first keeps later
                // ticks from running after the close.
                timer_remain.Stop();
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void ctr_btn_extend_Click(object sender, EventArgs e)
        {
            timer_remain.Stop();
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            timer_remain.Stop();
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
