/*
 * Fills the company edit dialog from a company record and decides which controls and tabs the
 * logged-in company may see or change. initTabCompanyOption fills the option combo boxes with
 * fixed choices. setControlAuthority hides, shows, locks or unlocks controls according to the
 * login company's level code and whether an existing record is being edited (m_load_object_key
 * above zero). setDialogData either loads or resets the company, virtual-account and parent
 * program-fee objects, then calls setDlgControlData, which copies them into the controls one
 * section at a time. These methods share state through the m_obj_* fields and the AppCore.Instance
 * login objects.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Linq;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// Fills the option-tab combo boxes with fixed key/label pairs and sets each default
        /// selection. It only adds items and never clears them, so running it twice would list
        /// every entry twice.
        /// </summary>
        private void initTabCompanyOption()
        {
            // Order-time choices use minute keys from "0" to "90" in steps of 5, which gives 19
            // entries. Key "0" is labelled as immediate rather than as zero minutes.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "0", "즉시");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "5", "5분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "10", "10분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "15", "15분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "20", "20분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "25", "25분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "30", "30분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "35", "35분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "40", "40분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "45", "45분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "50", "50분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "55", "55분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "60", "60분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "65", "65분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "70", "70분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "75", "75분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "80", "80분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "85", "85분");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_order_time, "90", "90분");
            // The default is key "0", the immediate choice.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_basic_order_time, "0", true);

            //가맹점 충전잔액 부족 알림 체크 
            ctr_check_company_config_flag_using_shop_cash_shortage_alert.Checked = false;
            // The amount combo starts disabled because its checkbox starts unchecked.
            ctr_cbx_shop_cash_shortage_standard.Enabled = false; // 충전잔액 부족 알림 설정 금액

            // Here the keys are indexes "0", "1" and "2", not amounts. Only the labels carry the
            // won values, so code that reads this combo gets the index.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_cash_shortage_standard, "0", "10,000원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_cash_shortage_standard, "1", "30,000원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_cash_shortage_standard, "2", "50,000원");
            // The default is key "1", which is the 30,000원 entry and not 10,000원.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_cash_shortage_standard, "1", true);

            //대리점 주문리스트 개시시간,끝난시간 설정 
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_list_open_time, "0", "00시");
            // Opening hours use keys "0" to "8", the hour numbers, with two-digit labels.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_list_open_time, "1", "01시");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_list_open_time, "2", "02시");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_list_open_time, "3", "03시");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_list_open_time, "4", "04시");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_list_open_time, "5", "05시");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_list_open_time, "6", "06시");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_list_open_time, "7", "07시");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_list_open_time, "8", "08시");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_list_open_time, "0", true);


            // Companies whose level code is above 2 cannot see the two sub-company option
            // checkboxes. Levels 0 to 2 keep them visible.
            if (AppCore.Instance.LoginCompanyObj.company_level_cd > 2)
            {
                ctr_check_company_config_flag_sub_company_shop_search.Visible = false;
                ctr_check_company_config_flag_sub_company_charge.Visible = false;
            }
        }

        /// <summary>
        /// Currently empty. The driver-option tab gets no preset items.
        /// </summary>
        private void initTabDriverOption()
        {
        }

        /// <summary>
        /// Sets visibility, read-only and enabled state by the login company's level and by edit
        /// versus new mode. It reads m_obj_company.company_level_cd and
        /// m_obj_company_parent_all_program_fee, so its result depends on whether those objects
        /// have been loaded at the point it is called.
        /// </summary>
        private void setControlAuthority()
        {
            // Index for the button loop below.
            int i;

            // A positive key means an existing company is being edited. Zero or less means a new
            // one is being added.
            if (m_load_object_key > 0)
            {
                // In edit mode the dialog opens at the current mouse pointer position.
                KnUtil.setDlgLocationMousePosition(System.Windows.Forms.Control.MousePosition, this);
                // The title shows the edit caption followed by the record key in parentheses, for
                // example "대리점 수정 (1024)" for key 1024.
                this.Text = string.Format("{0} ({1})", "대리점 수정", m_load_object_key);

                //대리점 직접수정 할 수없도록 상위사 상속 수정 할 수 없게 하는 부분  
                if (AppCore.Instance.LoginCompanyObj.company_id != AppCore.Instance.LoginCompanyObj.company_level_0_id && AppCore.Instance.LoginCompanyObj.company_id != AppCore.Instance.LoginCompanyObj.company_level_1_id)
                {
                    // Setting ReadOnly locks the text. The loop below also disables every editor
                    // button, so no button on the parent picker can be used either.
                    ctr_tbx_company_parent_select.ReadOnly = true;
                    // Buttons.Count() here is the LINQ extension method, which is why System.Linq
                    // is imported.
                    for (i = 0; i < ctr_tbx_company_parent_select.Properties.Buttons.Count(); i++)
                    {
                        ctr_tbx_company_parent_select.Properties.Buttons[i].Enabled = false;
                    }
                }
            }
            else
            {
                // A new company gets no fee tab, company option tab or driver option tab. Each
                // page is both disabled and hidden.
                ctr_tabpage_cost_fee.PageEnabled = false;
                ctr_tabpage_cost_fee.PageVisible = false;

                ctr_tabpage_company_option.PageEnabled = false;
                ctr_tabpage_company_option.PageVisible = false;

                ctr_tabpage_driver_option.PageEnabled = false;
                ctr_tabpage_driver_option.PageVisible = false;
            }
            // The fee paid to the parent is editable only when the login company's level code is
            // strictly lower than the edited company's. For example, login level 1 and edited
            // level 3 makes it editable, while equal levels make it read-only.
            if (AppCore.Instance.LoginCompanyObj.company_level_cd < m_obj_company.company_level_cd)
            {
                ctr_tbx_prog_fee_to_parent.ReadOnly = false;
            }
            else
            {
                ctr_tbx_prog_fee_to_parent.ReadOnly = true;
            }
            // The info text is chosen by the parent program-fee flag. A value of exactly 1 selects
            // the message saying tax is handled above and 10% is added automatically. Any other
            // value selects the message saying the company must add tax itself.
            if (1 == m_obj_company_parent_all_program_fee.level_1_is_use_tax_management_to_prog_fee)
            {
                ctr_prog_fee_tax_info.Text = " 프로그램 사용료 본사에서 세금처리 사용 중 입니다. 자동으로 발주사에서 \r\n 설정값의 10% 가산되어 차감됩니다. 세금 제외하고 설정 해 주십시오 ";

            }
            else
            {
                ctr_prog_fee_tax_info.Text = " 프로그램 사용료 본사에서 세금처리 사용 안함 상태 입니다. 필요 시 \r\n 사용요금에 세금을 붙여 설정 후 직접 처리 하셔야 합니다. ";
            }


            // Hidden by default. Only the level-2 branch below can show it again.
            ctr_check_company_config_flag_use_vaccount_none_fee_option.Visible = false;

            //대리점 옵션에서 기사앱부분 
            CtrlGroup_DriverAppConfigFlag.Visible = false;
            // The driver-app group and its external-apps checkbox start hidden and disabled. Only
            // levels 0 and 1 turn them back on.
            CtrlGroup_DriverAppConfigFlag.Enabled = false;
            CtrlChk_DriverAppConfigFlag_AllowExternalApps.Visible = false;
            CtrlChk_DriverAppConfigFlag_AllowExternalApps.Enabled = false;

            //본사, 운영사(최고), 운영사, 대리점
            switch (AppCore.Instance.LoginCompanyObj.company_level_cd)
            {
                //본사
                case 0:
                //운영사(최고) 
                case 1:
                    {
                        // Levels 0 and 1 can edit the tax-management checkbox directly, so the
                        // explanatory info text is hidden for them.
                        ctr_chk_company_program_fee_use_tax_management.ReadOnly = false;
                        ctr_chk_company_program_fee_use_tax_management.Visible = true;

                        ctr_prog_fee_tax_info.Visible = false;
                        ctr_btn_show_all_parent_company_prog_fee.Visible = false;

                        CtrlGroup_DriverAppConfigFlag.Visible = true;
                        CtrlGroup_DriverAppConfigFlag.Enabled = true;
                        CtrlChk_DriverAppConfigFlag_AllowExternalApps.Visible = true;
                        CtrlChk_DriverAppConfigFlag_AllowExternalApps.Enabled = true;
                    }
                    break;

                //운영사
                case 2:
                    {
                        // At level 2 the tax-management checkbox is hidden and read-only, and the
                        // info text is shown instead.
                        ctr_chk_company_program_fee_use_tax_management.ReadOnly = true;
                        ctr_chk_company_program_fee_use_tax_management.Visible = false;

                        ctr_prog_fee_tax_info.Visible = true;
                        ctr_btn_show_all_parent_company_prog_fee.Visible = false;

                        // Tests one bit of the login user's level-1 config flag with a bitwise
                        // AND. Any nonzero result counts as set.
                        if ((AppCore.Instance.LoginUser.m_company_lev_1_config_flag & 33554432) > 0)
                        {
                            if (1 >= AppCore.Instance.LoginCompanyObj.company_level_cd)
                            {
                                ctr_check_company_config_flag_use_vaccount_none_fee_option.Visible = true;
                            }
                        }

                        //운영사에서는 대리점등록, 수정 불가 
                        ctr_btn_biz_company_select.Enabled = false;
                        // Level 2 cannot use the business-registration select or change buttons or
                        // the file label.
                        ctr_btn_biz_num_change.Enabled = false;
                        ctr_lbl_biz_file_name.Enabled = false;
                    }
                    break;

                //대리점
                default:
                    {
                        // Every other level code, including values above 2, takes this branch. Tax
                        // management is hidden and the business-registration controls are
                        // disabled, as at level 2.
                        ctr_chk_company_program_fee_use_tax_management.ReadOnly = true;
                        ctr_chk_company_program_fee_use_tax_management.Visible = false;

                        ctr_prog_fee_tax_info.Visible = true;

                        if (1 == AppCore.Instance.LoginCompanyObj.company_level_cd || 0 == AppCore.Instance.LoginCompanyObj.company_level_cd)
                        {
                            ctr_btn_show_all_parent_company_prog_fee.Visible = true;
                        }
                        else
                        {
                            ctr_btn_show_all_parent_company_prog_fee.Visible = false;
                        }
                        ctr_btn_biz_company_select.Enabled = false;
                        ctr_btn_biz_num_change.Enabled = false;
                        ctr_lbl_biz_file_name.Enabled = false;
                    }
                    break;
            }

            // Tab index 4 is shown only when the login company is a level-1 company and its level
            // code is 0. In every other case it is hidden.
            if (AppCore.Instance.LoginCompanyObj.IsLevel_1_Company)
            {
                if (AppCore.Instance.LoginCompanyObj.company_level_cd != 0)
                {
                    // The Count check prevents an index error when the control has fewer than five
                    // pages.
                    if (xtraTabControl.TabPages.Count > 4)
                        xtraTabControl.TabPages[4].PageVisible = false;
                }
                else
                {
                    if (xtraTabControl.TabPages.Count > 4)
                        xtraTabControl.TabPages[4].PageVisible = true;
                }

            }
            else
            {
                if (xtraTabControl.TabPages.Count > 4)
                    xtraTabControl.TabPages[4].PageVisible = false;
            }
        }

        /// <summary>
        /// Public entry point for filling the dialog. It loads or resets the data objects, fills
        /// the controls, and then applies the save and name-edit permissions.
        /// </summary>
        public void setDialogData()
        {
            if(m_load_object_key > 0)
            {
                // All three objects are loaded for the same company. The virtual account is looked
                // up by the company's level-0 and level-1 ids with the COMPANY assign type and the
                // company's own id.
                m_obj_company.loadFromDB(m_load_object_key);
                m_obj_vaccount.loadFromDB(m_obj_company.company_level_0_id, m_obj_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.COMPANY, m_obj_company.company_id);
                m_obj_company_parent_all_program_fee.loadFromDB(m_load_object_key);
                // Stores the state code as loaded, so the value before any user edit can be used
                // later. New records leave this field unchanged.
                m_old_state_cd = m_obj_company.state_cd;
            }
            else
            {
                // A new record resets all three objects instead of reading from the database.
                m_obj_company.initObj();
                m_obj_vaccount.initObj();
                m_obj_company_parent_all_program_fee.initObj();
            }
            // The controls are filled only after the objects are loaded or reset, so they show the
            // current object values.
            setDlgControlData();

            // The permission check uses the loaded company_id rather than m_load_object_key. An id
            // of 0 needs the add authority, and a positive id needs the edit authority. Without
            // the needed authority, the save button and both virtual-account buttons are hidden.
            if (m_obj_company.company_id == 0 && !AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD))
            {
                ctr_btn_save.Visible = false;
                ctr_btn_virtual_account_assign.Visible = false;
                ctr_btn_virtual_account_delete.Visible = false;
            }
            else if (m_obj_company.company_id > 0 && !AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_EDIT))
            {
                ctr_btn_save.Visible = false;
                ctr_btn_virtual_account_assign.Visible = false;
                ctr_btn_virtual_account_delete.Visible = false;
            }

            // Only users of a level-1 company may edit the company name. All others see it
            // disabled.
            if (false == AppCore.Instance.LoginUser.isLev_1_Company())
            {
                ctr_tbx_company_name.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the controls section by section: base data, virtual account, cost and fee, company
        /// option, then driver option. Each section reads only the m_obj_* fields.
        /// </summary>
        private void setDlgControlData()
        {
            // Base data goes first. It selects the parent company and the level, type and state
            // combos that the later sections sit alongside.
            setDlgControlData_Base();
            setDlgControlData_VAccountInfo();

            setDlgControlData_Cost_Fee();
            setDlgControlData_Company_Option();
            setDlgControlData_Driver_Option();
        }

        /// <summary>
        /// Copies the company's identity, contact, bank, business-registration, van and memo fields
        /// into the base tab.
        /// </summary>
        private void setDlgControlData_Base()
        {
            // Without a positive parent id, as with a freshly reset record, the parent defaults to
            // the login user's own company.
            if (m_obj_company.company_parent_id > 0)
            {
                selectParentCompany(m_obj_company.company_parent_id);
            }
            else
            {
                selectParentCompany(AppCore.Instance.LoginUserCompanyID);
            }

            // Combos are selected by the string form of the numeric code, so the combo keys must
            // match ToString output such as "0" or "3".
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_company_level_cd, m_obj_company.company_level_cd.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_company_type_cd, m_obj_company.company_type_cd.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, m_obj_company.state_cd.ToString(), true);

            ctr_tbx_company_name.EditValue = m_obj_company.company_name;
            ctr_tbx_company_num.EditValue = m_obj_company.company_num;
            ctr_tbx_company_tel_num.EditValue = m_obj_company.tel_num;
            ctr_tbx_locate_address.EditValue = m_obj_company.locate_address;

            // The map button is skinned only when both stored coordinates are nonzero. A point
            // with either coordinate equal to 0 is treated as having no location.
            if (0.0f != m_obj_company.locate_crypt_x && 0.0f != m_obj_company.locate_crypt_y)
            {
                ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }

            ctr_tbx_locate_memo.EditValue = m_obj_company.locate_memo;

            ctr_tbx_manager_name.EditValue = m_obj_company.manager_name;
            ctr_tbx_manager_contact_num.EditValue = m_obj_company.manager_contact_num;
            ctr_tbx_manager_email.EditValue = m_obj_company.manager_email;

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_account_bank_name, m_obj_company.account_bank_code, true);
            ctr_tbx_account_num.EditValue = m_obj_company.account_num;
            ctr_tbx_account_person_name.EditValue = m_obj_company.account_person_name;

            ctr_tbx_company_withdraw_min_remain.EditValue = m_obj_company.company_withdraw_min_remain;
            ctr_check_company_config_flag_account_withdraw.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ACCOUNT_WITHDRAW);

            ctr_tbx_biz_name.EditValue = m_obj_company.biz_name;
            ctr_tbx_biz_num.EditValue = m_obj_company.biz_num;
            ctr_tbx_biz_type.EditValue = m_obj_company.biz_type;
            ctr_tbx_biz_condition.EditValue = m_obj_company.biz_condition;
            ctr_tbx_biz_representative_name.EditValue = m_obj_company.biz_representative_name;
            // The representative phone number is shown formatted rather than as stored.
            ctr_tbx_biz_representative_tel.EditValue = KnUtil.formatTelNumber(m_obj_company.biz_representative_tel);
            ctr_tbx_biz_email.EditValue = m_obj_company.biz_email;
            // A null or empty registration number shows the "미신청" placeholder instead of a blank
            // field.
            ctr_tbx_biz_open_num.EditValue = string.IsNullOrEmpty(m_obj_company.biz_open_num) ? ("미신청") : (m_obj_company.biz_open_num);
            ctr_lbl_biz_file_name.Text = m_obj_company.biz_file_name;
            // Looks up representative drivers by business number within this company's level-1
            // group.
            getRepresentativeDrivers(m_obj_company.biz_num, m_obj_company.company_level_1_id);
            ctr_check_company_config_flag_use_vaccount_none_fee_option.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_VACCOUNT_NONE_FEE_OPTION);
            ctr_tbx_memo.Text = m_obj_company.memo;
            // A DateTime.MinValue date shows as an empty field. Any other date is shown as
            // "yyyy-MM-dd HH:mm". The deletion date on the next line is handled the same way.
            ctr_tbx_reg_datetime.Text = (DateTime.MinValue == m_obj_company.reg_datetime ? "" : m_obj_company.reg_datetime.ToString("yyyy-MM-dd HH:mm"));
            ctr_tbx_del_datetime.Text = (DateTime.MinValue == m_obj_company.del_datetime ? "" : m_obj_company.del_datetime.ToString("yyyy-MM-dd HH:mm"));

            //밴사 
            foreach (CheckedListBoxItem item in this.ctr_clb_van_company_flag.Items)
            {
                // Each item's Value must be a KnDevExpressCheckedListBoxItem, otherwise this cast
                // throws InvalidCastException. Its m_tag holds the van flag to test.
                KnDevexpressFunc.KnDevExpressCheckedListBoxItem vanItemValue = (KnDevexpressFunc.KnDevExpressCheckedListBoxItem)item.Value;
                // The tag is converted to text, parsed into an int, and passed to getVanConfigFlag
                // to decide the check state.
                if (m_obj_company.getVanConfigFlag(KnUtil.parseInt32(vanItemValue.m_tag.ToString())))
                {
                    // Both states are set explicitly, so a reload also clears items that were
                    // checked before.
                    item.CheckState = System.Windows.Forms.CheckState.Checked;
                }
                else
                {
                    item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
            }

            ctr_tbx_order_notify_memo.Text = m_obj_company.order_notify_memo;

            //실적관리 기준일 설정 회사유형이 협력사 이면 기준일 설정 할 수 없음 
            if (1 == m_obj_company.company_type_cd)
            {
                // Type code 1 disables the parent deposit group and hides the driver
                // tax-management label and radio group. Nothing in this file re-enables or
                // re-shows them for other types.
                ctr_group_parent_deposit.Enabled = false;
                ctr_lbl_driver_tax_management_type_cd.Visible = false;
                ctr_rdg_driver_tax_management_type_cd.Visible = false;
            }
        }

        /// <summary>
        /// Shows the assigned virtual account, if any, and enables the assign or delete button to
        /// match.
        /// </summary>
        private void setDlgControlData_VAccountInfo()
        {
            // An account counts as assigned only if the object exists and assign_user_id is
            // positive. Otherwise the text box is cleared.
            if (null != m_obj_vaccount && m_obj_vaccount.assign_user_id > 0)
            {
                // The text puts the account number on one line and the bank name in parentheses on
                // the next.
                ctr_tbx_vitual_account_num.Text = m_obj_vaccount.vaccount_num + "\r\n" + " (" + m_obj_vaccount.vaccount_bank_name + " )";
            }
            else
            {
                ctr_tbx_vitual_account_num.Text = "";
            }

            // The button state is decided from the text just written. Non-empty text means
            // assigned, so assign is disabled and delete is enabled. Empty text does the reverse.
            if ("" != ctr_tbx_vitual_account_num.Text.ToString())
            {
                ctr_btn_virtual_account_assign.Enabled = false;
                ctr_btn_virtual_account_delete.Enabled = true;
            }
            else
            {
                ctr_btn_virtual_account_assign.Enabled = true;
                ctr_btn_virtual_account_delete.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the cost, fee and program-fee values into the cost/fee tab. Each fee amount has a
        /// matching measure combo that is selected by the string form of its code.
        /// </summary>
        private void setDlgControlData_Cost_Fee()
        {
            /////// 요금정책
            ctr_tbx_basic_order_cost.EditValue = m_obj_company.basic_order_cost;

            ctr_check_company_config_flag_none_xy_set_basic_cost.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.NONE_XY_SET_BASIC_COST);
            // Any positive calculate-type code checks the box. Zero or a negative value leaves it
            // unchecked.
            ctr_check_shop_order_cost_calculate_type_cd.Checked = m_obj_company.shop_order_cost_calculate_type_cd > 0 ? true : false;
            ctr_tbx_basic_order_additional_cost.EditValue = m_obj_company.basic_order_additional_cost;
            ctr_tbx_basic_order_support_cost.EditValue = m_obj_company.basic_order_support_cost;
            ctr_tbx_basic_driver_order_fee.EditValue = m_obj_company.basic_driver_order_fee;

            ctr_tbx_basic_shop_order_fee.EditValue = m_obj_company.basic_shop_order_fee;
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_basic_shop_order_fee_measure, m_obj_company.basic_shop_order_fee_measure.ToString(), true);

            ctr_tbx_bind_order_discount_cost.EditValue = m_obj_company.bind_order_discount_cost;
            // Reads one bit of the bind-order flag, not a company config flag.
            ctr_check_bind_order_flag_discount_cost_set_all_shop.Checked = m_obj_company.getBindOrderFlag(ObjCompany.BIND_ORDER_FLAG.DISCOUNT_COST_SET_ALL_SHOP);

            //가맹점 월사용료,일사용료,건당사용료 
            ctr_tbx_shop_monthly_fee_to_level_1.EditValue = m_obj_company.shop_monthly_fee_to_level_1;
            // Levels 1 to 4 each get an amount box and a measure combo, and the daily and
            // per-order rows below follow the same pattern.
            ctr_tbx_shop_monthly_fee_to_level_2.EditValue = m_obj_company.shop_monthly_fee_to_level_2;
            ctr_tbx_shop_monthly_fee_to_level_3.EditValue = m_obj_company.shop_monthly_fee_to_level_3;
            ctr_tbx_shop_monthly_fee_to_level_4.EditValue = m_obj_company.shop_monthly_fee_to_level_4;

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_monthly_fee_to_level_1_measure, m_obj_company.shop_monthly_fee_to_level_1_measure.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_monthly_fee_to_level_2_measure, m_obj_company.shop_monthly_fee_to_level_2_measure.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_monthly_fee_to_level_3_measure, m_obj_company.shop_monthly_fee_to_level_3_measure.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_monthly_fee_to_level_4_measure, m_obj_company.shop_monthly_fee_to_level_4_measure.ToString(), true);

            // Daily shop fees for levels 1 to 4.
            ctr_tbx_shop_daily_fee_to_level_1.EditValue = m_obj_company.shop_daily_fee_to_level_1;
            ctr_tbx_shop_daily_fee_to_level_2.EditValue = m_obj_company.shop_daily_fee_to_level_2;
            ctr_tbx_shop_daily_fee_to_level_3.EditValue = m_obj_company.shop_daily_fee_to_level_3;
            ctr_tbx_shop_daily_fee_to_level_4.EditValue = m_obj_company.shop_daily_fee_to_level_4;

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_daily_fee_to_level_1_measure, m_obj_company.shop_daily_fee_to_level_1_measure.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_daily_fee_to_level_2_measure, m_obj_company.shop_daily_fee_to_level_2_measure.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_daily_fee_to_level_3_measure, m_obj_company.shop_daily_fee_to_level_3_measure.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_daily_fee_to_level_4_measure, m_obj_company.shop_daily_fee_to_level_4_measure.ToString(), true);

            // Per-order shop fees for levels 1 to 4.
            ctr_tbx_shop_order_fee_to_level_1.EditValue = m_obj_company.shop_order_fee_to_level_1;
            ctr_tbx_shop_order_fee_to_level_2.EditValue = m_obj_company.shop_order_fee_to_level_2;
            ctr_tbx_shop_order_fee_to_level_3.EditValue = m_obj_company.shop_order_fee_to_level_3;
            ctr_tbx_shop_order_fee_to_level_4.EditValue = m_obj_company.shop_order_fee_to_level_4;

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_order_fee_to_level_1_measure, m_obj_company.shop_order_fee_to_level_1_measure.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_order_fee_to_level_2_measure, m_obj_company.shop_order_fee_to_level_2_measure.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_order_fee_to_level_3_measure, m_obj_company.shop_order_fee_to_level_3_measure.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_order_fee_to_level_4_measure, m_obj_company.shop_order_fee_to_level_4_measure.ToString(), true);


            //기사:: 월사용료,일사용료,건당사용료 
            ctr_tbx_driver_order_fee_to_level_1.EditValue = m_obj_company.driver_order_fee_to_level_1;
            // Drivers have only per-order fees per level, with no monthly or daily rows.
            ctr_tbx_driver_order_fee_to_level_2.EditValue = m_obj_company.driver_order_fee_to_level_2;
            ctr_tbx_driver_order_fee_to_level_3.EditValue = m_obj_company.driver_order_fee_to_level_3;
            ctr_tbx_driver_order_fee_to_level_4.EditValue = m_obj_company.driver_order_fee_to_level_4;

            // Measure combos for the driver per-order fees, selected by the stored code's string
            // form.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_to_level_1_measure, m_obj_company.driver_order_fee_to_level_1_measure.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_to_level_2_measure, m_obj_company.driver_order_fee_to_level_2_measure.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_to_level_3_measure, m_obj_company.driver_order_fee_to_level_3_measure.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_to_level_4_measure, m_obj_company.driver_order_fee_to_level_4_measure.ToString(), true);

            /////프로그램 이용료 
            ctr_tbx_prog_fee_to_parent.EditValue = m_obj_company.prog_fee_to_parent;
        }
    }
}
