/*
 * Dialog for creating or editing a business-operator record, which may also attach a registration
 * certificate file. On load it either fills the editors from a record read from the database, or
 * prepares an empty form. Lookup buttons record their results in label Tags: authenticity as "1"
 * or "0", status as a code. The save handler gathers the editors and those Tags into
 * m_obj_biz_company, validates them and saves to the database. Only after that does it upload any
 * picked file through the API. Downloading and deleting the stored file go straight to the API,
 * independently of saving.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Net.Http;

using DevExpress.XtraEditors.Controls;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.FormPopup;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgBizCompanyRegistration : FormDlgBase
    {
        /// <summary>
        /// An empty registration number opens the dialog for a new record. A non-empty one makes
        /// the Load handler read that record from the database.
        /// </summary>
        public FormDlgBizCompanyRegistration(Form _parent, string _registration_num = "", int _company_level_1_id = 0)
        {
            InitializeComponent();

            base.setBaseFormData(_parent, null, DLG_TYPE.BIZ_COMPANY_REGISTRATION, false);

            KnUtil.setDlgLocationParentCenter(_parent, this);

            m_registration_num = _registration_num;
            // A company id of 0 means none was given, so the logged-in user's company id is used
            // for loading the record.
            m_company_level_1_id = _company_level_1_id == 0 ? AppCore.Instance.LoginUserCompanyID : _company_level_1_id;
        }

        /// <summary>
        /// Company scope used only by loadFromDB in the Load handler; save and the lookups read the
        /// company selector instead.
        /// </summary>
        private int m_company_level_1_id;

        /// <summary>
        /// API client shared through AppCore, used for validation, status lookup and certificate
        /// upload, download and delete.
        /// </summary>
        private Calvezo.Api.Legacy.Legacy api = AppCore.Instance.LegacyApi;

        /// <summary>
        /// Holds the loaded values until a save overwrites every edited field from the form, so
        /// KeyUp compares typed text against the loaded representative name.
        /// </summary>
        public ObjBizCompany m_obj_biz_company = new ObjBizCompany();
        /// <summary>
        /// Registration number the dialog was opened with. Empty means a new record, and Load and
        /// the representative-name KeyUp handler branch on it.
        /// </summary>
        private string m_registration_num = "";

        /// <summary>
        /// A file picked locally but not yet sent. Both fields stay null until a file is chosen,
        /// and save uploads only when both are non-empty.
        /// </summary>
        private class UPLOAD_FILE
        {
            public string name;
            public string full_name;
        }

        /// <summary>
        /// One pending upload per dialog; choosing another file replaces it.
        /// </summary>
        UPLOAD_FILE m_upload_file = new UPLOAD_FILE();

        /// <summary>
        /// Copies the stored record into the editors and sets each lookup label's Tag. This lets a
        /// later save keep earlier check results without rerunning the lookups.
        /// </summary>
        private void FormDlgBizCompanyRegistration_Load(object sender, EventArgs e)
        {
            // Only a level-0 company sees the head-office/agency selector. Otherwise the company
            // id in save falls back to the login company when nothing is selected.
            if (!AppCore.Instance.LoginUser.isLev_0_Company())
            {
                ctr_pnl_company_level_1_id.Visible = false;
            }

            // An existing record loads by registration number within m_company_level_1_id.
            if (!string.IsNullOrEmpty(m_registration_num))
            {
                m_obj_biz_company.loadFromDB(m_registration_num, m_company_level_1_id);
                this.ctr_tbx_name.EditValue = m_obj_biz_company.name;
                this.ctr_tbx_registration_num.EditValue = m_obj_biz_company.registration_num;
                this.ctr_tbx_representative_name.EditValue = m_obj_biz_company.representative_name;
                this.ctr_dte_open_date.EditValue = m_obj_biz_company.open_date;
                this.ctr_tbx_biz_type.EditValue = m_obj_biz_company.biz_type;
                this.ctr_tbx_biz_item.EditValue = m_obj_biz_company.biz_item;
                this.ctr_tbx_representative_tel.EditValue = m_obj_biz_company.representative_tel;
                this.ctr_tbx_email.EditValue = m_obj_biz_company.email;
                this.ctr_tbx_biz_open_num.EditValue = m_obj_biz_company.biz_open_num;

                // DateTime.MinValue marks an unset open date, and authenticity can only have been
                // checked when a date exists.
                if (m_obj_biz_company.open_date != DateTime.MinValue)
                {
                    ctr_btn_authenticity_check.Visible = false;
                    // Once authenticity has been confirmed, the number and open date are locked
                    // and the duplicate check is disabled. This keeps the checked values from
                    // being changed.
                    if (m_obj_biz_company.authenticity_check_date != DateTime.MinValue)
                    {
                        this.ctr_tbx_registration_num.Properties.ReadOnly = true;

                        ctr_btn_registration_num_check.Enabled = false;
                        this.ctr_dte_open_date.Properties.ReadOnly = true;

                        ctr_lbl_authenticity_check.Tag = "1";
                        ctr_lbl_authenticity_check.Text = "확인";
                    }
                    else
                    {
                        ctr_lbl_authenticity_check.Tag = "0";
                        ctr_lbl_authenticity_check.Text = "미확인";
                    }
                }

                // A stored status code is kept in the Tag so save writes it back unchanged. Its
                // readable form comes from getStateString.
                if (!string.IsNullOrEmpty(m_obj_biz_company.status))
                {
                    ctr_btn_status_check.Visible = false;
                    ctr_lbl_status_check.Tag = m_obj_biz_company.status;
                    ctr_lbl_status_check.Text = ObjBizCompany.getStateString(m_obj_biz_company.status);
                }

                // A Tag equal to the registration number marks a file already on the server. The
                // label click handler downloads only in that case, and the delete button is shown
                // only here.
                if (!string.IsNullOrEmpty(m_obj_biz_company.file_name))
                {
                    ctr_lbl_file_upload.Tag = m_obj_biz_company.registration_num;
                    ctr_lbl_file_upload.Text = m_obj_biz_company.file_name;
                    ctr_lbl_file_upload.Appearance.FontStyleDelta = System.Drawing.FontStyle.Underline;
                    ctr_btn_file_delete.Visible = true;
                }
                else
                {
                    ctr_btn_file_delete.Visible = false;
                }
            }
            else
            {
                // A new record starts at MinValue, the same sentinel the authenticity check
                // refuses.
                ctr_dte_open_date.DateTime = DateTime.MinValue;
                ctr_btn_file_delete.Visible = false;
            }
        }

        /// <summary>
        /// Gathers the form into m_obj_biz_company and asks isValidateCheck. After confirmation it
        /// saves to the database, then uploads any pending certificate, and closes with OK.
        /// </summary>
        private async void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // Without a selection in the company selector, the login company's company_level_1_id
            // is used.
            m_obj_biz_company.company_level_1_id = this.ctr_cbx_company_level_1_select.UCSelectedObject == null ? AppCore.Instance.LoginCompanyObj.company_level_1_id : this.ctr_cbx_company_level_1_select.UCSelectedObject.company_level_1_id;
            m_obj_biz_company.name = (this.ctr_tbx_name.EditValue ?? "").ToString().Trim();
            m_obj_biz_company.registration_num = (this.ctr_tbx_registration_num.EditValue ?? "").ToString().Trim();
            m_obj_biz_company.representative_name = (this.ctr_tbx_representative_name.EditValue ?? "").ToString().Trim();
            m_obj_biz_company.open_date = this.ctr_dte_open_date.DateTime;
            m_obj_biz_company.biz_type = (this.ctr_tbx_biz_type.EditValue ?? "").ToString().Trim();
            m_obj_biz_company.biz_item = (this.ctr_tbx_biz_item.EditValue ?? "").ToString().Trim();
            m_obj_biz_company.representative_tel = (this.ctr_tbx_representative_tel.EditValue ?? "").ToString().Trim();
            m_obj_biz_company.email = (this.ctr_tbx_email.EditValue ?? "").ToString().Trim();
            // Check results come from Tags, not from the label text. A null Tag, after a reset or
            // on a new record, saves an empty status and authenticity 0.
            m_obj_biz_company.status = ctr_lbl_status_check.Tag == null ? "" : ctr_lbl_status_check.Tag.ToString();
            m_obj_biz_company.authenticity_check = ctr_lbl_authenticity_check.Tag == null ? 0 : KnUtil.parseInt32(ctr_lbl_authenticity_check.Tag.ToString());
            // The label text is the file name whenever a Tag is set: the server name from Load, or
            // the pending upload name after a pick.
            m_obj_biz_company.file_name = ctr_lbl_file_upload.Tag == null ? "" : ctr_lbl_file_upload.Text;
            m_obj_biz_company.biz_open_num = (this.ctr_tbx_biz_open_num.EditValue ?? "").ToString().Trim();

            // isValidateCheck returns true when a check failed, having already shown its message.
            // Because of the short-circuit, the confirmation prompt appears only after every check
            // passes.
            if (!isValidateCheck() && KnDevexpressFunc.showMessage("기사활동(콜 수행)하시는 대표자는" + Environment.NewLine + "반드시 동일한 기사등록을 하셔야" + Environment.NewLine + "일반 고용보험 선차감이 추가로 발생하지 않습니다." + Environment.NewLine + Environment.NewLine + "사업자 정보를 저장 하시겠습니까?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // A non-empty ResultMessage is treated as failure, which leaves the dialog open
                // and skips the upload.
                ObjProcedureResult obj_procedure_result = this.m_obj_biz_company.saveToDB();

                if (!string.IsNullOrEmpty(obj_procedure_result.ResultMessage))
                {
                    KnDevexpressFunc.showMessage(obj_procedure_result.ResultMessage, MessageBoxIcon.Error);
                    return;
                }

                // The upload runs only after the record is saved.
                if (!string.IsNullOrEmpty(m_upload_file.name) && !string.IsNullOrEmpty(m_upload_file.full_name))
                {
                    try
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            // FileShare.ReadWrite lets the file be read even while another program
                            // holds it open for writing.
                            using (FileStream f = new FileStream(m_upload_file.full_name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            {
                                f.CopyTo(ms);
                            }

                            // CopyTo leaves the stream at its end, so it is rewound before the API
                            // reads it.
                            ms.Position = 0;
                            Calvezo.Api.Legacy.FileParameter file = new Calvezo.Api.Legacy.FileParameter(ms, m_upload_file.name);

                            await api.UploadBizCompanyRegFileAsync(AppCore.Instance.LoginKey, file);
                        }
                    }
                    catch (Calvezo.Api.Legacy.ApiException<Calvezo.Api.Legacy.Error> ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Result.Ret_msg, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (IOException ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // This is reached even when the upload threw and was reported, because the record
                // itself is already saved.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Closes with Cancel without touching the database. A certificate deleted earlier through
        /// the delete button stays deleted.
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Returns true on the first failing check, after showing its message, and false when all
        /// pass. The checks run in order: company chosen, name, representative, email, registration
        /// number.
        /// </summary>
        private bool isValidateCheck()
        {
            // A company_level_1_id equal to the login company's level-0 id means the head office
            // itself was chosen rather than an agency.
            if (m_obj_biz_company.company_level_1_id == AppCore.Instance.LoginCompanyObj.company_level_0_id)
            {
                KnDevexpressFunc.showMessage("[본사대리점]을 선택하세요."
                    , MessageBoxIcon.Exclamation);
                return true;
            }

            if (string.IsNullOrEmpty(m_obj_biz_company.name))
            {
                KnDevexpressFunc.showMessage("[상호명]을 확인하세요."
                    , MessageBoxIcon.Exclamation);
                return true;
            }

            if (string.IsNullOrEmpty(m_obj_biz_company.representative_name))
            {
                KnDevexpressFunc.showMessage("[대표자명]을 확인하세요."
                    , MessageBoxIcon.Exclamation);
                return true;
            }

            if (string.IsNullOrEmpty(m_obj_biz_company.email))
            {
                KnDevexpressFunc.showMessage("[사업자이메일]을 확인하세요."
                    , MessageBoxIcon.Exclamation);
                return true;
            }

            // Format and validity of the number are left to KnUtil.IsAvailableRegistrationNum.
            if (!KnUtil.IsAvailableRegistrationNum(m_obj_biz_company.registration_num))
            {
                KnDevexpressFunc.showMessage("[사업자등록번호]가 유효하지 않습니다."
                    , MessageBoxIcon.Exclamation);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Shared by the registration-number and business-open-number editors. It swallows every
        /// typed character except digits and Backspace.
        /// </summary>
        private void ctr_tbx_input_numerics_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Swallows spin events so the numeric text fields cannot be changed by spinning.
        /// </summary>
        private void ctr_tbx_input_numerics_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Queries the database procedure for whether the number is available under the selected
        /// company and shows its message. It is also reached by pressing Enter in the number field.
        /// </summary>
        private void ctr_btn_registration_num_check_Click(object sender, EventArgs e)
        {
            int company_level_1_id = this.ctr_cbx_company_level_1_select.UCSelectedObject == null ? AppCore.Instance.LoginCompanyObj.company_level_1_id : this.ctr_cbx_company_level_1_select.UCSelectedObject.company_level_1_id;
            String registration_num = this.ctr_tbx_registration_num.Text;

            // The designer caps the field at 10 characters, so this rejects anything shorter.
            if (registration_num.Length < 10)
            {
                KnDevexpressFunc.showMessage("[사업자등록번호] 10자리를 입력해주세요."
                    , MessageBoxIcon.Exclamation);
                return;
            }

            if (!KnUtil.IsAvailableRegistrationNum(registration_num))
            {
                KnDevexpressFunc.showMessage("[사업자등록번호]가 유효하지 않습니다."
                    , MessageBoxIcon.Exclamation);
                return;
            }

            // The same head-office rule as in isValidateCheck applies, checked here after the
            // number tests.
            if (company_level_1_id == AppCore.Instance.LoginCompanyObj.company_level_0_id)
            {
                KnDevexpressFunc.showMessage("[본사대리점]을 선택하세요."
                    , MessageBoxIcon.Exclamation);
                return;
            }

            // If the connection does not open, this default result, with an empty message, is what
            // gets shown below.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_level_1_id", company_level_1_id);
                    conn.addParameter("registration_num", registration_num);

                    DataTable dt = conn.execDatatableProcedure("ccp_Company_Registration_Num_Able2");
                    result.setResult(dt);
                }
            } //end using

            // The icon follows the procedure's result code: Information for RESULT_OK, Exclamation
            // otherwise.
            KnDevexpressFunc.showMessage(result.ResultMessage, result.ResultCode == ObjProcedureResult.RESULT_OK ? MessageBoxIcon.Information : MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Sends number, representative name and open date to the validation API. It hides the
        /// button and stores "1" when a status code comes back and "0" when it does not.
        /// </summary>
        private async void ctr_btn_authenticity_check_Click(object sender, EventArgs e)
        {
            string registration_num = this.ctr_tbx_registration_num.Text;
            string representative_name = this.ctr_tbx_representative_name.Text;
            DateTime open_date = this.ctr_dte_open_date.DateTime;

            if (string.IsNullOrEmpty(representative_name) || string.IsNullOrEmpty(registration_num))
            {
                KnDevexpressFunc.showMessage("사업자등록정보 진위여부 확인을 할 수 없습니다." + Environment.NewLine + "사업자정보를 다시 확인해주세요.", MessageBoxIcon.Exclamation);
                return;
            }

            // MinValue is the unset sentinel from Load, so a date must be picked first.
            if (open_date == DateTime.MinValue)
            {
                KnDevexpressFunc.showMessage("사업자등록정보 진위여부는" + Environment.NewLine + "[개업일자]를 등록해야 확인 가능합니다.", MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                Calvezo.Api.Legacy.BizCompanyValidateInput biz = new Calvezo.Api.Legacy.BizCompanyValidateInput
                {
                    RegistrationNum = registration_num,
                    RepresentativeName = representative_name,
                    OpenDate = open_date
                };

                Calvezo.Api.Legacy.BusinessStatus result = await api.ValidateBizCompanyAsync(AppCore.Instance.LoginKey, biz);

                ctr_btn_authenticity_check.Visible = false;
                // An empty B_stt_cd in the response is read as unconfirmed.
                if (string.IsNullOrEmpty(result.B_stt_cd))
                {
                    ctr_lbl_authenticity_check.Tag = "0";
                    ctr_lbl_authenticity_check.Text = "미확인";
                }
                else
                {
                    ctr_lbl_authenticity_check.Tag = "1";
                    ctr_lbl_authenticity_check.Text = "확인";
                }
            }
            catch (Calvezo.Api.Legacy.ApiException<Calvezo.Api.Legacy.Error> ex)
            {
                KnDevexpressFunc.showMessage(ex.Result.Ret_msg, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the business status by registration number and stores the returned code in the
        /// label Tag, which save then writes as status.
        /// </summary>
        private async void ctr_btn_status_check_Click(object sender, EventArgs e)
        {
            string registration_num = this.ctr_tbx_registration_num.Text;

            if (string.IsNullOrEmpty(registration_num))
            {
                KnDevexpressFunc.showMessage("사업자등록정보 상태조회는" + Environment.NewLine + "[사업자등록번호]를 입력해야 확인 가능합니다.", MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                Calvezo.Api.Legacy.BusinessStatus result = await api.GetBizCompanyStatusAsync(AppCore.Instance.LoginKey, registration_num);

                ctr_btn_status_check.Visible = false;
                // An empty code is stored as "ZZ" and shown through getStateString like any other
                // code.
                if (string.IsNullOrEmpty(result.B_stt_cd))
                {
                    ctr_lbl_status_check.Tag = "ZZ";
                    ctr_lbl_status_check.Text = ObjBizCompany.getStateString("ZZ");
                }
                else
                {
                    ctr_lbl_status_check.Tag = result.B_stt_cd;
                    ctr_lbl_status_check.Text = ObjBizCompany.getStateString(result.B_stt_cd);
                }
            }
            catch (Calvezo.Api.Legacy.ApiException<Calvezo.Api.Legacy.Error> ex)
            {
                KnDevexpressFunc.showMessage(ex.Result.Ret_msg, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the representative-driver popup modally for the current number and selected
        /// company, once an agency rather than the head office is chosen.
        /// </summary>
        private void ctr_btn_driver_registration_Click(object sender, EventArgs e)
        {
            int company_level_1_id = this.ctr_cbx_company_level_1_select.UCSelectedObject == null ? AppCore.Instance.LoginCompanyObj.company_level_1_id : this.ctr_cbx_company_level_1_select.UCSelectedObject.company_level_1_id;
            string registration_num = this.ctr_tbx_registration_num.Text;

            if (company_level_1_id == AppCore.Instance.LoginCompanyObj.company_level_0_id)
            {
                KnDevexpressFunc.showMessage("[본사대리점]을 선택하세요."
                    , MessageBoxIcon.Exclamation);
                return;
            }

            // The popup is placed at the button's Location mapped to screen coordinates through
            // this form.
            Form fm = new FormPopupRepresentativeDriverSelect(this, registration_num, company_level_1_id);
            System.Drawing.Point p = this.PointToScreen(ctr_btn_driver_registration.Location);

            fm.Location = p;
            fm.ShowDialog();
        }

        /// <summary>
        /// On an existing record, editing the representative name clears both lookup results by
        /// setting their Tags to null and restores the hints. A save without rerunning the lookups
        /// therefore stores an empty status and authenticity 0.
        /// </summary>
        private void ctr_tbx_representative_name_KeyUp(object sender, KeyEventArgs e)
        {
            if (!string.IsNullOrEmpty(m_registration_num))
            {
                // The comparison is against the name loaded from the database, so typing the
                // original name back does not reset anything.
                if (this.m_obj_biz_company.representative_name != this.ctr_tbx_representative_name.Text)
                {
                    ctr_btn_authenticity_check.Visible = true;
                    ctr_lbl_authenticity_check.Tag = null;
                    ctr_lbl_authenticity_check.Text = "※ 개업일자를 등록해야 진위 확인이 가능합니다.";
                    ctr_btn_status_check.Visible = true;
                    ctr_lbl_status_check.Tag = null;
                    ctr_lbl_status_check.Text = "※ 휴업자, 폐업자는 등록불가 합니다.";
                }
            }
        }

        /// <summary>
        /// Picks a local certificate and records it as pending. Nothing is sent until save
        /// succeeds.
        /// </summary>
        private void ctr_btn_file_upload_Click(object sender, EventArgs e)
        {
            string registration_num = this.ctr_tbx_registration_num.Text;

            if (string.IsNullOrEmpty(registration_num))
            {
                KnDevexpressFunc.showMessage("[사업자등록번호]를 입력하세요.", MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                openFileDialog.Title = "첨부파일 추가";
                openFileDialog.FileName = "";
                openFileDialog.Filter = "(*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.pdf;*.zip)" + "|*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.pdf;*.zip";

                // File.Exists guards against a name the dialog returned that is not on disk.
                if (DialogResult.OK == openFileDialog.ShowDialog() && File.Exists(openFileDialog.FileName))
                {
                    // The limit is 20971520 bytes, which is 20 × 1024 × 1024, matching the 20MB
                    // hint on the label.
                    FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
                    // 용량제한
                    if (fileInfo.Length > 20971520)
                    {
                        KnDevexpressFunc.showMessage("파일용량이 20MB를 초과하였습니다.", MessageBoxIcon.Exclamation);
                        return;
                    }

                    // The upload name is the registration number plus the picked extension, e.g.
                    // "1234567890" with ".pdf" gives "1234567890.pdf".
                    m_upload_file.name = registration_num + fileInfo.Extension;
                    m_upload_file.full_name = fileInfo.FullName;

                    ctr_btn_file_upload.Visible = false;
                    // The Tag is set to the local full path, not the registration number, so
                    // clicking the label will not try a download of this pending file.
                    ctr_lbl_file_upload.Tag = m_upload_file.full_name;
                    ctr_lbl_file_upload.Text = m_upload_file.name;
                }
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Downloads the stored certificate named by the label text and writes it to a path chosen
        /// in a save dialog.
        /// </summary>
        private async void ctr_lbl_file_upload_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl ctr = (sender as DevExpress.XtraEditors.LabelControl);
            string registration_num = this.ctr_tbx_registration_num.Text;

            // Runs only when the Tag equals the current registration number, as set by Load for a
            // file already on the server.
            if (ctr.Tag != null && ctr.Tag.ToString() == registration_num)
            {
                try
                {
                    string fileName = ctr.Text;

                    Calvezo.Api.Legacy.FileResponse file = await api.DownloadBizCompanyRegFileAsync(AppCore.Instance.LoginKey, fileName);

                    // The default extension is whatever remains after removing the registration
                    // number from the name, e.g. "1234567890.pdf" gives ".pdf".
                    saveFileDialog.DefaultExt = fileName.Replace(registration_num, "");
                    saveFileDialog.FileName = fileName;
                    saveFileDialog.Filter = "(*." + saveFileDialog.DefaultExt + ")|*." + saveFileDialog.DefaultExt;

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        using (FileStream fs = File.Create(saveFileDialog.FileName))
                        {
                            await file.Stream.CopyToAsync(fs);
                        }

                        KnDevexpressFunc.showMessage("[사업자등록증]이 저장되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Calvezo.Api.Legacy.ApiException<Calvezo.Api.Legacy.Error> ex)
                {
                    KnDevexpressFunc.showMessage(ex.Result.Ret_msg, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Deletes the server file named by the label text at once, independent of save or cancel.
        /// After the acknowledgement it restores the upload button and hint.
        /// </summary>
        private async void ctr_btn_file_delete_Click(object sender, EventArgs e)
        {
            string fileName = this.ctr_lbl_file_upload.Text;

            try
            {
                if (KnDevexpressFunc.showMessage("창을 닫거나 등록 또는 취소와" + Environment.NewLine + "상관없이 [사업자등록증]이 삭제됩니다." + Environment.NewLine + "삭제하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The label is reset only after this call returns without an ApiException.
                    await api.DeleteBizCompanyRegFileAsync(AppCore.Instance.LoginKey, fileName);

                    if (KnDevexpressFunc.showMessage("[사업자등록증]이 삭제되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        ctr_btn_file_upload.Visible = true;
                        ctr_lbl_file_upload.Tag = null;
                        ctr_lbl_file_upload.Text = "※ 용량제한 : 20MB 이하";
                        ctr_btn_file_delete.Visible = false;
                    }
                }
            }
            catch (Calvezo.Api.Legacy.ApiException<Calvezo.Api.Legacy.Error> ex)
            {
                KnDevexpressFunc.showMessage(ex.Result.Ret_msg, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter in the registration-number field runs the duplicate check through PerformClick,
        /// reusing its validation.
        /// </summary>
        private void ctr_tbx_registration_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                ctr_btn_registration_num_check.PerformClick();
            }
        }
    }
}
