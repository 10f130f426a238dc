using System.Linq;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using DevExpress.XtraEditors;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// The driver jobs (ribbon page 기사, and the driver cash and insurance items).
    /// </summary>
    [Collection("Jobs")]
    public class DriverJobTests
    {
        [Fact]
        public void DriverAddSavesTwoDriversWithTheRealNameCheckAndAsksForTheNickname()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                addDriver(main, "kim", "김철수", "900101-1234567", "010-5555-0001");
                addDriver(main, "lee", "이영희", "920202-2345678", "010-5555-0002");
                Assert.Equal(new[] { "실명인증이 성공 되었습니다.", "저장 하였습니다.", "실명인증이 성공 되었습니다.", "저장 하였습니다." }, Job.Messages);

                Job.Messages.Clear();
                Job.Ribbon(main, "기사등록");
                FormDlgDriver dialog = Job.Find<FormDlgDriver>();
                Job.Field<TextEdit>(dialog, "ctr_tbx_driver_device_num").Text = "010-5555-0003";
                Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
                Assert.Equal(new[] { "기사닉네임을 입력해 주세요." }, Job.Messages);
                Assert.True(dialog.Visible);
            });
            var saved = StandIn.Main.Rows("Driver").Where(r => ((string)r["driver_device_num"]).StartsWith("010-5555"))
                .Select(r => $"{r["driver_name"]} {r["driver_name_2"]} {r["driver_social_num"]} {r["driver_name_verified"]} {r["company_id"]}");
            Assert.Equal(new[] { "kim 김철수 9001011234567 1 1", "lee 이영희 9202022345678 1 1" }, saved);
        }

        // 기사등록: nickname, device and contact number, the real name through 실명인증, the
        // insurance choices; then 저장.
        private static void addDriver(FormMain _main, string _nick, string _name, string _social_num, string _device_num)
        {
            Job.Ribbon(_main, "기사등록");
            FormDlgDriver dialog = Job.Find<FormDlgDriver>();
            Job.Field<TextEdit>(dialog, "ctr_tbx_driver_name").Text = _nick;
            Job.Field<TextEdit>(dialog, "ctr_tbx_driver_device_num").Text = _device_num;
            Job.Field<TextEdit>(dialog, "ctr_tbx_driver_contact_num").Text = _device_num;
            Job.WhenShown<FormPopupDriverNameVerified>(popup =>
            {
                Job.Field<TextEdit>(popup, "ctr_tbx_driver_name_2").Text = _name;
                Job.Field<TextEdit>(popup, "ctr_tbx_driver_social_num").Text = _social_num;
                Job.Field<SimpleButton>(popup, "ctr_btn_save").PerformClick();
            });
            Job.Field<SimpleButton>(dialog, "ctr_btn_driver_name_verified").PerformClick();
            pick(Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_work_type_flag"), 1);
            pick(Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_accident_insurance_type_cd"), 0);
            Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
            Assert.True(Job.WaitFor(() => dialog.IsDisposed), "the driver dialog stays open");
        }

        // A choice in a drop-down list, as the user picks it.
        private static void pick(ComboBoxEdit _combo, int _index)
        {
            _combo.SelectedIndex = _index;
        }
    }
}
