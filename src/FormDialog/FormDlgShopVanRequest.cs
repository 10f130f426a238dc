/*
 * Shows a dialog that either composes new VAN registration requests for one shop or opens an
 * existing request for processing; which one depends on whether the loaded key is above zero. The
 * constructor fills the provider checklist and the combos. setDialogData then either loads the
 * request and its shop from the database or prefills a new request from the shop record, and
 * setDlgControlData copies that shared request object into the controls. On save, setDlgObjectData
 * copies the controls back into the same object and isVailDataToSave checks it. objectSave then
 * writes it once per checked provider and uploads the grid's attachment rows for each new request
 * that succeeds. The login user's level decides which fields and buttons can be edited.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// Dialog for a single VAN registration request. Most methods branch on m_load_object_key: zero
    /// or less means new-request mode, above zero means an existing request is shown.
    /// </summary>
    public class FormDlgShopVanRequest : FormDlgBase
    {
        #region Member

        /// <summary>
        /// Above zero, the request with this key is loaded from the database in setDialogData; zero
        /// or less starts a blank request built from the shop record.
        /// </summary>
        private long m_load_object_key = 0;             // 로드 객체 키
        /// <summary>
        /// Read only in new-request mode. An existing request takes its shop id from the loaded
        /// record instead.
        /// </summary>
        private int m_shop_id = 0;

        /// <summary>
        /// One request object shared by the load, display and save steps; objectSave saves this
        /// same instance once per checked provider, changing only the provider id it passes.
        /// </summary>
        ObjShopPaymentVanRequest m_obj_shop_payment_van_request = new ObjShopPaymentVanRequest();
        private readonly ObjShop m_obj_shop = new ObjShop();
        /// <summary>
        /// Every entry becomes a checked item in the provider checklist. A null or empty list
        /// leaves the checklist empty, so every save then stops at validation.
        /// </summary>
        private readonly List<KnDevexpressFunc.KnDevExpressCheckedListBoxItem> m_req_van_company_list;       // 기본 요청가능 VAN사 리스트

        #endregion

        #region Component Initialize

        /// <summary>
        /// The three fields must be set before initDlgControl, because initControlAuthority reads
        /// m_load_object_key. initView must run before setDialogData, so the gender combo already
        /// has its items when setDlgControlData selects one.
        /// </summary>
        public FormDlgShopVanRequest(Form _parent, long _obj_key, int _shop_id, List<KnDevexpressFunc.KnDevExpressCheckedListBoxItem> _req_van_company_list)
        {
            InitializeComponent();
            ControlBox = true;              // 다이얼로그 초기화

            setBaseFormData(_parent, null, DLG_TYPE.SHOP_VAN_REQUEST, false);

            KnUtil.setDlgLocationParentCenter(null, this);    // 폼 위치를 지정한다.

            m_load_object_key = _obj_key;
            m_shop_id = _shop_id;
            m_req_van_company_list = _req_van_company_list;

            initDlgControl();
            initView();
            setDialogData();        // 데이터를 설정
        }

        private void initDlgControl()
        {
            // 거래상태 초기화
            foreach (int e in Enum.GetValues(typeof(ObjShopPaymentVanRequest.PROC_STATE)))
            {
                // Item keys are the numeric enum values as strings, the same form
                // setDlgControlData uses when it selects by proc_state.ToString().
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_proc_state, e.ToString(), ObjShopPaymentVanRequest.getProcStateString(e));
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_proc_state, ObjShopPaymentVanRequest.getProcStateString(0));

            // The provider list is filled before the authority rules are applied, so the dialog's
            // control states are settled before setDialogData changes visibility per mode.
            setVanCompanyList();
            initControlAuthority();
        }

        private void initView()
        {
            // Columns are bound by field name to the schema that makeTableSchema gives the
            // attachment table. display_index has no stored value and is drawn by
            // gridView_CustomDrawCell.
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, Font);
            gridView.OptionsView.ColumnAutoWidth = true;

            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 45, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "파일명", "file_name", 280, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "확장자", "file_ext_name", 70, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "경로", "file_url", 250, true, HorzAlignment.Near, true, false);

            // Keys "0", "1" and "2" match the integer biz_ceo_gender_type values written and read
            // by the save and display methods; "0" is the placeholder entry that is selected by
            // default.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "0", "성별");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "1", "남성");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "2", "여성");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_biz_ceo_gender_type, "0");
        }

        private void setVanCompanyList()
        {
            // Nothing is added when no providers are offered; isVailDataToSave then rejects any
            // save.
            if (null == m_req_van_company_list || !m_req_van_company_list.Any()) { return; }

            foreach (var item in m_req_van_company_list)
            {
                // The key becomes the item Value, which objectSave parses as the provider id, and
                // the value becomes the Description used to label results.
                var select_item = new CheckedListBoxItem(item.m_key, item.m_value, item.m_tag);
                ctr_cbx_van_company_id.Properties.Items.Add(select_item);
            }

            // Every provider starts checked, so a save targets all offered providers unless the
            // user unchecks some.
            ctr_cbx_van_company_id.Properties.Items.ToList().ForEach(i => i.CheckState = CheckState.Checked);
        }

        private void initControlAuthority()
        {
            // Users at these two levels get the processing fields; every other user gets them
            // read-only.
            if (AppCore.Instance.LoginUser.isLev_0_Company()
                || AppCore.Instance.LoginUser.isLev_1_Company())
            {
                ctr_tbx_van_login_id.Properties.ReadOnly = false;
                ctr_tbx_van_login_pw.Properties.ReadOnly = false;
                ctr_tbx_proc_memo.Properties.ReadOnly = false;
                ctr_btn_van_nice_calvezo_store_reg.Enabled = true;
                ctr_cbx_proc_state.Properties.ReadOnly = false;

                // In existing-request mode, direct children of the form whose exact type is
                // TextEdit become read-only, except the seven named fields. Those stay editable so
                // shop details can be corrected, and setDlgObjectData detects such edits. The
                // exact type check passes over MemoEdit and ComboBoxEdit, and the van login and
                // processing memo boxes sit inside ctr_group_proc, so they keep the settings made
                // above.
                if (0 < m_load_object_key){
                    foreach (Control c in Controls){
                        if (c.GetType() == typeof(TextEdit)){
                            switch (c.Name){
                                // A continue inside this switch applies to the foreach, so the
                                // named control skips the ReadOnly assignment below.
                                case "ctr_tbx_order_reg_num": continue;
                                case "ctr_tbx_biz_num": continue;
                                case "ctr_tbx_biz_name": continue;
                                case "ctr_tbx_biz_ceo_name": continue;
                                case "ctr_tbx_biz_type": continue;
                                case "ctr_tbx_tel_num": continue;
                                case "ctr_tbx_mobile_num": continue;
                            }
                            ((TextEdit)(c)).Properties.ReadOnly = true;
                        }
                    }
                }
            }
            else
            {
                ctr_tbx_van_login_id.Properties.ReadOnly = true;
                ctr_tbx_van_login_pw.Properties.ReadOnly = true;
                ctr_tbx_proc_memo.Properties.ReadOnly = true;
                ctr_btn_van_nice_calvezo_store_reg.Enabled = false;
                ctr_cbx_proc_state.Properties.ReadOnly = true;

                if (0 < m_load_object_key)      // 저장이 아닌 경우만 조건 처리
                {
                    // Every direct TextEdit child is locked here, with no exceptions, so these
                    // users can only view an existing request.
                    foreach (Control c in Controls)
                    {
                        if (c.GetType() == typeof(TextEdit))
                        {
                            ((TextEdit)(c)).Properties.ReadOnly = true;
                        }
                    }

                    ctr_btn_save.Enabled = false;       // 신청요청 버튼 비활성화

                    // Returning here keeps the line below from turning the save button back on.
                    return;
                }

                // ctr_btn_save sits inside ctr_group_proc, which setDialogData hides in
                // new-request mode; new requests are sent through ctr_btn_req_save instead.
                ctr_btn_save.Enabled = true;            // 신청요청 버튼 활성화
            }
        }

        #endregion

        #region Button Click - 라벨 클릭 이벤트

        // 가맹점 첨부파일 추가
        private void ctr_btn_file_add_Click(object sender, EventArgs e)
        {
            // 다이얼로그 초기화
            openFileDialog.Title = "첨부파일 추가";
            openFileDialog.DefaultExt = "*.*";
            openFileDialog.Filter = "Any files (*.*)|*.*";
            // Several files can be picked at once, and each one becomes its own grid row.
            openFileDialog.Multiselect = true;

            if (DialogResult.OK != openFileDialog.ShowDialog()) { return; }

            foreach (string s in openFileDialog.FileNames)
            {
                // 첨부파일 객체 생성 및 추가
                if (!File.Exists(s)) { continue; }

                // file_url holds the local full path; fileUpload later reads these rows back when
                // sending the files.
                ObjShopPaymentVanRequestFile obj_file = new ObjShopPaymentVanRequestFile();
                FileInfo fi = new FileInfo(s);
                obj_file.file_name = fi.Name;
                obj_file.file_ext_name = fi.Extension;
                obj_file.file_url = fi.FullName;

                // On first use this creates an empty table with the attachment schema and binds
                // it, so the first added file also sets up the grid source.
                var db = getGridViewDataSource();
                if (null == db) { continue; }

                var new_row = new[] { db.NewRow() };
                if (null == new_row) { continue; }

                if (null == new_row[0]) { continue; }
                // The row is filled from the file object and then appended; the grid shows it
                // through its binding to the table.
                ObjShopPaymentVanRequestFile.setTableData(ref new_row[0], obj_file);
                db.Rows.Add(new_row[0]);
            }
        }

        /// <summary>
        /// The schema is applied before binding so the table has the columns that initView's field
        /// names expect. This is used both for loaded file lists and for the cleared table.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjShopPaymentVanRequestFile.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        /// <summary>
        /// After this call the grid is always bound to a table with the attachment schema, which
        /// callers rely on when adding rows or uploading.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            var dt = (DataTable)gridControl.DataSource;

            if (null != dt) { return dt; }

            dt = new DataTable();
            ObjShopPaymentVanRequestFile.makeTableSchema(ref dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(dt);

            return dt;
        }

        // 첨부파일 삭제
        private void ctr_btn_file_del_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is deleted.
            if (0 > gridView.FocusedRowHandle) { return; }

            // Only the grid's table row is removed; this button is hidden for existing requests,
            // so stored attachments are never deleted here.
            gridView.DeleteRow(gridView.FocusedRowHandle);
        }

        // 첨부파일 다운로드
        private void ctr_btn_file_down_Click(object sender, EventArgs e)
        {
            if (0 > gridView.FocusedRowHandle) { return; }

            ObjShopPaymentVanRequestFile obj_file = new ObjShopPaymentVanRequestFile();
            // The focused row is read back into a file object so its name can prefill the save
            // dialog and downloadFile can fetch it.
            obj_file.setObj(gridView.GetFocusedDataRow());

            // 파일명 설정
            saveFileDialog.Title = "첨부파일 다운로드";
            saveFileDialog.Filter = "모든 파일 (*.*)|*.*";
            saveFileDialog.FileName = obj_file.file_name;

            if (DialogResult.OK != saveFileDialog.ShowDialog()) { return; }

            // A success message appears only when downloadFile returns true.
            if (obj_file.downloadFile(saveFileDialog.FileName)) { KnDevexpressFunc.showMessage("다운로드 완료!"); }
        }

        #endregion

        #region Grid View Event

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles (no data row) and senders other than a GridView are skipped.
            if (0 > e.RowHandle || sender.GetType() != typeof(GridView)) { return; }

            try
            {
                // Shows the 1-based visible position: row handle 0 displays "1" and handle 4
                // displays "5", whatever the table holds.
                if ("display_index" == e.Column.FieldName){
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex){ KnLog.writeLog(ex.Message); }
        }

        #endregion

        #region Button Click Event

        /// <summary>
        /// Both buttons run the same routine; which one can be seen depends on the mode set in
        /// setDialogData.
        /// </summary>
        private void ctr_btn_req_save_Click(object sender, EventArgs e)
        {
            objectSave();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            objectSave();
        }

        /// <summary>
        /// Saves the same field set once per checked provider. Each successful save of a new
        /// request gets its own copy of the attached files.
        /// </summary>
        private void objectSave()
        {
            // 데이터 확인 검사
            setDlgObjectData();
            // setDlgObjectData must run first, because validation reads the account number from
            // the object and not from the control.
            if (!isVailDataToSave()) { return; }        // 데이터 확인 검사

            // 요청 VAN의 개수에 따른 업데이트 처리
            // 각 요청 VAN별 동일한 정보로 저장 처리
            this.Cursor = Cursors.WaitCursor;
            try
            {

                // 선택된 VAN사 리스트 조회
                var van_lst = ctr_cbx_van_company_id.Properties.Items
                    .Where(i => i.CheckState == CheckState.Checked).ToList();

                // Collects one line of text per provider; the header is added in front after the
                // loop.
                StringBuilder rlt_msg_sb = new StringBuilder();
                var rlt_dic = new Dictionary<string, ObjProcedureResult>();
                foreach (var van_item in van_lst)
                {
                    // VAN사 정보 등록 대상 설정
                    var van_id = KnUtil.parseInt32(van_item.Value.ToString());
                    // Each pass saves the same object with a different provider id. For example,
                    // two checked providers write two records with identical fields.
                    var rlt = m_obj_shop_payment_van_request.saveToDB(van_id);
                    // Results are keyed by item Description. Two checked items with the same
                    // description would make Add throw, ending the loop in the catch after the
                    // earlier saves had already run.
                    rlt_dic.Add(van_item.Description, rlt);

                    // Files are uploaded only for new requests whose save reports code 1, under
                    // the request id in ResultValue.
                    if (ObjProcedureResult.RESULT_OK == rlt.ResultCode && 0 >= m_load_object_key)
                    {
                        fileUpload(rlt.ResultValue);
                    }

                }

                foreach(var item in rlt_dic)
                {
                    bool suc_flat = (item.Value.ResultCode == ObjProcedureResult.RESULT_OK);
                    // A non-empty ResultMessage from the save is shown as is; the default success
                    // or failure text is used only when it is empty.
                    string rlt_text = (!string.IsNullOrEmpty(item.Value.ResultMessage))
                    ? item.Value.ResultMessage
                    : (suc_flat) ? "정상적으로 저장되었습니다."
                    : "요청이 실패되었습니다.";
                    rlt_msg_sb.AppendLine($" · {item.Key} : {rlt_text}");
                }

                // Example: three providers with two OK and one failed gives all false and any
                // true, so a Warning icon and the partial header are shown and the dialog stays
                // open. No successes at all gives the Error icon.
                var all_result_flag = rlt_dic.Values.All(i => i.ResultCode == ObjProcedureResult.RESULT_OK);
                var any_result_flag = rlt_dic.Values.Any(i => i.ResultCode == ObjProcedureResult.RESULT_OK);
                var box_icon = (all_result_flag) ? MessageBoxIcon.Information
                    : (any_result_flag) ? MessageBoxIcon.Warning
                    : MessageBoxIcon.Error
                    ;
                var header_txt = (all_result_flag) ? "요청 완료"
                    : (any_result_flag) ? "요청 부분 완료"
                    : "요청 실패";

                // The header is inserted after the per-provider lines are built so it comes first;
                // Trim drops the newline left by the last AppendLine.
                rlt_msg_sb.Insert(0, header_txt + "\r\n");

                KnDevexpressFunc.showMessage(rlt_msg_sb.ToString().Trim(), "알림", MessageBoxButtons.OK, box_icon);

                // The dialog closes with OK only when every provider reported RESULT_OK; otherwise
                // it stays open.
                if (!all_result_flag) { return; }
                DialogResult = DialogResult.OK;
                Close();
            } 
            catch(Exception ex)
            {
                // A failed file upload ends the save here; its error is shown.
                KnDevexpressFunc.showMessage(ex.Message, MessageBoxIcon.Error);
            }
            finally { this.Cursor = Cursors.Default; }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that nothing was saved through this close path.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Set Dialog Object Data

        /// <summary>
        /// Sets mode-specific visibility and the request data, then always ends in
        /// setDlgControlData to fill the controls.
        /// </summary>
        public void setDialogData()
        {

            if (0 < m_load_object_key)
            {
                // The request is loaded before the shop, because the shop id comes from the loaded
                // record.
                m_obj_shop_payment_van_request.loadFromDB(m_load_object_key);

                m_obj_shop.loadFromDB(m_obj_shop_payment_van_request.shop_id);

                // 첨부파일 관리
                ctr_btn_file_add.Visible = false;
                // Existing requests only allow download of stored attachments; the add and remove
                // buttons are hidden and disabled.
                ctr_btn_file_add.Enabled = false;
                ctr_btn_file_del.Visible = false;
                ctr_btn_file_del.Enabled = false;
                ctr_btn_file_down.Visible = true;
                ctr_btn_file_down.Enabled = true;

                // The request button is hidden, and the processing group, which also holds the
                // save and close buttons, is shown.
                ctr_btn_req_save.Visible = false;
                ctr_btn_req_save.Enabled = false;

                ctr_group_proc.Visible = true;
                ctr_group_proc.Enabled = true;

                ctr_cbx_biz_ceo_gender_type.Properties.ReadOnly = true;
                ctr_tbx_reg_memo.Properties.ReadOnly = true;

                // The provider checklist is locked, since an existing request belongs to the
                // single provider stored in req_van_company_id.
                ctr_cbx_van_company_id.Properties.ReadOnly = true;

                // Enabled only when shop_agreement_flag is above zero; setDlgObjectData sets the
                // flag back to 0 when key shop fields are edited.
                ctr_btn_view_shop_van_agreement_doc.Enabled = (m_obj_shop_payment_van_request.shop_agreement_flag > 0);     // 신청 요청 후 다운로드 처리

                ctr_tbx_van_login_id.Text = m_obj_shop_payment_van_request.login_id;
                ctr_tbx_van_login_pw.Text = m_obj_shop_payment_van_request.login_pw;

                // Attachments are listed by the loaded request's req_id, not by the dialog key.
                loadViewVanRequestFiles(m_obj_shop_payment_van_request.req_id);
            }
            else
            {
                // In new-request mode the shop comes from the id passed to the constructor.
                m_obj_shop.loadFromDB(m_shop_id);
                ctr_btn_file_add.Visible = true;
                ctr_btn_file_add.Enabled = true;
                ctr_btn_file_del.Visible = true;
                ctr_btn_file_del.Enabled = true;
                ctr_btn_file_down.Visible = false;
                ctr_btn_file_down.Enabled = false;

                ctr_btn_req_save.Visible = true;
                ctr_btn_req_save.Enabled = true;

                // Hiding this group also hides ctr_btn_save and ctr_btn_close, which live inside
                // it.
                ctr_group_proc.Visible = false;
                ctr_group_proc.Enabled = false;

                ctr_btn_view_shop_van_agreement_doc.Enabled = false;        // 신청 요청 후 다운로드 처리

                // 세팅 정보
                m_obj_shop_payment_van_request.reg_company_id = AppCore.Instance.LoginUserCompanyID;
                // The registering company and user are stamped from the current login, so
                // setDlgControlData can show who is making the request.
                m_obj_shop_payment_van_request.reg_company_user_id = AppCore.Instance.LoginUser.m_company_user_id;
                m_obj_shop_payment_van_request.reg_company_user_login_id = AppCore.Instance.LoginUser.m_login_id;
                m_obj_shop_payment_van_request.reg_company_user_name = AppCore.Instance.LoginUser.m_company_user_name;
                // order_reg_num is prefilled from the CEO birthdate, the value that the textbox
                // prompt asks for.
                m_obj_shop_payment_van_request.order_reg_num = m_obj_shop.biz_ceo_birthdate;
                m_obj_shop_payment_van_request.shop_id = m_obj_shop.shop_id;
                m_obj_shop_payment_van_request.biz_num = m_obj_shop.biz_num;
                m_obj_shop_payment_van_request.biz_name = m_obj_shop.biz_name;
                m_obj_shop_payment_van_request.biz_ceo_name = m_obj_shop.biz_ceo_name;
                m_obj_shop_payment_van_request.biz_ceo_gender_type = m_obj_shop.biz_ceo_gender_type;
                m_obj_shop_payment_van_request.biz_type = m_obj_shop.biz_type;
                m_obj_shop_payment_van_request.biz_condition = m_obj_shop.biz_condition;
                m_obj_shop_payment_van_request.address = m_obj_shop.locate_address;
                m_obj_shop_payment_van_request.tel_num = m_obj_shop.tel_num;
                m_obj_shop_payment_van_request.mobile_num = m_obj_shop.mobile_num;
                m_obj_shop_payment_van_request.email = m_obj_shop.biz_email;
                m_obj_shop_payment_van_request.account_bank_name = m_obj_shop.account_bank_name;
                m_obj_shop_payment_van_request.account_num = m_obj_shop.account_num;
                m_obj_shop_payment_van_request.account_person_name = m_obj_shop.account_person_name;
                // New requests always start in processing state 0.
                m_obj_shop_payment_van_request.proc_state = 0;
            }

            setDlgControlData();
        }

        public void loadViewVanRequestFiles(long _req_id)
        {
            try
            {
                // The grid is cleared first, so a failed or empty load leaves an empty grid and
                // not rows from before.
                getGridViewDataSource().Clear();

                // The using block disposes the connection on every return path, including the
                // early ones.
                using (var conn = ModelDBServer.getConnection())
                {
                    // If the connection cannot open, the grid simply stays empty with no message.
                    if (false == conn.openDB()) { return; }

                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("req_id", _req_id);

                    var dt = conn.execDatatableProcedure("ccp_ShopPaymentVanRequestFile_List");
                    // ERROR Response 처리  - 로그인 처리 에러구분
                    if (null == dt){  return; }

                    // The result code and message are read from the same table returned by the
                    // procedure.
                    var rlt = new ObjProcedureResult(0, 0, "");
                    rlt.setResult(dt);

                    // An error is shown only when the code is not OK and a message exists; a
                    // non-OK result with an empty message falls through and the table is still
                    // bound.
                    if (ObjProcedureResult.RESULT_OK != rlt.ResultCode && !string.IsNullOrEmpty(rlt.ResultMessage)) {
                        KnDevexpressFunc.showMessage(rlt.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    setGridViewDataSource(dt);
                }
            }
            catch (Exception e) {
                // Exceptions are passed to AppCore.detectException with both flags false instead
                // of being rethrown.
                AppCore.detectException(e.Message, false, false);
            }
        }

        public void setDlgControlData()
        {
            string reg_comp_info = "";
            // The company is looked up only when its id is above zero; otherwise the box stays
            // blank.
            if (0 < m_obj_shop_payment_van_request.reg_company_id)
            {
                ObjCompany obj_comp = new ObjCompany();
                obj_comp.loadFromDB(m_obj_shop_payment_van_request.reg_company_id);
                reg_comp_info = obj_comp.company_name;
                // Example: name "X" with number "12" gives "X [12]"; an empty number gives just
                // "X".
                reg_comp_info += ("" != obj_comp.company_num) ? " [" + obj_comp.company_num + "]" : "";
            }
            ctr_tbx_reg_company_name.EditValue = reg_comp_info;

            // Built without a check, so empty name and login values display as " []".
            var req_user_info = m_obj_shop_payment_van_request.reg_company_user_name + " [" + m_obj_shop_payment_van_request.reg_company_user_login_id + "]";
            ctr_tbx_reg_company_user_name.EditValue = req_user_info;

            ctr_tbx_shop_name.EditValue = m_obj_shop.shop_name;
            ctr_tbx_order_reg_num.EditValue = m_obj_shop_payment_van_request.order_reg_num;
            ctr_tbx_biz_num.EditValue = m_obj_shop_payment_van_request.biz_num;
            ctr_tbx_biz_name.EditValue = m_obj_shop_payment_van_request.biz_name;
            ctr_tbx_biz_ceo_name.EditValue = m_obj_shop_payment_van_request.biz_ceo_name;
            ctr_tbx_biz_type.EditValue = m_obj_shop_payment_van_request.biz_type;
            ctr_tbx_biz_condition.EditValue = m_obj_shop_payment_van_request.biz_condition;
            ctr_tbx_address.EditValue = m_obj_shop_payment_van_request.address;
            // Numbers are formatted for display; setDlgObjectData strips them again with
            // parseNormalString, so formatting alone does not count as an edit.
            ctr_tbx_tel_num.EditValue = KnUtil.formatTelNumber(m_obj_shop_payment_van_request.tel_num);
            ctr_tbx_mobile_num.EditValue = KnUtil.formatTelNumber(m_obj_shop_payment_van_request.mobile_num);
            ctr_tbx_email.EditValue = m_obj_shop_payment_van_request.email;
            ctr_tbx_account_bank_name.EditValue = m_obj_shop_payment_van_request.account_bank_name;
            ctr_tbx_account_num.EditValue = m_obj_shop_payment_van_request.account_num;
            ctr_tbx_account_person_name.EditValue = m_obj_shop_payment_van_request.account_person_name;

            ctr_tbx_reg_memo.EditValue = m_obj_shop_payment_van_request.reg_memo;

            ctr_tbx_van_login_id.EditValue = m_obj_shop_payment_van_request.login_id;
            ctr_tbx_van_login_pw.EditValue = m_obj_shop_payment_van_request.login_pw;

            // The integer gender is selected by its string key, matching the "0", "1" and "2"
            // items from initView.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_biz_ceo_gender_type, m_obj_shop_payment_van_request.biz_ceo_gender_type.ToString());

            var proc_comp_info = "";
            if (0 < m_obj_shop_payment_van_request.proc_company_id)
            {
                ObjCompany obj_comp = new ObjCompany();
                obj_comp.loadFromDB(m_obj_shop_payment_van_request.proc_company_id);
                proc_comp_info = obj_comp.company_name;
                proc_comp_info += ("" != obj_comp.company_num) ? " [" + obj_comp.company_num + "]" : "";
            }
            ctr_tbx_proc_company_name.EditValue = proc_comp_info;

            var proc_user_info = "";
            // Stays blank until a processing user has been recorded on the request.
            if (0 < m_obj_shop_payment_van_request.proc_company_user_id)
            {
                proc_user_info = m_obj_shop_payment_van_request.proc_company_user_name + " [" + m_obj_shop_payment_van_request.proc_company_user_login_id + "]";
            }
            ctr_tbx_proc_company_user_name.EditValue = proc_user_info;

            // Selects the state by its numeric key, the form used by initDlgControl when it adds
            // items.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_proc_state, m_obj_shop_payment_van_request.proc_state.ToString());
            ctr_tbx_proc_memo.EditValue = m_obj_shop_payment_van_request.proc_memo;
        }

        private void setDlgObjectData()
        {
            // Branches on the request's own req_id: an existing request only takes back the
            // editable shop fields and the processing fields.
            if (0 < m_obj_shop_payment_van_request.req_id)
            {
                // True only when all seven editable shop fields equal the control text; phone
                // numbers are compared after normalizing both sides.
                var str_float_compare_flag =
                    m_obj_shop_payment_van_request.order_reg_num.Equals(ctr_tbx_order_reg_num.Text) &&
                    m_obj_shop_payment_van_request.biz_num.Equals(ctr_tbx_biz_num.Text) &&
                    m_obj_shop_payment_van_request.biz_name.Equals(ctr_tbx_biz_name.Text) &&
                    m_obj_shop_payment_van_request.biz_ceo_name.Equals(ctr_tbx_biz_ceo_name.Text) &&
                    m_obj_shop_payment_van_request.biz_type.Equals(ctr_tbx_biz_type.Text) &&
                    KnUtil.parseNormalString(m_obj_shop_payment_van_request.tel_num).Equals(KnUtil.parseNormalString(ctr_tbx_tel_num.Text)) &&
                    KnUtil.parseNormalString(m_obj_shop_payment_van_request.mobile_num).Equals(KnUtil.parseNormalString(ctr_tbx_mobile_num.Text));

                // Any difference clears shop_agreement_flag, which setDialogData uses to enable
                // the agreement button.
                if (!str_float_compare_flag)
                    m_obj_shop_payment_van_request.shop_agreement_flag = 0;                      // 가맹점 정보 수정

                // Only these seven shop fields are copied back. Condition, address, email,
                // account, gender and request memo keep their loaded values, matching the fields
                // left read-only.
                m_obj_shop_payment_van_request.order_reg_num = ctr_tbx_order_reg_num.Text;
                m_obj_shop_payment_van_request.biz_num = ctr_tbx_biz_num.Text;
                m_obj_shop_payment_van_request.biz_name = ctr_tbx_biz_name.Text;
                m_obj_shop_payment_van_request.biz_ceo_name = ctr_tbx_biz_ceo_name.Text;
                m_obj_shop_payment_van_request.biz_type = ctr_tbx_biz_type.Text;
                m_obj_shop_payment_van_request.tel_num = KnUtil.parseNormalString(ctr_tbx_tel_num.Text);
                m_obj_shop_payment_van_request.mobile_num = KnUtil.parseNormalString(ctr_tbx_mobile_num.Text);

                m_obj_shop_payment_van_request.login_id = ctr_tbx_van_login_id.Text;
                m_obj_shop_payment_van_request.login_pw = ctr_tbx_van_login_pw.Text;

                // The processing state is parsed from the selected combo key.
                m_obj_shop_payment_van_request.proc_state = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_proc_state));

                // The processing company and user are stamped with the current login on every save
                // of an existing request.
                m_obj_shop_payment_van_request.proc_company_id = AppCore.Instance.LoginUserCompanyID;
                m_obj_shop_payment_van_request.proc_company_user_id = AppCore.Instance.LoginUser.m_company_user_id;
                m_obj_shop_payment_van_request.proc_company_user_login_id = AppCore.Instance.LoginUser.m_login_id;
                m_obj_shop_payment_van_request.proc_company_user_name = AppCore.Instance.LoginUser.m_company_user_name;

                m_obj_shop_payment_van_request.proc_memo = ctr_tbx_proc_memo.Text;

                return;
            }

            // For a new request every editable field is copied from the controls.
            m_obj_shop_payment_van_request.order_reg_num = ctr_tbx_order_reg_num.Text;
            m_obj_shop_payment_van_request.biz_num = ctr_tbx_biz_num.Text;
            m_obj_shop_payment_van_request.biz_name = ctr_tbx_biz_name.Text;
            m_obj_shop_payment_van_request.biz_ceo_name = ctr_tbx_biz_ceo_name.Text;
            // The placeholder gender "0" is saved as 0.
            m_obj_shop_payment_van_request.biz_ceo_gender_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_biz_ceo_gender_type));
            m_obj_shop_payment_van_request.biz_type = ctr_tbx_biz_type.Text;
            m_obj_shop_payment_van_request.biz_condition = ctr_tbx_biz_condition.Text;
            m_obj_shop_payment_van_request.address = ctr_tbx_address.Text;
            m_obj_shop_payment_van_request.tel_num = KnUtil.parseNormalString(ctr_tbx_tel_num.Text);
            m_obj_shop_payment_van_request.mobile_num = KnUtil.parseNormalString(ctr_tbx_mobile_num.Text);
            m_obj_shop_payment_van_request.email = ctr_tbx_email.Text;
            m_obj_shop_payment_van_request.account_bank_name = ctr_tbx_account_bank_name.Text;
            m_obj_shop_payment_van_request.account_num = ctr_tbx_account_num.Text;
            m_obj_shop_payment_van_request.account_person_name = ctr_tbx_account_person_name.Text;
            m_obj_shop_payment_van_request.reg_memo = ctr_tbx_reg_memo.Text;
            m_obj_shop_payment_van_request.proc_state = 0;
        }

        /// <summary>
        /// Checks run in order and the first failure shows its message and returns false.
        /// </summary>
        private bool isVailDataToSave()
        {
            if (!ctr_cbx_van_company_id.Properties.Items.ToList()
                .Where(i => i.CheckState == CheckState.Checked)
                .ToList().Any())
            {
                KnDevexpressFunc.showMessage("요청 할 VAN 시스템을 선택 해 주십시오.", MessageBoxIcon.Error);
                return false;
            }

            // Reads the object's account number, so in existing-request mode the loaded account is
            // checked, since that field is not copied back there.
            if (!KnUtil.isAvailableWithdrawAccount(m_obj_shop_payment_van_request.account_num))
            {
                KnDevexpressFunc.showMessage("출금계좌를 확인하세요.", MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends every row of the attachment table under the given request id.
        /// </summary>
        private bool fileUpload(long _req_id)
        {
            var dt = getGridViewDataSource();
            // Returns true without uploading when there is no table or the request id is zero or
            // less.
            if (null == dt || 0 >= _req_id) { return true; }

            int file_seq = 0;
            foreach (DataRow row in dt.Rows)
            {
                ObjShopPaymentVanRequestFile obj_file = new ObjShopPaymentVanRequestFile();
                obj_file.setObj(row);
                obj_file.req_id = _req_id;
                // file_id follows table order from 0: three rows get 0, 1 and 2, and the counter
                // restarts on each call.
                obj_file.file_id = file_seq++;

                // Rows are sent one by one; an exception thrown here rises to objectSave's catch.
                obj_file.saveToWeb();
            }

            return true;
        }
        #endregion

        private void ctr_btn_view_shop_van_agreement_doc_Click(object sender, EventArgs e)
        {
            // Opens the agreement dialog modally for the request's shop and provider.
            var dlg = new FormDlgShopPaymentVanCompanyAgreement(this, m_obj_shop_payment_van_request.shop_id, m_obj_shop_payment_van_request.req_van_company_id);
            dlg.ShowDialog();
        }

        private void ctr_btn_van_nice_calvezo_store_reg_Click(object sender, EventArgs e)
        {
            if (null == m_obj_shop_payment_van_request) { return; }
            // Allowed only when the request's provider id equals 10; otherwise an information
            // message is shown and nothing is sent.
            if (m_obj_shop_payment_van_request.req_van_company_id != 10){
                KnDevexpressFunc.showMessage("나이스 요청한 경우만 사용 가능한 기능입니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int req_shop_id = m_obj_shop.shop_id;
            int req_van_id = m_obj_shop_payment_van_request.req_van_company_id;
            // Hyphens are removed; the plain number and a reformatted copy are both passed on.
            string req_biz_num = m_obj_shop_payment_van_request.biz_num.Replace("-", "");
            string req_biz_num_hifen = KnUtil.formatBizNum(m_obj_shop_payment_van_request.biz_num.Replace("-", ""));
            string req_biz_name = m_obj_shop_payment_van_request.biz_name;
            string req_biz_ceo_name = m_obj_shop_payment_van_request.biz_ceo_name;

            ObjVanNiceCalvezoRequestForDeliveryReg obj_nice_reg = new ObjVanNiceCalvezoRequestForDeliveryReg();

            // loadFromApiInfo must succeed before the request is sent; its failure branch picks
            // the first non-empty message below.
            if (obj_nice_reg.loadFromApiInfo(req_shop_id, req_van_id))
            {
                if (obj_nice_reg.requestDeliveryReg(req_biz_num, req_biz_num_hifen, req_biz_name, req_biz_ceo_name))
                {
                    // The outcome is stored with the helper's last error code. A null DB result
                    // shows nothing, and a failed one shows its message only when the message is
                    // non-empty.
                    var rlt_db = obj_nice_reg.saveResultToDB(req_shop_id, req_van_id, obj_nice_reg.getLastErrorCode());
                    if (null != rlt_db)
                    {
                        if (rlt_db.ResultCode == ObjProcedureResult.RESULT_OK){
                            KnDevexpressFunc.showMessage(obj_nice_reg.getLastErrorMessage(), "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (0 < rlt_db.ResultMessage.Length){
                            KnDevexpressFunc.showMessage(rlt_db.ResultMessage, "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage(obj_nice_reg.getLastErrorMessage(), "에러", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Message priority: the API message, then the helper's last error, then a fixed
                // network text.
                if (0 < obj_nice_reg.m_req_api_msg.Length){
                    KnDevexpressFunc.showMessage(obj_nice_reg.m_req_api_msg, "에러", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (0 < obj_nice_reg.getLastErrorMessage().Length){
                    KnDevexpressFunc.showMessage(obj_nice_reg.getLastErrorMessage(), "에러", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else{
                    KnDevexpressFunc.showMessage("네트워크 통신 중 알수 없는 에러가 반환 되었습니다. 잠시 후 다시 시도 해 주십시오.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void ctr_tbx_account_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps digits and backspace; any other key is marked handled and is not typed.
            if (!char.IsDigit(e.KeyChar)){
                if (!e.KeyChar.Equals(Convert.ToChar(Keys.Back))){
                    e.Handled = true;
                }
            }

        }

        private void ctr_cbx_van_company_id_EditValueChanged(object sender, EventArgs e)
        {
            // Existing requests keep their attachments when the checklist changes.
            if (m_load_object_key > 0) { return; }

            // In new-request mode any change to the checked providers clears the attachment rows,
            // so files must be added after the providers are chosen.
            var dt = getGridViewDataSource();
            dt.Clear();
            // Rebinding applies the schema again to the emptied table.
            setGridViewDataSource(dt);
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ReadOnly and visibility set here are only starting values;
        /// initControlAuthority and setDialogData override them at runtime, for example the
        /// ReadOnly state of ctr_cbx_proc_state.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_reg_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_reg_company_user_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_order_reg_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_ceo_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_type = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_condition = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_mobile_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_account_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_account_bank_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_file_down = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_file_del = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_file_add = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_proc_company_user_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_proc_company_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_group_proc = new DevExpress.XtraEditors.GroupControl();
            this.ctr_cbx_proc_state = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_van_login_pw = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_van_nice_calvezo_store_reg = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_van_login_id = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_proc_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_biz_ceo_gender_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_view_shop_van_agreement_doc = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_req_save = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_cbx_van_company_id = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company_user_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_reg_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_condition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_mobile_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_company_user_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_proc)).BeginInit();
            this.ctr_group_proc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_proc_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_login_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_login_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_biz_ceo_gender_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_van_company_id.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.Options.UseTextOptions = true;
            this.labelControl60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl60.Location = new System.Drawing.Point(6, 6);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(100, 20);
            this.labelControl60.TabIndex = 101;
            this.labelControl60.Text = "대리점";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(6, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "상점명";
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(108, 28);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.AllowFocused = false;
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_shop_name.TabIndex = 2;
            // 
            // ctr_tbx_reg_company_name
            // 
            this.ctr_tbx_reg_company_name.Location = new System.Drawing.Point(108, 6);
            this.ctr_tbx_reg_company_name.Name = "ctr_tbx_reg_company_name";
            this.ctr_tbx_reg_company_name.Properties.AllowFocused = false;
            this.ctr_tbx_reg_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_reg_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_reg_company_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_reg_company_name.TabIndex = 0;
            // 
            // ctr_tbx_reg_company_user_name
            // 
            this.ctr_tbx_reg_company_user_name.Location = new System.Drawing.Point(434, 6);
            this.ctr_tbx_reg_company_user_name.Name = "ctr_tbx_reg_company_user_name";
            this.ctr_tbx_reg_company_user_name.Properties.AllowFocused = false;
            this.ctr_tbx_reg_company_user_name.Properties.AutoHeight = false;
            this.ctr_tbx_reg_company_user_name.Properties.ReadOnly = true;
            this.ctr_tbx_reg_company_user_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_reg_company_user_name.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(332, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 20);
            this.labelControl2.TabIndex = 100;
            this.labelControl2.Text = "요청사용자";
            // 
            // ctr_tbx_order_reg_num
            // 
            this.ctr_tbx_order_reg_num.Location = new System.Drawing.Point(434, 28);
            this.ctr_tbx_order_reg_num.Name = "ctr_tbx_order_reg_num";
            this.ctr_tbx_order_reg_num.Properties.AutoHeight = false;
            this.ctr_tbx_order_reg_num.Properties.NullValuePrompt = "※ 대표자 생년월일 입력";
            this.ctr_tbx_order_reg_num.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_order_reg_num.Size = new System.Drawing.Size(157, 20);
            this.ctr_tbx_order_reg_num.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(332, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 20);
            this.labelControl3.TabIndex = 100;
            this.labelControl3.Text = "생년월일";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.labelControl33.Appearance.Options.UseBackColor = true;
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl33.Location = new System.Drawing.Point(6, 53);
            this.labelControl33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(646, 20);
            this.labelControl33.TabIndex = 102;
            this.labelControl33.Text = "※ 아래 등록요청 정보를 정확하게 기입하여 주세요. ( 신청 이후 상점 로그인 시 동의 절차 필요 )";
            // 
            // ctr_tbx_biz_num
            // 
            this.ctr_tbx_biz_num.Location = new System.Drawing.Point(108, 97);
            this.ctr_tbx_biz_num.Name = "ctr_tbx_biz_num";
            this.ctr_tbx_biz_num.Properties.AutoHeight = false;
            this.ctr_tbx_biz_num.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_biz_num.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(6, 97);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 100;
            this.labelControl4.Text = "사업자번호";
            // 
            // ctr_tbx_biz_name
            // 
            this.ctr_tbx_biz_name.Location = new System.Drawing.Point(108, 119);
            this.ctr_tbx_biz_name.Name = "ctr_tbx_biz_name";
            this.ctr_tbx_biz_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_biz_name.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(6, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 20);
            this.labelControl5.TabIndex = 100;
            this.labelControl5.Text = "상호명";
            // 
            // ctr_tbx_biz_ceo_name
            // 
            this.ctr_tbx_biz_ceo_name.Location = new System.Drawing.Point(108, 141);
            this.ctr_tbx_biz_ceo_name.Name = "ctr_tbx_biz_ceo_name";
            this.ctr_tbx_biz_ceo_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_biz_ceo_name.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(6, 141);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 20);
            this.labelControl6.TabIndex = 100;
            this.labelControl6.Text = "대표자명";
            // 
            // ctr_tbx_biz_type
            // 
            this.ctr_tbx_biz_type.Location = new System.Drawing.Point(108, 163);
            this.ctr_tbx_biz_type.Name = "ctr_tbx_biz_type";
            this.ctr_tbx_biz_type.Properties.AutoHeight = false;
            this.ctr_tbx_biz_type.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_biz_type.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(6, 163);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 20);
            this.labelControl7.TabIndex = 100;
            this.labelControl7.Text = "업종";
            // 
            // ctr_tbx_biz_condition
            // 
            this.ctr_tbx_biz_condition.Location = new System.Drawing.Point(108, 185);
            this.ctr_tbx_biz_condition.Name = "ctr_tbx_biz_condition";
            this.ctr_tbx_biz_condition.Properties.AutoHeight = false;
            this.ctr_tbx_biz_condition.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_biz_condition.TabIndex = 8;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(6, 185);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 20);
            this.labelControl8.TabIndex = 100;
            this.labelControl8.Text = "업태";
            // 
            // ctr_tbx_address
            // 
            this.ctr_tbx_address.Location = new System.Drawing.Point(108, 207);
            this.ctr_tbx_address.Name = "ctr_tbx_address";
            this.ctr_tbx_address.Properties.AutoHeight = false;
            this.ctr_tbx_address.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_address.TabIndex = 9;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(6, 207);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 20);
            this.labelControl9.TabIndex = 100;
            this.labelControl9.Text = "주소";
            // 
            // ctr_tbx_tel_num
            // 
            this.ctr_tbx_tel_num.Location = new System.Drawing.Point(108, 229);
            this.ctr_tbx_tel_num.Name = "ctr_tbx_tel_num";
            this.ctr_tbx_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_tel_num.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_tel_num.TabIndex = 10;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(6, 229);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 20);
            this.labelControl10.TabIndex = 100;
            this.labelControl10.Text = "전화번호";
            // 
            // ctr_tbx_mobile_num
            // 
            this.ctr_tbx_mobile_num.Location = new System.Drawing.Point(434, 97);
            this.ctr_tbx_mobile_num.Name = "ctr_tbx_mobile_num";
            this.ctr_tbx_mobile_num.Properties.AutoHeight = false;
            this.ctr_tbx_mobile_num.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_mobile_num.TabIndex = 11;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(332, 97);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 20);
            this.labelControl11.TabIndex = 100;
            this.labelControl11.Text = "휴대폰번호";
            // 
            // ctr_tbx_email
            // 
            this.ctr_tbx_email.Location = new System.Drawing.Point(434, 119);
            this.ctr_tbx_email.Name = "ctr_tbx_email";
            this.ctr_tbx_email.Properties.AutoHeight = false;
            this.ctr_tbx_email.Properties.NullValuePrompt = "※ 세금계산서 발급 시 필수";
            this.ctr_tbx_email.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_email.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_email.TabIndex = 12;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(332, 119);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 20);
            this.labelControl12.TabIndex = 100;
            this.labelControl12.Text = "사업자 이메일";
            // 
            // ctr_tbx_account_person_name
            // 
            this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(434, 185);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_account_person_name.TabIndex = 15;
            // 
            // ctr_tbx_account_num
            // 
            this.ctr_tbx_account_num.Location = new System.Drawing.Point(434, 163);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_account_num.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_account_num.TabIndex = 14;
            this.ctr_tbx_account_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_account_num_KeyPress);
            // 
            // ctr_tbx_account_bank_name
            // 
            this.ctr_tbx_account_bank_name.Location = new System.Drawing.Point(434, 141);
            this.ctr_tbx_account_bank_name.Name = "ctr_tbx_account_bank_name";
            this.ctr_tbx_account_bank_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_bank_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_account_bank_name.TabIndex = 13;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(332, 184);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(100, 20);
            this.labelControl19.TabIndex = 106;
            this.labelControl19.Text = "예금주";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(332, 162);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(100, 20);
            this.labelControl18.TabIndex = 107;
            this.labelControl18.Text = "출금계좌";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(332, 140);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(100, 20);
            this.labelControl17.TabIndex = 108;
            this.labelControl17.Text = "출금은행";
            // 
            // ctr_tbx_reg_memo
            // 
            this.ctr_tbx_reg_memo.Location = new System.Drawing.Point(434, 207);
            this.ctr_tbx_reg_memo.Name = "ctr_tbx_reg_memo";
            this.ctr_tbx_reg_memo.Size = new System.Drawing.Size(218, 42);
            this.ctr_tbx_reg_memo.TabIndex = 16;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(332, 207);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(100, 42);
            this.labelControl14.TabIndex = 122;
            this.labelControl14.Text = "요청메모";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(285, 73);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(105, 38);
            this.ctr_btn_save.TabIndex = 17;
            this.ctr_btn_save.Text = "내용저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(391, 73);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(105, 38);
            this.ctr_btn_close.TabIndex = 18;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.ctr_btn_file_down);
            this.groupControl1.Controls.Add(this.ctr_btn_file_del);
            this.groupControl1.Controls.Add(this.ctr_btn_file_add);
            this.groupControl1.Location = new System.Drawing.Point(6, 255);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(646, 254);
            this.groupControl1.TabIndex = 125;
            this.groupControl1.Text = "첨부자료";
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(5, 48);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(636, 201);
            this.gridControl.TabIndex = 3;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            // 
            // ctr_btn_file_down
            // 
            this.ctr_btn_file_down.AllowFocus = false;
            this.ctr_btn_file_down.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.movedown_16x16;
            this.ctr_btn_file_down.Location = new System.Drawing.Point(486, 22);
            this.ctr_btn_file_down.Name = "ctr_btn_file_down";
            this.ctr_btn_file_down.Size = new System.Drawing.Size(155, 22);
            this.ctr_btn_file_down.TabIndex = 2;
            this.ctr_btn_file_down.Text = "첨부파일 다운로드";
            this.ctr_btn_file_down.Click += new System.EventHandler(this.ctr_btn_file_down_Click);
            // 
            // ctr_btn_file_del
            // 
            this.ctr_btn_file_del.AllowFocus = false;
            this.ctr_btn_file_del.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_file_del.Location = new System.Drawing.Point(165, 22);
            this.ctr_btn_file_del.Name = "ctr_btn_file_del";
            this.ctr_btn_file_del.Size = new System.Drawing.Size(155, 22);
            this.ctr_btn_file_del.TabIndex = 1;
            this.ctr_btn_file_del.Text = "첨부파일 제거";
            this.ctr_btn_file_del.Click += new System.EventHandler(this.ctr_btn_file_del_Click);
            // 
            // ctr_btn_file_add
            // 
            this.ctr_btn_file_add.AllowFocus = false;
            this.ctr_btn_file_add.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_file_add.Location = new System.Drawing.Point(5, 22);
            this.ctr_btn_file_add.Name = "ctr_btn_file_add";
            this.ctr_btn_file_add.Size = new System.Drawing.Size(155, 22);
            this.ctr_btn_file_add.TabIndex = 0;
            this.ctr_btn_file_add.Text = "첨부파일 추가";
            this.ctr_btn_file_add.Click += new System.EventHandler(this.ctr_btn_file_add_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // labelControl78
            // 
            this.labelControl78.Appearance.Options.UseTextOptions = true;
            this.labelControl78.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl78.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl78.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl78.Location = new System.Drawing.Point(285, 51);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(76, 20);
            this.labelControl78.TabIndex = 127;
            this.labelControl78.Text = "처리상태";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(285, 29);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(76, 20);
            this.labelControl13.TabIndex = 129;
            this.labelControl13.Text = "처리자명";
            // 
            // ctr_tbx_proc_company_user_name
            // 
            this.ctr_tbx_proc_company_user_name.Location = new System.Drawing.Point(362, 29);
            this.ctr_tbx_proc_company_user_name.Name = "ctr_tbx_proc_company_user_name";
            this.ctr_tbx_proc_company_user_name.Properties.AllowFocused = false;
            this.ctr_tbx_proc_company_user_name.Properties.AutoHeight = false;
            this.ctr_tbx_proc_company_user_name.Properties.ReadOnly = true;
            this.ctr_tbx_proc_company_user_name.Size = new System.Drawing.Size(134, 20);
            this.ctr_tbx_proc_company_user_name.TabIndex = 1;
            // 
            // ctr_tbx_proc_company_name
            // 
            this.ctr_tbx_proc_company_name.Location = new System.Drawing.Point(82, 29);
            this.ctr_tbx_proc_company_name.Name = "ctr_tbx_proc_company_name";
            this.ctr_tbx_proc_company_name.Properties.AllowFocused = false;
            this.ctr_tbx_proc_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_proc_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_proc_company_name.Size = new System.Drawing.Size(199, 20);
            this.ctr_tbx_proc_company_name.TabIndex = 0;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(5, 29);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(76, 20);
            this.labelControl15.TabIndex = 129;
            this.labelControl15.Text = "처리대리점";
            // 
            // ctr_group_proc
            // 
            this.ctr_group_proc.Controls.Add(this.ctr_cbx_proc_state);
            this.ctr_group_proc.Controls.Add(this.ctr_tbx_van_login_pw);
            this.ctr_group_proc.Controls.Add(this.ctr_btn_van_nice_calvezo_store_reg);
            this.ctr_group_proc.Controls.Add(this.labelControl21);
            this.ctr_group_proc.Controls.Add(this.ctr_tbx_van_login_id);
            this.ctr_group_proc.Controls.Add(this.labelControl15);
            this.ctr_group_proc.Controls.Add(this.labelControl78);
            this.ctr_group_proc.Controls.Add(this.ctr_tbx_proc_company_user_name);
            this.ctr_group_proc.Controls.Add(this.ctr_tbx_proc_company_name);
            this.ctr_group_proc.Controls.Add(this.ctr_tbx_proc_memo);
            this.ctr_group_proc.Controls.Add(this.labelControl13);
            this.ctr_group_proc.Controls.Add(this.ctr_btn_save);
            this.ctr_group_proc.Controls.Add(this.labelControl16);
            this.ctr_group_proc.Controls.Add(this.ctr_btn_close);
            this.ctr_group_proc.Location = new System.Drawing.Point(151, 508);
            this.ctr_group_proc.Name = "ctr_group_proc";
            this.ctr_group_proc.ShowCaption = false;
            this.ctr_group_proc.Size = new System.Drawing.Size(501, 116);
            this.ctr_group_proc.TabIndex = 130;
            this.ctr_group_proc.Text = "groupControl2";
            // 
            // ctr_cbx_proc_state
            // 
            this.ctr_cbx_proc_state.Location = new System.Drawing.Point(362, 51);
            this.ctr_cbx_proc_state.Name = "ctr_cbx_proc_state";
            this.ctr_cbx_proc_state.Properties.Appearance.Font = new System.Drawing.Font("GulimChe", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_proc_state.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_proc_state.Properties.AutoHeight = false;
            this.ctr_cbx_proc_state.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_proc_state.Properties.ReadOnly = true;
            this.ctr_cbx_proc_state.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_proc_state.Size = new System.Drawing.Size(134, 20);
            this.ctr_cbx_proc_state.TabIndex = 136;
            // 
            // ctr_tbx_van_login_pw
            // 
            this.ctr_tbx_van_login_pw.Location = new System.Drawing.Point(182, 5);
            this.ctr_tbx_van_login_pw.Name = "ctr_tbx_van_login_pw";
            this.ctr_tbx_van_login_pw.Properties.AllowFocused = false;
            this.ctr_tbx_van_login_pw.Properties.AutoHeight = false;
            this.ctr_tbx_van_login_pw.Properties.NullValuePrompt = "PW";
            this.ctr_tbx_van_login_pw.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_van_login_pw.Size = new System.Drawing.Size(99, 20);
            this.ctr_tbx_van_login_pw.TabIndex = 135;
            // 
            // ctr_btn_van_nice_calvezo_store_reg
            // 
            this.ctr_btn_van_nice_calvezo_store_reg.AllowFocus = false;
            this.ctr_btn_van_nice_calvezo_store_reg.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_list_16x16;
            this.ctr_btn_van_nice_calvezo_store_reg.Location = new System.Drawing.Point(285, 5);
            this.ctr_btn_van_nice_calvezo_store_reg.Name = "ctr_btn_van_nice_calvezo_store_reg";
            this.ctr_btn_van_nice_calvezo_store_reg.Size = new System.Drawing.Size(211, 20);
            this.ctr_btn_van_nice_calvezo_store_reg.TabIndex = 134;
            this.ctr_btn_van_nice_calvezo_store_reg.Text = "배달대행 계약서 등록 간소화";
            this.ctr_btn_van_nice_calvezo_store_reg.Click += new System.EventHandler(this.ctr_btn_van_nice_calvezo_store_reg_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.labelControl21.Appearance.Options.UseBackColor = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(5, 5);
            this.labelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(76, 20);
            this.labelControl21.TabIndex = 133;
            this.labelControl21.Text = "상점TID";
            // 
            // ctr_tbx_van_login_id
            // 
            this.ctr_tbx_van_login_id.Location = new System.Drawing.Point(82, 5);
            this.ctr_tbx_van_login_id.Name = "ctr_tbx_van_login_id";
            this.ctr_tbx_van_login_id.Properties.AllowFocused = false;
            this.ctr_tbx_van_login_id.Properties.AutoHeight = false;
            this.ctr_tbx_van_login_id.Properties.NullValuePrompt = "ID";
            this.ctr_tbx_van_login_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_van_login_id.Size = new System.Drawing.Size(99, 20);
            this.ctr_tbx_van_login_id.TabIndex = 130;
            // 
            // ctr_tbx_proc_memo
            // 
            this.ctr_tbx_proc_memo.Location = new System.Drawing.Point(82, 51);
            this.ctr_tbx_proc_memo.Name = "ctr_tbx_proc_memo";
            this.ctr_tbx_proc_memo.Size = new System.Drawing.Size(199, 60);
            this.ctr_tbx_proc_memo.TabIndex = 16;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(5, 51);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(76, 60);
            this.labelControl16.TabIndex = 122;
            this.labelControl16.Text = "처리메모";
            // 
            // ctr_cbx_biz_ceo_gender_type
            // 
            this.ctr_cbx_biz_ceo_gender_type.Location = new System.Drawing.Point(592, 28);
            this.ctr_cbx_biz_ceo_gender_type.Name = "ctr_cbx_biz_ceo_gender_type";
            this.ctr_cbx_biz_ceo_gender_type.Properties.AutoHeight = false;
            this.ctr_cbx_biz_ceo_gender_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_biz_ceo_gender_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_biz_ceo_gender_type.Size = new System.Drawing.Size(60, 20);
            this.ctr_cbx_biz_ceo_gender_type.TabIndex = 131;
            // 
            // ctr_btn_view_shop_van_agreement_doc
            // 
            this.ctr_btn_view_shop_van_agreement_doc.AllowFocus = false;
            this.ctr_btn_view_shop_van_agreement_doc.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.handtool_16x16;
            this.ctr_btn_view_shop_van_agreement_doc.Location = new System.Drawing.Point(5, 60);
            this.ctr_btn_view_shop_van_agreement_doc.Name = "ctr_btn_view_shop_van_agreement_doc";
            this.ctr_btn_view_shop_van_agreement_doc.Size = new System.Drawing.Size(136, 51);
            this.ctr_btn_view_shop_van_agreement_doc.TabIndex = 4;
            this.ctr_btn_view_shop_van_agreement_doc.Text = "상점 이용동의서\r\n확인 하기";
            this.ctr_btn_view_shop_van_agreement_doc.Click += new System.EventHandler(this.ctr_btn_view_shop_van_agreement_doc_Click);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl22.Location = new System.Drawing.Point(6, 75);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(100, 20);
            this.labelControl22.TabIndex = 134;
            this.labelControl22.Text = "요청 VAN";
            // 
            // ctr_btn_req_save
            // 
            this.ctr_btn_req_save.AllowFocus = false;
            this.ctr_btn_req_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_req_save.Location = new System.Drawing.Point(5, 5);
            this.ctr_btn_req_save.Name = "ctr_btn_req_save";
            this.ctr_btn_req_save.Size = new System.Drawing.Size(136, 51);
            this.ctr_btn_req_save.TabIndex = 134;
            this.ctr_btn_req_save.Text = "등록 요청";
            this.ctr_btn_req_save.Click += new System.EventHandler(this.ctr_btn_req_save_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ctr_btn_req_save);
            this.groupControl2.Controls.Add(this.ctr_btn_view_shop_van_agreement_doc);
            this.groupControl2.Location = new System.Drawing.Point(6, 508);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(146, 116);
            this.groupControl2.TabIndex = 136;
            this.groupControl2.Text = "groupControl2";
            // 
            // ctr_cbx_van_company_id
            // 
            this.ctr_cbx_van_company_id.Location = new System.Drawing.Point(108, 75);
            this.ctr_cbx_van_company_id.Name = "ctr_cbx_van_company_id";
            this.ctr_cbx_van_company_id.Properties.AutoHeight = false;
            this.ctr_cbx_van_company_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_van_company_id.Properties.NullValuePrompt = "VAN사를 선택해주세요.";
            this.ctr_cbx_van_company_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_cbx_van_company_id.Properties.SelectAllItemCaption = "전체선택";
            this.ctr_cbx_van_company_id.Size = new System.Drawing.Size(218, 20);
            this.ctr_cbx_van_company_id.TabIndex = 135;
            this.ctr_cbx_van_company_id.EditValueChanged += new System.EventHandler(this.ctr_cbx_van_company_id_EditValueChanged);
            // 
            // FormDlgShopVanRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 630);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.ctr_cbx_biz_ceo_gender_type);
            this.Controls.Add(this.ctr_group_proc);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ctr_tbx_reg_memo);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.ctr_tbx_account_person_name);
            this.Controls.Add(this.ctr_tbx_account_num);
            this.Controls.Add(this.ctr_tbx_account_bank_name);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.labelControl60);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_tbx_reg_company_name);
            this.Controls.Add(this.ctr_tbx_email);
            this.Controls.Add(this.ctr_tbx_mobile_num);
            this.Controls.Add(this.ctr_tbx_tel_num);
            this.Controls.Add(this.ctr_tbx_address);
            this.Controls.Add(this.ctr_tbx_biz_condition);
            this.Controls.Add(this.ctr_tbx_biz_type);
            this.Controls.Add(this.ctr_tbx_biz_ceo_name);
            this.Controls.Add(this.ctr_tbx_biz_name);
            this.Controls.Add(this.ctr_tbx_biz_num);
            this.Controls.Add(this.ctr_tbx_order_reg_num);
            this.Controls.Add(this.ctr_tbx_reg_company_user_name);
            this.Controls.Add(this.ctr_tbx_shop_name);
            this.Controls.Add(this.ctr_cbx_van_company_id);
            this.Name = "FormDlgShopVanRequest";
            this.Text = "카드사(VAN) 등록요청";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company_user_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_reg_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_condition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_mobile_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_company_user_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_proc)).EndInit();
            this.ctr_group_proc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_proc_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_login_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_login_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_biz_ceo_gender_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_van_company_id.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_company_user_name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_reg_num;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_num;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_name;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_name;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_type;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_condition;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_address;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_tel_num;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_mobile_num;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_email;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_person_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_bank_name;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_reg_memo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        /// <summary>
        /// Placed inside ctr_group_proc, so it is visible only in existing-request mode.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_file_del;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_file_add;
        /// <summary>
        /// Its DataSource is cast to DataTable in getGridViewDataSource, so only a DataTable may be
        /// bound here.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_file_down;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_proc_company_user_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_proc_company_name;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        /// <summary>
        /// Holds the processing fields, the van login boxes and the save and close buttons;
        /// setDialogData shows it only for existing requests.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl ctr_group_proc;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_proc_memo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_biz_ceo_gender_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_van_login_id;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_view_shop_van_agreement_doc;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_req_save;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_van_nice_calvezo_store_reg;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_van_login_pw;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_proc_state;
        /// <summary>
        /// Each item's Value is parsed as the provider id when saving, and its Description labels
        /// that provider's result line.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit ctr_cbx_van_company_id;

        #endregion
    }
}
