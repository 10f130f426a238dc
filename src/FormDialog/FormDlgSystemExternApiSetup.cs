/*
 * Lists the external API integrations returned for the logged-in login key and edits one
 * integration at a time through the single object held in m_obj_extern_api. On load, loadObjList
 * binds the grid from a stored procedure, and setDlgControlData copies the object into the
 * editors. Focusing a grid row reloads the object by that row's auth key and refreshes the
 * editors. Saving runs the reverse copy, setDlgObjectData, then validates, writes through saveToDB
 * and rebinds the grid on success.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraGrid.Views.Base;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 외부 시스템 API 연동 설정: 등록 된 연동 목록과 선택 한 연동의 정보 수정/신규 등록
    /// </summary>
    public partial class FormDlgSystemExternApiSetup : FormDlgBase
    {
        /// <summary>
        /// Every handler reads and writes this one object, so focusing another row or pressing New
        /// overwrites any unsaved text in the editors.
        /// </summary>
        private ObjSystemExternApi m_obj_extern_api = new ObjSystemExternApi();

        public FormDlgSystemExternApiSetup(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.SYSTEM_EXTERN_API_SETUP, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // initObj runs before Load, so the first setDlgControlData shows an initialized object
            // even when no row gets focus.
            m_obj_extern_api.initObj();
            initGridView();
        }

        private void initGridView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "연동 시스템명", "api_name", 140, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "인증키", "api_auth_key", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록일시", "reg_datetime", 130, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
        }

        private void FormDlgSystemExternApiSetup_Load(object sender, EventArgs e)
        {
            loadObjList();
            setDlgControlData();
        }

        /// <summary>
        /// 로그인 대리점에 등록 된 연동 목록
        /// </summary>
        private void loadObjList()
        {
            try
            {
                // Clearing the data source first means the grid stays empty if the connection
                // fails, the procedure returns null, or it reports an error.
                gridControl.DataSource = null;

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiSetup_List");
                        if (null != dt)
                        {
                            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                            result.setResult(dt);
                            // An error is shown and binding skipped only when the code is not OK
                            // and a message exists; a non-OK code with an empty message still
                            // binds the table.
                            if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Error);
                                return;
                            }

                            // Grid columns from initGridView bind by field name: api_name,
                            // api_auth_key and reg_datetime.
                            ObjSystemExternApi.makeTableSchema(ref dt);
                            gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported, not rethrown, so the dialog stays open with the grid
                // left as cleared at the top.
                AppCore.detectException(ex.Message, false, false);
            }
        }

        private void setDlgControlData()
        {
            ctr_tbx_api_auth_key.Text = m_obj_extern_api.api_auth_key;
            ctr_tbx_api_name.Text = m_obj_extern_api.api_name;
            ctr_tbx_api_contact_num.Text = m_obj_extern_api.api_contact_num;
            ctr_tbx_api_memo.Text = m_obj_extern_api.api_memo;
            ctr_tbx_api_callback_url_state_change.Text = m_obj_extern_api.api_callback_url_state_change;
            ctr_tbx_api_callback_url_header_key.Text = m_obj_extern_api.api_callback_url_header_key;
            ctr_tbx_api_callback_url_header_value.Text = m_obj_extern_api.api_callback_url_header_value;
            // The checkbox shows one bit of api_extra_info_flag; with flag 0b101 and a constant of
            // 0b100, 0b101 & 0b100 = 0b100, which is nonzero, so it is checked.
            ctr_check_reg_with_order_state_0.Checked = 0 != (m_obj_extern_api.api_extra_info_flag & ObjSystemExternApi.EXTRA_INFO_FLAG_REG_WITH_ORDER_STATE_0);
        }

        private void setDlgObjectData()
        {
            // The auth key is not copied back, since its editor is read-only; all other texts are
            // trimmed.
            m_obj_extern_api.api_name = ctr_tbx_api_name.Text.Trim();
            m_obj_extern_api.api_contact_num = ctr_tbx_api_contact_num.Text.Trim();
            m_obj_extern_api.api_memo = ctr_tbx_api_memo.Text.Trim();
            m_obj_extern_api.api_callback_url_state_change = ctr_tbx_api_callback_url_state_change.Text.Trim();
            m_obj_extern_api.api_callback_url_header_key = ctr_tbx_api_callback_url_header_key.Text.Trim();
            m_obj_extern_api.api_callback_url_header_value = ctr_tbx_api_callback_url_header_value.Text.Trim();
            // Only the one bit is changed, and other bits loaded from the database survive; with
            // flag 0b011 and constant 0b100, checked gives 0b111 and unchecked gives 0b011.
            if (ctr_check_reg_with_order_state_0.Checked)
                m_obj_extern_api.api_extra_info_flag |= ObjSystemExternApi.EXTRA_INFO_FLAG_REG_WITH_ORDER_STATE_0;
            else
                m_obj_extern_api.api_extra_info_flag &= ~ObjSystemExternApi.EXTRA_INFO_FLAG_REG_WITH_ORDER_STATE_0;
        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = gridView.GetDataRow(e.FocusedRowHandle);
            // GetDataRow gives null for a handle with no data row, such as when the grid has no
            // rows; the editors then keep their values.
            if (null == row)
            {
                return;
            }

            // The grid row supplies only the key; loadFromDB fills every field, including those
            // the grid does not show.
            m_obj_extern_api.loadFromDB(KnUtil.getDataRowString(row, "api_auth_key"));
            setDlgControlData();
        }

        private void ctr_btn_new_Click(object sender, EventArgs e)
        {
            // 인증키가 비어 있으면 신규 등록이다.
            m_obj_extern_api.initObj();
            setDlgControlData();
            ctr_tbx_api_name.Focus();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // Editors are copied into the object first, so validation checks what the user typed.
            setDlgObjectData();

            string valid_message = m_obj_extern_api.getSaveValidCheckMessage();
            // Null means valid; any non-null string, even an empty one, blocks the save.
            if (null != valid_message)
            {
                KnDevexpressFunc.showMessage(valid_message, MessageBoxIcon.Warning);
                return;
            }

            ObjProcedureResult objResult = m_obj_extern_api.saveToDB();
            if (ObjProcedureResult.RESULT_OK == objResult.ResultCode)
            {
                if (0 < objResult.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxIcon.Information);
                }
                // Only a successful save rebinds the grid; on failure the list and editors stay as
                // they were.
                loadObjList();
            }
            else if (0 < objResult.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxIcon.Error);
            }
            else
            {
                // A failed result with no message is reported as a network failure.
                KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못하였습니다.  잠시 후 다시 시도해 주십시오", MessageBoxIcon.Error);
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Closing always reports Cancel, even after a successful save.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
