/*
 * Checks the two account jobs by driving the program's own windows against a StandIn each test
 * starts for itself, and reads its tables back through standIn.Rows. Each dialog's handler is
 * registered with Job.WhenShown before the ribbon click that opens the dialog. A test is split
 * into several Job.Run calls, each logging in again, so that a later run sees what an earlier one
 * saved.
 */
using System.Linq;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Model;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// The account jobs of the main window's first ribbon page: 비밀번호 변경, 자동 종료 설정.
    /// </summary>
    [Collection("Jobs")]
    public class AccountJobTests
    {
        [Fact]
        public void ChangedPasswordLogsInAndTheOldOneIsRefused()
        {
            using (StandIn standIn = StandIn.Start())
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login();
                    // The handler is registered before the ribbon click below, because it has to
                    // be in place when that click shows the dialog.
                    Job.WhenShown<FormDlgChangePassword>(dialog =>
                    {
                        Job.Field<Control>(dialog, "ctr_tbx_cur_pw").Text = "admin1234";
                        Job.Field<Control>(dialog, "ctr_tbx_new_pw").Text = "newpass12!";
                        Job.Field<Control>(dialog, "ctr_tbx_re_pw").Text = "newpass12!";
                        Job.Field<Button>(dialog, "ctr_btn_save").PerformClick();
                    });
                    Job.Ribbon(main, "비밀번호 변경");
                    // Saving closes the dialog, so none is found once the ribbon click has
                    // returned.
                    Assert.Null(Job.Find<FormDlgChangePassword>());
                    // The stored password is read from the first CompanyUser row, the admin
                    // account of this StandIn.
                    Assert.Equal("newpass12!", (string)standIn.Rows("CompanyUser")[0]["login_pw"]);
                }, standIn);
                // A fresh run with the old password gets null from Job.Login; the new password
                // gets a main window.
                Job.Run(() => Assert.Null(Job.Login("admin", "admin1234")), standIn);
                Job.Run(() => Assert.NotNull(Job.Login("admin", "newpass12!")), standIn);
            }
        }

        [Fact]
        public void SavedTimeoutEndsTheSession()
        {
            using (StandIn standIn = StandIn.Start())
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login();
                    Job.WhenShown<FormDlgSessionTimeoutSetting>(dialog =>
                    {
                        // 10분 is stored as 10 × 60 = 600 in application_timeout, which the next
                        // line checks.
                        Job.Pick(Job.Field<ComboBoxEdit>(dialog, "CtrlCbx_SessionTimeout"), "10분");
                        Job.Field<Button>(dialog, "CtrlBtn_Save").PerformClick();
                    });
                    Job.Ribbon(main, "자동 종료 설정");
                    Assert.Equal(600L, (long)standIn.Rows("CompanyUser_SessionTimeout").Single()["application_timeout"]);
                    // The refresh button's caption is expected to read 09:5x within 5, just under
                    // the 10 minutes just saved.
                    Assert.True(Job.WaitFor(() => Job.Field<BarItem>(main, "button_refresh_session").Caption.StartsWith("09:5"), 5));

                    // The dialog offers 10 minutes at least: a few seconds are stored as it stores them.
                    using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
                    {
                        // The procedure is called directly with this session's login key, so the 3
                        // below is stored even though the dialog offers nothing shorter than 10
                        // minutes.
                        Assert.True(db.openDB());
                        db.addParameter("login_key", BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("application_timeout", 3);
                        db.addParameter("crm_timeout", 0);
                        db.execDatatableProcedure("ccp_CompanyUser_SessionTimeout_ObjSave");
                    }
                }, standIn);
                Job.Run(() =>
                {
                    // 환경설정 is opened at once and left open: the time runs out under it. The main
                    // window closes once the box has returned (closed inside its loop, it would not
                    // end the program's message loop).
                    Job.WhenShown<FormMain>(opened =>
                    {
                        Job.Ribbon(opened, "환경설정");
                        Assert.False(opened.IsDisposed);
                    });
                    FormMain main = Job.Login();
                    // The 3 stored above runs out while 환경설정 is still open, so within 20 the main
                    // window is expected to be disposed or hidden.
                    Assert.True(Job.WaitFor(() => main.IsDisposed || !main.Visible, 20));
                    Assert.Null(Job.Find<FormDlgProgramSetup>());
                    // Ending the session this way shows no message box.
                    Assert.Empty(Job.Messages);
                }, standIn);
            }
        }
    }
}
