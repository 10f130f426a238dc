/*
 * Each test runs two UI sessions: the first changes and saves settings, and the second logs in to
 * a new FormMain and checks that they took effect. The first test goes through the program setup
 * dialog; the second saves the open tabs through 화면저장. The finally blocks delete the admin login's
 * section from ModelDevice, so other tests start from the defaults.
 */
using System.Linq;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormView;
using BelleNor.CompanyUserPc.Model;
using DevExpress.XtraEditors;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// Settings kept on the PC for the login id: 환경설정 and 화면저장 are read by the next FormMain.
    /// </summary>
    [Collection("Jobs")]
    public class SettingsJobTests
    {
        [Fact]
        public void ProgramSettingsSavedAreReadByTheNextMainWindow()
        {
            try
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login();
                    Job.WhenShown<FormDlgProgramSetup>(dialog =>
                    {
                        // Picking 다크 모드 here is checked in the next session as the DevExpress skin
                        // name "Sharp Plus".
                        Job.Pick(Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_skin"), "다크 모드");
                        Job.Field<CheckEdit>(dialog, "ctr_chk_message_sound").Checked = true;
                        Job.Answer(DialogResult.Yes);
                        Job.Field<Button>(dialog, "ctr_btn_save").PerformClick();
                    });
                    Job.Ribbon(main, "환경설정");
                    // The dialog must be gone by the time the ribbon click returns.
                    Assert.Null(Job.Find<FormDlgProgramSetup>());
                });
                Job.Run(() =>
                {
                    FormMain main = Job.Login();
                    Assert.Equal("Sharp Plus", DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);
                    // The saved check box state is read back from the new form's
                    // m_is_use_message_sound field.
                    Assert.True(Job.Field<bool>(main, "m_is_use_message_sound"));
                });
            }
            finally
            {
                new ModelDevice().deleteSection("PROGRAM_SETUP", "admin");
            }
        }

        [Fact]
        public void SavedTabsReopenInTheNextMainWindow()
        {
            FormViewBase.VIEW_TYPE[] saved = null;
            try
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login();
                    Job.Ribbon(main, "기사관리");
                    // The view types are kept in their MdiChildren order, so the next session can
                    // be compared against the same order.
                    saved = main.MdiChildren.OfType<FormViewBase>().Select(v => v.getViewType()).ToArray();
                    Assert.Contains(FormViewBase.VIEW_TYPE.DRIVER_LIST, saved);
                    Job.Answer(DialogResult.Yes);
                    Job.Ribbon(main, "화면저장");
                    // Saving the tabs must leave exactly one entry in Job.Messages.
                    Assert.Single(Job.Messages);
                });
                Job.Run(() =>
                {
                    FormMain main = Job.Login();
                    // Equal on arrays compares element by element, so the next window must reopen
                    // the same views in the same order.
                    Assert.Equal(saved, main.MdiChildren.OfType<FormViewBase>().Select(v => v.getViewType()).ToArray());
                });
            }
            finally
            {
                // Removing the OPEN_VIEWS section for admin keeps later logins from reopening
                // these tabs.
                new ModelDevice().deleteSection("OPEN_VIEWS", "admin");
            }
        }
    }
}
