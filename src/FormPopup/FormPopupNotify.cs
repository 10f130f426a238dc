/*
 * Shows a topmost notification window that closes itself after a given delay or when its message
 * is clicked. The static Show builds the form, which places itself over the owner (or the screen
 * centre) and starts the close timer in the constructor. Show then displays it without blocking.
 */
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 잠시 보였다가 스스로 닫히는 알림 팝업 (클릭해도 닫힌다).
    /// </summary>
    public partial class FormPopupNotify : FormPopupBase
    {
        private FormPopupNotify(Form _owner, string _message, string _caption, int _close_millisecond)
        {
            InitializeComponent();
            setBaseFormData(_owner);

            this.Text = _caption;
            ctr_lbl_message.Text = _message;

            if (null != _owner)
            {
                this.StartPosition = FormStartPosition.Manual;
                // Centres the popup on the owner by adding half the size difference. For example,
                // an owner at Left 100 and Width 800 with the popup's Width of 304 gives x = 100 +
                // (800 - 304) / 2 = 348.
                this.Location = new System.Drawing.Point(
                    _owner.Left + (_owner.Width - this.Width) / 2,
                    _owner.Top + (_owner.Height - this.Height) / 2);
            }
            else
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }

            // A WinForms Timer interval must be at least 1, so zero or negative delays are raised
            // to 1 ms and the popup closes almost at once.
            timer_close.Interval = Math.Max(1, _close_millisecond);
            timer_close.Start();
        }

        /// <summary>
        /// 알림을 띄우고 바로 돌아온다. _close_millisecond 가 지나면 닫힌다.
        /// </summary>
        public static void Show(Form _owner, string _message, string _caption, int _close_millisecond)
        {
            FormPopupNotify popup = new FormPopupNotify(_owner, _message, _caption, _close_millisecond);
            if (null != _owner)
                popup.Show(_owner);
            else
                popup.Show();
        }

        private void timer_close_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before closing so it does not tick again while the form is
            // closing.
            timer_close.Stop();
            Close();
        }

        private void ctr_lbl_message_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
