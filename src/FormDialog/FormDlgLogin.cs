/*
 * Login dialog. The constructor sets the title and version label and pre-fills the last successful
 * login id from the device config. Shown focuses the password box when an id is pre-filled.
 * doLogin checks that the id and password are both non-blank, then calls ccp_CompanyUser_Login. On
 * success it stores the first row in AppCore's LoginUser, saves the id back to config, then loads
 * base data and moves the app to its next mode. Closing the dialog exits the whole application.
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
    /// 로그인
    /// </summary>
    public partial class FormDlgLogin : FormDlgBase
    {
        public FormDlgLogin(Form _owner) : base()
        {
            InitializeComponent();

            setBaseFormData(_owner, null, DLG_TYPE.TYPE_NORMAL, true);
            this.Text = AppCore.Instance.AppTitle + " 로그인";
            this.ctr_label_version.Text = "Ver." + AppCore.Instance.AppVersion;

            ModelDevice modelDevice = new ModelDevice();
            ctr_tbx_login_id.Text = modelDevice.readConfigString("RUNNING_ENVIROMENT", "last_login_id", "");
        }

        private void FormDlgLogin_Shown(object sender, EventArgs e)
        {
            if (ctr_tbx_login_id.Text.Trim().Length > 0)
                ctr_tbx_login_pw.Focus();
            else
                ctr_tbx_login_id.Focus();
        }

        private void ctr_btn_login_Click(object sender, EventArgs e)
        {
            doLogin();
        }

        private void doLogin()
        {
            //입력 제어
            string sLoginId = ctr_tbx_login_id.Text.Trim();
            // The password is trimmed too, so leading and trailing spaces are never sent.
            string sLoginPw = ctr_tbx_login_pw.Text.Trim();

            if (sLoginId.Length <= 0)
            {
                KnDevexpressFunc.showMessage("아이디를 입력해 주십시오.", MessageBoxIcon.Error);
                ctr_tbx_login_id.Focus();
                return;
            }

            if (sLoginPw.Length <= 0)
            {
                KnDevexpressFunc.showMessage("비밀번호를 입력해 주십시오.", MessageBoxIcon.Error);
                ctr_tbx_login_pw.Focus();
                return;
            }

            //데이터 조작
            ObjProcedureResult objResult = new ObjProcedureResult(0, 0, "");
            // If openDB fails, dtResult stays null and objResult keeps code 0 with an empty
            // message, so the failure branch shows the network-error text.
            DataTable dtResult = null;

            using (ModelDBServer.MyDbConnection objDB = ModelDBServer.getConnection())
            {
                if (objDB.openDB())
                {
                    objDB.addParameter("login_id", sLoginId);
                    objDB.addParameter("login_pw", sLoginPw);
                    dtResult = objDB.execDatatableProcedure("ccp_CompanyUser_Login");

                    objResult.setResult(dtResult);
                }
            }

            //결과 처리
            if (objResult.ResultCode != ObjProcedureResult.RESULT_OK || dtResult == null || dtResult.Rows.Count <= 0)
            {
                if (0 < objResult.ResultMessage.Length)
                    KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxIcon.Error);
                else
                    KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못하였습니다.  잠시 후 다시 시도해 주십시오", MessageBoxIcon.Error);
                ctr_tbx_login_pw.Focus();
                return;
            }

            // Only the first returned row is used for the logged-in user.
            AppCore.Instance.LoginUser.setObj(dtResult.Rows[0]);

            ModelDevice modelDevice = new ModelDevice();
            // The id is written only after a successful login; the constructor reads it back next
            // time.
            modelDevice.writeConfigString("RUNNING_ENVIROMENT", "last_login_id", sLoginId);

            // These run only after LoginUser has been filled, and in this order.
            AppCore.Instance.LoadAppCoreBaseData();
            AppCore.Instance.ProceedToNextMode();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Closing exits the whole application, not just this dialog.
            AppCore.Instance.Exit();
        }

        /// <summary>
        /// Enter in the id box moves to the password box; Enter there triggers doLogin.
        /// </summary>
        private void ctr_tbx_login_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ctr_tbx_login_pw.Focus();
        }

        private void ctr_tbx_login_pw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                doLogin();
        }
    }
}
