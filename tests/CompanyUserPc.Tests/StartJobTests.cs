using BelleNor.CompanyUserPc;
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
                Assert.Null(Job.Login("", "admin1234"));
                Assert.Equal(new[] { "아이디를 입력해 주십시오." }, Job.Messages);
            });
            Job.Run(() =>
            {
                Assert.Null(Job.Login("admin", "wrong"));
                Assert.Single(Job.Messages);
                Assert.Contains("비밀번호", Job.Messages[0]);
            });
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Assert.NotNull(main);
                Assert.True(main.Visible);
                Assert.Equal("통신:연결", Job.Field<DevExpress.XtraBars.BarItem>(main, "status_sync_server").Caption);
                Assert.Empty(Job.Messages);
            });
        }
    }
}
