using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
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
                    Job.WhenShown<FormDlgChangePassword>(dialog =>
                    {
                        Job.Field<Control>(dialog, "ctr_tbx_cur_pw").Text = "admin1234";
                        Job.Field<Control>(dialog, "ctr_tbx_new_pw").Text = "newpass12!";
                        Job.Field<Control>(dialog, "ctr_tbx_re_pw").Text = "newpass12!";
                        Job.Field<Button>(dialog, "ctr_btn_save").PerformClick();
                    });
                    Job.Ribbon(main, "비밀번호 변경");
                    Assert.Null(Job.Find<FormDlgChangePassword>());
                    Assert.Equal("newpass12!", (string)standIn.Rows("CompanyUser")[0]["login_pw"]);
                }, standIn);
                Job.Run(() => Assert.Null(Job.Login("admin", "admin1234")), standIn);
                Job.Run(() => Assert.NotNull(Job.Login("admin", "newpass12!")), standIn);
            }
        }
    }
}
