/*
 * Drives the program's start through Job.Run blocks: failed logins, a successful login that shows
 * the main window with its sync caption, a newer server version that leads to the update dialog
 * instead of the login, unreachable tenant servers that make InitializeInstance return null, and
 * the exit ribbon command that asks before closing. Each check reads the shown messages from
 * Job.Messages rather than from the dialogs themselves.
 */
using System.Collections.Specialized;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormDialog;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// The program's start: login (and the update mode a newer version leads to).
    /// </summary>
    [Collection("Jobs")]
    public class StartJobTests
    {
        [Fact]
        public void LoginRefusesAnEmptyIdAndAWrongPasswordAndOpensTheMainWindow()
        {
            Job.Run(() =>
            {
                // The empty id must stop the login with exactly one message, so the password is
                // never judged.
                Assert.Null(Job.Login("", "admin1234"));
                Assert.Equal(new[] { "아이디를 입력해 주십시오." }, Job.Messages);
            });
            Job.Run(() =>
            {
                Assert.Null(Job.Login("admin", "wrong"));
                Assert.Single(Job.Messages);
                // Only part of the wrong-password message is matched, so the rest of its wording
                // can change without failing this test.
                Assert.Contains("비밀번호", Job.Messages[0]);
            });
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Assert.NotNull(main);
                Assert.True(main.Visible);
                // The status item is looked up by its field name as a string, so a rename in
                // FormMain is not caught by the compiler.
                Assert.Equal("통신:연결", Job.Field<DevExpress.XtraBars.BarItem>(main, "status_sync_server").Caption);
                Assert.Empty(Job.Messages);
            });
        }

        [Fact]
        public void NewerVersionAtTheServerOpensTheUpdateInsteadOfTheLogin()
        {
            using (StandIn newer = StandIn.Start("9.9.9.9"))
            {
                Job.Run(() =>
                {
                    Assert.IsType<FormDlgUpdate>(Job.Start());
                    Assert.Null(Job.Find<FormDlgLogin>());
                }, newer);
            }
        }

        [Fact]
        public void UnreachableTenantServersEndTheStart()
        {
            Job.Run(() =>
            {
                NameValueCollection settings = Job.Field<NameValueCollection>(AppCore.Instance, "_appSettings");
                settings["apiTenantUrl"] = settings["apiTenantUrlSub"] = "http://127.0.0.1:1";
                settings["apiSslUrl"] = StandIn.Main.Url;
                Assert.Null(AppCore.Instance.InitializeInstance());
                Assert.Null(Job.Find<FormDlgLogin>());
                Assert.Equal(new[] { "테넌트 정보를 불러오는데 실패했습니다." }, Job.Messages);
            });
        }

        [Fact]
        public void ExitAsksAndYesEndsTheMainWindow()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.Ribbon(main, "프로그램 종료");
                Assert.Equal(new[] { "프로그램을 종료 하시겠습니까?" }, Job.Messages);
                Assert.True(main.Visible);

                // The first press only shows the question and leaves the window up; after
                // Job.Answer sets Yes, the second press closes or hides it and adds a second
                // message.
                Job.Answer(DialogResult.Yes);
                Job.Ribbon(main, "프로그램 종료");
                Assert.Equal(2, Job.Messages.Count);
                Assert.True(main.IsDisposed || !main.Visible);
            });
        }
    }
}
