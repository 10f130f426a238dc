/*
 * Loads, edits and saves the current user's daily capture setting (enabled flag, time of day and
 * target folder) in the "CAPTURE_SETUP" config section, keyed by the login id. On load, stored
 * values fill the controls, or the capture group is disabled when capture is off. The checkbox
 * enables or disables the group. Save writes the three values or deletes the section, then closes
 * with OK, while cancel closes with Cancel.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCaptureSetup : FormDlgBase
    {
        public FormDlgCaptureSetup(Form _parent)
        {
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.PROGRAM_SETUP, false);
            
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        private void FormDlgCaptureSetup_Load(object sender, EventArgs e)
        {
            ModelDevice cModelDevice = new ModelDevice();
            if (cModelDevice != null)
            {
                // 캡처 사용
                if (cModelDevice.readConfigInt("CAPTURE_SETUP", AppCore.Instance.LoginUser.m_login_id, "is_use_capture", 0) == 1)
                {
                    ctr_chk_is_use.Checked = true;
                    
                    // 캡처 시간
                    int nTime = cModelDevice.readConfigInt("CAPTURE_SETUP", AppCore.Instance.LoginUser.m_login_id, "capture_time", 0);
                    // The time is stored as hour*100+minute, so 1430 splits into hour 1430/100 =
                    // 14 and minute 1430%100 = 30, giving 14:30 today. The stored value must
                    // decode to hour 0–23 and minute 0–59 for this DateTime constructor to accept
                    // it.
                    ctr_dte_capture_time.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, nTime/100, nTime%100, 0);
                    
                    // 캡처 파일 경로
                    ctr_tbx_capture_file_path.Text = cModelDevice.readConfigString("CAPTURE_SETUP", AppCore.Instance.LoginUser.m_login_id, "capture_file_path", "");
                }
                else
                {
                    ctr_chk_is_use.Checked = false;
                    // A null EditValue leaves the time editor empty instead of showing a default
                    // time.
                    ctr_dte_capture_time.EditValue = null;
                    ctr_tbx_capture_file_path.Text = "";

                    // The group is disabled here directly rather than relying on the
                    // CheckedChanged handler.
                    group_capture.Enabled = false;
                }
            }
        }

        private void btn_folder_browser_open_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog cDlgFolderBrowser = new FolderBrowserDialog())
            {
                cDlgFolderBrowser.Description = "캡처한 이미지를 저장할 폴더를 선택해주십시오.";

                // OK 버튼을 눌렀을 때 수행되는 핸들러
                if (cDlgFolderBrowser.ShowDialog() == DialogResult.OK)
                {
                    // The path is replaced only on OK, so cancelling keeps whatever is already in
                    // the text box.
                    ctr_tbx_capture_file_path.Text = cDlgFolderBrowser.SelectedPath;
                }
            }
        }
        
        // 닫기
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        // 설정 저장
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            ModelDevice cModelDevice = new ModelDevice();
            if (cModelDevice != null)
            {
                if (ctr_chk_is_use.Checked)
                {
                    cModelDevice.writeConfigLong("CAPTURE_SETUP", AppCore.Instance.LoginUser.m_login_id, "is_use_capture", 1);
                    // The time is encoded the same way the load step decodes it: 14:30 becomes
                    // 14*100+30 = 1430.
                    cModelDevice.writeConfigLong("CAPTURE_SETUP", AppCore.Instance.LoginUser.m_login_id, "capture_time", (long)(ctr_dte_capture_time.Time.Hour * 100 + ctr_dte_capture_time.Time.Minute));
                    cModelDevice.writeConfigString("CAPTURE_SETUP", AppCore.Instance.LoginUser.m_login_id, "capture_file_path", ctr_tbx_capture_file_path.Text);
                }
                else
                {
                    // Removing the whole user section makes the next load read the default 0 for
                    // is_use_capture and show capture as off.
                    cModelDevice.deleteSection("CAPTURE_SETUP", AppCore.Instance.LoginUser.m_login_id);
                }
            }

            // OK is returned after either branch, whether the settings were written or deleted.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Keeps the time and path inputs usable only while capture is enabled.
        /// </summary>
        private void ctr_chk_is_use_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_chk_is_use.Checked)
            {
                group_capture.Enabled = true;
            }
            else
            {
                group_capture.Enabled = false;
            }
        }
    }
}
