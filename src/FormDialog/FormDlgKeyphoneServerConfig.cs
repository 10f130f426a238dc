/*
 * Edits the key-phone server connection settings (a use flag, IP, port and login ID) kept in a
 * local config file. On Load, the shared settings object is reset and read from the file, then
 * copied into the controls. Save copies the controls back into the object, writes the file and
 * closes with OK. Cancel closes with Cancel and writes nothing, so any edits are dropped.
 */
using DevExpress.XtraEditors;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgKeyphoneServerConfig : FormDlgBase
    {
        /// <summary>
        /// Holds the values passed between the file and the controls; both copy directions go
        /// through this single instance.
        /// </summary>
        ObjKeyphoneServerConfig m_dlg_obj = new ObjKeyphoneServerConfig();
        public FormDlgKeyphoneServerConfig(Form _owner = null, string _title = "")
        {
            setBaseFormData(_owner, null, DLG_TYPE.TYPE_NORMAL);
            InitializeComponent();
        }

        private void FormDlgKeyphoneServerConfig_Load(object sender, EventArgs e)
        {
            // The object must be loaded before its values are copied into the controls, otherwise
            // the controls would show the values left by initObj.
            initDlgControl();
            setDlgControlData();
        }

        private void initDlgControl()
        {
            m_dlg_obj.initObj();
            m_dlg_obj.loadFromLocalConfigFile();
        }

        private void setDlgControlData()
        {
            // The stored flag is an int; only the value 1 checks the box, and any other value
            // leaves it unchecked.
            ctr_chk_keyphone_server_is_use.Checked = (1 == m_dlg_obj.m_keyphone_server_is_use) ? true : false;
            ctr_tbx_keyphone_server_ip.Text = m_dlg_obj.m_keyphone_server_ip;
            ctr_tbx_keyphone_server_port.Text = m_dlg_obj.m_keyphone_server_port.ToString();
            ctr_tbx_keyphone_server_login_id.Text = m_dlg_obj.m_keyphone_server_login_id;
        }

        private void setDlgObjectData()
        {
            // Written back as 1 or 0, which matches the test used when loading.
            m_dlg_obj.m_keyphone_server_is_use = (ctr_chk_keyphone_server_is_use.Checked) ? 1 : 0;
            m_dlg_obj.m_keyphone_server_ip = ctr_tbx_keyphone_server_ip.Text.Trim();
            // The port text is trimmed, then parsed into the integer field.
            m_dlg_obj.m_keyphone_server_port = Lanlabex.Utility.KnUtil.parseInt32(ctr_tbx_keyphone_server_port.Text.Trim());
            m_dlg_obj.m_keyphone_server_login_id = ctr_tbx_keyphone_server_login_id.Text.Trim();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            setDlgObjectData();
            // Only this path writes the file.
            m_dlg_obj.saveToLocalConfigFile();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
