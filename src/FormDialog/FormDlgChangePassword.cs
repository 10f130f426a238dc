/*
 * Runs a password-change dialog: the user types the current password, a new one and its
 * confirmation, and saving sends them to a stored procedure. Saving is reached either from the
 * save button or by pressing Enter in the confirmation box, since Enter in each box moves focus
 * one box down and both routes call objSave. Input checks run first and stop before any database
 * access, and the dialog closes with OK only when the procedure reports success. A checkbox
 * switches the masking of all three boxes together.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 비밀번호 변경 팝업
    /// </summary>
    public partial class FormDlgChangePassword : FormDlgBase
    {
        public FormDlgChangePassword(Form _parent, string _title = "") : base()
        {
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // With a title "X", the caption becomes the designer caption followed by " (X)".
            if (_title != "")
            {
                this.Text = this.Text + " (" + _title + ")";
            }
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            objSave();
        }

        private void objSave()
        {
            //입력 제어
            string sCurPW = ctr_tbx_cur_pw.Text.Trim();
            // All three values are trimmed, so leading or trailing spaces are neither compared nor
            // sent.
            string sNewPW = ctr_tbx_new_pw.Text.Trim();
            string sNewPWRe = ctr_tbx_re_pw.Text.Trim();

            // The checks run in this order (mismatch, unchanged, format), and the first failure
            // shows its error and returns.
            if (sNewPW != sNewPWRe)
            {
                KnDevexpressFunc.showMessage("변경 할 비밀번호와 비밀번호 확인 값이 다릅니다. 확인 해 주십시오.", MessageBoxIcon.Error);
                return;
            }

            if (sCurPW == sNewPW) { 
                KnDevexpressFunc.showMessage("현재 비밀번호와 변경 할 비밀번호가 같습니다. 확인 해 주십시오.", MessageBoxIcon.Error);
                return;
            }

            if (!KnUtil.IsPwdValidation(sNewPW))
            {
                KnDevexpressFunc.showMessage("변경 할 비밀번호를 확인하세요." + Environment.NewLine + "최대 8자리 이상, 영문자/숫자/특수문자 포함", MessageBoxIcon.Error);
                return;
            }

            //데이터 조작
            ObjProcedureResult objResult = new ObjProcedureResult(0, 0, "");

            // If the connection does not open, objResult keeps the values given at construction,
            // so the result handling below still runs, with an empty message.
            using (ModelDBServer.MyDbConnection objDB = ModelDBServer.getConnection())
            {
                if (objDB.openDB())
                {
                    objDB.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                    objDB.addParameter("old_pw", sCurPW);
                    objDB.addParameter("new_pw", sNewPW);
                    System.Data.DataTable dtResult = objDB.execDatatableProcedure("ccp_CompanyUser_PW_Set");

                    // setResult fills ResultCode and ResultMessage from the table the procedure
                    // returns.
                    objResult.setResult(dtResult);
                }
            }

            //결과 처리
            if (objResult.ResultCode == ObjProcedureResult.RESULT_OK)
            {
                // A success message is shown only when the procedure supplies one; the dialog
                // closes either way.
                if (0 < objResult.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxIcon.Information);
                }

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                if (0 < objResult.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxIcon.Error);
                }
                else
                {
                    // An empty message on failure is shown as a generic network error.
                    KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못하였습니다.  잠시 후 다시 시도해 주십시오", MessageBoxIcon.Error);
                }
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ctr_tbx_cur_pw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ctr_tbx_new_pw.Focus();
            }
        }

        private void ctr_tbx_new_pw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ctr_tbx_re_pw.Focus();
            }
        }

        private void ctr_tbx_re_pw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the confirmation box saves directly, with the same checks as the save
                // button.
                objSave();
            }
        }

        private void ctr_check_pw_view_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the text in every box; unchecked masks it again.
            ctr_tbx_cur_pw.Properties.UseSystemPasswordChar = !ctr_check_pw_view.Checked;
            ctr_tbx_new_pw.Properties.UseSystemPasswordChar = !ctr_check_pw_view.Checked;
            ctr_tbx_re_pw.Properties.UseSystemPasswordChar = !ctr_check_pw_view.Checked;
        }

    }

}
