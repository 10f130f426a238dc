/*
 * Handles the control events of the shop edit dialog: showing the map, managing the phone-number
 * list, assigning and resetting a virtual account, checking the login ID and resetting its
 * password, the VAN settings grid, the company and brand pickers, moving the shop to another
 * company, the FoodTech link and identity certification. All handlers share the dialog's state
 * objects, chiefly m_obj_shop, m_obj_selected_company, m_obj_vaccount and the grid's DataTable.
 * Several actions refuse to run while m_obj_shop.shop_id is 0, so the shop must be saved first.
 * Server work goes through stored procedures or request objects whose ObjProcedureResult is
 * checked the same way each time: a non-empty ResultMessage is shown, then ResultCode is compared
 * with RESULT_OK.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgShop : FormDlgBase
    {
        /// <summary>
        /// Opens the map search window beside the dialog, then centres it on the shop's stored
        /// coordinates. When there is no shop, or either coordinate is 0, the window still opens
        /// but is not recentred.
        /// </summary>
        private void ctr_btn_map_Click(object sender, EventArgs e)
        {
            // The window is shown before the checks, so a new shop with no location still gets an
            // open map to search in.
            mapSearchShow(true);

            if (m_obj_shop == null)
            {
                return;
            }

            // A 0 on either axis counts as no stored location, so a half-filled position is never
            // used as a map centre.
            if (m_obj_shop.locate_crypt_x == 0 || m_obj_shop.locate_crypt_y == 0)
            {
                return;
            }
            m_form_map_search.setMapCenter(m_obj_shop.locate_crypt_x, m_obj_shop.locate_crypt_y, true, m_obj_shop.locate_address);
        }

        /// <summary>
        /// initMapSearch runs on every call, for hiding as well as showing, so m_form_map_search is
        /// prepared before it is touched. On show the window sits flush with the dialog's right
        /// edge and top: a dialog at (100, 50) that is 800 wide puts the map at (900, 50).
        /// </summary>
        public void mapSearchShow(bool _is_show = true)
        {
            initMapSearch();

            if (_is_show)
            {
                m_form_map_search.Location = new Point(this.Location.X + this.Width, this.Location.Y);
                m_form_map_search.Show();
            }
            else
            {
                m_form_map_search.Hide();
            }
        }

        #region 전화번호 정보

        /// <summary>
        /// Adds the typed number to the phone combo. The item key is the parseNormalString result
        /// and the display text is its formatTelNumber form.
        /// </summary>
        private void ctr_btn_tel_add_Click(object sender, EventArgs e)
        {
            string add_tel_str = KnUtil.parseNormalString(ctr_cbx_tel_num.Text);
            // The normalized text must be longer than 6 characters: 6 characters are rejected and
            // 7 are accepted.
            if (add_tel_str == "" || add_tel_str.Length <= 6)
            {
                KnDevexpressFunc.showMessage("올바른 전화번호를 입력해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            // The duplicate check compares normalized keys, not display text.
            foreach (KnDevexpressFunc.KnDevExpressComboItem t_item in ctr_cbx_tel_num.Properties.Items)
            {
                if (t_item.m_key == add_tel_str)
                {
                    KnDevexpressFunc.showMessage("중복 된 전화번호 입니다.", MessageBoxIcon.Warning);
                    return;
                }
            }

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_tel_num, add_tel_str, KnUtil.formatTelNumber(add_tel_str));
            // Selects the item just added, so the combo shows the new number at once.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_tel_num, add_tel_str, true);
        }

        /// <summary>
        /// Removes the item whose key matches the currently selected key, scanning the list from
        /// the top.
        /// </summary>
        private void ctr_btn_tel_del_Click(object sender, EventArgs e)
        {
            string check_item_key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_tel_num);

            for (int i = 0; i < ctr_cbx_tel_num.Properties.Items.Count; i++)
            {
                KnDevexpressFunc.KnDevExpressComboItem t_combo_item = (KnDevexpressFunc.KnDevExpressComboItem)ctr_cbx_tel_num.Properties.Items[i];
                if (t_combo_item != null && t_combo_item.m_key == check_item_key)
                {
                    ctr_cbx_tel_num.Properties.Items.RemoveAt(i);
                    // After a removal the selection moves to the first remaining item, or the text
                    // is cleared when the list is empty, so the combo never keeps showing a
                    // removed number.
                    if (0 < ctr_cbx_tel_num.Properties.Items.Count)
                    {
                        ctr_cbx_tel_num.SelectedIndex = 0;
                    }
                    else
                    {
                        ctr_cbx_tel_num.Text = "";
                    }
                    // Returning here removes only the first match and skips the not-found warning
                    // below.
                    return;
                }
            }

            // Reached when no item has the selected key, for example when a number was typed but
            // never added.
            KnDevexpressFunc.showMessage("추가 되지 않은 전화번호 입니다.", MessageBoxIcon.Warning);
        }

        #endregion 전화번호 정보

        #region 가상계좌 정보

        /// <summary>
        /// Requests a new virtual account for the shop through ObjVAccountRequest, then reloads
        /// m_obj_vaccount from the database and refreshes its controls. The shop must already be
        /// saved, because its shop_id is sent as the assignee id.
        /// </summary>
        private void ctr_btn_virtual_account_assign_Click(object sender, EventArgs e)
        {
            if (m_obj_shop.shop_id == 0)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // req_cnt counts successful requests (at most one here) and err_msg keeps the
            // request's last error message for display after the wait cursor is gone.
            int req_cnt = 0;
            string err_msg = "";
            // The wait cursor lasts only for the request; it is released at the end of the using
            // block, before any message box.
            using (new KnFormWaitCursors(this))
            {
                //가상계좌 부여
                ObjVAccountRequest obj_accountreq = new ObjVAccountRequest();
                if (obj_accountreq != null)
                {
                    int company_level_0_id = m_obj_selected_company.company_level_0_id;
                    int company_level_1_id = m_obj_selected_company.company_level_1_id;
                    // The assignee type is passed as the value 2, the contact number is left
                    // empty, and the logged-in user's name is recorded as the operator.
                    int assign_user_type_value = 2;
                    int assign_user_id = m_obj_shop.shop_id;
                    string assign_user_real_name = m_obj_shop.shop_name;
                    string assign_user_contact_num = string.Empty;
                    string store_user_name = AppCore.Instance.LoginUser.m_company_user_name;
                    if (obj_accountreq.requestVAccountAssign(company_level_0_id, company_level_1_id, assign_user_type_value,
                                        assign_user_id, assign_user_real_name, assign_user_contact_num, store_user_name))
                    {
                        req_cnt++;
                    }
                    else
                    {
                        err_msg = obj_accountreq.getLastErrorMessage();
                    }
                }
            }
            // The reload happens only after success, so the controls show what the server
            // assigned. A failure message is shown on its own afterwards.
            if (0 < req_cnt)
            {
                m_obj_vaccount.loadFromDB(m_obj_selected_company.company_level_0_id, m_obj_selected_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.SHOP, m_obj_shop.shop_id);
                setDlgControlData_VAccountInfo();
                KnDevexpressFunc.showMessage("가상계좌를 부여 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (err_msg != null && 0 < err_msg.Length)
            {
                KnDevexpressFunc.showMessage(err_msg, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Resets the shop's assigned virtual account. Two guards run first: the shop must be
        /// saved, and m_obj_vaccount.assign_user_id must be non-zero.
        /// </summary>
        private void ctr_btn_virtual_account_delete_Click(object sender, EventArgs e)
        {
            if (m_obj_shop.shop_id == 0)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (m_obj_vaccount.assign_user_id == 0)
            {
                KnDevexpressFunc.showMessage("해제 할 가상계좌가 없습니다. 확인 해 주십시오.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string err_msg = "";
            using (new KnFormWaitCursors(this))
            {
                int req_cnt = 0;
                ObjVAccountRequest obj_accountreq = new ObjVAccountRequest();
                if (obj_accountreq != null)
                {
                    string store_user_name = AppCore.Instance.LoginUser.m_company_user_name;
                    // The reset request is sent only when an account number is loaded. Otherwise a
                    // local message takes the place of the server error.
                    if (m_obj_vaccount != null && 0 < m_obj_vaccount.vaccount_num.Length)
                    {
                        if (obj_accountreq.requestVAccountReset(m_obj_vaccount, store_user_name))
                        {
                            req_cnt++;
                        }
                        else
                        {
                            err_msg = obj_accountreq.getLastErrorMessage();
                        }
                    }
                    else
                    {
                        err_msg = "할당된 가상계좌가 없습니다. 확인 해 주십시오.";
                    }
                }
                // Unlike the assign handler, the reload and the error message run inside the
                // wait-cursor block, and no message is shown on success.
                if (0 < req_cnt)
                {
                    m_obj_vaccount.loadFromDB(m_obj_selected_company.company_level_0_id, m_obj_selected_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.SHOP, m_obj_shop.shop_id);
                    setDlgControlData_VAccountInfo();
                }
                if (err_msg != null && 0 < err_msg.Length)
                {
                    KnDevexpressFunc.showMessage(err_msg, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion 가상계좌 정보

        #region 로그인 정보

        /// <summary>
        /// Asks the server whether the typed login ID can be used for this shop under the selected
        /// company. Any non-empty result message is shown whatever the code. On a non-OK code the
        /// text box gets focus with its text selected, ready to be retyped.
        /// </summary>
        private void ctr_btn_login_id_Click(object sender, EventArgs e)
        {
            string login_id = ctr_tbx_login_id.EditValue.ToString().Trim();
            if ("" == login_id)
            {
                KnDevexpressFunc.showMessage("로그인 아이디를 입력해 주세요!", MessageBoxIcon.Warning);
                return;
            }
            ObjProcedureResult result_obj = ObjShop.getLoginIDCheck(m_obj_selected_company.company_id, m_obj_shop.shop_id, login_id);
            if (result_obj == null)
            {
                KnDevexpressFunc.showMessage("알수 없는 에러가 발생하였습니다.", MessageBoxIcon.Warning);
                return;
            }
            if (0 < result_obj.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(result_obj.ResultMessage, MessageBoxIcon.Information);
            }

            if (ObjProcedureResult.RESULT_OK != result_obj.ResultCode)
            {
                ctr_tbx_login_id.Focus();
                ctr_tbx_login_id.SelectAll();
            }
        }

        #endregion 로그인 정보

        #region VAN 정보

        /// <summary>
        /// The VAN group and the VAN settings grid are enabled and disabled together by this one
        /// checkbox.
        /// </summary>
        private void ctr_check_van_CheckedChanged(object sender, EventArgs e)
        {
            ctr_group_van.Enabled = ctr_check_van.Checked;
            gridControl_van_setting.Enabled = ctr_check_van.Checked;
        }

        /// <summary>
        /// The charge-company combo is editable only while its checkbox is ticked.
        /// </summary>
        private void ctr_check_shop_cash_charge_company_CheckedChanged(object sender, EventArgs e)
        {
            ctr_cbx_shop_cash_charge_company.Enabled = ctr_check_shop_cash_charge_company.Checked;
        }

        /// <summary>
        /// The bind-order group follows its option checkbox.
        /// </summary>
        private void ctr_check_order_bind_option_flag_CheckedChanged(object sender, EventArgs e)
        {
            ctr_group_bind_order.Enabled = ctr_check_order_bind_option_flag.Checked;
        }

        /// <summary>
        /// Opens the VAN registration request dialog modally. It needs a saved shop and at least
        /// one VAN item in m_obj_shop_payment_van_company.vanItemList, which is handed to the
        /// dialog. The dialog's result is not read here.
        /// </summary>
        private void ctr_btn_van_reg_request_Click(object sender, EventArgs e)
        {
            if (m_obj_shop.shop_id == 0)
            {
                KnDevexpressFunc.showMessage("먼저 상점을 등록 후 이용하실 수 있습니다.", MessageBoxIcon.Error);
                return;
            }
            if (!m_obj_shop_payment_van_company.vanItemList.Any())
            {
                KnDevexpressFunc.showMessage("먼저 대리점 설정에서 지사 사용 VAN을 선택 해 주십시오.", MessageBoxIcon.Error);
                return;
            }
            FormDlgShopVanRequest dlg_shop_rep = new FormDlgShopVanRequest(this, 0L, m_obj_shop.shop_id, m_obj_shop_payment_van_company.vanItemList);
            dlg_shop_rep.ShowDialog();
        }

        #endregion VAN 정보

        #region 소속 선택 버튼 정보

        /// <summary>
        /// The ellipsis button opens the company search and the delete button clears the selection
        /// through selectCompany(0). Clicks are ignored while the editor is disabled or read-only,
        /// or when the button itself is disabled.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!ctr_tbx_company_select.Enabled || ctr_tbx_company_select.Properties.ReadOnly || !e.Button.Enabled)
            {
                return;
            }
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                    searchCompany();
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    selectCompany(0);
                    break;
            }
        }

        /// <summary>
        /// Return or Tab opens the same search as the ellipsis button, under the same enabled and
        /// read-only guard.
        /// </summary>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (!ctr_tbx_company_select.Enabled || ctr_tbx_company_select.Properties.ReadOnly)
            {
                return;
            }
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        /// <summary>
        /// Opens the company selection popup filtered by the typed text, at the text box's location
        /// converted to screen coordinates. Only an OK result with a positive company_id changes
        /// the selection; cancelling leaves the current company in place.
        /// </summary>
        private void searchCompany()
        {
            string company_keyword = ctr_tbx_company_select.Text.Trim();
            FormPopupCompanySelect form_popup = new FormPopupCompanySelect(this, -1, 0, 0);
            Point pop_loc = this.PointToScreen(ctr_tbx_company_select.Location);
            form_popup.Location = pop_loc;
            form_popup.setFilterInfo(company_keyword);

            if (DialogResult.OK != form_popup.ShowDialog())
            {
                return;
            }

            if (form_popup.SelectedCompany == null || form_popup.SelectedCompany.company_id <= 0)
            {
                return;
            }
            selectCompany(form_popup.SelectedCompany.company_id);
        }

        /// <summary>
        /// A value of 0 or less clears m_obj_selected_company and the text. A positive id loads
        /// that company and shows its name. Either way initShopManagementGroup runs last, so the
        /// management group follows the new company or its cleared state.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
            }
            else
            {
                m_obj_selected_company.loadFromDB(_company_id);
                ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
            }
            initShopManagementGroup();
        }

        /// <summary>
        /// Brand picker buttons work like the company picker: the ellipsis searches and delete
        /// clears, with the same guards.
        /// </summary>
        private void ctr_tbx_brand_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!ctr_tbx_brand_select.Enabled || ctr_tbx_brand_select.Properties.ReadOnly || !e.Button.Enabled)
            {
                return;
            }
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                    searchBrand();
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    selectBrand(0);
                    break;
            }
        }

        /// <summary>
        /// Return or Tab starts the brand search.
        /// </summary>
        private void ctr_tbx_brand_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (!ctr_tbx_brand_select.Enabled || ctr_tbx_brand_select.Properties.ReadOnly)
            {
                return;
            }
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchBrand();
            }
        }

        /// <summary>
        /// Same flow as searchCompany, except the popup's last constructor argument is 1 instead of
        /// 0, and the result goes to selectBrand.
        /// </summary>
        private void searchBrand()
        {
            string company_keyword = ctr_tbx_brand_select.Text.Trim();
            FormPopupCompanySelect form_popup = new FormPopupCompanySelect(this, -1, 0, 1);
            Point pop_loc = this.PointToScreen(ctr_tbx_brand_select.Location);
            form_popup.Location = pop_loc;
            form_popup.setFilterInfo(company_keyword);

            if (DialogResult.OK != form_popup.ShowDialog())
            {
                return;
            }

            if (form_popup.SelectedCompany == null || form_popup.SelectedCompany.company_id <= 0)
            {
                return;
            }
            selectBrand(form_popup.SelectedCompany.company_id);
        }

        /// <summary>
        /// Loads or clears m_obj_selected_brand the way selectCompany does, but does not call
        /// initShopManagementGroup.
        /// </summary>
        private void selectBrand(int _company_id)
        {
            if (0 >= _company_id)
            {
                m_obj_selected_brand.initObj();
                ctr_tbx_brand_select.Text = "";
            }
            else
            {
                m_obj_selected_brand.loadFromDB(_company_id);
                ctr_tbx_brand_select.Text = m_obj_selected_brand.company_name;
            }
        }

        #endregion 소속 선택 버튼 정보

        #region 연동점포 버튼 정보

        /// <summary>
        /// Opens the FoodTech setup dialog on the shop and its mapping object, then redraws the
        /// status text from that mapping whatever the dialog returned.
        /// </summary>
        private void ctr_btn_extern_api_foodtech_setup_Click(object sender, EventArgs e)
        {
            FormDlgExternApiShopFoodTechSetup form_dlg = new FormDlgExternApiShopFoodTechSetup(this, m_obj_shop, m_obj_extern_api_shop_foodtech_mapping);
            form_dlg.ShowDialog();
            setDlgControlData_FoodTechUseInfo();
        }

        /// <summary>
        /// A null mapping leaves the status text untouched. SHOP_YN must equal "Y" exactly
        /// (case-sensitive) for the in-use text, which includes the platform name and SHOP_CODE;
        /// any other value, including null, gives the not-in-use label.
        /// </summary>
        private void setDlgControlData_FoodTechUseInfo()
        {
            if (m_obj_extern_api_shop_foodtech_mapping == null)
            {
                return;
            }
            ctr_tbx_extern_foodtech_state_info.Text = (m_obj_extern_api_shop_foodtech_mapping.SHOP_YN != null && m_obj_extern_api_shop_foodtech_mapping.SHOP_YN.Equals("Y"))
                                            ? string.Format("푸드테크 사용중 ( {0} : {1} )", ControllerExternApiFoodTech.getLinkPlatformCodeName(m_obj_extern_api_shop_foodtech_mapping.link_platform_cd), m_obj_extern_api_shop_foodtech_mapping.SHOP_CODE)
                                            : "미사용";
        }

        #endregion 연동점포 버튼 정보

        /// <summary>
        /// Moves the shop to another company in order: pick a company in the popup, require a
        /// positive id that differs from the shop's current company, get a Yes from the user, then
        /// run changeShopCompany. On RESULT_OK the dialog closes with DialogResult.OK.
        /// </summary>
        private void ctr_btn_change_company_Click(object sender, EventArgs e)
        {
            ObjProcedureResult result_obj = null;
            FormPopupCompanySelect form_popup = new FormPopupCompanySelect(this, 1, 0, 0);
            Point pop_loc = this.PointToScreen(labelControl7.Location);
            form_popup.Location = pop_loc;

            if (DialogResult.OK != form_popup.ShowDialog())
            {
                return;
            }

            if (form_popup.SelectedCompany == null || form_popup.SelectedCompany.company_id <= 0)
            {
                return;
            }

            // Picking the shop's current company ends silently without asking.
            if (form_popup.SelectedCompany.company_id == m_obj_shop.company_id)
            {
                return;
            }

            if (DialogResult.Yes != KnDevexpressFunc.showMessage(string.Format("소속을 [ {0} ] 에서 [ {1} ] 으로 변경 하시겠습니까?", m_obj_shop.company_name, form_popup.SelectedCompany.company_name), "소속변경 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            result_obj = changeShopCompany(m_obj_shop.shop_id, form_popup.SelectedCompany.company_id);
            if (result_obj == null)
            {
                return;
            }
            if (0 < result_obj.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(result_obj.ResultMessage);
            }
            if (ObjProcedureResult.RESULT_OK == result_obj.ResultCode)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Runs the stored procedure ccp_Shop_ChangeCompany with the login key, shop id and new
        /// company id, and parses the returned table into an ObjProcedureResult. If the connection
        /// does not open, or an exception is thrown, the object built as (0, 0L, "") is returned
        /// unchanged. Exceptions are passed to AppCore.detectException with both flags false.
        /// </summary>
        private ObjProcedureResult changeShopCompany(int _sel_shop_id, int _new_company_id)
        {
            ObjProcedureResult result_obj = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    if (db_conn.openDB())
                    {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("sel_shop_id", _sel_shop_id);
                        db_conn.addParameter("new_company_id", _new_company_id);
                        DataTable result_table = db_conn.execDatatableProcedure("ccp_Shop_ChangeCompany");
                        result_obj.setResult(result_table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return result_obj;
        }

        /// <summary>
        /// After a Yes/No confirmation that shows the initial password, writes
        /// ObjCompanyUser.getInitLoginPW() as the password for the login ID in the text box through
        /// m_obj_shop.saveShopUserPasswordToDB.
        /// </summary>
        private void ctr_btn_login_pw_reset_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(string.Format("비밀번호를 초기화 하여 [{0}] 으로 변경 합니다.", ObjCompanyUser.getInitLoginPW()), "비밀번호 초기화", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            string login_id = ctr_tbx_login_id.Text.Trim();
            string login_pw = ObjCompanyUser.getInitLoginPW();
            ObjProcedureResult result_obj = m_obj_shop.saveShopUserPasswordToDB(login_id, login_pw);
            if (result_obj == null)
            {
                KnDevexpressFunc.showMessage("알 수 없는 에러가 발생하였습니다.", MessageBoxIcon.Warning);
                return;
            }
            // An empty result message ends quietly; otherwise the server's message is the only
            // feedback.
            if (0 == result_obj.ResultMessage.Length)
            {
                return;
            }
            KnDevexpressFunc.showMessage(result_obj.ResultMessage, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Keystroke filter for the account number: only char.IsDigit characters and Backspace get
        /// through, and every other character is marked handled so the editor ignores it.
        /// </summary>
        private void ctr_tbx_account_num_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back))
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Loads the VAN settings for the shop in m_load_object_key through
        /// ccp_ShopPaymentVanSetting_List2. The grid is cleared first, so a failed open or a null
        /// table leaves it empty. An error message is shown, and the grid left empty, only when the
        /// code is not OK and the message is non-empty. A non-OK code with an empty message still
        /// binds the table.
        /// </summary>
        private void loadVanRequestList()
        {
            using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
            {
                getGridViewDataSource().Clear();
                if (db_conn.openDB())
                {
                    db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    db_conn.addParameter("shop_id", m_load_object_key);
                    DataTable result_table = db_conn.execDatatableProcedure("ccp_ShopPaymentVanSetting_List2");
                    if (result_table == null)
                    {
                        return;
                    }
                    ObjProcedureResult result_obj = new ObjProcedureResult(0, 0L, "");
                    result_obj.setResult(result_table);
                    if (ObjProcedureResult.RESULT_OK != result_obj.ResultCode && !string.IsNullOrEmpty(result_obj.ResultMessage))
                    {
                        KnDevexpressFunc.showMessage(result_obj.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    setGridViewDataSource(result_table);
                }
            }
        }

        /// <summary>
        /// Returns the grid's bound DataTable. When nothing is bound yet, it creates an empty table
        /// with the VAN settings schema and binds it, so callers can Clear the result without a
        /// null check.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable data_table = (DataTable)gridControl_van_setting.DataSource;
            if (data_table != null)
            {
                return data_table;
            }
            data_table = new DataTable();
            ObjShopPaymentVanSettingList.makeTableSchema(ref data_table);
            gridControl_van_setting.SetDataSourceAllowNullAndReadOnly(data_table);
            return data_table;
        }

        /// <summary>
        /// dt is passed by ref to makeTableSchema, and the table bound afterwards is whatever dt
        /// holds after that call.
        /// </summary>
        public void setGridViewDataSource(DataTable dt)
        {
            ObjShopPaymentVanSettingList.makeTableSchema(ref dt);
            gridControl_van_setting.SetDataSourceAllowNullAndReadOnly(dt);
        }

        /// <summary>
        /// Custom-draws two columns of the VAN settings grid. The early exit needs both no focused
        /// row and a sender whose type is not exactly GridView. Any exception while drawing is
        /// logged, and the cell keeps its default rendering.
        /// </summary>
        private void gridView_van_setting_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gridView_van_setting.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            try
            {
                switch (e.Column.FieldName)
                {
                    case "login_id":
                        if (e.CellValue != null && e.CellValue.ToString() != "")
                        {
                            string display_text = string.Empty;
                            string login_id = e.CellValue.ToString();
                            string login_pw = gridView_van_setting.GetRowCellValue(e.RowHandle, "login_pw").ToString();
                            // Only rows whose van_company_id parses to 7 show "login_id /
                            // login_pw"; every other row shows the login ID alone.
                            if (7 == KnUtil.parseInt32(gridView_van_setting.GetRowCellValue(e.RowHandle, "van_company_id").ToString()))
                            {
                                display_text = login_id + " / " + login_pw;
                            }
                            else
                            {
                                display_text = login_id;
                            }
                            e.DisplayText = display_text;
                        }
                        break;

                    case "proc_state":
                        if (e.CellValue != null && "" != e.CellValue.ToString())
                        {
                            // The cell value is cast straight to int and turned into a state label
                            // and icon by ObjShopPaymentVanRequest.
                            int proc_state = (int)e.CellValue;
                            string proc_state_str = ObjShopPaymentVanRequest.getProcStateString(proc_state);
                            Bitmap proc_state_image = ObjShopPaymentVanRequest.getProcStateImage(proc_state, true);
                            int text_offset = 4;
                            if (proc_state_image != null)
                            {
                                text_offset += proc_state_image.Width;
                                Point image_loc = new Point();
                                image_loc.X = e.Bounds.Location.X + 2;
                                // The icon sits 2 pixels from the left edge and is centred
                                // vertically. With a cell top of 10, a height of 20 and a 16-pixel
                                // icon, Y is 10 + (20 - 16) / 2 = 12.
                                image_loc.Y = e.Bounds.Location.Y + (e.Bounds.Height - proc_state_image.Height) / 2;
                                e.Graphics.DrawImage(proc_state_image, image_loc.X, image_loc.Y, proc_state_image.Width, proc_state_image.Height);
                            }
                            // The text starts 4 pixels plus the icon width from the left, so a
                            // 16-pixel icon puts it 20 pixels in. Without an icon it starts at 4.
                            Rectangle text_rect = new Rectangle(e.Bounds.X + text_offset, e.Bounds.Y, e.Bounds.Width - text_offset, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, proc_state_str, text_rect);
                            // Handled stops the grid from drawing the raw value over the custom
                            // image and label.
                            e.Handled = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Opens the direct management agreement dialog modally for the loaded shop key.
        /// </summary>
        private void ctr_btn_dm_contract_Click(object sender, EventArgs e)
        {
            FormDlgShopDirectManagementAgreement form_dlg = new FormDlgShopDirectManagementAgreement(this, m_load_object_key);
            form_dlg.ShowDialog();
        }

        /// <summary>
        /// Starts identity certification for the shop manager. It needs a saved shop, a real name,
        /// a contact number and a birthday that is not DateTime.MinValue. Hyphens are removed from
        /// the contact number, so "12-34" becomes "1234".
        /// </summary>
        private void ctr_btn_request_identity_certification_Click(object sender, EventArgs e)
        {
            if (m_obj_shop.shop_id == 0)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string real_name = ctr_tbx_mananger_user_real_name.Text.Trim();
            if (real_name == "")
            {
                KnDevexpressFunc.showMessage("본인인증용 실명을 입력해주세요.", MessageBoxIcon.Warning);
                return;
            }
            string contact_num = ctr_tbx_mananger_contact_num.Text.Trim().Replace("-", "");
            if (contact_num == "")
            {
                KnDevexpressFunc.showMessage("본인인증용 휴대전화를 입력해주세요.", MessageBoxIcon.Warning);
                return;
            }
            if (DateTime.MinValue == ctr_dte_mananger_birthday_ymd.DateTime)
            {
                KnDevexpressFunc.showMessage("본인인증용 생년월일을 입력해주세요.", MessageBoxIcon.Warning);
                return;
            }
            // If the name, number or birthday (compared as yyyyMMdd) differs from what m_obj_shop
            // holds, the user must confirm. The new values are then written to m_obj_shop only;
            // this method does not save them to the database.
            if (m_obj_shop.manager_real_name != real_name || m_obj_shop.manager_contact_num != contact_num || m_obj_shop.manager_birthday_ymd != ctr_dte_mananger_birthday_ymd.DateTime.ToString("yyyyMMdd"))
            {
                if (DialogResult.OK != KnDevexpressFunc.showMessage("실명인증에 사용되는 데이터가 변경되었습니다.\r\n변경된 값으로 진행하시겠습니까?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
                m_obj_shop.manager_real_name = real_name;
                m_obj_shop.manager_contact_num = contact_num;
                m_obj_shop.manager_birthday_ymd = ctr_dte_mananger_birthday_ymd.DateTime.ToString("yyyyMMdd");
            }
            // The certification dialog receives the values from m_obj_shop, so they match what was
            // confirmed. On OK the button is disabled so the same certification is not requested
            // again from this dialog.
            FormDlgCertifyIdentity form_dlg = new FormDlgCertifyIdentity(this, FormDlgCertifyIdentity.ReceiverType.Shop, m_obj_shop.shop_id, m_obj_shop.manager_contact_num, m_obj_shop.manager_real_name, m_obj_shop.manager_birthday_ymd);
            if (DialogResult.OK != form_dlg.ShowDialog())
            {
                return;
            }
            KnDevexpressFunc.showMessage("본인인증이 완료되었습니다.", MessageBoxIcon.Information);
            ctr_btn_request_identity_certification.Enabled = false;
        }

        /// <summary>
        /// Opens the local B2B agreement dialog modally for the loaded shop key.
        /// </summary>
        private void ctr_btn_local_b2b_contract_Click(object sender, EventArgs e)
        {
            FormDlgShopLocalB2BAgreement form_dlg = new FormDlgShopLocalB2BAgreement(this, m_load_object_key);
            form_dlg.ShowDialog();
        }

        /// <summary>
        /// When disposing, releases the designer's components container before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
