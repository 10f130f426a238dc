/*
 * Add/edit dialog for one location record. The constructor copies the caller's object into
 * m_obj_locate_user_point, or keeps a fresh empty one. Load fills the text boxes from it and picks
 * the title. saveObj, run by the save button or by Enter in the name box, checks the name and
 * coordinates, writes back the two editable fields and saves. On success it sets DialogResult to
 * OK and closes, so the caller reads the saved record, id included, from m_obj_locate_user_point.
 */
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 위치(지역고객 지점) 추가/수정 저장
    /// </summary>
    public partial class FormDlgLocateUserPointAdd : FormDlgBase
    {
        /// <summary>
        /// 저장할 위치. 저장에 성공하면 locate_user_point_id 에 저장 된 아이디가 들어 있다.
        /// </summary>
        public ObjLocateUserPoint m_obj_locate_user_point = new ObjLocateUserPoint();

        public FormDlgLocateUserPointAdd(ObjLocateUserPoint _obj_locate_user_point)
            : base()
        {
            InitializeComponent();
            setBaseFormData(null, null, DLG_TYPE.POSITION_MANAGEMENT, false);
            this.StartPosition = FormStartPosition.CenterScreen;

            // When null is passed, the field keeps its freshly constructed empty object, so the
            // dialog opens in add mode.
            if (null != _obj_locate_user_point)
            {
                // 호출한 쪽의 객체는 건드리지 않도록 복사해서 쓴다.
                m_obj_locate_user_point.setObj(_obj_locate_user_point);
            }
        }

        private void FormDlgLocateUserPointAdd_Load(object sender, EventArgs e)
        {
            // 지역 코드는 주소로 채운다. 주소가 짧으면 그대로 둔다.
            m_obj_locate_user_point.fillLocateCodeByAddress();

            ctr_tbx_locate_name.Text = m_obj_locate_user_point.locate_name;
            ctr_tbx_locate_address.Text = m_obj_locate_user_point.locate_address;
            ctr_tbx_locate_alternative_address.Text = m_obj_locate_user_point.locate_alternative_address;
            // Trim only strips spaces at the ends: levels "A","B","","" give "A B". An empty level
            // between two filled ones still leaves a double space.
            ctr_tbx_locate_level_name.Text = string.Join(" ", new string[] {
                m_obj_locate_user_point.locate_level_0_name,
                m_obj_locate_user_point.locate_level_1_name,
                m_obj_locate_user_point.locate_level_2_name,
                m_obj_locate_user_point.locate_level_3_name }).Trim();
            ctr_tbx_locate_crypt.Text = string.Format("{0}, {1}", m_obj_locate_user_point.locate_crypt_x, m_obj_locate_user_point.locate_crypt_y);

            // A positive id means the record already exists (edit); zero or less means a new
            // record.
            this.Text = (0 < m_obj_locate_user_point.locate_user_point_id) ? "위치 수정" : "위치 추가";
            ctr_tbx_locate_name.Focus();
        }

        private void saveObj()
        {
            string locate_name = ctr_tbx_locate_name.Text.Trim();
            if (0 >= locate_name.Length)
            {
                KnDevexpressFunc.showMessage("지명을 입력 해 주십시오.", MessageBoxIcon.Warning);
                ctr_tbx_locate_name.Focus();
                return;
            }
            // Either coordinate being exactly 0 blocks the save, so a point on an axis counts as
            // having no coordinates.
            if (0 == m_obj_locate_user_point.locate_crypt_x || 0 == m_obj_locate_user_point.locate_crypt_y)
            {
                KnDevexpressFunc.showMessage("위치 좌표가 없습니다. 지도에서 위치를 선택 해 주십시오.", MessageBoxIcon.Warning);
                return;
            }

            // Only the name and alternative address come from the form; address, level names and
            // coordinates are saved as loaded into the object.
            m_obj_locate_user_point.locate_name = locate_name;
            m_obj_locate_user_point.locate_alternative_address = ctr_tbx_locate_alternative_address.Text.Trim();

            ObjProcedureResult result = m_obj_locate_user_point.saveToDB();
            if (ObjProcedureResult.RESULT_OK != result.ResultCode)
            {
                // On failure the dialog stays open with the user's edits, and the procedure's
                // message is preferred over the generic one.
                KnDevexpressFunc.showMessage(string.IsNullOrEmpty(result.ResultMessage) ? "위치를 저장하지 못했습니다." : result.ResultMessage, MessageBoxIcon.Error);
                return;
            }

            // 새로 저장한 위치는 프로시저가 돌려준 아이디를 쓴다.
            if (0 >= m_obj_locate_user_point.locate_user_point_id)
            {
                // Existing records keep their id; only a new record takes the value returned by
                // the procedure.
                m_obj_locate_user_point.locate_user_point_id = result.ResultValue;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            saveObj();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Enter in the name box saves exactly as the save button does.
        /// </summary>
        private void ctr_tbx_locate_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                saveObj();
            }
        }
    }
}
