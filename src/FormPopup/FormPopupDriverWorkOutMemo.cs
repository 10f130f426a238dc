/*
 * Collects a required resignation reason: saving trims the memo text and, if it is non-empty,
 * keeps it in the public field and closes with DialogResult.OK so the caller can read it; an empty
 * entry shows a warning and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormPopup
{
    public partial class FormPopupDriverWorkOutMemo : Form
    {
        public string m_flyoutpanel_memo = "";

        public FormPopupDriverWorkOutMemo()
        {
            InitializeComponent();
        }

        private void ctr_btn_flyoutpanel_save_Click(object sender, EventArgs e)
        {
            this.m_flyoutpanel_memo = ctr_tbx_flyoutpanel_memo.Text.Trim();
            if (this.m_flyoutpanel_memo.Length == 0)
            {
                KnDevexpressFunc.showMessage("퇴사사유를 입력하세요", MessageBoxIcon.Warning);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void ctr_btn_flyoutpanel_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
