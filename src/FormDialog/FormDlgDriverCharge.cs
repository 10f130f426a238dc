/*
 * Moves a stored balance between a base agency and a driver in either direction. The constructor
 * loads the base company and the driver's company from the login user's company id, and loads the
 * driver from the given key. The Load handler then fills the type combo and copies those three
 * objects into read-only fields. The select editors open picker popups through the Plus button or
 * Enter; a confirmed pick reloads the shared m_obj_ fields by id and refreshes the fields. Saving
 * validates, asks for confirmation and calls a stored procedure with a signed amount, then reloads
 * both sides, clears the inputs and disables the save button until the one-second timer ticks.
 */
using System;
using System.Windows.Forms;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Model;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 적립금 이동
    /// </summary>
    public partial class FormDlgDriverCharge : FormDlgBase
    {
        /// <summary>
        /// 충전형태코드
        /// </summary>
        private const int m_deposit_type_cd = 31;

        /// <summary>
        /// 기준 대리점
        /// </summary>
        private ObjCompany m_obj_base_company = new ObjCompany();


        /// <summary>
        /// 대상 기사 소속 대리점
        /// </summary>
        private ObjCompany m_obj_driver_company = new ObjCompany();

        /// <summary>
        /// 대상 기사
        /// </summary>
        private ObjDriver m_obj_driver = new ObjDriver();

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="_parent">부모폼 객체</param>
        /// <param name="_obj_key">조회키</param>
        public FormDlgDriverCharge(Form _parent, int _obj_key = 0)
        {
            // Controls exist from here on, and the objects are loaded in the constructor because
            // the Load handler reads them through setCompanyInfoToControl and
            // setDriverInfoToControl.
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.DRIVER_CHARGE, false);

            KnUtil.setDlgLocationParentCenter(_parent, this);

            // Both companies start as the login user's company, so the base agency and the driver
            // search filter default to it until the user picks another.
            m_obj_base_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);
            m_obj_driver_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);
            // With the default key of 0 there is normally no driver yet; if the loaded driver_id
            // is not positive, setDriverInfoToControl blanks the driver fields.
            m_obj_driver.loadFromDB(_obj_key);
        }

        /// <summary>
        /// 취소 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트 관련 객체</param>
        /// <param name="e">이벤트</param>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that the dialog closed through this button rather than after
            // a transfer.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 폼 Load 이벤트 핸들러
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void FormDlgDriverCharge_Load(object sender, EventArgs e)
        {

            // Keys "0" and "1" are what the save path compares against: key 0 sends the amount as
            // positive (agency to driver), and any other key is treated as a deduction and negated
            // in chargeDriverCashToDB.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "0", "적립금충전");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "1", "적립금차감");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_amount_type, "0");

            // Both filters start checked, so the first popup searches default to running drivers
            // and running agencies.
            ctr_check_running_driver_only.Checked = true;
            ctr_check_running_base_company_only.Checked = true;

            setCompanyInfoToControl();
            setDriverInfoToControl();

            // For a login company whose level code is above 3, the Plus button is hidden and the
            // editor is made read-only, and the running-only box is hidden. The base agency then
            // stays the login company loaded in the constructor.
            if (3 < AppCore.Instance.LoginCompanyObj.company_level_cd)
            {
                ctr_check_running_base_company_only.ReadOnly = true;
                ctr_check_running_base_company_only.Visible = false;
                foreach (DevExpress.XtraEditors.Controls.EditorButton btn in ctr_tbx_base_company_select.Properties.Buttons)
                {
                    btn.Visible = false;
                }
                ctr_tbx_base_company_select.Properties.ReadOnly = true;
            }

        }

        /// <summary>
        /// 선택한 배달 대행사 정보를 입력 컨트롤에 표시
        /// </summary>
        private void setCompanyInfoToControl()
        {
            // A company_id of 0 or less means no base agency is selected; the else branch blanks
            // every field so values from an earlier selection don't linger.
            if (0 < m_obj_base_company.company_id)
            {
                ctr_tbx_base_company_select.EditValue = m_obj_base_company.company_name;

                // The parent agency is read from the database by company_parent_id, so its name is
                // shown in the first field rather than the base agency's own name.
                ObjCompany objLower = new ObjCompany();
                objLower.loadFromDB(m_obj_base_company.company_parent_id);
                ctr_tbx_parent_base_company_name.EditValue = objLower.company_name;

                ctr_tbx_base_company_state.EditValue = ObjCompany.getStateTypeString(m_obj_base_company.state_cd);
                ctr_tbx_base_company_num.EditValue = m_obj_base_company.company_num;
                ctr_tbx_base_company_name.EditValue = m_obj_base_company.company_name;
                ctr_tbx_base_company_tel_num.EditValue = KnUtil.formatTelNumber(m_obj_base_company.tel_num);
                // The balance is assigned as a number so the n0 mask adds group separators, e.g.
                // 1234567 shows as 1,234,567.
                ctr_tbx_base_company_cash_amount.EditValue = m_obj_base_company.company_cash_amount;
            }
            else
            {
                ctr_tbx_base_company_select.EditValue = "";

                ctr_tbx_parent_base_company_name.EditValue = "";
                ctr_tbx_base_company_state.EditValue = "";
                ctr_tbx_base_company_num.EditValue = "";
                ctr_tbx_base_company_name.EditValue = "";
                ctr_tbx_base_company_tel_num.EditValue = "";
                ctr_tbx_base_company_cash_amount.EditValue = "";
            }
            
            // The driver's company appears only in its select editor; searchDriver uses its id to
            // limit the driver popup.
            if (0 < m_obj_driver_company.company_id)
            {
                ctr_tbx_driver_company_select.EditValue = m_obj_driver_company.company_name;
            }
            else
            {
                ctr_tbx_driver_company_select.EditValue = "";
            }
        }

        /// <summary>
        /// 선택한 기사 정보를 입력 컨트롤에 표시
        /// </summary>
        private void setDriverInfoToControl()
        {
            // The positive-id branch leaves ctr_tbx_driver_select as typed, while the else branch
            // clears it with the other fields.
            if (0 < m_obj_driver.driver_id)
            {
                ctr_tbx_driver_company_name.EditValue = m_obj_driver.company_name;
                ctr_tbx_driver_state.EditValue = ObjDriver.getStateString(m_obj_driver.state_cd);
                ctr_tbx_driver_name.EditValue = m_obj_driver.driver_name;
                ctr_tbx_driver_id.EditValue = m_obj_driver.driver_id;
                ctr_tbx_driver_contact_num.EditValue = KnUtil.formatTelNumber(m_obj_driver.driver_contact_num);
                ctr_tbx_driver_cash_amount.EditValue = m_obj_driver.driver_cash_amount;
            }
            else
            {
                ctr_tbx_driver_select.EditValue = "";

                ctr_tbx_driver_company_name.EditValue = "";
                ctr_tbx_driver_state.EditValue = "";
                ctr_tbx_driver_id.EditValue = "";
                ctr_tbx_driver_name.EditValue = "";
                ctr_tbx_driver_contact_num.EditValue = "";
                ctr_tbx_driver_cash_amount.EditValue = "";
            }
        }

        /// <summary>
        /// 대리점선택팝업창을 열어서 대리점을 선택
        /// </summary>
        private void searchCompany(bool is_base = false)
        {
            string filter_find = "";

            System.Drawing.Point p = this.PointToScreen(this.Location);

            // run stays -1 unless the running-only box is checked, in which case 1 is passed to
            // the popup.
            int run = -1;

            // is_base decides which editor supplies the filter text and the popup position, and
            // which object receives the pick.
            if (is_base)
            {
                filter_find = ctr_tbx_base_company_select.Text.Trim();
                
                if (ctr_check_running_base_company_only.Checked)
                {
                    run = 1;
                }

                p = this.PointToScreen(ctr_tbx_base_company_select.Location);
            }
            else
            {
                filter_find = ctr_tbx_driver_company_select.Text.Trim();
                
                // The driver-company branch also reads the base-agency running checkbox, because
                // the form has no separate one for it.
                if (ctr_check_running_base_company_only.Checked)
                {
                    run = 1;
                }

                p = this.PointToScreen(ctr_tbx_driver_company_select.Location);
            }

            if (ctr_check_running_base_company_only.Checked)
            {
                run = 1;
            }

            // The popup opens at the editor's top-left corner in screen coordinates, because the
            // editor is a direct child of the form.
            FormPopupCompanySelect frm_popup = new FormPopupCompanySelect(this, run);
            frm_popup.StartPosition = FormStartPosition.Manual;
            frm_popup.Location = p;
            frm_popup.setFilterInfo(filter_find);

            // Only OK loads the choice. The company is re-read from the database by id rather than
            // taken from the popup object, and the driver already chosen is kept even if it
            // belongs to another company.
            if (DialogResult.OK == frm_popup.ShowDialog())
            {
                if (is_base)
                {
                    m_obj_base_company.loadFromDB(frm_popup.SelectedCompany.company_id);
                }
                else
                {
                    m_obj_driver_company.loadFromDB(frm_popup.SelectedCompany.company_id);
                }

                setCompanyInfoToControl();
            }
        }

        /// <summary>
        /// 기사선택팝업창(회원관리)을 열어서 기사를 선택
        /// </summary>
        private void searchDriver()
        {
            string filter_find = ctr_tbx_driver_select.Text.Trim();

            // The driver search covers every state unless the running-only box is checked.
            Object.ObjDriver.STATE_TYPE state_type = Object.ObjDriver.STATE_TYPE.All;

            if (ctr_check_running_driver_only.Checked)
            {
                state_type = ObjDriver.STATE_TYPE.RUNNING;
            }

            FormPopup.FormPopupDriverSelect frm_popup
                = new FormPopup.FormPopupDriverSelect(this, m_obj_driver_company.company_id, 0, state_type, ObjDriver.WORKING_STATE.ALL);

            System.Drawing.Point p = this.PointToScreen(ctr_tbx_driver_select.Location);
            frm_popup.StartPosition = FormStartPosition.Manual;
            frm_popup.Location = p;
            frm_popup.setFilterInfo(filter_find, m_obj_driver_company.company_id);

            // A driver is taken only when the result is OK and the popup returns a non-null driver
            // with a positive id; otherwise the current driver is kept.
            if (DialogResult.OK == frm_popup.ShowDialog()
                && frm_popup.SelectedDriver != null
                && 0 < frm_popup.SelectedDriver.driver_id)
            {
                m_obj_driver.loadFromDB(frm_popup.SelectedDriver.driver_id);
                setDriverInfoToControl();
            }
        }

        /// <summary>
        /// 선택된 기사 정보 입력 컨트롤에서 키 누를때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_driver_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the Plus button, with the typed text as the filter.
            if (Keys.Return == e.KeyCode)
            {
                searchDriver();
            }
        }

        /// <summary>
        /// 적립금충전 버튼 클릭 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // Validation runs first, then the Yes/No confirmation. Either step can stop before
            // anything is written to the database.
            if(false == isValidationCheck())
            {
                return;
            }

            string q = "";

            // Type 0 names the agency as the source and the driver as the target; any other type
            // swaps them, as the hint label in the amount group describes.
            if (0 == KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type)))
            {
                q = string.Format("[ {0} ](에)서 [ {1} ](으)로 적립금을 이동 하시겠습니까?", m_obj_base_company.company_name, m_obj_driver.driver_name);
            }
            else
            {
                q = string.Format("[ {0} ](에)서 [ {1} ](으)로 적립금을 이동 하시겠습니까?", m_obj_driver.driver_name, m_obj_base_company.company_name);
            }

            // Any answer but Yes, including closing the box, cancels the transfer.
            if(DialogResult.Yes != KnDevexpressFunc.showMessage(q, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            chargeDriverCashToDB();
        }

        /// <summary>
        /// 입력 값 확인
        /// </summary>
        /// <returns></returns>
        private bool isValidationCheck()
        {
            // The amount must be positive for both types; the direction comes only from the type,
            // so a typed amount is never negative.
            int deposit_amount_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type));
            int deposit_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);

            if (0 >= deposit_amount)
            {
                if (deposit_amount_type == 0)
                {
                    KnDevexpressFunc.showMessage("충전 금액을 바르게 입력 해 주세요!\n금액은 양수로만 입력 가능합니다.", MessageBoxIcon.Warning);
                }
                else
                {
                    KnDevexpressFunc.showMessage("차감 금액을 바르게 입력 해 주세요!\n금액은 양수로만 입력 가능합니다.", MessageBoxIcon.Warning);
                }
                return false;
            }

            // Both parties must be selected, which means both ids must be positive.
            if (0 >= m_obj_base_company.company_id)
            {
                KnDevexpressFunc.showMessage("기준 대리점을 선택 해 주세요!", MessageBoxIcon.Warning);
                return false;
            }

            if (0 >= m_obj_driver.driver_id)
            {
                KnDevexpressFunc.showMessage("기사를 선택 해 주세요!", MessageBoxIcon.Warning);
                return false;
            }

            // This compares the base agency with the driver's own company_id, not
            // m_obj_driver_company. A mismatch only asks the user: an explicit No stops the save,
            // and Yes continues.
            if(m_obj_base_company.company_id != m_obj_driver.company_id
                && DialogResult.No == KnDevexpressFunc.showMessage("기준 대리점과 대상 기사의 소속대리점이 다릅니다.\n충전/차감 진행 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ▽ [적립금 이동 저장]
        /// </summary>
        private void chargeDriverCashToDB()
        {
            // objResult is created before the try so the message box after the catch has an object
            // to read, even when the procedure doesn't run or fails.
            ObjProcedureResult objResult = new ObjProcedureResult();

            try
            {
                // The type and amount are read from the controls again; the modal confirmation
                // kept them unchanged since validation.
                int deposit_amount_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type));

                int deposit_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text); ;
                string memo = ctr_tbx_memo.Text;

                //차감일 경우
                if(deposit_amount_type!=0)
                {
                    // A deduction of 5,000 is sent as -5000, while a charge of 5,000 is sent as
                    // 5000.
                    deposit_amount *= -1;
                }

                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    // If the connection doesn't open, no procedure runs and objResult keeps its
                    // initial state.
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("base_company_id", m_obj_base_company.company_id);
                        dbCon.addParameter("driver_id", m_obj_driver.driver_id);
                        // The fixed m_deposit_type_cd is sent with every transfer; the direction
                        // is carried only by the sign of deposit_amount.
                        dbCon.addParameter("deposit_type_cd", m_deposit_type_cd);
                        dbCon.addParameter("deposit_amount", deposit_amount);
                        dbCon.addParameter("memo", memo);

                        System.Data.DataTable dt = dbCon.execDatatableProcedure("ccp_DriverCashPoint_Charge2");
                        objResult.setResult(dt);
                    }
                }
            }
            catch(System.Data.SqlClient.SqlException sqlEx)
            {
                AppCore.detectException(sqlEx.Message);
            }

            // A positive ResultCode gets the information icon; zero or a negative code gets the
            // error icon.
            KnDevexpressFunc.showMessage(objResult.ResultMessage, 0 < objResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);

            // Both sides are reloaded by id whether or not the procedure succeeded, so the
            // balances shown are the ones stored after the call.
            m_obj_base_company.loadFromDB(m_obj_base_company.company_id);
            m_obj_driver.loadFromDB(m_obj_driver.driver_id);
            setCompanyInfoToControl();
            setDriverInfoToControl();

            // Clearing the amount means a quick second click fails validation instead of sending
            // the same amount again.
            ctr_tbx_deposit_amount.EditValue = 0;
            ctr_tbx_memo.EditValue = "";

            // The wait cursor and the disabled button last until the timer's first tick, about
            // 1000 ms, as the notice at the bottom of the form says.
            Cursor = Cursors.WaitCursor;

            ctr_btn_save.Enabled = false;
            timer_enable_save.Enabled = true;
        }

        private void timer_enable_save_Tick(object sender, EventArgs e)
        {
            // The timer turns itself off first, so it fires once for each save.
            timer_enable_save.Enabled = false;
            Cursor = Cursors.Default;
            ctr_btn_save.Enabled = true;
        }

        private void ctr_tbx_driver_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button kind starts a search.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
                searchDriver();
            }
        }

        private void ctr_tbx_base_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                searchCompany(true);
            }
        }

        private void ctr_tbx_base_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchCompany(true);
            }
        }

        private void ctr_tbx_driver_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // With no argument is_base is false, so this picks the driver's company, not the
                // base agency.
                searchCompany();
            }
        }

        private void ctr_tbx_driver_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchCompany();
            }
        }

        private void ctr_tbx_input_numerics_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through, so a minus sign or a decimal point can't be
            // typed into the amount.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }

        private void ctr_tbx_input_numerics_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking the spin as handled keeps the spin gesture from changing the amount, so it
            // changes only by typing.
            e.Handled = true;
        }
    }
}
