/*
 * Shows a modal WinForms dialog, built on DevExpress editors, for adding a company user or editing
 * an existing one, chosen by the key passed to the constructor. The constructor fills the
 * authority, state and bank combo boxes from stored procedures and enums, then loads or
 * initializes the user object and copies its fields into the controls. Picking the owning company
 * can change the authority combo, pinning it to a fixed level for companies of type 1. On save,
 * control values are copied back into the object, validated and written with saveToDB. A
 * caller-supplied delegate then receives the saved id and the dialog closes with OK. Separate
 * buttons run duplicate checks, a password reset and an identity certification sub-dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
  /// <summary>
  /// Edit mode and add mode share every control; the differences are applied by
  /// initControlAuthority, setDialogData and the company picker.
  /// </summary>
  public class FormDlgCompanyUser : FormDlgBase
  {
    /// <summary>
    /// Receives the company user id returned by a successful save; it is never invoked on failure
    /// or cancel.
    /// </summary>
    public delegate void OnChangeObjectDelegate(int _object_id);

    /// <summary>
    /// A value of 0 or less means a new user, and a positive value is the id to load. It decides
    /// edit mode, the window title, the password controls and whether identity certification is
    /// enabled.
    /// </summary>
    private readonly int m_load_object_key;
    /// <summary>
    /// Optional; objectSave checks it for null before invoking it.
    /// </summary>
    private readonly FormDlgCompanyUser.OnChangeObjectDelegate m_onChangeObjectDelegate;
    /// <summary>
    /// Working copy of the user: loaded or initialized in setDialogData, overwritten from the
    /// controls in setDlgObjectData, then persisted by saveToDB.
    /// </summary>
    private global::BelleNor.CompanyUserPc.Object.ObjCompanyUser m_obj_company_user;
    /// <summary>
    /// Company currently chosen in the picker. Its company_id replaces the user's company_id at
    /// save and is passed to every duplicate check.
    /// </summary>
    private global::BelleNor.CompanyUserPc.Object.ObjCompany m_obj_selected_company;
    private global::System.ComponentModel.IContainer components;
    private global::DevExpress.XtraEditors.CheckEdit ctr_chk_show_contact_to_driver;
    private global::DevExpress.XtraEditors.TextEdit ctr_tbx_lockout_count;
    private global::DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_account_bank_name;
    private global::DevExpress.XtraEditors.LabelControl labelControl13;
    private global::DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
    private global::DevExpress.XtraEditors.SimpleButton ctr_btn_login_id_check;
    private global::DevExpress.XtraEditors.SimpleButton ctr_btn_social_num;
    private global::DevExpress.XtraEditors.SimpleButton ctr_btn_company_user_num;
    private global::DevExpress.XtraEditors.LabelControl labelControl44;
    private global::DevExpress.XtraEditors.LabelControl labelControl42;
    private global::DevExpress.XtraEditors.SimpleButton ctr_btn_login_pw_reset;
    private global::DevExpress.XtraEditors.MemoEdit ctr_tbx_memo;
    private global::DevExpress.XtraEditors.TextEdit ctr_tbx_account_person_name;
    private global::DevExpress.XtraEditors.TextEdit ctr_tbx_out_datetime;
    private global::DevExpress.XtraEditors.TextEdit ctr_tbx_account_num;
    private global::DevExpress.XtraEditors.LabelControl labelControl9;
    private global::DevExpress.XtraEditors.LabelControl labelControl8;
    private global::DevExpress.XtraEditors.LabelControl labelControl5;
    private global::DevExpress.XtraEditors.TextEdit ctr_tbx_login_pw;
    private global::DevExpress.XtraEditors.TextEdit ctr_tbx_login_id;
    private global::DevExpress.XtraEditors.TextEdit ctr_tbx_contact_num;
    private global::DevExpress.XtraEditors.LabelControl labelControl10;
    private global::DevExpress.XtraEditors.LabelControl labelControl7;
    private global::DevExpress.XtraEditors.LabelControl labelControl3;
    private global::DevExpress.XtraEditors.LabelControl labelControl6;
    private global::DevExpress.XtraEditors.TextEdit ctr_tbx_company_user_num;
    private global::DevExpress.XtraEditors.TextEdit ctr_tbx_social_num;
    private global::DevExpress.XtraEditors.LabelControl labelControl4;
    private global::DevExpress.XtraEditors.TextEdit ctr_tbx_company_user_name;
    private global::DevExpress.XtraEditors.LabelControl labelControl2;
    private global::DevExpress.XtraEditors.LabelControl labelControl1;
    private global::DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_state_cd;
    private global::DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_authority_level;
    private global::DevExpress.XtraEditors.LabelControl labelControl11;
    private global::DevExpress.XtraEditors.LabelControl labelControl18;
    private global::DevExpress.XtraEditors.LabelControl labelControl12;
    private global::DevExpress.XtraEditors.SimpleButton ctr_btn_save;
    private global::DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    private global::DevExpress.XtraEditors.DateEdit ctr_dte_join_datetime;
    private global::DevExpress.XtraEditors.TextEdit ctr_tbx_user_real_name;
    private global::DevExpress.XtraEditors.LabelControl labelControl14;
    private global::DevExpress.XtraEditors.LabelControl labelControl15;
    private global::DevExpress.XtraEditors.DateEdit ctr_dte_birthday_ymd;
    private global::DevExpress.XtraEditors.SimpleButton ctr_btn_request_identity_certification;

    /// <summary>
    /// Order matters here. The key is stored before initDlgControl, which reads it. Both combos are
    /// filled before setDialogData, because setDlgControlData selects items by key and can only
    /// select items that already exist.
    /// </summary>
    public FormDlgCompanyUser(Form _parent, FormDlgCompanyUser.OnChangeObjectDelegate _callback, int _obj_key = 0)
    {
      m_obj_company_user = new global::BelleNor.CompanyUserPc.Object.ObjCompanyUser();
      m_obj_selected_company = new global::BelleNor.CompanyUserPc.Object.ObjCompany();
      this.InitializeComponent();
      this.ControlBox = true;
      // The same dialog type is passed in add and edit mode; the two modes are told apart only by
      // m_load_object_key.
      this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.COMPANY_USER_ADD, false);
      // Centers on the parent first; in edit mode initControlAuthority runs later and moves the
      // dialog to the mouse position instead.
      KnUtil.setDlgLocationParentCenter(_parent, (Form) this);
      this.m_load_object_key = _obj_key;
      this.m_onChangeObjectDelegate = _callback;
      this.initDlgControl();
      this.setComboboxBankList();
      this.setDialogData();
    }

    /// <summary>
    /// Builds the bank list: a placeholder keyed "000" with empty text, then one item per row of
    /// ccp_Bank_List. The finally block selects the placeholder on every path, including the early
    /// returns inside the using block and caught exceptions.
    /// </summary>
    private void setComboboxBankList()
    {
      try
      {
        // The placeholder is added before any database work, so it exists even when the connection
        // fails; setDlgObjectData turns its key back into an empty bank code.
        KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_account_bank_name, "000", "");
        using (global::BelleNor.CompanyUserPc.Model.ModelDBServer.MyDbConnection connection = global::BelleNor.CompanyUserPc.Model.ModelDBServer.getConnection())
        {
          if (!connection.openDB())
            return;
          DataTable dataTable = connection.execDatatableProcedure("ccp_Bank_List");
          // A null or empty table leaves only the placeholder, which the finally block still
          // selects.
          if (dataTable == null || dataTable.Rows.Count <= 0)
            return;
          ObjProcedureResult procedureResult = new ObjProcedureResult(0, 0L, "");
          procedureResult.setResult(dataTable);
          // An error message is shown only when the result code is not OK and a message exists.
          // Otherwise the rows are treated as bank data.
          if (procedureResult.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(procedureResult.ResultMessage))
          {
            KnDevexpressFunc.showMessage(procedureResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          else
          {
            try
            {
              foreach (DataRow row in dataTable.Rows)
              {
                // Each row must have bank_code and bank_name columns. A failure here is caught by
                // the inner catch and keeps the items added up to that row.
                KnDevexpressFunc.KnDevExpressComboItem devExpressComboItem = new KnDevexpressFunc.KnDevExpressComboItem(row["bank_code"].ToString(), row["bank_name"].ToString());
                this.ctr_cbx_account_bank_name.Properties.Items.Add((object) devExpressComboItem);
              }
            }
            catch (Exception ex)
            {
              AppCore.detectException(ex.Message, false, false);
            }
          }
        }
      }
      catch (Exception ex)
      {
        AppCore.detectException(ex.Message, false, false);
      }
      finally
      {
        KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_account_bank_name, (object)"000", true);
      }
    }

    /// <summary>
    /// Fills the authority combo from ccp_CompanyUserAuthorityLevel_List and the state combo from
    /// the STATE_TYPE enum, then applies the add/edit differences.
    /// </summary>
    private void initDlgControl()
    {
      if (this.m_load_object_key <= 0)
      {
        // A new user has no id yet, so certification cannot be requested until after a save.
        this.ctr_btn_request_identity_certification.Enabled = false;
      }
      using (global::BelleNor.CompanyUserPc.Model.ModelDBServer.MyDbConnection connection = global::BelleNor.CompanyUserPc.Model.ModelDBServer.getConnection())
      {
        if (connection.openDB())
        {
          connection.addParameter("login_key", AppCore.Instance.LoginKey);
          connection.addParameter("is_sub", 1);
          DataTable dataTable = connection.execDatatableProcedure("ccp_CompanyUserAuthorityLevel_List");
          if (dataTable != null && 0 < dataTable.Rows.Count)
          {
            ObjProcedureResult procedureResult = new ObjProcedureResult(0, 0L, "");
            procedureResult.setResult(dataTable);
            if (procedureResult.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(procedureResult.ResultMessage))
            {
              KnDevexpressFunc.showMessage(procedureResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
              foreach (DataRow row in dataTable.Rows)
              {
                global::BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthorityLevel userAuthorityLevel = new global::BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthorityLevel();
                userAuthorityLevel.setObj(row);
                // Rows whose authority_level_id is negative are skipped and never offered.
                if (0 <= userAuthorityLevel.m_authority_level_id)
                  KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_authority_level, userAuthorityLevel.m_authority_level_id.ToString(), userAuthorityLevel.m_level_name);
              }
              // Key "0" is the default selection; setDlgControlData later replaces it with the
              // user's stored level.
              KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_authority_level, "0", true);
            }
          }
        }
      }
      // Every STATE_TYPE value except 9 is offered, keyed by its integer value, and key "1" is the
      // default selection.
      foreach (int enumValue in Enum.GetValues(typeof(global::BelleNor.CompanyUserPc.Object.ObjCompanyUser.STATE_TYPE)))
      {
        if (enumValue != 9)
          KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_state_cd, enumValue.ToString(), global::BelleNor.CompanyUserPc.Object.ObjCompanyUser.getStateString(enumValue));
      }
      KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_state_cd, "1", true);
      this.initControlAuthority();
    }

    /// <summary>
    /// Add mode allows typing a password and disables the reset button. Edit mode does the reverse
    /// and also locks the company picker, because the company cannot change after creation.
    /// </summary>
    private void initControlAuthority()
    {
      if (this.m_load_object_key <= 0)
      {
        this.ctr_tbx_login_pw.Enabled = true;
        this.ctr_btn_login_pw_reset.Enabled = false;
      }
      else
      {
        KnUtil.setDlgLocationMousePosition(Control.MousePosition, (Form) this);
        this.Text = string.Format("사용자 수정 ({0})", (object) this.m_load_object_key);
        this.ctr_tbx_login_pw.Enabled = false;
        this.ctr_btn_login_pw_reset.Enabled = true;
        this.ctr_tbx_company_select.ReadOnly = true;
        // Disabling every picker button also makes ctr_tbx_company_select_ButtonClick return early
        // through its e.Button.Enabled check.
        for (int index = 0; index < this.ctr_tbx_company_select.Properties.Buttons.Count; ++index)
        {
          this.ctr_tbx_company_select.Properties.Buttons[index].Enabled = false;
        }
      }
    }

    /// <summary>
    /// Loads or initializes the user and fills the controls. It then selects the company, which can
    /// override the authority combo, and finally hides Save when the logged-in user lacks the right
    /// permission.
    /// </summary>
    private void setDialogData()
    {
      if (0 < this.m_load_object_key)
        this.m_obj_company_user.loadFromDB(this.m_load_object_key);
      else
        this.m_obj_company_user.initObj();
      this.setDlgControlData();

      // For a new user company_id is not positive, so the logged-in user's company is preselected;
      // for example, a company_id of 0 with login company 12 selects 12.
      int selectCompanyID = this.m_obj_company_user.company_id > 0 ? this.m_obj_company_user.company_id : AppCore.Instance.LoginUserCompanyID;
      this.selectCompany(selectCompanyID);

      // New users need COMPANY_USER_OBJ_ADD and existing users need COMPANY_USER_OBJ_EDIT; without
      // it Save is hidden. objectSave repeats the same check.
      if (this.m_obj_company_user.company_user_id == 0 && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD))
      {
        this.ctr_btn_save.Visible = false;
      }
      else
      {
        if (0 >= this.m_obj_company_user.company_user_id || AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_EDIT))
          return;
        this.ctr_btn_save.Visible = false;
      }
    }

    /// <summary>
    /// Copies every field of m_obj_company_user into its control, converting formats where needed.
    /// </summary>
    private void setDlgControlData()
    {
      KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_authority_level, this.m_obj_company_user.authority_level_id.ToString(), true);
      // The level is locked when it is 99 or higher or above the logged-in user's own level. For
      // example, a login level of 10 with a user level of 20 locks it; a user level of 5 leaves it
      // editable.
      if (99 <= this.m_obj_company_user.authority_level_id || AppCore.Instance.LoginUser.m_authority_level_id < this.m_obj_company_user.authority_level_id)
        this.ctr_cbx_authority_level.ReadOnly = true;
      else
        this.ctr_cbx_authority_level.ReadOnly = false;
      this.ctr_tbx_company_user_name.EditValue = (object) this.m_obj_company_user.company_user_name;
      // Displayed in formatted form; setDlgObjectData normalizes it with parseNormalString before
      // storing.
      this.ctr_tbx_social_num.EditValue = (object) KnUtil.formatSocialNum(this.m_obj_company_user.social_num);
      this.ctr_tbx_company_user_num.EditValue = (object) this.m_obj_company_user.company_user_num;
      this.ctr_tbx_contact_num.EditValue = (object) this.m_obj_company_user.contact_num;

      this.ctr_tbx_user_real_name.EditValue = (object)this.m_obj_company_user.user_real_name;
      // birthday_ymd is a yyyyMMdd string parsed to an integer and then to a date.
      // setDlgObjectData writes it back with the same format, so 1990-03-05 round-trips as
      // "19900305".
      this.ctr_dte_birthday_ymd.EditValue = (object)KnUtil.getDateTimeFromYMD(KnUtil.parseInt32(m_obj_company_user.birthday_ymd));
      this.ctr_chk_show_contact_to_driver.EditValue = (object)m_obj_company_user.show_contact_to_driver;

      KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_account_bank_name, this.m_obj_company_user.account_bank_cd, true);
      this.ctr_tbx_account_num.EditValue = (object) this.m_obj_company_user.account_num;
      this.ctr_tbx_account_person_name.EditValue = (object) this.m_obj_company_user.account_person_name;
      this.ctr_tbx_login_id.EditValue = (object) this.m_obj_company_user.login_id;
      this.ctr_tbx_login_pw.EditValue = (object) this.m_obj_company_user.login_pw;

      // Read-only lockout display: 0 shows the active label, any count above 5 shows the locked
      // label, and 1 to 5 show the number itself. For example, 3 shows "3" and 6 shows the locked
      // label.
      if (m_obj_company_user.lockout_count == 0)
        ctr_tbx_lockout_count.EditValue = "활성";
      else if (m_obj_company_user.lockout_count > 5)
        ctr_tbx_lockout_count.EditValue = "잠금";
      else
        ctr_tbx_lockout_count.EditValue = m_obj_company_user.lockout_count.ToString();

      // A join date of DateTime.MinValue, as for a user not yet saved, is replaced by the
      // application's current local time.
      this.ctr_dte_join_datetime.DateTime = DateTime.MinValue == this.m_obj_company_user.join_datetime ? AppCore.Instance.LocalDateTime : this.m_obj_company_user.join_datetime;
      KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_state_cd, this.m_obj_company_user.state_cd.ToString(), true);
      // The leave date is filled only for state 3; ctr_cbx_state_cd_SelectedIndexChanged applies
      // the same rule when the selection changes.
      if (3 == this.m_obj_company_user.state_cd)
        this.ctr_tbx_out_datetime.EditValue = (object) KnUtil.formatDateTimeYMD(this.m_obj_company_user.out_datetime, false);
      this.ctr_tbx_memo.EditValue = (object) this.m_obj_company_user.memo;
    }

    /// <summary>
    /// Save flow: permission check, copy controls into the object, validate, save, then on success
    /// notify the caller and close with OK.
    /// </summary>
    private void objectSave()
    {
      // Returns silently when the permission for add or edit is missing, matching the hidden Save
      // button.
      if (this.m_obj_company_user.company_user_id == 0 && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD) || this.m_obj_company_user.company_user_id > 0 && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_EDIT))
        return;
      // Must run before validation, because isVaildToSave reads the object's fields rather than
      // the controls.
      this.setDlgObjectData();
      if (!this.isVaildToSave())
        return;
      
      ObjProcedureResult procedureResult = this.m_obj_company_user.saveToDB();
      // A result code of 0 or less is a failure; the server message is shown if present, otherwise
      // a generic failure text.
      if (procedureResult.ResultCode <= 0)
      {
        KnDevexpressFunc.showMessage(string.Empty != procedureResult.ResultMessage ? procedureResult.ResultMessage : "저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else
      {
        // ResultValue carries the saved user's id. If it is not positive, the method returns with
        // no message and the dialog stays open.
        this.m_obj_company_user.company_user_id = (int) procedureResult.ResultValue;
        if (this.m_obj_company_user.company_user_id <= 0)
          return;
        KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        this.m_obj_company_user.verifyStateCode = 1;

        // The delegate runs before the dialog closes, so the caller sees the new id while the
        // dialog still exists.
        FormDlgCompanyUser.OnChangeObjectDelegate onChangeObjectDelegate = this.m_onChangeObjectDelegate;
        if (onChangeObjectDelegate != null)
          onChangeObjectDelegate(this.m_obj_company_user.company_user_id);
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
    }

    /// <summary>
    /// Reverse of setDlgControlData: reads each control into m_obj_company_user without validating.
    /// </summary>
    private void setDlgObjectData()
    {
      // The company comes from the picker, not from the loaded user, so a new user gets whichever
      // company is selected.
      this.m_obj_company_user.company_id = this.m_obj_selected_company.company_id;
      this.m_obj_company_user.authority_level_id = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_authority_level));
      this.m_obj_company_user.company_user_name = this.ctr_tbx_company_user_name.Text;
      this.m_obj_company_user.social_num = KnUtil.parseNormalString(this.ctr_tbx_social_num.Text);
      this.m_obj_company_user.company_user_num = this.ctr_tbx_company_user_num.Text;
      this.m_obj_company_user.contact_num = KnUtil.parseNormalString(this.ctr_tbx_contact_num.Text);

      this.m_obj_company_user.user_real_name = ctr_tbx_user_real_name.Text;
      // An empty date editor yields DateTime.MinValue, which the identity request treats as no
      // birthday.
      this.m_obj_company_user.birthday_ymd = this.ctr_dte_birthday_ymd.DateTime.ToString("yyyyMMdd");
      this.m_obj_company_user.show_contact_to_driver = ctr_chk_show_contact_to_driver.Checked;

      this.m_obj_company_user.account_bank_cd = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_account_bank_name);
      // Clears the code when the placeholder key "000" is selected, so the placeholder is stored
      // as no bank; the bank name still takes the combo's display value.
      if (this.m_obj_company_user.account_bank_cd.Contains("000"))
        this.m_obj_company_user.account_bank_cd = "";
      this.m_obj_company_user.account_bank_name = KnDevexpressFunc.ComboBoxGetSelectedItemValue(this.ctr_cbx_account_bank_name);
      this.m_obj_company_user.account_num = this.ctr_tbx_account_num.Text;
      this.m_obj_company_user.account_person_name = this.ctr_tbx_account_person_name.Text;
      this.m_obj_company_user.login_id = this.ctr_tbx_login_id.Text.Trim();
      // In edit mode the password box is disabled but its text is still read, so a value set by
      // the reset button is saved here.
      this.m_obj_company_user.login_pw = this.ctr_tbx_login_pw.Text.Trim();
      this.m_obj_company_user.join_datetime = this.ctr_dte_join_datetime.DateTime;
      this.m_obj_company_user.state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_state_cd));
      this.m_obj_company_user.memo = this.ctr_tbx_memo.Text;
    }

    /// <summary>
    /// Checks run in order and the first failure shows its message and stops: company, name length,
    /// withdrawal account, then contact number.
    /// </summary>
    private bool isVaildToSave()
    {
      if (this.m_obj_company_user.company_id <= 0)
      {
        KnDevexpressFunc.showMessage("저장 할 사용자의 소속 대리점이 선택되지 않았습니다.", MessageBoxIcon.Hand);
        return false;
      }
      // Names must have at least 2 characters, so "A" fails and "AB" passes.
      if (this.m_obj_company_user.company_user_name.Length < 2)
      {
        KnDevexpressFunc.showMessage("사용자명을 2자 이상 입력해야합니다.", MessageBoxIcon.Hand);
        return false;
      }
      if (!KnUtil.isAvailableWithdrawAccount(m_obj_company_user.account_num))
      {
        KnDevexpressFunc.showMessage("출금계좌를 확인하세요.", MessageBoxIcon.Hand);
        return false;
      }
      // Reads the text box directly, trimmed, so a number of only spaces counts as empty.
      if (string.IsNullOrEmpty(ctr_tbx_contact_num.Text.Trim()))
      {
        KnDevexpressFunc.showMessage("본인인증을 위한 휴대폰 번호를 입력해주세요.", MessageBoxIcon.Exclamation);
        return false;
      }
      return true;
    }

    private void ctr_btn_save_Click(object sender, EventArgs e)
    {
      this.objectSave();
    }

    private void ctr_btn_close_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    /// <summary>
    /// Only puts the initial password from getInitLoginPW into the text box; nothing is stored
    /// until Save copies it through setDlgObjectData.
    /// </summary>
    private void ctr_btn_login_pw_reset_Click(object sender, EventArgs e)
    {
      if (this.m_obj_company_user.company_user_id <= 0)
      {
        KnDevexpressFunc.showMessage("먼저 등록 후 이용 하실 수 있는 기능 입니다.", MessageBoxIcon.Exclamation);
      }
      else
      {
        this.ctr_tbx_login_pw.Text = global::BelleNor.CompanyUserPc.Object.ObjCompanyUser.getInitLoginPW();
        KnDevexpressFunc.showMessage("비밀번호가 초기화 되었습니다.", MessageBoxIcon.Asterisk);
      }
    }

    /// <summary>
    /// Requires a selected company and a normalized number exactly 13 characters long.
    /// getSocialNumCheck receives the company id, this user's id (0 when new) and the number, and
    /// returning false means it is in use.
    /// </summary>
    private void ctr_btn_social_num_Click(object sender, EventArgs e)
    {
      string _str1 = KnUtil.parseNormalString(this.ctr_tbx_social_num.Text);
      if (this.m_obj_selected_company.company_id <= 0)
        KnDevexpressFunc.showMessage("소속 대리점를 선택 해주세요.", MessageBoxIcon.Exclamation);
      else if ("" == _str1)
        KnDevexpressFunc.showMessage("주민번호를 입력해 주세요.", MessageBoxIcon.Exclamation);
      else if (13 != _str1.Length)
        KnDevexpressFunc.showMessage("주민번호는 13자리 입니다.", MessageBoxIcon.Exclamation);
      else if (!global::BelleNor.CompanyUserPc.Object.ObjCompanyUser.getSocialNumCheck(this.m_obj_selected_company.company_id, this.m_obj_company_user.company_user_id, _str1))
      {
        KnDevexpressFunc.showMessage("입력하신 주민번호는 이미 사용 중입니다.", MessageBoxIcon.Hand);
        this.ctr_tbx_social_num.Focus();
        this.ctr_tbx_social_num.SelectAll();
      }
      else
        KnDevexpressFunc.showMessage("입력하신 주민번호는 사용 가능합니다.", MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Like the social number check, but the text is used as typed, with no trimming or length
    /// rule.
    /// </summary>
    private void ctr_btn_company_user_num_Click(object sender, EventArgs e)
    {
      string _str1 = this.ctr_tbx_company_user_num.Text;
      if (this.m_obj_selected_company.company_id <= 0)
        KnDevexpressFunc.showMessage("소속 대리점을 선택 해주세요.", MessageBoxIcon.Exclamation);
      else if ("" == _str1)
        KnDevexpressFunc.showMessage("등록번호를 입력해 주세요.", MessageBoxIcon.Exclamation);
      else if (!global::BelleNor.CompanyUserPc.Object.ObjCompanyUser.getCompanyUserNumCheck(this.m_obj_selected_company.company_id, this.m_obj_company_user.company_user_id, _str1))
      {
        KnDevexpressFunc.showMessage("입력하신 등록번호는 이미 사용 중입니다.", MessageBoxIcon.Hand);
        this.ctr_tbx_company_user_num.Focus();
        this.ctr_tbx_company_user_num.SelectAll();
      }
      else
        KnDevexpressFunc.showMessage("입력하신 등록번호는 사용 가능합니다.", MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// The login id is trimmed and must have at least 4 characters; for example, " ab " becomes
    /// "ab" and is rejected.
    /// </summary>
    private void ctr_btn_login_id_check_Click(object sender, EventArgs e)
    {
      string _str = this.ctr_tbx_login_id.Text.Trim();
      if (this.m_obj_selected_company.company_id <= 0)
        KnDevexpressFunc.showMessage("소속 대리점을 선택 해주세요!", MessageBoxIcon.Exclamation);
      else if ("" == _str)
        KnDevexpressFunc.showMessage("로그인ID를 입력해 주세요!", MessageBoxIcon.Exclamation);
      else if (4 > _str.Length)
        KnDevexpressFunc.showMessage("로그인ID는 4글자 이상 입력해 주세요!", MessageBoxIcon.Exclamation);
      else if (!global::BelleNor.CompanyUserPc.Object.ObjCompanyUser.getCompanyUserLoginIDCheck(this.m_obj_selected_company.company_id, this.m_obj_company_user.company_user_id, _str))
      {
        KnDevexpressFunc.showMessage("입력하신 ID는 이미 사용 중입니다.", MessageBoxIcon.Hand);
        this.ctr_tbx_login_id.Focus();
        this.ctr_tbx_login_id.SelectAll();
      }
      else
        KnDevexpressFunc.showMessage("입력하신 ID는 사용 가능합니다.", MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Any state other than 3 clears the leave date. State 3 shows the stored leave date, but
    /// leaves the box unchanged when none is stored.
    /// </summary>
    private void ctr_cbx_state_cd_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (3 != KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_state_cd)))
      {
        this.ctr_tbx_out_datetime.EditValue = (object) "";
      }
      else
      {
        if (this.m_obj_company_user.out_datetime == DateTime.MinValue)
          return;
        this.ctr_tbx_out_datetime.EditValue = (object) KnUtil.formatDateTimeYMD(this.m_obj_company_user.out_datetime, false);
      }
    }

    /// <summary>
    /// Ignored when the picker is disabled or read-only, as in edit mode. Redo opens the search
    /// popup and Undo reverts to the logged-in user's company.
    /// </summary>
    private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (!this.ctr_tbx_company_select.Enabled || this.ctr_tbx_company_select.Properties.ReadOnly || !e.Button.Enabled)
        return;
      switch (e.Button.Kind)
      {
        case ButtonPredefines.Redo:
          this.searchCompany();
          break;
        case ButtonPredefines.Undo:
          this.selectCompany(AppCore.Instance.LoginUserCompanyID);
          break;
      }
    }

    private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
    {
      // Returns when the picker is disabled or read-only, or when the key is neither Enter nor
      // Tab; only those two keys start a search.
      if (!this.ctr_tbx_company_select.Enabled || this.ctr_tbx_company_select.Properties.ReadOnly || Keys.Return != e.KeyCode && Keys.Tab != e.KeyCode)
        return;
      this.searchCompany();
    }

    /// <summary>
    /// Keystrokes other than digits and Backspace are marked handled, so they never reach the box.
    /// </summary>
    private void ctr_tbx_account_num_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar((object) Keys.Back))
        return;
      e.Handled = true;
    }

    /// <summary>
    /// The trimmed picker text becomes the popup's filter. The popup's location is the picker's
    /// location converted to screen coordinates. A company is applied only when the popup returns
    /// OK with a selected company whose id is positive.
    /// </summary>
    private void searchCompany()
    {
      string _str1 = this.ctr_tbx_company_select.Text.Trim();
      FormPopupCompanySelect popupCompanySelect = new FormPopupCompanySelect((Form)this, -1, 0, 0);
      popupCompanySelect.Location = PointToScreen(ctr_tbx_company_select.Location);
      popupCompanySelect.setFilterInfo(_str1);
      if (DialogResult.OK != ((Form) popupCompanySelect).ShowDialog())
        return;
      if (popupCompanySelect.SelectedCompany == null || 0 >= popupCompanySelect.SelectedCompany.company_id)
        return;
      this.selectCompany(popupCompanySelect.SelectedCompany.company_id);
    }

    /// <summary>
    /// A non-positive id clears the selection. Otherwise the company is loaded and its name shown,
    /// and the authority combo is adjusted to the company's type.
    /// </summary>
    private void selectCompany(int _company_id)
    {
      if (_company_id <= 0)
      {
        this.m_obj_selected_company.initObj();
        this.ctr_tbx_company_select.Text = "";
      }
      else
      {
        this.m_obj_selected_company.loadFromDB(_company_id);
        this.ctr_tbx_company_select.Text = this.m_obj_selected_company.company_name;

        // 프랜차이즈 본사인 경우 [프랜차이즈관리] 권한으로 고정
        if (m_obj_selected_company.company_type_cd == 1)
        {
          // For company type 1, an item keyed "44" and named after AUTHORITY_LEVEL.프랜차이즈관리 is
          // added if missing, then selected and locked.
          if (!ctr_cbx_authority_level.Properties.Items.Contains(ObjCompanyUser.AUTHORITY_LEVEL.프랜차이즈관리.ToString()))
          {
            KnDevexpressFunc.KnDevExpressComboItem item = new KnDevexpressFunc.KnDevExpressComboItem(
              44.ToString(),
              ObjCompanyUser.AUTHORITY_LEVEL.프랜차이즈관리.ToString());
            ctr_cbx_authority_level.Properties.Items.Add(item);
          }
          KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_authority_level, (object)44, true);
          ctr_cbx_authority_level.ReadOnly = true;
        }
        else
        {
          // 프랜차이즈 본사 => 일반 대리점 으로 선택을 바꾼 경우, 프랜차이즈 항목 삭제
          foreach (object cbx_item in ctr_cbx_authority_level.Properties.Items)
          {
            if (cbx_item.ToString() == ObjCompanyUser.AUTHORITY_LEVEL.프랜차이즈관리.ToString())
            {
              ctr_cbx_authority_level.Properties.Items.Remove(cbx_item);
              KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_authority_level, this.m_obj_company_user.authority_level_id.ToString(), true);
              // Same lock rule as setDlgControlData: locked at level 99 or higher or above the
              // logged-in user's level.
              ctr_cbx_authority_level.ReadOnly = 99 <= this.m_obj_company_user.authority_level_id || AppCore.Instance.LoginUser.m_authority_level_id < this.m_obj_company_user.authority_level_id;
              // Stops the loop right after the removal, so enumeration does not continue over the
              // changed collection.
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Needs a saved user plus a contact number, real name and birthday. The values on screen must
    /// match the saved object, because the sub-dialog receives the saved values.
    /// </summary>
    private void ctr_btn_request_identity_certification_Click(object sender, EventArgs e)
    {
      if (m_obj_company_user.company_user_id <= 0)
      {
        KnDevexpressFunc.showMessage("먼저 등록 후 이용 하실 수 있는 기능 입니다.", MessageBoxIcon.Exclamation);
        return;
      }

      string contact_num = ctr_tbx_contact_num.Text.Trim();
      if (string.IsNullOrEmpty(contact_num))
      {
        KnDevexpressFunc.showMessage("본인인증을 위한 휴대폰 번호가 입력해주세요.", MessageBoxIcon.Exclamation);
        return;
      }

      string user_real_name = ctr_tbx_user_real_name.Text.Trim();
      if(string.IsNullOrEmpty(user_real_name))
      {
        KnDevexpressFunc.showMessage("본인인증을 위한 실명을 입력해주세요.", MessageBoxIcon.Exclamation);
        return;
      }

      if (ctr_dte_birthday_ymd.DateTime == DateTime.MinValue)
      {
        KnDevexpressFunc.showMessage("본인인증을 위한 생년월일을 입력해주세요.", MessageBoxIcon.Exclamation);
        return;
      }

      // Any edited identity field disables the button and asks for a save first. Nothing in this
      // class enables the button again, so certification can only be retried after reopening the
      // dialog.
      if (m_obj_company_user.user_real_name != user_real_name
        || m_obj_company_user.contact_num != contact_num
        || m_obj_company_user.birthday_ymd != ctr_dte_birthday_ymd.DateTime.ToString("yyyyMMdd"))
      {
        ctr_btn_request_identity_certification.Enabled = false;
        KnDevexpressFunc.showMessage("실명인증에 사용되는 데이터가 변경되었습니다.\r\n변경된 데이터를 저장 후 다시 시도해주세요.",
          MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      // The saved user's id, contact number, real name and yyyyMMdd birthday are passed; only an
      // OK result counts as completed.
      FormDlgCertifyIdentity dlg = new FormDlgCertifyIdentity(this,
        FormDlgCertifyIdentity.ReceiverType.Company, m_obj_company_user.company_user_id,
        m_obj_company_user.contact_num, m_obj_company_user.user_real_name, m_obj_company_user.birthday_ymd);
      if (DialogResult.OK != dlg.ShowDialog())
        return;

      KnDevexpressFunc.showMessage("본인인증이 완료되었습니다.", MessageBoxIcon.Asterisk);
      ctr_btn_request_identity_certification.Enabled = false;
    }

    /// <summary>
    /// Disposes the component container only on an explicit dispose, then lets the base form clean
    /// up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every control with layout and initialization suspended, sets positions and
    /// properties, and wires the event handlers this class uses. It then adds the controls to the
    /// form and ends initialization. It must run before anything reads or fills a control.
    /// </summary>
    private void InitializeComponent()
    {
      this.ctr_chk_show_contact_to_driver = new DevExpress.XtraEditors.CheckEdit();
      this.ctr_tbx_lockout_count = new DevExpress.XtraEditors.TextEdit();
      this.ctr_cbx_account_bank_name = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
      this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
      this.ctr_btn_login_id_check = new DevExpress.XtraEditors.SimpleButton();
      this.ctr_btn_social_num = new DevExpress.XtraEditors.SimpleButton();
      this.ctr_btn_company_user_num = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
      this.ctr_btn_login_pw_reset = new DevExpress.XtraEditors.SimpleButton();
      this.ctr_tbx_memo = new DevExpress.XtraEditors.MemoEdit();
      this.ctr_tbx_account_person_name = new DevExpress.XtraEditors.TextEdit();
      this.ctr_tbx_out_datetime = new DevExpress.XtraEditors.TextEdit();
      this.ctr_tbx_account_num = new DevExpress.XtraEditors.TextEdit();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.ctr_tbx_login_pw = new DevExpress.XtraEditors.TextEdit();
      this.ctr_tbx_login_id = new DevExpress.XtraEditors.TextEdit();
      this.ctr_tbx_contact_num = new DevExpress.XtraEditors.TextEdit();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.ctr_tbx_company_user_num = new DevExpress.XtraEditors.TextEdit();
      this.ctr_tbx_social_num = new DevExpress.XtraEditors.TextEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.ctr_tbx_company_user_name = new DevExpress.XtraEditors.TextEdit();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.ctr_cbx_state_cd = new DevExpress.XtraEditors.ComboBoxEdit();
      this.ctr_cbx_authority_level = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
      this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
      this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
      this.ctr_dte_join_datetime = new DevExpress.XtraEditors.DateEdit();
      this.ctr_tbx_user_real_name = new DevExpress.XtraEditors.TextEdit();
      this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
      this.ctr_dte_birthday_ymd = new DevExpress.XtraEditors.DateEdit();
      this.ctr_btn_request_identity_certification = new DevExpress.XtraEditors.SimpleButton();
      this.ctr_chk_show_contact_to_driver.Properties.BeginInit();
      this.ctr_tbx_lockout_count.Properties.BeginInit();
      this.ctr_cbx_account_bank_name.Properties.BeginInit();
      this.ctr_tbx_company_select.Properties.BeginInit();
      this.ctr_tbx_memo.Properties.BeginInit();
      this.ctr_tbx_account_person_name.Properties.BeginInit();
      this.ctr_tbx_out_datetime.Properties.BeginInit();
      this.ctr_tbx_account_num.Properties.BeginInit();
      this.ctr_tbx_login_pw.Properties.BeginInit();
      this.ctr_tbx_login_id.Properties.BeginInit();
      this.ctr_tbx_contact_num.Properties.BeginInit();
      this.ctr_tbx_company_user_num.Properties.BeginInit();
      this.ctr_tbx_social_num.Properties.BeginInit();
      this.ctr_tbx_company_user_name.Properties.BeginInit();
      this.ctr_cbx_state_cd.Properties.BeginInit();
      this.ctr_cbx_authority_level.Properties.BeginInit();
      this.ctr_dte_join_datetime.Properties.CalendarTimeProperties.BeginInit();
      this.ctr_dte_join_datetime.Properties.BeginInit();
      this.ctr_tbx_user_real_name.Properties.BeginInit();
      this.ctr_dte_birthday_ymd.Properties.CalendarTimeProperties.BeginInit();
      this.ctr_dte_birthday_ymd.Properties.BeginInit();
      this.SuspendLayout();
      this.ctr_chk_show_contact_to_driver.EditValue = (object)true;
      this.ctr_chk_show_contact_to_driver.Location = new System.Drawing.Point(231, 123);
      this.ctr_chk_show_contact_to_driver.Name = "ctr_chk_show_contact_to_driver";
      this.ctr_chk_show_contact_to_driver.Properties.Caption = "기사앱 연락처 노출";
      this.ctr_chk_show_contact_to_driver.Size = new System.Drawing.Size(135, 19);
      this.ctr_chk_show_contact_to_driver.TabIndex = 43;
      this.ctr_tbx_lockout_count.EditValue = (object)"";
      this.ctr_tbx_lockout_count.Enabled = false;
      this.ctr_tbx_lockout_count.Location = new System.Drawing.Point(629, 34);
      this.ctr_tbx_lockout_count.Name = "ctr_tbx_lockout_count";
      this.ctr_tbx_lockout_count.Properties.Appearance.Options.UseTextOptions = true;
      this.ctr_tbx_lockout_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.ctr_tbx_lockout_count.Properties.AutoHeight = false;
      this.ctr_tbx_lockout_count.Size = new System.Drawing.Size(65, 20);
      this.ctr_tbx_lockout_count.TabIndex = 42;
      this.ctr_cbx_account_bank_name.Location = new System.Drawing.Point(474, 173);
      this.ctr_cbx_account_bank_name.Name = "ctr_cbx_account_bank_name";
      this.ctr_cbx_account_bank_name.Properties.AutoHeight = false;
      this.ctr_cbx_account_bank_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo))});
      this.ctr_cbx_account_bank_name.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ctr_cbx_account_bank_name.Size = new System.Drawing.Size(220, 20);
      this.ctr_cbx_account_bank_name.TabIndex = 41;
      this.labelControl13.Appearance.Options.UseTextOptions = true;
      this.labelControl13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelControl13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.labelControl13.Location = new System.Drawing.Point(372, 147);
      this.labelControl13.Name = "labelControl13";
      this.labelControl13.Size = new System.Drawing.Size(320, 20);
      this.labelControl13.TabIndex = 40;
      this.labelControl13.Text = "※ [업무구분]> [퇴사] 설정 시, 퇴사일이 자동 입력됨";
      this.ctr_tbx_company_select.Location = new System.Drawing.Point(114, 12);
      this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
      this.ctr_tbx_company_select.Properties.AutoHeight = false;
      this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo),
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
      this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
      this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
      this.ctr_tbx_company_select.Size = new System.Drawing.Size(252, 20);
      this.ctr_tbx_company_select.TabIndex = 0;
      this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
      this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
      this.ctr_btn_login_id_check.AllowFocus = false;
      this.ctr_btn_login_id_check.Location = new System.Drawing.Point(629, 13);
      this.ctr_btn_login_id_check.Name = "ctr_btn_login_id_check";
      this.ctr_btn_login_id_check.Size = new System.Drawing.Size(65, 20);
      this.ctr_btn_login_id_check.TabIndex = 12;
      this.ctr_btn_login_id_check.Text = "중복확인";
      this.ctr_btn_login_id_check.Click += new System.EventHandler(this.ctr_btn_login_id_check_Click);
      this.ctr_btn_social_num.AllowFocus = false;
      this.ctr_btn_social_num.Location = new System.Drawing.Point(285, 78);
      this.ctr_btn_social_num.Name = "ctr_btn_social_num";
      this.ctr_btn_social_num.Size = new System.Drawing.Size(81, 20);
      this.ctr_btn_social_num.TabIndex = 4;
      this.ctr_btn_social_num.Text = "중복확인";
      this.ctr_btn_social_num.Click += new System.EventHandler(this.ctr_btn_social_num_Click);
      this.ctr_btn_company_user_num.AllowFocus = false;
      this.ctr_btn_company_user_num.Location = new System.Drawing.Point(285, 100);
      this.ctr_btn_company_user_num.Name = "ctr_btn_company_user_num";
      this.ctr_btn_company_user_num.Size = new System.Drawing.Size(81, 20);
      this.ctr_btn_company_user_num.TabIndex = 6;
      this.ctr_btn_company_user_num.Text = "중복확인";
      this.ctr_btn_company_user_num.Click += new System.EventHandler(this.ctr_btn_company_user_num_Click);
      this.labelControl44.Appearance.Options.UseTextOptions = true;
      this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl44.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl44.Location = new System.Drawing.Point(372, 121);
      this.labelControl44.Name = "labelControl44";
      this.labelControl44.Size = new System.Drawing.Size(100, 20);
      this.labelControl44.TabIndex = 36;
      this.labelControl44.Text = "퇴사일";
      this.labelControl42.Appearance.Options.UseTextOptions = true;
      this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl42.Location = new System.Drawing.Point(372, 77);
      this.labelControl42.Name = "labelControl42";
      this.labelControl42.Size = new System.Drawing.Size(100, 20);
      this.labelControl42.TabIndex = 33;
      this.labelControl42.Text = "입사일";
      this.ctr_btn_login_pw_reset.AllowFocus = false;
      this.ctr_btn_login_pw_reset.ImageOptions.Image = (global::System.Drawing.Image)Resources.reset_16x16;
      this.ctr_btn_login_pw_reset.Location = new System.Drawing.Point(474, 56);
      this.ctr_btn_login_pw_reset.Name = "ctr_btn_login_pw_reset";
      this.ctr_btn_login_pw_reset.Size = new System.Drawing.Size(220, 20);
      this.ctr_btn_login_pw_reset.TabIndex = 14;
      this.ctr_btn_login_pw_reset.Text = "비밀번호 초기화";
      this.ctr_btn_login_pw_reset.Click += new System.EventHandler(this.ctr_btn_login_pw_reset_Click);
      this.ctr_tbx_memo.Location = new System.Drawing.Point(114, 219);
      this.ctr_tbx_memo.Name = "ctr_tbx_memo";
      this.ctr_tbx_memo.Size = new System.Drawing.Size(252, 64);
      this.ctr_tbx_memo.TabIndex = 18;
      this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(474, 217);
      this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
      this.ctr_tbx_account_person_name.Properties.AutoHeight = false;
      this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(220, 20);
      this.ctr_tbx_account_person_name.TabIndex = 10;
      this.ctr_tbx_out_datetime.Location = new System.Drawing.Point(474, 121);
      this.ctr_tbx_out_datetime.Name = "ctr_tbx_out_datetime";
      this.ctr_tbx_out_datetime.Properties.AutoHeight = false;
      this.ctr_tbx_out_datetime.Properties.ReadOnly = true;
      this.ctr_tbx_out_datetime.Size = new System.Drawing.Size(220, 20);
      this.ctr_tbx_out_datetime.TabIndex = 27;
      this.ctr_tbx_account_num.Location = new System.Drawing.Point(474, 195);
      this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
      this.ctr_tbx_account_num.Properties.AutoHeight = false;
      this.ctr_tbx_account_num.Size = new System.Drawing.Size(220, 20);
      this.ctr_tbx_account_num.TabIndex = 9;
      this.ctr_tbx_account_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_account_num_KeyPress);
      this.labelControl9.Appearance.Options.UseTextOptions = true;
      this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl9.Location = new System.Drawing.Point(372, 217);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(100, 20);
      this.labelControl9.TabIndex = 25;
      this.labelControl9.Text = "예금주";
      this.labelControl8.Appearance.Options.UseTextOptions = true;
      this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl8.Location = new System.Drawing.Point(12, 219);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(100, 64);
      this.labelControl8.TabIndex = 24;
      this.labelControl8.Text = "메모";
      this.labelControl5.Appearance.Options.UseTextOptions = true;
      this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl5.Location = new System.Drawing.Point(372, 195);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(100, 20);
      this.labelControl5.TabIndex = 25;
      this.labelControl5.Text = "계좌번호";
      this.ctr_tbx_login_pw.Location = new System.Drawing.Point(474, 34);
      this.ctr_tbx_login_pw.Name = "ctr_tbx_login_pw";
      this.ctr_tbx_login_pw.Properties.AutoHeight = false;
      this.ctr_tbx_login_pw.Properties.UseSystemPasswordChar = true;
      this.ctr_tbx_login_pw.Size = new System.Drawing.Size(149, 20);
      this.ctr_tbx_login_pw.TabIndex = 13;
      this.ctr_tbx_login_id.Location = new System.Drawing.Point(474, 12);
      this.ctr_tbx_login_id.Name = "ctr_tbx_login_id";
      this.ctr_tbx_login_id.Properties.AutoHeight = false;
      this.ctr_tbx_login_id.Size = new System.Drawing.Size(149, 20);
      this.ctr_tbx_login_id.TabIndex = 11;
      this.ctr_tbx_contact_num.Location = new System.Drawing.Point(114, 122);
      this.ctr_tbx_contact_num.Name = "ctr_tbx_contact_num";
      this.ctr_tbx_contact_num.Properties.AutoHeight = false;
      this.ctr_tbx_contact_num.Size = new System.Drawing.Size(111, 20);
      this.ctr_tbx_contact_num.TabIndex = 7;
      this.labelControl10.Appearance.Options.UseTextOptions = true;
      this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl10.Location = new System.Drawing.Point(372, 34);
      this.labelControl10.Name = "labelControl10";
      this.labelControl10.Size = new System.Drawing.Size(100, 42);
      this.labelControl10.TabIndex = 26;
      this.labelControl10.Text = "*비밀번호";
      this.labelControl7.Appearance.Options.UseTextOptions = true;
      this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl7.Location = new System.Drawing.Point(372, 12);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(100, 20);
      this.labelControl7.TabIndex = 26;
      this.labelControl7.Text = "*로그인ID";
      this.labelControl3.Appearance.Options.UseTextOptions = true;
      this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl3.Location = new System.Drawing.Point(372, 173);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(100, 20);
      this.labelControl3.TabIndex = 26;
      this.labelControl3.Text = "거래은행";
      this.labelControl6.Appearance.Options.UseTextOptions = true;
      this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl6.Location = new System.Drawing.Point(12, 122);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(100, 20);
      this.labelControl6.TabIndex = 26;
      this.labelControl6.Text = "*연락처";
      this.ctr_tbx_company_user_num.Location = new System.Drawing.Point(114, 100);
      this.ctr_tbx_company_user_num.Name = "ctr_tbx_company_user_num";
      this.ctr_tbx_company_user_num.Properties.AutoHeight = false;
      this.ctr_tbx_company_user_num.Size = new System.Drawing.Size(170, 20);
      this.ctr_tbx_company_user_num.TabIndex = 5;
      this.ctr_tbx_social_num.Location = new System.Drawing.Point(114, 78);
      this.ctr_tbx_social_num.Name = "ctr_tbx_social_num";
      this.ctr_tbx_social_num.Properties.AutoHeight = false;
      this.ctr_tbx_social_num.Size = new System.Drawing.Size(170, 20);
      this.ctr_tbx_social_num.TabIndex = 3;
      this.labelControl4.Appearance.Options.UseTextOptions = true;
      this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl4.Location = new System.Drawing.Point(12, 100);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(100, 20);
      this.labelControl4.TabIndex = 18;
      this.labelControl4.Text = "등록번호";
      this.ctr_tbx_company_user_name.Location = new System.Drawing.Point(114, 56);
      this.ctr_tbx_company_user_name.Name = "ctr_tbx_company_user_name";
      this.ctr_tbx_company_user_name.Properties.AutoHeight = false;
      this.ctr_tbx_company_user_name.Size = new System.Drawing.Size(252, 20);
      this.ctr_tbx_company_user_name.TabIndex = 2;
      this.labelControl2.Appearance.Options.UseTextOptions = true;
      this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl2.Location = new System.Drawing.Point(12, 78);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(100, 20);
      this.labelControl2.TabIndex = 18;
      this.labelControl2.Text = "주민번호";
      this.labelControl1.Appearance.Options.UseTextOptions = true;
      this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl1.Location = new System.Drawing.Point(12, 56);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(100, 20);
      this.labelControl1.TabIndex = 19;
      this.labelControl1.Text = "*사용자명";
      this.ctr_cbx_state_cd.Location = new System.Drawing.Point(474, 99);
      this.ctr_cbx_state_cd.Name = "ctr_cbx_state_cd";
      this.ctr_cbx_state_cd.Properties.AutoHeight = false;
      this.ctr_cbx_state_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ctr_cbx_state_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ctr_cbx_state_cd.Size = new System.Drawing.Size(220, 20);
      this.ctr_cbx_state_cd.TabIndex = 17;
      this.ctr_cbx_state_cd.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_state_cd_SelectedIndexChanged);
      this.ctr_cbx_authority_level.Location = new System.Drawing.Point(114, 34);
      this.ctr_cbx_authority_level.Name = "ctr_cbx_authority_level";
      this.ctr_cbx_authority_level.Properties.AutoHeight = false;
      this.ctr_cbx_authority_level.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ctr_cbx_authority_level.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ctr_cbx_authority_level.Size = new System.Drawing.Size(252, 20);
      this.ctr_cbx_authority_level.TabIndex = 1;
      this.labelControl11.Appearance.Options.UseTextOptions = true;
      this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl11.Location = new System.Drawing.Point(372, 99);
      this.labelControl11.Name = "labelControl11";
      this.labelControl11.Size = new System.Drawing.Size(100, 20);
      this.labelControl11.TabIndex = 16;
      this.labelControl11.Text = "업무구분";
      this.labelControl18.Appearance.Options.UseTextOptions = true;
      this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl18.Location = new System.Drawing.Point(12, 34);
      this.labelControl18.Name = "labelControl18";
      this.labelControl18.Size = new System.Drawing.Size(100, 20);
      this.labelControl18.TabIndex = 16;
      this.labelControl18.Text = "*관리권한";
      this.labelControl12.Appearance.Options.UseTextOptions = true;
      this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl12.Location = new System.Drawing.Point(12, 12);
      this.labelControl12.Name = "labelControl12";
      this.labelControl12.Size = new System.Drawing.Size(100, 20);
      this.labelControl12.TabIndex = 15;
      this.labelControl12.Text = "대리점명";
      this.ctr_btn_save.AllowFocus = false;
      this.ctr_btn_save.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
      this.ctr_btn_save.ImageOptions.Image = (global::System.Drawing.Image)Resources.save_32x32;
      this.ctr_btn_save.Location = new System.Drawing.Point(368, 290);
      this.ctr_btn_save.Name = "ctr_btn_save";
      this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
      this.ctr_btn_save.TabIndex = 19;
      this.ctr_btn_save.Text = "저장";
      this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
      this.ctr_btn_close.AllowFocus = false;
      this.ctr_btn_close.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
      this.ctr_btn_close.ImageOptions.Image = (global::System.Drawing.Image)Resources.close_32x32;
      this.ctr_btn_close.Location = new System.Drawing.Point(534, 290);
      this.ctr_btn_close.Name = "ctr_btn_close";
      this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
      this.ctr_btn_close.TabIndex = 20;
      this.ctr_btn_close.Text = "취소";
      this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
      this.ctr_dte_join_datetime.EditValue = (object)null;
      this.ctr_dte_join_datetime.Location = new System.Drawing.Point(474, 77);
      this.ctr_dte_join_datetime.Name = "ctr_dte_join_datetime";
      this.ctr_dte_join_datetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.ctr_dte_join_datetime.Properties.AutoHeight = false;
      this.ctr_dte_join_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ctr_dte_join_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ctr_dte_join_datetime.Size = new System.Drawing.Size(220, 20);
      this.ctr_dte_join_datetime.TabIndex = 16;
      this.ctr_tbx_user_real_name.Location = new System.Drawing.Point(115, 144);
      this.ctr_tbx_user_real_name.Name = "ctr_tbx_user_real_name";
      this.ctr_tbx_user_real_name.Properties.AutoHeight = false;
      this.ctr_tbx_user_real_name.Size = new System.Drawing.Size(252, 20);
      this.ctr_tbx_user_real_name.TabIndex = 44;
      this.labelControl14.Appearance.Options.UseTextOptions = true;
      this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl14.Location = new System.Drawing.Point(12, 144);
      this.labelControl14.Name = "labelControl14";
      this.labelControl14.Size = new System.Drawing.Size(100, 20);
      this.labelControl14.TabIndex = 45;
      this.labelControl14.Text = "*실명";
      this.labelControl15.Appearance.Options.UseTextOptions = true;
      this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.labelControl15.Location = new System.Drawing.Point(12, 166);
      this.labelControl15.Name = "labelControl15";
      this.labelControl15.Size = new System.Drawing.Size(100, 20);
      this.labelControl15.TabIndex = 47;
      this.labelControl15.Text = "*생년월일";
      this.ctr_dte_birthday_ymd.EditValue = (object)null;
      this.ctr_dte_birthday_ymd.Location = new System.Drawing.Point(114, 166);
      this.ctr_dte_birthday_ymd.Name = "ctr_dte_birthday_ymd";
      this.ctr_dte_birthday_ymd.Properties.AutoHeight = false;
      this.ctr_dte_birthday_ymd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ctr_dte_birthday_ymd.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
      this.ctr_dte_birthday_ymd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ctr_dte_birthday_ymd.Size = new System.Drawing.Size(252, 20);
      this.ctr_dte_birthday_ymd.TabIndex = 140;
      this.ctr_btn_request_identity_certification.AllowFocus = false;
      this.ctr_btn_request_identity_certification.Location = new System.Drawing.Point(114, 192);
      this.ctr_btn_request_identity_certification.Name = "ctr_btn_request_identity_certification";
      this.ctr_btn_request_identity_certification.Size = new System.Drawing.Size(253, 20);
      this.ctr_btn_request_identity_certification.TabIndex = 141;
      this.ctr_btn_request_identity_certification.Text = "본인인증 요청";
      this.ctr_btn_request_identity_certification.Click += new System.EventHandler(this.ctr_btn_request_identity_certification_Click);

      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(706, 345);
      this.Controls.Add(this.ctr_btn_request_identity_certification);
      this.Controls.Add(this.ctr_dte_birthday_ymd);
      this.Controls.Add(this.labelControl15);
      this.Controls.Add(this.ctr_tbx_user_real_name);
      this.Controls.Add(this.labelControl14);
      this.Controls.Add(this.ctr_chk_show_contact_to_driver);
      this.Controls.Add(this.ctr_tbx_lockout_count);
      this.Controls.Add(this.ctr_cbx_account_bank_name);
      this.Controls.Add(this.labelControl13);
      this.Controls.Add(this.ctr_tbx_company_select);
      this.Controls.Add(this.ctr_btn_login_id_check);
      this.Controls.Add(this.ctr_btn_social_num);
      this.Controls.Add(this.ctr_btn_company_user_num);
      this.Controls.Add(this.labelControl44);
      this.Controls.Add(this.labelControl42);
      this.Controls.Add(this.ctr_btn_login_pw_reset);
      this.Controls.Add(this.ctr_tbx_memo);
      this.Controls.Add(this.ctr_tbx_account_person_name);
      this.Controls.Add(this.ctr_tbx_out_datetime);
      this.Controls.Add(this.ctr_tbx_account_num);
      this.Controls.Add(this.labelControl9);
      this.Controls.Add(this.labelControl8);
      this.Controls.Add(this.labelControl5);
      this.Controls.Add(this.ctr_tbx_login_pw);
      this.Controls.Add(this.ctr_tbx_login_id);
      this.Controls.Add(this.ctr_tbx_contact_num);
      this.Controls.Add(this.labelControl10);
      this.Controls.Add(this.labelControl7);
      this.Controls.Add(this.labelControl3);
      this.Controls.Add(this.labelControl6);
      this.Controls.Add(this.ctr_tbx_company_user_num);
      this.Controls.Add(this.ctr_tbx_social_num);
      this.Controls.Add(this.labelControl4);
      this.Controls.Add(this.ctr_tbx_company_user_name);
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.ctr_cbx_state_cd);
      this.Controls.Add(this.ctr_cbx_authority_level);
      this.Controls.Add(this.labelControl11);
      this.Controls.Add(this.labelControl18);
      this.Controls.Add(this.labelControl12);
      this.Controls.Add(this.ctr_btn_save);
      this.Controls.Add(this.ctr_btn_close);
      this.Controls.Add(this.ctr_dte_join_datetime);
      this.Name = nameof (FormDlgCompanyUser);
      this.Text = "사용자 등록";
      this.ctr_chk_show_contact_to_driver.Properties.EndInit();
      this.ctr_tbx_lockout_count.Properties.EndInit();
      this.ctr_cbx_account_bank_name.Properties.EndInit();
      this.ctr_tbx_company_select.Properties.EndInit();
      this.ctr_tbx_memo.Properties.EndInit();
      this.ctr_tbx_account_person_name.Properties.EndInit();
      this.ctr_tbx_out_datetime.Properties.EndInit();
      this.ctr_tbx_account_num.Properties.EndInit();
      this.ctr_tbx_login_pw.Properties.EndInit();
      this.ctr_tbx_login_id.Properties.EndInit();
      this.ctr_tbx_contact_num.Properties.EndInit();
      this.ctr_tbx_company_user_num.Properties.EndInit();
      this.ctr_tbx_social_num.Properties.EndInit();
      this.ctr_tbx_company_user_name.Properties.EndInit();
      this.ctr_cbx_state_cd.Properties.EndInit();
      this.ctr_cbx_authority_level.Properties.EndInit();
      this.ctr_dte_join_datetime.Properties.CalendarTimeProperties.EndInit();
      this.ctr_dte_join_datetime.Properties.EndInit();
      this.ctr_tbx_user_real_name.Properties.EndInit();
      this.ctr_dte_birthday_ymd.Properties.CalendarTimeProperties.EndInit();
      this.ctr_dte_birthday_ymd.Properties.EndInit();
      this.ResumeLayout(false);
    }
  }
}
