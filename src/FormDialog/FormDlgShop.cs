/*
 * Builds and runs a DevExpress dialog for adding or editing one shop record. The constructor
 * stores the shop key and callback, then runs initDlgControl, which sets up the van grid, the
 * map-search dialog, each tab page and the authority-based enabling, in that order. It then fills
 * the bank combo from a stored procedure and calls setDialogData. setDialogData loads the shop and
 * its related setting objects from the database when the key is positive, or initializes an empty
 * shop otherwise, pushes them into the controls, and reapplies visibility rules based on the login
 * company level and user authorities. m_load_object_key is the shared switch between add and edit
 * mode in nearly every step, and rules computed during init are recomputed after the data load, so
 * the later values are the ones the user sees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lanlabex.Utility;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgShop : FormDlgBase
    {
        /// <summary>
        /// Callback passed in by the caller; being readonly, it can only be assigned in the
        /// constructor.
        /// </summary>
        private readonly OnChangeObjectDelegate m_onChangeObjectDelegate = null;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_base;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_brand_select;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_account_bank_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_login_pw_reset;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_change_company;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_tax_withholding_use;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_tax_delivery_use;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_login_pw;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_login_id;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_email;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_state_cd;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_virtual_account_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_tel_del;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_virtual_account_assign;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_login_id;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_tel_add;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_map;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_biz_ceo_gender_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_tel_num;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_group;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_locate_address;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_homepage;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_email;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_birthdate;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_condition;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_num;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_person_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_vitual_account_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_name;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_person_tel_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_mobile_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_fax_num;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_running_option;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_use_vaccount_fee_from_company;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_customer_app_advertisement;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_cash_order_recv_driver_cash;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_export_excel;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_bind_option_flag;
        private DevExpress.XtraEditors.GroupControl ctr_group_bind_order;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_bind_discount_cost;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_pay_option;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_cash_charge_company;
        private DevExpress.XtraEditors.CheckEdit ctr_check_van;
        private DevExpress.XtraEditors.GroupControl ctr_group_van;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_van_reg_request;
        private DevExpress.XtraEditors.GroupControl ctr_group_shop_cash_charge_company;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_cash_charge_company;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_link_option;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraGrid.GridControl gridControl_van_setting;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_van_setting;
        private DevExpress.XtraEditors.GroupControl groupControl14;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_extern_api_foodtech_setup;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_extern_foodtech_state_info;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_dm_contract;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_shop_type_credit_card;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_tax_management_kind_cd;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_tax_management_kind_cd;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_memo;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_mananger_contact_num;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_mananger_user_real_name;
        private DevExpress.XtraEditors.DateEdit ctr_dte_mananger_birthday_ymd;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_request_identity_certification;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_not_use_food_ready;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_loacl_b2b_contract;

        /// <summary>
        /// Shop id being edited; 0 (the constructor default) or any value up to 0 means add mode.
        /// Example: key 0 hides the running, pay and link tabs and enables direct password entry,
        /// while key 57 loads shop 57 and titles the dialog with "(57)".
        /// </summary>
        private int m_load_object_key { get; set; }
        /// <summary>
        /// Filled by loadFromDB in edit mode or by initObj in add mode inside setDialogData; its
        /// shop_id, brand_company_id and config flags drive the later visibility rules.
        /// </summary>
        private ObjShop m_obj_shop { get; set; } = new ObjShop();
        private ObjVAccount m_obj_vaccount { get; set; } = new ObjVAccount();
        /// <summary>
        /// Loaded with the login user's company in initTabPageBase and then read by
        /// initShopManagementGroup, so that load must happen before the group combo is built.
        /// </summary>
        private ObjCompany m_obj_selected_company { get; set; } = new ObjCompany();
        private ObjCompany m_obj_selected_brand { get; set; } = new ObjCompany();
        private ObjShopOrderRegistrationSetting m_obj_shop_order_registration_setting { get; set; } = new ObjShopOrderRegistrationSetting();
        private ObjShopPaymentPgSetting m_obj_shop_payment_pg_setting { get; set; } = new ObjShopPaymentPgSetting();
        private ObjExternApiShopFoodTechMapping m_obj_extern_api_shop_foodtech_mapping { get; set; } = new ObjExternApiShopFoodTechMapping();

        /// <summary>
        /// Loaded with the shop's company_id rather than the shop key, so it can only be loaded
        /// after m_obj_shop.
        /// </summary>
        private ObjShopPaymentVanCompany m_obj_shop_payment_van_company { get; set; } = new ObjShopPaymentVanCompany();

        /// <summary>
        /// Map-search dialog kept for reuse; its address result comes back through
        /// onCallbackSelectAddress.
        /// </summary>
        private FormDlgMapSearch m_form_map_search { get; set; } = null;

        public FormDlgShop(Form _parent, OnChangeObjectDelegate _callback, int _obj_key = 0)
        {
            // The designer setup must run first because every init step below touches the controls
            // it creates.
            InitializeComponent();

            this.ControlBox = true;

            // The base is always told SHOP_ADD, even in edit mode; for an edit,
            // initControlAuthority later replaces the title and moves the dialog to the mouse
            // position, overriding the parent-centering on the next line.
            this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.SHOP_ADD, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // The key is stored before initDlgControl because initTabPageBase and
            // initControlAuthority both branch on it.
            m_load_object_key = _obj_key;
            m_onChangeObjectDelegate = _callback;

            initDlgControl();
            // Bank items are added before setDialogData so the list is in place when the loaded
            // data is pushed into the controls.
            initComboboxBankList();

            setDialogData();
        }

        /// <summary>
        /// Order matters: initTabPagePayOption disables the cash-charge group and unchecks the VAN
        /// box, and initControlAuthority runs last so its enabling decisions override those
        /// defaults.
        /// </summary>
        private void initDlgControl()
        {
            initView();
            initMapSearch();
            initTabPageBase();
            initTabPageRunningOption();
            initTabPagePayOption();
            initTabPageLinkOption();
            initControlAuthority();
        }

        public void initView()
        {
            // Guards against the grid field being null; in that case no columns are set up.
            if (gridView_van_setting == null)
                return;

            // Replaces any existing columns with three columns bound to van_company_name, login_id
            // and proc_state. ColumnAutoWidth stretches the 150/100/100 widths to fill the grid.
            KnDevexpressFunc.gridviewSetCommonStyle(gridView_van_setting, this.Font);
            gridView_van_setting.OptionsView.ColumnAutoWidth = true;

            KnDevexpressFunc.gridviewColumnClearAll(gridView_van_setting);
            KnDevexpressFunc.gridviewColumnAdd(gridView_van_setting, "결제회사", "van_company_name", 150, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_van_setting, "터미널ID", "login_id", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_van_setting, "처리상태", "proc_state", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
        }

        private void initMapSearch()
        {
            // An existing dialog is reused only if its handle has been created; one that exists
            // but has no handle yet is replaced by a new instance.
            if ((m_form_map_search != null) && m_form_map_search.IsHandleCreated == true)
                return;

            m_form_map_search = new FormDlgMapSearch(this, new FormDlgMapSearch.PosSelectCallback(onCallbackSelectAddress), FormDlgMapSearch.RESULT_POS_TYPE.ADDRESS);
        }

        private void initTabPageBase()
        {
            // The identity-certification request needs a saved shop, so it stays disabled in add
            // mode.
            if (m_load_object_key <= 0) ctr_btn_request_identity_certification.Enabled= false;

            // The login user's company becomes the selected company, which decides which shop
            // groups are offered below.
            m_obj_selected_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);
            // Companies above level 1 cannot change the brand: the field becomes read-only and
            // each of its editor buttons is disabled. Example: level 2 locks it, level 0 or 1
            // leaves it editable.
            if (AppMain.AppCore.Instance.LoginCompanyObj.company_level_cd > 1)
            {
                ctr_tbx_brand_select.ReadOnly = true;
                for (int i = 0; i < ctr_tbx_brand_select.Properties.Buttons.Count(); i++)
                {
                    ctr_tbx_brand_select.Properties.Buttons[i].Enabled = false;
                }
            }

            // The two-factor opt-out checkbox starts locked and is unlocked only for company
            // levels 0 and 1.
            ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Enabled = false;
            ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Properties.ReadOnly = true;

            if (AppMain.AppCore.Instance.LoginCompanyObj.company_level_cd <= 1)
            {
                ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Enabled = true;
                ctr_chk_shop_config_flag_NO_USING_2FACTOR_AUTH.Properties.ReadOnly = false;
            }
            

            // Must follow the company load at the top of this method, since it reads
            // m_obj_selected_company.
            initShopManagementGroup();

            // State combo keys are the numbers 0, 1 and 2, with text from ObjShop.getStateString;
            // new shops default to key 1.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, 0.ToString(), ObjShop.getStateString(0));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, 1.ToString(), ObjShop.getStateString(1));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, 2.ToString(), ObjShop.getStateString(2));
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, 1.ToString());

            // Gender combo uses "0" as a placeholder entry, which is selected by default.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "0", "성별");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "1", "남성");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "2", "여성");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_biz_ceo_gender_type, "0");

            // Tax management kinds are listed in the order EnumHelper returns them, keyed by each
            // member's integer value and shown with its display name; key 0 is then selected.
            List<ObjShop.SHOP_TAX_MANAGEMENT_KIND_CD> arr = EnumHelper.GetOrderedList<ObjShop.SHOP_TAX_MANAGEMENT_KIND_CD>();
            foreach (ObjShop.SHOP_TAX_MANAGEMENT_KIND_CD enum_key in arr)
            {
                int n_enum_key = (int)enum_key;
                string enum_str = EnumHelper.GetEnumDisplayName(enum_key);
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_tax_management_kind_cd, n_enum_key.ToString(), enum_str);
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_tax_management_kind_cd, 0.ToString());
        }

        private void initTabPageRunningOption()
        {
            // Order binding starts unchecked, and its settings group stays disabled until enabled
            // elsewhere.
            ctr_check_order_bind_option_flag.Checked = false;
            ctr_group_bind_order.Enabled = false;

            // The tax-kind label and combo start hidden and disabled. They are shown only to a
            // level 0 company, or to a level 1 company whose user has both the SHOP_OBJ_ADD and
            // SHOP_OBJ_EDIT authorities. Example: a level 1 user with edit authority alone keeps
            // them hidden.
            ctr_lbl_shop_tax_management_kind_cd.Visible = false;
            ctr_cbx_shop_tax_management_kind_cd.Visible = false;
            ctr_cbx_shop_tax_management_kind_cd.Enabled = false;
            if (
                    (AppCore.Instance.LoginCompanyObj.IsLevel_0_Company)
                        ||
                    (
                        (AppCore.Instance.LoginCompanyObj.IsLevel_1_Company) &&
                        (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD)) &&
                        (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT))
                    )
                )
            {
                ctr_lbl_shop_tax_management_kind_cd.Visible = true;
                ctr_cbx_shop_tax_management_kind_cd.Visible = true;
                ctr_cbx_shop_tax_management_kind_cd.Enabled = true;
            }

        }

        private void initTabPagePayOption()
        {
            // The VAN options and their grid start disabled with the box unchecked;
            // initControlAuthority and setDialogData decide afterwards whether the checkbox itself
            // can be used.
            ctr_check_van.Checked = false;
            ctr_group_van.Enabled = false;
            gridControl_van_setting.Enabled = false;

            ctr_check_shop_cash_charge_company.Checked = false;
            ctr_group_shop_cash_charge_company.Enabled = false;

            // Charge-company items are keyed by the integer value of CHARGE_COPANY_CD, and NICEPAY
            // is preselected.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_cash_charge_company, ((int)ObjShopPaymentPgSetting.CHARGE_COPANY_CD.DANAL_CASHBEE).ToString(), "다날PG");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_cash_charge_company, ((int)ObjShopPaymentPgSetting.CHARGE_COPANY_CD.KICC).ToString(), "KICC");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_cash_charge_company, ((int)ObjShopPaymentPgSetting.CHARGE_COPANY_CD.NICEPAY).ToString(), "NICEPAY");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_cash_charge_company, (int)ObjShopPaymentPgSetting.CHARGE_COPANY_CD.NICEPAY);

        }

        private void initTabPageLinkOption()
        {
            // The food-tech state field is display-only.
            ctr_tbx_extern_foodtech_state_info.ReadOnly = true;
        }

        private void initControlAuthority()
        {
            // The external food-tech setup button follows the SHOP_EXTERN_ORDER_SETTING authority
            // directly.
            ctr_btn_extern_api_foodtech_setup.Enabled = AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXTERN_ORDER_SETTING);

            // Edit mode: the password box is disabled in favour of the reset button, and the
            // company selector is locked by making it read-only and disabling every editor button.
            if (0 < m_load_object_key)
            {
                KnUtil.setDlgLocationMousePosition(MousePosition, this);

                this.Text = string.Format("{0} ({1})", "상점 수정", m_load_object_key);

                ctr_tbx_login_pw.Enabled = false;
                ctr_btn_login_pw_reset.Enabled = true;

                ctr_tbx_company_select.ReadOnly = true;
                for (int i = 0; i < ctr_tbx_company_select.Properties.Buttons.Count(); i++)
                {
                    ctr_tbx_company_select.Properties.Buttons[i].Enabled = false;
                }
            }
            else
            {
                // Add mode hides and disables the running, pay and link option tabs, leaving only
                // the base tab, and allows typing a password directly.
                ctr_tabpage_running_option.PageEnabled = false;
                ctr_tabpage_running_option.PageVisible = false;

                ctr_tabpage_pay_option.PageEnabled = false;
                ctr_tabpage_pay_option.PageVisible = false;

                ctr_tabpage_link_option.PageEnabled = false;
                ctr_tabpage_link_option.PageVisible = false;

                ctr_tbx_login_pw.Enabled = true;
                ctr_btn_login_pw_reset.Enabled = false;
            }

            // Above company level 1, the VAN checkbox depends on the MASK_VAN_USE bit in the
            // user's level-1 config flag; at levels 0 and 1 it is always usable. Example: level 2
            // with that bit clear disables it.
            bool b_enable_check_van = (1 < AppCore.Instance.LoginCompanyObj.company_level_cd) ? (0 < (AppCore.Instance.LoginUser.m_company_lev_1_config_flag & (int)AppCore.COMPANY_LEV_1_CONFIG_FLAG.MASK_VAN_USE)) : true;
            ctr_check_van.Enabled = b_enable_check_van;

            // Users with SHOP_CASH_CHARGE_COMPANY authority get the cash-charge box checked and
            // its group enabled; others get both disabled.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_CHARGE_COMPANY) == true)
            {
                ctr_check_shop_cash_charge_company.Checked = true;
                ctr_check_shop_cash_charge_company.Enabled = true;
                ctr_group_shop_cash_charge_company.Enabled = true;
            }
            else
            {
                ctr_check_shop_cash_charge_company.Enabled = false;
                ctr_group_shop_cash_charge_company.Enabled = false;
            }
        }
        private void initComboboxBankList()
        {
            try
            {
                // The placeholder entry with key "000" and empty text is added first, so the combo
                // has a selectable item even if the database step fails.
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_account_bank_name, "000", string.Empty);

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // A failed connection or an empty result returns early; the finally block
                    // still selects the placeholder.
                    if (conn.openDB() == false) return;

                    DataTable dt_result = conn.execDatatableProcedure("ccp_Bank_List");
                    if (dt_result == null || dt_result.Rows.Count <= 0) return;

                    // An error is reported only when the result code is not OK and a message is
                    // present; a non-OK code with an empty message falls through and the rows are
                    // still added.
                    ObjProcedureResult result = new ObjProcedureResult(0);
                    result.setResult(dt_result);
                    if (result.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty(result.ResultMessage) == false)
                    {
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    try
                    {
                        // Each row adds bank_code as the key and bank_name as the text. If a row
                        // throws, the rows added before it stay in the combo.
                        foreach (DataRow dr in dt_result.Rows)
                        {
                            KnDevexpressFunc.KnDevExpressComboItem cb_item = new KnDevexpressFunc.KnDevExpressComboItem(dr["bank_code"].ToString(), dr["bank_name"].ToString());
                            ctr_cbx_account_bank_name.Properties.Items.Add(cb_item);
                        }
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed to AppCore.detectException as their message instead of
                // being rethrown, so a failure here does not stop the dialog from opening.
                AppCore.detectException(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early returns, so the placeholder "000" always
                // ends up selected.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_account_bank_name, "000");
            }
        }

        private void initShopManagementGroup()
        {
            // Rebuilt from scratch, starting with key 0 for "unassigned" so a shop can be left
            // without a group.
            ctr_cbx_shop_group.Properties.Items.Clear();
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_group, 0.ToString(), "- 미지정 -"); //2019.10.18 그룹 미지정 나오도록 추가

            List<ObjShopManagementGroup> shop_management_group_list = new List<ObjShopManagementGroup>();
            // Groups are loaded only when a company is selected and its id is positive; otherwise
            // only the unassigned entry is offered.
            if (m_obj_selected_company != null && 0 < m_obj_selected_company.company_id)
            {
                shop_management_group_list = m_obj_selected_company.loadShopGroupList();
            }

            foreach (ObjShopManagementGroup shop_management_group in shop_management_group_list)
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_group, shop_management_group.group_id.ToString(), shop_management_group.group_name);
            }

            // Key 0 is selected by default; a loaded shop's group is applied later by the data
            // setters.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_group, 0.ToString());
        }

        #region setDialogData()
        public void setDialogData()
        {
            if (0 < m_load_object_key)
            {
                // Edit mode loads the shop and its order-registration, payment-PG and food-tech
                // mapping settings by the shop key.
                m_obj_shop.loadFromDB(m_load_object_key);
                m_obj_shop_order_registration_setting.loadFromDB(m_load_object_key);
                m_obj_shop_payment_pg_setting.loadFromDB(m_load_object_key);
                m_obj_extern_api_shop_foodtech_mapping.loadFromDB(m_load_object_key);

                // Uses the just-loaded shop's company_id, so it must stay after the shop load; the
                // van request list is then reloaded.
                m_obj_shop_payment_van_company.loadFromDB(m_obj_shop.company_id);
                loadVanRequestList();
            }
            else
            {
                m_obj_shop.initObj();
            }

            // Pushes the loaded or freshly initialized objects into the controls before the
            // permission rules below adjust them.
            setDlgControlData();

            // The save button is hidden when a new shop (shop_id 0) lacks SHOP_OBJ_ADD authority,
            // or when an existing shop lacks SHOP_OBJ_EDIT. The check uses the loaded shop_id
            // rather than the key.
            if (m_obj_shop.shop_id == 0 && ! AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD))
            {
                ctr_btn_save.Visible = false;
            }
            else if (0 < m_obj_shop.shop_id && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT))
            {
                ctr_btn_save.Visible = false;
            }


            // Same VAN rule as in initControlAuthority, applied again after the data load; this
            // result is the one that stays in effect.
            bool b_enable_check_van = (1 < AppCore.Instance.LoginCompanyObj.company_level_cd) ? ( 0 < ( AppCore.Instance.LoginUser.m_company_lev_1_config_flag & (int)AppCore.COMPANY_LEV_1_CONFIG_FLAG.MASK_VAN_USE)) : true ;
            if (b_enable_check_van == true )
            {
                ctr_check_van.Enabled = true;
            }
            else
            {
                ctr_check_van.Enabled = false;
            }

            // Because this runs after setDlgControlData, users with SHOP_CASH_CHARGE_COMPANY
            // authority see the box checked whatever value was loaded.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_CHARGE_COMPANY) == true)
            {
                ctr_check_shop_cash_charge_company.Checked = true;
                ctr_check_shop_cash_charge_company.Enabled = true;
                ctr_group_shop_cash_charge_company.Enabled = true;
            }
            else
            {
                ctr_check_shop_cash_charge_company.Enabled = false;
                ctr_group_shop_cash_charge_company.Enabled = false;
            }

            // Levels 0 and 1 can always move a shop to another company. Levels 2 and 3 can do so
            // only if the MASK_COMPANY_MOVE bit is set, and any other level cannot.
            if ( AppCore.Instance.LoginCompanyObj.IsLevel_0_Company || AppCore.Instance.LoginCompanyObj.IsLevel_1_Company )
            {
                ctr_btn_change_company.Visible = true;
            }
            else if (AppCore.Instance.LoginCompanyObj.IsLevel_2_Company || AppCore.Instance.LoginCompanyObj.IsLevel_3_Company)
            {
                bool b_view_selectable_company = (0 < (AppCore.Instance.LoginUser.m_company_lev_1_config_flag & (int)AppCore.COMPANY_LEV_1_CONFIG_FLAG.MASK_COMPANY_MOVE));
                ctr_btn_change_company.Visible = b_view_selectable_company;
            }
            else
            {
                ctr_btn_change_company.Visible = false;
            }

            // A shop that has not been saved yet cannot be moved, so the button is hidden
            // regardless of the rule above.
            if (m_load_object_key == 0) //신규등록일경우
            {
                ctr_btn_change_company.Visible = false;
            }

            // A branded shop opened by a company above level 1 is view-only: the tabs, Save and
            // Close are all disabled. The title-bar close box enabled in the constructor remains
            // the way out.
            if (m_obj_shop.brand_company_id > 0 && AppCore.Instance.LoginCompanyObj.company_level_cd > 1)
            {
                xtraTabControl.Enabled = false;
                ctr_btn_save.Enabled = false;
                ctr_btn_close.Enabled = false;
            }

            //2022.11.09 대행 계약 상점만 표시 처리
            if (m_obj_shop.direct_management_agreed == 0) ctr_btn_dm_contract.Visible = false;

            //2023.02.14 로컬만입 대행 계약 상점 표시 처리
            if (
                   0 < m_obj_shop.shop_tax_management_kind_cd
                && m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_LOCAL_B2B_TYPE_CONFIRM)
                )
            {
                // The local B2B contract button appears only when the shop has a positive
                // tax-management kind, the IS_LOCAL_B2B_TYPE_CONFIRM flag is set, and the user
                // belongs to a level 0 or level 1 company.
                if (AppCore.Instance.LoginUser.isLev_0_Company() || AppCore.Instance.LoginUser.isLev_1_Company())
                {
                    ctr_btn_loacl_b2b_contract.Visible = true;
                }
                else
                {
                    ctr_btn_loacl_b2b_contract.Visible = false;
                }
            }
            else
            {
                ctr_btn_loacl_b2b_contract.Visible = false;
            }
        }

        /// <summary>
        /// Fills the controls section by section: base fields, virtual-account info, running
        /// options, pay options, then food-tech usage. It reads the objects that setDialogData has
        /// already loaded or initialized.
        /// </summary>
        public void setDlgControlData()
        {
            setDlgControlData_Base();
            setDlgControlData_VAccountInfo();
            setDlgControlData_Running_Option();
            setDlgControlData_Pay_Option();
            setDlgControlData_FoodTechUseInfo();
        }
        #endregion
    }
}
