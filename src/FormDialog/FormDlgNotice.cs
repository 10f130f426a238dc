/*
 * Edits or creates a single notice record in a dialog, and lets the user pick which company, shop
 * or driver it targets. The constructor loads the record by key; the Load handler then fills the
 * combos and chooses view/edit mode when the loaded id is positive, or new-entry mode otherwise.
 * The three selection fields hold the current company, shop and driver picks; picking a shop or
 * driver also moves the company selection to that object's company. On save, control values and
 * selections are copied into the notice object, validated, and written through saveToDB, and the
 * dialog closes with OK only when the result code is positive.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.FormPopup;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Diagnostics;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgNotice : FormDlgBase
    {
        /// <summary>
        /// Holds the record being edited; it is loaded in the constructor, filled by
        /// setDataFromControl, and saved from the save button.
        /// </summary>
        ObjNoticeBoard m_obj_notice_board = new ObjNoticeBoard();
        /// <summary>
        /// Target type passed by the caller; it is only used to preselect the target combo when a
        /// new notice is being written.
        /// </summary>
        ObjNoticeBoard.TARGET_TYPE m_target_type;

        /// <summary>
        /// Current company pick. SelectCompany reloads it in place, and setDataFromControl reads
        /// its company_id for both target_company_id and, for company notices, target_id.
        /// </summary>
        ObjCompany m_obj_selected_company = new ObjCompany();
        /// <summary>
        /// Current driver pick. SelectDriver reloads or resets it, and its driver_id becomes
        /// target_id for driver notices.
        /// </summary>
        ObjDriver m_obj_selected_driver = new ObjDriver();
        /// <summary>
        /// Current shop pick. It is filled from the database by SelectShop or from a popup row by
        /// setOrderShopObject, and its shop_id becomes target_id for shop notices.
        /// </summary>
        ObjShop m_obj_selected_shop = new ObjShop();

        /// <summary>
        /// 대상 공지 등록
        /// </summary>
        /// <param name="_parent"></param>
        /// <param name="_obj_key">공지 ID</param>
        /// <param name="_target_type">공지 생성시에만 적용됨</param>
        public FormDlgNotice(Form _parent, long _obj_key = 0, ObjNoticeBoard.TARGET_TYPE _target_type = ObjNoticeBoard.TARGET_TYPE.NONE)
        {
            // The designer controls must exist before setBaseFormData and the centering call touch
            // the form.
            InitializeComponent();

            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.NOTICE_ADD, false);

            KnUtil.setDlgLocationParentCenter(_parent, this);

            m_target_type = _target_type;

            // With the default key of 0 the load is still made, and FormDlgNotice_Load treats a
            // non-positive nid as a new notice.
            m_obj_notice_board.loadFromDB(_obj_key);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to Cancel before closing tells the caller nothing was saved.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void FormDlgNotice_Load(object sender, EventArgs e)
        {
            //등록 상태
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_type, ((int)ObjNoticeBoard.STATE_CODE.WAIT).ToString(), ObjNoticeBoard.getNoticeStateString((int)ObjNoticeBoard.STATE_CODE.WAIT));
            // The state items are added in the order WAIT, VALID, DELETE, and each key is the
            // enum's integer as a string, so ComboBoxSetSelectByKey can later match on
            // state_cd.ToString().
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_type, ((int)ObjNoticeBoard.STATE_CODE.VALID).ToString(), ObjNoticeBoard.getNoticeStateString((int)ObjNoticeBoard.STATE_CODE.VALID));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_type, ((int)ObjNoticeBoard.STATE_CODE.DELETE).ToString(), ObjNoticeBoard.getNoticeStateString((int)ObjNoticeBoard.STATE_CODE.DELETE));

            //공지 구분
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_ADD))
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_target_type_cd, ((int)ObjNoticeBoard.TARGET_TYPE.COMPANY).ToString(), ObjNoticeBoard.getNoticeTargetTypeString((int)ObjNoticeBoard.TARGET_TYPE.COMPANY) + " 공지");
            // Each target type is offered only if the login user holds the matching add authority,
            // so the combo may contain one, two or three entries.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_ADD))
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_target_type_cd, ((int)ObjNoticeBoard.TARGET_TYPE.SHOP).ToString(), ObjNoticeBoard.getNoticeTargetTypeString((int)ObjNoticeBoard.TARGET_TYPE.SHOP) + " 공지");
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_ADD))
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_target_type_cd, ((int)ObjNoticeBoard.TARGET_TYPE.DRIVER).ToString(), ObjNoticeBoard.getNoticeTargetTypeString((int)ObjNoticeBoard.TARGET_TYPE.DRIVER) + " 공지");

            // A positive nid means the constructor found an existing record, so the form shows it;
            // otherwise it prepares a blank notice.
            if (0 < m_obj_notice_board.nid)
            {//공지 조회
                // The target type of a saved notice cannot be changed, so the combo is locked
                // before its value is set.
                ctr_cbx_target_type_cd.ReadOnly = true;

                // Selecting an item raises SelectedIndexChanged. The designer wires this combo to
                // the same handler as the target combo, so the target handler runs here as well.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_type, m_obj_notice_board.state_cd.ToString());
                // The handler triggered here may call SelectCompany(0) for shop and driver types.
                // That is why the switch below runs afterwards, so it can restore the stored
                // targets.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_target_type_cd, m_obj_notice_board.target_type_cd.ToString());

                //등록 대리점 
                ObjCompany obj_company = new ObjCompany();
                // This loads the company that wrote the notice, which is separate from the target
                // company shown in the selection box.
                obj_company.loadFromDB(m_obj_notice_board.company_id);
                ctr_tbx_reg_company.Text = obj_company.company_name;

                ctr_tbx_reg_user.Text = string.Format("{0} [{1}]", m_obj_notice_board.reg_user_login_id, m_obj_notice_board.reg_user_name);
                // The registration time is assigned through the TimeEdit's Time property. The
                // field is read-only, so this value is only shown and never read back on save.
                ctr_dte_reg_datetime.Time = m_obj_notice_board.reg_datetime;

                ctr_dte_show_begin_datetime.EditValue = m_obj_notice_board.show_begin_datetime;
                ctr_dte_show_end_datetime.EditValue = m_obj_notice_board.show_end_datetime;

                // This rebuilds the selection objects from the stored ids, so a later save writes
                // back the same targets unless the user changes them.
                switch ((ObjNoticeBoard.TARGET_TYPE)m_obj_notice_board.target_type_cd)
                {
                    case ObjNoticeBoard.TARGET_TYPE.COMPANY:
                        {
                            SelectCompany(m_obj_notice_board.target_id);
                        }
                        break;
                    case ObjNoticeBoard.TARGET_TYPE.SHOP:
                        {
                            // SelectShop moves the company to the shop's own company. The
                            // following SelectCompany call then overrides that with the stored
                            // target_company_id, so the stored value wins.
                            SelectShop(m_obj_notice_board.target_id);
                            SelectCompany(m_obj_notice_board.target_company_id);
                        }
                        break;
                    case ObjNoticeBoard.TARGET_TYPE.DRIVER:
                        {
                            // The same order applies as for shops: the driver sets the company
                            // first, and the stored target_company_id is applied last.
                            SelectDriver(m_obj_notice_board.target_id);
                            SelectCompany(m_obj_notice_board.target_company_id);
                        }
                        break;
                }

                ctr_tbx_notice_head.Text = m_obj_notice_board.notice_head;
                ctr_tbx_notice_body.Text = m_obj_notice_board.notice_body;

                // Deleter and deletion time are filled only for deleted notices; for other states
                // those read-only fields stay empty.
                if ((int)ObjNoticeBoard.STATE_CODE.DELETE == m_obj_notice_board.state_cd)
                {
                    ctr_tbx_del_user.Text = string.Format("{0} [{1}]", m_obj_notice_board.del_user_login_id, m_obj_notice_board.del_user_name);
                    ctr_dte_del_datetime.DateTime = m_obj_notice_board.del_datetime;
                }

                //현재 로그인된 대리점 공지가 아니면.. 수정자체가 되도록 막아야겠지
                if (!AppCore.Instance.CompanyManager.getCompanySubList().ContainsKey(m_obj_notice_board.company_id))
                {//현재 로그인된 대리점 공지가 아니면..= 
                    // This runs after the combo selections above. Hiding the button here cannot be
                    // undone by the handler, because both combos are read-only from this point.
                    ctr_btn_save.Visible = false;
                    ctr_btn_save.Enabled = false;

                    ctr_dte_show_begin_datetime.Properties.ReadOnly = true;
                    ctr_dte_show_end_datetime.Properties.ReadOnly = true;

                    ctr_tbx_target_company_select.Properties.ReadOnly = true;
                    ctr_tbx_target_driver_select.Properties.ReadOnly = true;
                    ctr_tbx_target_shop_select.Properties.ReadOnly = true;

                    ctr_tbx_notice_head.Properties.ReadOnly = true;
                    ctr_tbx_notice_body.ReadOnly = true;

                    ctr_cbx_state_type.Properties.ReadOnly = true;

                    // The checkbox is a plain CheckEdit, so it is disabled rather than made
                    // read-only like the editors above.
                    ctr_check_include_sub_company.Enabled = false;
                }

                // This maps the stored notice type back to the checkbox. Only INCLUDE_SUB checks
                // it; SELECT and ALL both leave it cleared, and other values leave it untouched.
                switch ((ObjNoticeBoard.NOTICE_TYPE)m_obj_notice_board.notice_type_cd)
                {
                    case ObjNoticeBoard.NOTICE_TYPE.SELECT:
                        ctr_check_include_sub_company.Checked = false;
                        break;
                    case ObjNoticeBoard.NOTICE_TYPE.INCLUDE_SUB:
                        ctr_check_include_sub_company.Checked = true;
                        break;
                    case ObjNoticeBoard.NOTICE_TYPE.ALL:
                        ctr_check_include_sub_company.Checked = false;
                        break;
                }
            }
            else
            {//공지 신규작성
                // New notices start in WAIT state, and the footer note says this state is not
                // shown yet.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_type, ((int)ObjNoticeBoard.STATE_CODE.WAIT).ToString());
                // This selection fires the target handler, which sets which target editors are
                // enabled and whether the save button is visible.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_target_type_cd, ((int)m_target_type).ToString());

                ctr_tbx_reg_company.Text = AppCore.Instance.LoginUserCompanyName;

                ctr_dte_show_begin_datetime.EditValue = AppCore.Instance.LocalDateTime;
                // The default display window runs from now to one month later. For example, a
                // start on the 15th gives an end on the 15th of the next month at the same time.
                ctr_dte_show_end_datetime.EditValue = AppCore.Instance.LocalDateTime.AddMonths(1);

                ctr_tbx_reg_user.Text = string.Format("{0} [{1}]", AppCore.Instance.LoginUser.m_login_id, AppCore.Instance.LoginUser.m_company_user_name);

                // This ensures the company pick is the login company even for company notices,
                // because the handler does not reset the company in that case.
                SelectCompany(AppCore.Instance.LoginUserCompanyID); //로그인된 감사/관리자의 대리점
            }
        }

        /// <summary>
        /// This handler runs for both the target combo and the state combo. It reads only the
        /// target combo, so changing the state reapplies the current target type's settings.
        /// </summary>
        private void ctr_cbx_target_type_cd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected key is parsed back to the enum. The keys were built from the enum
            // integers in the Load handler.
            ObjNoticeBoard.TARGET_TYPE notice_type = (ObjNoticeBoard.TARGET_TYPE)KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_target_type_cd));

            switch (notice_type)
            {
                case ObjNoticeBoard.TARGET_TYPE.NONE:
                    {
                        ctr_tbx_target_company_select.Enabled = true;
                        ctr_tbx_target_driver_select.Enabled = false;
                        ctr_tbx_target_shop_select.Enabled = false;

                        // For NONE and for the shop and driver types, SelectCompany(0) resets the
                        // company to the login company rather than clearing it, so a company is
                        // always selected.
                        SelectCompany(0);
                    }
                    break;
                case ObjNoticeBoard.TARGET_TYPE.COMPANY:
                    {
                        // The save button is shown only if the user may add this kind of notice.
                        // The save handler checks the same authority again.
                        if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_ADD))
                            ctr_btn_save.Visible = true;
                        else
                            ctr_btn_save.Visible = false;

                        // For company notices only the company box is active; the shop and driver
                        // boxes are disabled, but their current selections are not cleared.
                        ctr_tbx_target_company_select.Enabled = true;
                        ctr_tbx_target_driver_select.Enabled = false;
                        ctr_tbx_target_shop_select.Enabled = false;
                    }
                    break;
                case ObjNoticeBoard.TARGET_TYPE.SHOP:
                    {
                        if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_ADD))
                            ctr_btn_save.Visible = true;
                        else
                            ctr_btn_save.Visible = false;

                        ctr_tbx_target_company_select.Enabled = true;
                        ctr_tbx_target_driver_select.Enabled = false;
                        ctr_tbx_target_shop_select.Enabled = true;

                        SelectCompany(0);
                    }
                    break;
                case ObjNoticeBoard.TARGET_TYPE.DRIVER:
                    {
                        if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_ADD))
                            ctr_btn_save.Visible = true;
                        else
                            ctr_btn_save.Visible = false;

                        ctr_tbx_target_company_select.Enabled = true;
                        ctr_tbx_target_driver_select.Enabled = true;
                        ctr_tbx_target_shop_select.Enabled = false;

                        SelectCompany(0);
                    }
                    break;
            }
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // The authority check is repeated here at save time. A missing authority returns
            // silently without a message; NONE and unknown types pass through.
            switch ((ObjNoticeBoard.TARGET_TYPE)KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_target_type_cd)))
            {
                case ObjNoticeBoard.TARGET_TYPE.COMPANY:
                    {
                        if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_ADD))
                            return;
                    }
                    break;
                case ObjNoticeBoard.TARGET_TYPE.SHOP:
                    {
                        if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_ADD))
                            return;
                    }
                    break;
                case ObjNoticeBoard.TARGET_TYPE.DRIVER:
                    {
                        if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_ADD))
                            return;
                    }
                    break;
            }

            // Title and body are checked after trimming, so text made only of spaces counts as
            // empty. The untrimmed text is what gets saved.
            if (0 == ctr_tbx_notice_head.Text.Trim().Length)
            {
                KnDevexpressFunc.showMessage("제목을 입력하세요.", MessageBoxIcon.Warning);
                return;
            }
            if (0 == ctr_tbx_notice_body.Text.Trim().Length)
            {
                KnDevexpressFunc.showMessage("내용을 입력하세요.", MessageBoxIcon.Warning);
                return;
            }

            // Values must be copied into the notice object before isValidationCheck, because that
            // method reads the object's fields, not the controls.
            setDataFromControl();

            if (!isValidationCheck())
                return;

            // The result message is shown whether or not the save succeeded. A non-positive
            // ResultCode leaves the dialog open so the user can correct the input and retry.
            ObjProcedureResult objResult = m_obj_notice_board.saveToDB();
            KnDevexpressFunc.showMessage(objResult.ResultMessage);

            if (0 < objResult.ResultCode)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }


        /// <summary>
        /// Copies the controls and current selections into m_obj_notice_board and derives
        /// notice_type_cd from the target id and the sub-company checkbox. It is called only from
        /// the save handler, just before validation.
        /// </summary>
        private void setDataFromControl()
        {
            // The state comes from the combo key, so it is 0, 1 or 2 only if those are the
            // STATE_CODE values behind the keys added in Load.
            m_obj_notice_board.state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_type));

            //공지 구분
            m_obj_notice_board.target_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_target_type_cd));
            // The owning company is always set to the login user's company, whether the notice is
            // new or already existed.
            m_obj_notice_board.company_id = AppCore.Instance.LoginUserCompanyID;

            //작성자
            m_obj_notice_board.reg_user_id = AppCore.Instance.LoginUser.m_company_user_id;
            m_obj_notice_board.reg_user_login_id = AppCore.Instance.LoginUser.m_login_id;

            //공지 시작/종료 시간
            m_obj_notice_board.show_begin_datetime = ctr_dte_show_begin_datetime.Time;
            // Both values are read through the TimeEdit Time property, which carries the full date
            // and time entered in the yyyy-MM-dd HH:mm mask.
            m_obj_notice_board.show_end_datetime = ctr_dte_show_end_datetime.Time;

            //대상 대리점
            m_obj_notice_board.target_company_id = m_obj_selected_company.company_id;

            //대상
            switch ((ObjNoticeBoard.TARGET_TYPE)m_obj_notice_board.target_type_cd)
            {
                case ObjNoticeBoard.TARGET_TYPE.COMPANY:
                    // A company notice targets the selected company itself, so its target_id
                    // equals target_company_id.
                    m_obj_notice_board.target_id = m_obj_selected_company.company_id;
                    break;
                case ObjNoticeBoard.TARGET_TYPE.SHOP:
                    m_obj_notice_board.target_id = m_obj_selected_shop.shop_id;
                    break;
                case ObjNoticeBoard.TARGET_TYPE.DRIVER:
                    m_obj_notice_board.target_id = m_obj_selected_driver.driver_id;
                    // For any other target type, target_id is not assigned here and keeps the
                    // value loaded from the record.
                    break;
            }

            m_obj_notice_board.notice_head = ctr_tbx_notice_head.Text;
            m_obj_notice_board.notice_body = ctr_tbx_notice_body.Text;

            // Example: a company notice for company 5 with the box checked gives INCLUDE_SUB, and
            // unchecked gives SELECT. A shop or driver notice with a positive id always gives
            // SELECT. A target id of 0 or less gives INCLUDE_SUB if the box is checked, otherwise
            // ALL.
            if (0 < m_obj_notice_board.target_id)
            {
                if ((int)ObjNoticeBoard.TARGET_TYPE.COMPANY == m_obj_notice_board.target_type_cd) //대리점 공지
                {
                    if (ctr_check_include_sub_company.Checked)
                        m_obj_notice_board.notice_type_cd = (int)ObjNoticeBoard.NOTICE_TYPE.INCLUDE_SUB;
                    else
                        m_obj_notice_board.notice_type_cd = (int)ObjNoticeBoard.NOTICE_TYPE.SELECT;
                }
                else
                    m_obj_notice_board.notice_type_cd = (int)ObjNoticeBoard.NOTICE_TYPE.SELECT;
            }
            else
            {
                if (ctr_check_include_sub_company.Checked)
                    m_obj_notice_board.notice_type_cd = (int)ObjNoticeBoard.NOTICE_TYPE.INCLUDE_SUB;
                else
                    m_obj_notice_board.notice_type_cd = (int)ObjNoticeBoard.NOTICE_TYPE.ALL;
            }
        }

        /// <summary>
        /// Return or Tab in the shop box starts a search within the selected company, using the
        /// typed text.
        /// </summary>
        private void ctr_tbx_target_shop_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode ||
                Keys.Tab == e.KeyCode)
            {
                //상점 팝업창 호출 후 결과처리
                searchShop(m_obj_selected_company.company_id, ctr_tbx_target_shop_select.Text, false);
            }
        }

        /// <summary>
        /// Chooses the search mode from the text. All digits means a phone search needing at least
        /// 4 characters; anything else means a name search needing at least 2. Example: "123" shows
        /// the 4-digit message and returns false, while "ab" runs a name search.
        /// </summary>
        private bool searchShop(int _company_id, string _search_key, bool _hide_message_window = false)
        {
            if (KnUtil.isDigit(_search_key))
            {//숫자만 들어와 있는경우
                if (_search_key.Length < 4)
                {
                    if (!_hide_message_window)
                        KnDevexpressFunc.showMessage("검색 시 4자 이상의 번호를 입력 해 주십시오", MessageBoxIcon.Information);
                    return false;
                }

                // The inner search is always given _always_show_dlg true, so even one match opens
                // the popup for confirmation.
                return searchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE.TEL_NO, _company_id, _search_key, true);
            }
            else
            {
                if (_search_key.Length < 2)
                {
                    if (!_hide_message_window)
                        KnDevexpressFunc.showMessage("검색 시 2자 이상의 이름을 입력 해 주십시오", MessageBoxIcon.Information);
                    return false;
                }

                return searchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE.NAME, _company_id, _search_key, true);
            }
        }

        private bool searchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE _search_type, int _company_id, string _search_key, bool _always_show_dlg = false)
        {
            // Text that is null or shorter than 2 characters clears the current shop and skips the
            // popup.
            if (_search_key == null || _search_key.Length < 2)
            {
                setOrderShopObject(null);
                return false;
            }

            // The checkbox value is passed on, so the popup's search can include sub-companies
            // when it is checked. The callback delivers the chosen row to setOrderShopObject.
            FormPopupShopSelect popup = new FormPopupShopSelect(this, new FormPopupShopSelect.MyCallbackFunc(this.onPopupCallbackShopSelected), ctr_check_include_sub_company.Checked, false);

            if (popup != null)
            {
                // Rows are loaded before the popup is shown, so the match count decides whether a
                // dialog is needed at all.
                popup.loadObjList(_company_id, _search_type, _search_key, ObjShop.STATE_TYPE.ALL);

                System.Data.DataTable resultData = popup.getLoadDataTable();
                if (resultData != null && resultData.Rows != null)
                {
                    // The popup opens at the shop box's screen position. PointToScreen converts
                    // the box's form-relative location.
                    Point pt = this.PointToScreen(ctr_tbx_target_shop_select.Location);
                    popup.Location = pt;

                    // With several matches the user must choose; the selection arrives through
                    // onPopupCallbackShopSelected, not through the return value.
                    if (1 < resultData.Rows.Count)
                    {
                        popup.ShowDialog();
                    }
                    else if (1 == resultData.Rows.Count)
                    {
                        if (_always_show_dlg)
                            popup.ShowDialog();
                        else
                            setOrderShopObject(resultData.Rows[0]);
                    }
                    else
                    {
                        // No match clears the previous shop, so a failed search never leaves an
                        // old selection behind.
                        setOrderShopObject(null);
                        return false;
                    }

                    // True means the search found rows; it does not mean the user actually picked
                    // one in the popup.
                    return true;
                }
            }

            return false;
        }

        void onPopupCallbackShopSelected(object _obj)
        {
            // The popup hands back a DataRow as an object. The cast assumes that type, and
            // setOrderShopObject copies the row into the shop selection.
            System.Data.DataRow sel_row = (System.Data.DataRow)_obj;
            setOrderShopObject(sel_row);
        }

        private void ctr_tbx_target_shop_select_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the box while it is enabled also clears the shop selection, so an emptied
            // field cannot keep a hidden target id.
            if (ctr_tbx_target_shop_select.Enabled)
            {
                if (null == ctr_tbx_target_shop_select.EditValue || "" == ctr_tbx_target_shop_select.Text)
                {
                    SelectShop(0);
                }
            }
        }

        /// <summary>
        /// The Undo-style button acts as search and the Delete button clears the selection,
        /// matching the two buttons the designer adds.
        /// </summary>
        private void ctr_tbx_target_shop_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Undo:
                    {//검색
                        searchShop(m_obj_selected_company.company_id, ctr_tbx_target_shop_select.Text, false);
                    }
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    {//선택취소
                        SelectShop(0);
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the driver popup filtered by the typed text within the selected company, and
        /// applies the pick only when the dialog returns OK with a positive driver id. Cancelling
        /// leaves the previous driver unchanged.
        /// </summary>
        private void searchDriver()
        {
            string search_key = ctr_tbx_target_driver_select.Text.Trim();

            ObjDriver.STATE_TYPE state_type = ObjDriver.STATE_TYPE.All;

            //기사 팝업창 호출 후 결과처리
            this.Cursor = Cursors.WaitCursor;

            // The state and working-state filters are both set to all values, and the sub-company
            // checkbox widens the search the same way as for shops.
            FormPopupDriverSelect popup = new FormPopupDriverSelect(this, m_obj_selected_company.company_id, 0, state_type, ObjDriver.WORKING_STATE.ALL, ctr_check_include_sub_company.Checked, false, true, false);

            Point pt = this.PointToScreen(ctr_tbx_target_driver_select.Location);
            popup.Location = pt;

            popup.setFilterInfo(search_key, m_obj_selected_company.company_id);
            // The wait cursor covers only building and filtering the popup, and is restored before
            // the modal dialog blocks.
            this.Cursor = Cursors.Default;

            if (DialogResult.OK == popup.ShowDialog())
            {
                if (null != popup.SelectedDriver)
                {
                    if (0 < popup.SelectedDriver.driver_id)
                        SelectDriver(popup.SelectedDriver.driver_id);
                }
            }
        }

        private void ctr_tbx_driver_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode ||
                Keys.Tab == e.KeyCode)
            {
                searchDriver();
            }
        }

        /// <summary>
        /// An id of 0 or less clears the shop and its phone field. A positive id loads the shop and
        /// then moves the company selection to the shop's company.
        /// </summary>
        private void SelectShop(int _shop_id)
        {
            if (0 >= _shop_id)
            {
                m_obj_selected_shop.initObj();
                ctr_tbx_target_shop_select.Text = "";
                ctr_tbx_target_shop_tel.Text = "";
                return;
            }

            m_obj_selected_shop.loadFromDB(_shop_id);

            ctr_tbx_target_shop_select.Text = m_obj_selected_shop.shop_name;
            // The phone number is shown formatted, but only the shop object, not this text, is
            // used when saving.
            ctr_tbx_target_shop_tel.Text = KnUtil.formatTelNumber(m_obj_selected_shop.tel_num);

            SelectCompany(m_obj_selected_shop.company_id);
        }

        /// <summary>
        /// Works like SelectShop but fills the shop from a popup row instead of a database load; a
        /// null row clears the shop.
        /// </summary>
        private void setOrderShopObject(System.Data.DataRow _sel_row)
        {
            if (_sel_row == null)
            {
                m_obj_selected_shop.initObj();
                ctr_tbx_target_shop_select.Text = "";
                ctr_tbx_target_shop_tel.Text = "";
                return;
            }

            m_obj_selected_shop.setObj(_sel_row);

            ctr_tbx_target_shop_select.Text = m_obj_selected_shop.shop_name;
            ctr_tbx_target_shop_tel.Text = KnUtil.formatTelNumber(m_obj_selected_shop.tel_num);

            SelectCompany(m_obj_selected_shop.company_id);
        }

        /// <summary>
        /// An id of 0 or less clears the driver and its id field. A positive id loads the driver
        /// and moves the company selection to the driver's company.
        /// </summary>
        private void SelectDriver(int _driver_id)
        {
            if (0 >= _driver_id)
            {
                m_obj_selected_driver.initObj();
                ctr_tbx_target_driver_select.Text = "";
                ctr_tbx_target_driver_id.Text = "";
                return;
            }

            m_obj_selected_driver.loadFromDB(_driver_id);

            ctr_tbx_target_driver_select.Text = m_obj_selected_driver.driver_name;
            ctr_tbx_target_driver_id.Text = m_obj_selected_driver.driver_id.ToString();

            SelectCompany(m_obj_selected_driver.company_id);
        }

        private void ctr_tbx_target_driver_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Undo:
                    {//검색
                        searchDriver();
                    }
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    {//선택취소
                        SelectDriver(0);
                    }
                    break;
            }
        }

        //대상 대리점 검색
        void searchCompany()
        {
            // The search text is always empty, so the company popup opens unfiltered.
            string search_key = "";

            //대리점 팝업창 호출 후 결과처리
            FormPopupCompanySelect popup
                = new FormPopupCompanySelect(this, -1, 0, 0);

            Point pt = this.PointToScreen(ctr_tbx_target_company_select.Location);
            popup.Location = pt;

            popup.setFilterInfo(search_key);
            if (DialogResult.OK == popup.ShowDialog())
            {
                if (null != popup.SelectedCompany)
                {
                    // The pick is applied only with an OK result and a positive company id;
                    // otherwise the current company stays.
                    if (0 < popup.SelectedCompany.company_id)
                        SelectCompany(popup.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// Unlike the shop and driver versions, a non-positive id does not clear the selection. It
        /// falls back to the login user's company, so target_company_id stays positive after any
        /// call.
        /// </summary>
        private void SelectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                m_obj_selected_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);

                ctr_tbx_target_company_select.Text = m_obj_selected_company.company_name;
                // The company number is passed through the same phone formatter that is used for
                // shop numbers.
                ctr_tbx_target_company_num.Text = KnUtil.formatTelNumber(m_obj_selected_company.company_num);
                return;
            }

            m_obj_selected_company.loadFromDB(_company_id);

            ctr_tbx_target_company_select.Text = m_obj_selected_company.company_name;
            ctr_tbx_target_company_num.Text = KnUtil.formatTelNumber(m_obj_selected_company.company_num);
        }

        private void ctr_tbx_target_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // The company box reacts only while it is editable and not read-only, so a locked view
            // of another company's notice cannot open the popup.
            if (ctr_tbx_target_company_select.Properties.Editable && !ctr_tbx_target_company_select.Properties.ReadOnly)
            {
                if (Keys.Return == e.KeyCode ||
                    Keys.Tab == e.KeyCode)
                {
                    searchCompany();
                }
            }
        }

        private void ctr_tbx_target_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ctr_tbx_target_company_select.Properties.Editable && !ctr_tbx_target_company_select.Properties.ReadOnly)
            {
                switch (e.Button.Kind)
                {
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Undo:
                        {//검색
                            searchCompany();
                        }
                        break;
                }
            }
        }

        private void ctr_tbx_target_driver_select_EditValueChanged(object sender, EventArgs e)
        {
            if (ctr_tbx_target_driver_select.Enabled)
            {
                if (null == ctr_tbx_target_driver_select.EditValue || "" == ctr_tbx_target_driver_select.Text)
                {
                    SelectDriver(0);
                }
            }
        }

        /// <summary>
        /// Clicking anywhere in the company box also opens the search, under the same editable and
        /// not-read-only guard.
        /// </summary>
        private void ctr_tbx_target_company_select_MouseClick(object sender, MouseEventArgs e)
        {
            if (ctr_tbx_target_company_select.Properties.Editable && !ctr_tbx_target_company_select.Properties.ReadOnly)
            {
                searchCompany();
            }
        }

        /// <summary>
        /// Opens links clicked in the notice body in the default handler, but only for http or
        /// https.
        /// </summary>
        private void ctr_tbx_notice_body_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Uri link_uri;
            // A link without a scheme fails as an absolute URI and is retried with an http prefix;
            // if both attempts fail, the click does nothing.
            if (!Uri.TryCreate(e.LinkText, UriKind.Absolute, out link_uri))
            {
                if (!Uri.TryCreate("http://" + e.LinkText, UriKind.Absolute, out link_uri))
                    return;
            }

            // Links that parse with another scheme, such as mailto or file, are dropped here
            // rather than passed to the shell.
            if (link_uri.Scheme != Uri.UriSchemeHttp && link_uri.Scheme != Uri.UriSchemeHttps)
                return;

            Process.Start(link_uri.AbsoluteUri);
        }

        /// <summary>
        /// 유효성 체크
        /// </summary>
        /// <returns></returns>
        bool isValidationCheck()
        {
            // 공지 시작일보다 공지 종료일이 과거 인경우
            if (m_obj_notice_board.show_begin_datetime != DateTime.MinValue && m_obj_notice_board.show_end_datetime != DateTime.MinValue)
            {
                // The order check runs only for WAIT notices and only when both dates are set.
                // Example: a start a month after the end is rejected while in WAIT, but accepted
                // unchanged when the state is VALID or DELETE.
                if (m_obj_notice_board.state_cd == (int)ObjNoticeBoard.STATE_CODE.WAIT && m_obj_notice_board.show_begin_datetime > m_obj_notice_board.show_end_datetime)
                {
                    KnDevexpressFunc.showMessage("공지만료 일자가 공지시작 일자보다 과거입니다.\n공지만료 일자를 확인하세요.", MessageBoxIcon.Warning);
                    return false;
                }
            }
            // 공지를 올릴 대리점이 설정 되지 않은 경우
            if (0 >= m_obj_notice_board.target_company_id)
            {
                // A missing target company blocks the save. Because SelectCompany falls back to
                // the login company, this fails only if that company itself has no positive id.
                KnDevexpressFunc.showMessage("대리점을 선택하세요.", MessageBoxIcon.Warning);
                return false;
            }
            // Passing here lets the save handler call saveToDB with the values copied by
            // setDataFromControl.
            return true;
        }
    }
}
