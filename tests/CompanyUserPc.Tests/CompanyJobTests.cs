using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// The jobs of the ribbon pages 사용자 and 대리점.
    /// </summary>
    [Collection("Jobs")]
    public class CompanyJobTests
    {
        [Fact]
        public void UserAddSavesTwoUsersChecksTheIdAndTheNewUserLogsIn()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                foreach (string id in new[] { "kim01", "lee02" })
                {
                    FormDlgCompanyUser add = open<FormDlgCompanyUser>(main, "사용자 등록");
                    text(add, "ctr_tbx_company_user_name", "user " + id);
                    text(add, "ctr_tbx_contact_num", "01012345678");
                    text(add, "ctr_tbx_login_id", id);
                    text(add, "ctr_tbx_login_pw", "pw1234");
                    click(add, "ctr_btn_save");
                    Assert.True(add.IsDisposed);
                }
                FormDlgCompanyUser dlg = open<FormDlgCompanyUser>(main, "사용자 등록");
                click(dlg, "ctr_btn_login_id_check");
                text(dlg, "ctr_tbx_login_id", "kim01");
                click(dlg, "ctr_btn_login_id_check");
                Assert.Equal(new[] { "저장 하였습니다.", "저장 하였습니다.", "로그인ID를 입력해 주세요!", "입력하신 ID는 이미 사용 중입니다." }, Job.Messages);
            });
            Job.Run(() => Assert.NotNull(Job.Login("lee02", "pw1234")));
        }

        // ---------------------------------------------------------------- driving

        /// <summary>Clicks the ribbon item and returns the window it opened.</summary>
        private static T open<T>(Form _main, string _caption) where T : Form
        {
            Job.Ribbon(_main, _caption);
            T form = Job.Find<T>();
            Assert.True(form != null, _caption + " opened no " + typeof(T).Name);
            return form;
        }

        private static void text(object _owner, string _field, string _text)
        {
            Job.Field<Control>(_owner, _field).Text = _text;
        }

        private static void click(object _owner, string _field)
        {
            Job.Field<Button>(_owner, _field).PerformClick();
        }
    }
}
