using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Model;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// Keyphone (CTI): with the phone stand-in (stubs/Keyphone) and the settings saved, a caller id
    /// shows in the CTI list and a call made reaches the phone.
    /// </summary>
    [Collection("Jobs")]
    public class PhoneJobTests
    {
        [Fact]
        public void CallerIdIsListedAndACallReachesThePhone()
        {
            int port = StandIn.freePortPair();
            List<string> phoneLog = new List<string>();
            ProcessStartInfo info = new ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Keyphone/bin/Debug/KeyphoneStandIn.exe")}\" --port {port} --backend {StandIn.Main.Url} --company-id 1")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (Process phone = Process.Start(info))
            {
                // Output lines arrive on another thread, so phoneLog is only touched under a lock,
                // here and in the wait below. Data is null when the stream ends, which the wait's
                // l != null check skips.
                phone.OutputDataReceived += (s, e) => { lock (phoneLog) phoneLog.Add(e.Data); };
                phone.BeginOutputReadLine();
                try
                {
                    Job.Run(() =>
                    {
                        FormMain main = Job.Login();
                        Job.WhenShown<FormDlgProgramSetup>(dialog =>
                        {
                            Job.Field<CheckEdit>(dialog, "ctl_chk_show_cti_wnd").Checked = true;
                            // The answer is set before the click, so it is ready for any
                            // confirmation the save shows.
                            Job.Answer(DialogResult.Yes);
                            Job.Field<Button>(dialog, "ctr_btn_save").PerformClick();
                        });
                        // The WhenShown handler is registered first; this ribbon click is what
                        // shows the dialog it acts on.
                        Job.Ribbon(main, "환경설정");
                    });
                    Job.Run(() =>
                    {
                        FormMain main = Job.Login();
                        Form cti = main.m_form_cti_view;
                        Job.WhenShown<FormDlgKeyphoneServerConfig>(dialog =>
                        {
                            Job.Field<CheckEdit>(dialog, "ctr_chk_keyphone_server_is_use").Checked = true;
                            Job.Field<Control>(dialog, "ctr_tbx_keyphone_server_ip").Text = "127.0.0.1";
                            Job.Field<Control>(dialog, "ctr_tbx_keyphone_server_port").Text = port.ToString();
                            Job.Field<Control>(dialog, "ctr_tbx_keyphone_server_login_id").Text = "desk1";
                            Job.Field<Button>(dialog, "ctr_btn_save").PerformClick();
                        });
                        Job.Field<Button>(cti, "btnCtiSetup").PerformClick();
                        // The wait passes only once the status bar caption reads 키폰:연결, with a
                        // limit of 15.
                        Assert.True(Job.WaitFor(() => Job.Field<BarItem>(main, "statusbar_item_keyphone_svr").Caption == "키폰:연결", 15));

                        phone.StandardInput.WriteLine("cid 01055556666");
                        DataTable list = null;
                        // DataSource is read again on every poll, so a table that is replaced on
                        // reload is still seen. list is assigned inside the condition, so the row
                        // search runs on that same table.
                        Assert.True(Job.WaitFor(() => (list = Job.Field<GridControl>(cti, "gridControl").DataSource as DataTable) != null
                            && list.Rows.Cast<DataRow>().Any(r => r["cid"].ToString() == "01055556666"), 15));

                        Job.WhenShown<FormDlgMakeCall>(dialog =>
                        {
                            // The number is typed with dashes; the log check below expects it with
                            // them removed, so 010-7777-8888 becomes 01077778888.
                            Job.Field<Control>(dialog, "ctr_tbx_called_no").Text = "010-7777-8888";
                            Job.Field<Button>(dialog, "ctr_btn_ok").PerformClick();
                        });
                        Job.Menu(Job.Field<PopupMenu>(cti, "popupMenu"), "전화걸기", "번호입력");
                        Assert.True(Job.WaitFor(() => { lock (phoneLog) return phoneLog.Any(l => l != null && l.Contains("make call") && l.Contains("to=\"01077778888\"")); }, 10));
                        // Job.Messages must stay empty for the whole session.
                        Assert.Empty(Job.Messages);
                    });
                }
                finally
                {
                    ModelDevice settings = new ModelDevice();
                    // Both keys go back to 0, so later jobs log in with the phone server off and
                    // the CTI window hidden.
                    settings.writeConfigLong("KEYPHONE_SERVER", "is_use", 0);
                    settings.writeConfigLong("KEYPHONE_SERVER", "show_cti_window", 0);
                    phone.Kill();
                }
            }
        }
    }
}
