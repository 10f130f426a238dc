/*
 * Tells the user that a newer app version exists and offers to install it. The constructor stores
 * the download parameters and shows the new and current versions. The update button downloads the
 * installer into an "update" folder under the startup path, sending the key and version as request
 * headers, then starts it and exits the app. The skip button moves the app to login mode, and the
 * close button exits.
 */
using BelleNor.CompanyUserPc.AppMain;
using Lanlabex.Utility;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 업데이트 안내
    /// </summary>
    public partial class FormDlgUpdate : FormDlgBase
    {
        private readonly string m_update_url;
        private readonly string m_update_key;
        private readonly string m_update_version;
        private readonly string m_notice_url;

        public FormDlgUpdate(Form _owner, string _update_url, string _update_key, string _update_version, bool _skip_possible, string _notice_url) : base()
        {
            InitializeComponent();

            setBaseFormData(_owner, null, DLG_TYPE.TYPE_NORMAL, true);
            m_update_url = _update_url;
            m_update_key = _update_key;
            m_update_version = _update_version;
            // Mapping null to an empty string lets the Length check below hide the notice button.
            m_notice_url = _notice_url ?? "";

            this.Text = AppCore.Instance.AppTitle + " 업데이트";
            ctr_label_info.Text = "새 버전(Ver." + _update_version + ")이 있습니다." + Environment.NewLine
                + "현재 버전 : Ver." + AppCore.Instance.AppVersion;
            // Skipping is offered only when the server allows the lower version.
            ctr_btn_skip.Visible = _skip_possible;
            ctr_btn_notice.Visible = m_notice_url.Length > 0;
        }

        private void ctr_btn_update_Click(object sender, EventArgs e)
        {
            string sFilePath = Path.Combine(Application.StartupPath, "update", "setup_" + m_update_version + ".exe");
            try
            {
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(sFilePath));
                using (WebClient webClient = new WebClient())
                {
                    webClient.Headers.Add("__pr", "ccp_Application_GetAppFile");
                    webClient.Headers.Add("__ak", m_update_key);
                    webClient.Headers.Add("__av", m_update_version);
                    webClient.DownloadFile(m_update_url, sFilePath);
                }
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage("업데이트 파일을 받지 못했습니다.\n" + ex.Message, MessageBoxIcon.Error);
                // A failed download returns without exiting, so the user can retry or pick another
                // button.
                return;
            }

            KnDevexpressFunc.showMessage("업데이트 파일을 받았습니다.\n" + sFilePath + "\n프로그램을 종료하고 설치합니다.", MessageBoxIcon.Information);
            try
            {
                Process.Start(sFilePath);
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, MessageBoxIcon.Error);
            }
            // The app exits even when starting the installer failed; the error is shown first.
            AppCore.Instance.Exit();
        }

        private void ctr_btn_skip_Click(object sender, EventArgs e)
        {
            AppCore.Instance.SetAppMode(AppCore.ApplicationLaunchMode.Login);
        }

        private void ctr_btn_notice_Click(object sender, EventArgs e)
        {
            Process.Start(m_notice_url);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            AppCore.Instance.Exit();
        }
    }
}
