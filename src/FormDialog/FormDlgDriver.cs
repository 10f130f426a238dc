using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using ExcelDataReader;
using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.FormSub;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Device.Location;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog {
    public partial class FormDlgDriver : FormDlgBase {
        public readonly OnChangeObjectDelegate _onChangeObjectDelegate;
        int m_load_object_key { get; set; }
        /// <summary>
        /// Each object starts as an empty instance, so the fields are never null before data is
        /// loaded.
        /// </summary>
        ObjDriver m_obj_driver { get; set; } = new ObjDriver();
        ObjCompany m_obj_selected_company { get; set; } = new ObjCompany();
        ObjVAccount m_obj_vaccount { get; set; } = new ObjVAccount();
        ObjDriverAccidentBohumInfo m_obj_driver_bohum_info { get; set; } = new ObjDriverAccidentBohumInfo();
        ObjDriverEmploymentInsuranceInfo m_obj_driver_employment_insurance_info { get; set; } = new ObjDriverEmploymentInsuranceInfo();
        ObjCompanyDriverBohumTypeList m_company_driver_bohum_type_list { get; set; } = new ObjCompanyDriverBohumTypeList();

        /// <summary>
        /// These lists are the lookup data sources filled by setComboboxNationList and
        /// setComboboxStayQualifyList.
        /// </summary>
        List<KnDevexpressFunc.KnDevExpressComboItem> nation_code_list = new List<KnDevexpressFunc.KnDevExpressComboItem>();
        List<KnDevexpressFunc.KnDevExpressComboItem> stay_qualify_code_list = new List<KnDevexpressFunc.KnDevExpressComboItem>();

        ObjExternDeliveryMutualDriverInfo m_obj_deliverymutual_driver_info = new ObjExternDeliveryMutualDriverInfo();        

        FormPopupDriverLicenseVerified formPopupDriverLicenseVerified;

        Dictionary<TAB_INDEX_TYPE, FormSubBase> m_dic_tab_sub_form = new Dictionary<TAB_INDEX_TYPE, FormSubBase>();

        private IContainer components;
        private SimpleButton ctr_btn_close;
        private XtraTabControl xtraTabControl;
        private XtraTabPage ctr_tabpage_base;
        private XtraTabPage ctr_tabpage_driver_log;
        private SimpleButton ctr_btn_save;
        private SimpleButton ctr_btn_out;
        private PanelControl panelControl9;
        private TextEdit ctr_tbx_out_datetime;
        private LabelControl labelControl44;
        private TextEdit ctr_tbx_work_end_datetime;
        private LabelControl labelControl36;
        private DateEdit ctr_dte_work_begin_datetime;
        private LabelControl labelControl43;
        private DateEdit ctr_dte_join_datetime;
        private LabelControl labelControl42;
        private MemoEdit ctr_tbx_work_end_memo;
        private LabelControl labelControl45;
        private PanelControl panelControl47;
        private PanelControl panelControl58;
        private PanelControl panelControl59;
        private TextEdit ctr_tbx_cash_deduct_private_memo;
        private LabelControl labelControl32;
        private PanelControl panelControl60;
        private PanelControl panelControl62;
        private SimpleButton ctr_btn_cash_deduct_group_delete;
        private SimpleButton ctr_btn_cash_deduct_group_assign;
        private PanelControl panelControl61;
        private TextEdit ctr_tbx_cash_deduct_group_name;
        private LabelControl labelControl31;
        private LabelControl labelControl33;
        private PanelControl panelControl49;
        private PanelControl panelControl56;
        private ComboBoxEdit ctr_cbx_driver_order_fee_measure;
        private TextEdit ctr_tbx_driver_order_fee;
        private LabelControl labelControl29;
        private PanelControl panelControl55;
        private ComboBoxEdit ctr_cbx_order_fee_group;
        private LabelControl labelControl26;
        private LabelControl labelControl18;
        private PanelControl panelControl48;
        private LabelControl labelControl11;
        private TextEdit ctr_tbx_driver_reorder_state3_penalty_cash_point;
        private LabelControl labelControl17;
        private PanelControl panelControl50;
        private PanelControl panelControl51;
        private PanelControl panelControl57;
        private CheckEdit ctr_check_driver_config_flag_tax_withholding_all_shop;
        private CheckEdit ctr_check_driver_config_flag_tax_withholding_only_tax_shop;
        private CheckEdit ctr_check_driver_config_flag_forced_order_assign_block;
        private CheckEdit ctr_check_driver_config_flag_driver_control;
        private LabelControl labelControl35;
        private PanelControl panelControl52;
        private LabelControl labelControl19;
        private SimpleButton ctr_btn_order_max_running_count_increase;
        private SimpleButton ctr_btn_order_max_running_count_decrease;
        private TextEdit ctr_tbx_order_max_running_count;
        private LabelControl labelControl22;
        private PanelControl panelControl53;
        private LabelControl labelControl23;
        private SimpleButton ctr_btn_order_obtain_delay_sec_increase;
        private SimpleButton ctr_btn_order_obtain_delay_sec_decrease;
        private TextEdit ctr_tbx_order_obtain_delay_sec;
        private LabelControl labelControl34;
        private LabelControl labelControl24;
        private PanelControl panelControl36;
        private PanelControl panelControl37;
        private PanelControl panelControl39;
        private TextEdit ctr_tbx_driver_cash_point_amount;
        private LabelControl labelControl27;
        private PanelControl panelControl38;
        private SimpleButton ctr_btn_virtual_account_delete;
        private SimpleButton ctr_btn_virtual_account_assign;
        private TextEdit ctr_tbx_vitual_account_num;
        private LabelControl labelControl13;
        private PanelControl panelControl41;
        private PanelControl panelControl43;
        private TextEdit ctr_tbx_driver_withdraw_min_remain;
        private LabelControl labelControl16;
        private PanelControl panelControl44;
        private TextEdit ctr_tbx_account_person_name;
        private LabelControl labelControl15;
        private PanelControl panelControl45;
        private TextEdit ctr_tbx_account_num;
        private ComboBoxEdit ctr_cbx_account_bank_name;
        private LabelControl labelControl8;
        private PanelControl panelControl46;
        private LabelControl labelControl20;
        private PanelControl panelControl3;
        private PanelControl panelControl14;
        private LabelControl labelControl4;
        private LabelControl labelControl48;
        private LabelControl labelControl47;
        private LabelControl labelControl40;
        private LabelControl labelControl41;
        private TextEdit ctr_tbx_driver_license_num;
        private LabelControl labelControl7;
        private ComboBoxEdit ctr_cbx_work_type_flag;
        private LabelControl labelControl9;
        private LabelControl labelControl39;
        private LabelControl labelControl38;
        private LabelControl labelControl37;
        private PanelControl panelControl6;
        private PanelControl panelControl18;
        private PanelControl panelControl19;
        private PanelControl panelControl25;
        private LookUpEdit ctr_cbx_stay_qualify_code;
        private LabelControl labelControl30;
        private PanelControl panelControl26;
        private LookUpEdit ctr_cbx_nation_code;
        private LabelControl labelControl21;
        private PanelControl panelControl12;
        private PanelControl panelControl10;
        private PanelControl panelControl16;
        private TextEdit ctr_tbx_driver_social_num;
        private LabelControl labelControl1;
        private PanelControl panelControl13;
        private TextEdit ctr_tbx_driver_name_2;
        private LabelControl labelControl25;
        private SimpleButton ctr_btn_driver_name_verified;
        private PanelControl panelControl23;
        private LabelControl labelControl14;
        private PanelControl panelControl1;
        private PanelControl panelControl7;
        private PanelControl panelControl20;
        private MemoEdit ctr_tbx_memo;
        private LabelControl labelControl10;
        private PanelControl panelControl8;
        private TextEdit ctr_tbx_driver_contact_num;
        private LabelControl labelControl5;
        private PanelControl ctr_pnl_state_cd;
        private ComboBoxEdit ctr_cbx_state_cd;
        private LabelControl labelControl28;
        private PanelControl panelControl4;
        private PanelControl panelControl17;
        private TextEdit ctr_tbx_device_name;
        private LabelControl labelControl6;
        private PanelControl panelControl15;
        private LabelControl labelControl53;
        private PanelControl panelControl5;
        private TextEdit ctr_tbx_driver_name;
        private LabelControl labelControl2;
        private PanelControl panelControl11;
        private SimpleButton ctr_btn_change_company;
        private ButtonEdit ctr_tbx_company_select;
        private LabelControl labelControl12;
        private PanelControl panelControl2;
        private LabelControl labelControl3;
        private TextEdit ctr_tbx_driver_device_num;
        private SimpleButton ctr_btn_driver_device_num;
        private CheckEdit ctr_check_driver_withdraw_flag;
        private SimpleButton ctr_btn_dm_contract;
        private LabelControl labelControl49;
        private ComboBoxEdit ctr_cbx_bohum_type;
        private PanelControl panelControl34;
        private TextEdit ctr_tbx_bohum_extern_driver_cd;
        private TextEdit ctr_tbx_bohum_state_memo;
        private ComboBoxEdit ctr_cbx_accident_insurance_type_cd;
        private LabelControl labelControl50;
        private CheckEdit ctr_check_driver_config_flag_is_possible_run_b2b_order;
        private LabelControl labelControl46;
        private SimpleButton ctr_btn_verify_driver_license;
        private LabelControl labelControl51;
        private TextEdit ctr_tbx_driver_license_type_name;
        private LabelControl labelControl52;
        private TextEdit ctr_tbx_driver_reorder_state4_penalty_cash_point;
        private LabelControl labelControl54;
        private SimpleButton ctr_btn_register_deliverymutual_ci;
        private TextEdit ctr_tbx_deliverymutual_driver_info_ci;
        private LabelControl labelControl55;
        private TextEdit ctr_tbx_deliverymutual_ci_register_state;

        public FormDlgDriver(Form _parent, OnChangeObjectDelegate _callback, int _obj_key=0) {
            InitializeComponent();
            this.ControlBox = true; // x button 사용하려면 반드시 필요함

            setBaseFormData(_parent, null, DLG_TYPE.DRIVER_ADD, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            
            // initControlAuthority reads m_load_object_key, so the key has to be stored before
            // initDlgControl runs. Otherwise every dialog would open in add mode.
            m_load_object_key = _obj_key;
            this._onChangeObjectDelegate = _callback;

            // All pick lists are filled and given defaults here, before setDialogData runs.
            initDlgControl();
            setDialogData();
        }


        private void initDlgControl() {
            initTabPageBase();
            initControlAuthority();
        }

        private void initTabPageBase() {
            // setOrderFeeGroup reads company_id from this object. It must be loaded before line
            // 273, or the fee group list would hold only the unassigned entry.
            m_obj_selected_company.loadFromDB (AppCore.Instance.LoginUserCompanyID);

            foreach (ObjDriver.STATE_TYPE state in Enum.GetValues(typeof(ObjDriver.STATE_TYPE))) {
                // NONE and HANDLE are never offered, so staff cannot pick either state in this
                // dialog.
                if( ObjDriver.STATE_TYPE.All == state ) continue;
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, ((int)state).ToString(), ObjDriver.getStateString((int)state));
            }
            // A new driver starts in the RUNNING state.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, ((int)ObjDriver.STATE_TYPE.RUNNING).ToString(),true);

            // "-1" is a placeholder meaning no work type is chosen. It is selected by default, so
            // a real value has to be picked explicitly.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_work_type_flag, "-1", "선택");
            foreach (ObjDriver.WORK_TYPE_FLAG state in Enum.GetValues(typeof(ObjDriver.WORK_TYPE_FLAG))) {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_work_type_flag, ((int)state).ToString(), ObjDriver.getWorkTypeFlagString((int)state));
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_work_type_flag, "-1", true);

            // Key 0 is a fixed amount in won and key 1 is a percentage, for example 3000 or 10.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_measure, ((int)0).ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_measure, ((int)1).ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_measure,0, true);

            // Code "1" marks the driver as covered and "9" as excluded.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "1", "적용대상");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "9", "적용제외");
            ctr_cbx_accident_insurance_type_cd.Properties.NullValuePromptShowForEmptyValue = true;
            ctr_cbx_accident_insurance_type_cd.Properties.NullValuePrompt = "(필수선택)";
            // The value is cleared so that the required-choice prompt is shown. Unlike the other
            // combos, no default is chosen here.
            ctr_cbx_accident_insurance_type_cd.EditValue = null;

            setComboboxNationList();
            setComboboxStayQualifyList();
            setComboboxBankList();
            setOrderFeeGroup();

            // Both lookups share one pair of focus handlers.
            ctr_cbx_nation_code.GotFocus += LookUpEdit_GotFocus;
            ctr_cbx_stay_qualify_code.GotFocus += LookUpEdit_GotFocus;
            ctr_cbx_nation_code.LostFocus += LookUpEdit_LostFocus;
            ctr_cbx_stay_qualify_code.LostFocus += LookUpEdit_LostFocus;

            // The work end memo is shown but cannot be edited here.
            ctr_tbx_work_end_memo.Properties.ReadOnly = true;


            ctr_btn_out.Visible = false;
        }

        /// <summary>
        /// This loads nation codes through ccp_NationCode_List and binds them to the nation lookup,
        /// selecting the first code.
        /// </summary>
        private void setComboboxNationList() {
            try {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                    if (conn.openDB()) {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        DataTable dt = conn.execDatatableProcedure("ccp_NationCode_List");
                        if (null != dt && 0 < dt.Rows.Count) {
                            ObjProcedureResult proc_result = new ObjProcedureResult();
                            proc_result.setResult(dt);

                            // An error is shown only when ResultCode is not 1 and a message
                            // exists. A non-1 code with an empty message falls through, and the
                            // rows are read as list data.
                            if (proc_result.ResultCode != 1 && !string.IsNullOrEmpty(proc_result.ResultMessage)) {
                                KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            } else {
                                try {
                                    foreach (DataRow dr in dt.Rows) {
                                        KnDevexpressFunc.KnDevExpressComboItem item = new KnDevexpressFunc.KnDevExpressComboItem(dr["code"].ToString(), dr["name"].ToString());
                                        // The items are appended to the field list. This is safe
                                        // only because the method runs once per dialog instance.
                                        nation_code_list.Add(item);
                                    }
                                } catch (Exception ex) {
                                    // A bad row stops the loop but keeps the items already added,
                                    // so the list can be partial.
                                    AppCore.detectException(ex.Message);
                                }
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // Connection and procedure failures are logged and swallowed, so the dialog still
                // opens with an empty nation list.
                AppCore.detectException(ex.Message);
            }

            // The list is bound only when at least one row arrived. On failure or an empty result
            // the lookup keeps no data source and no value.
            if( nation_code_list.Any() ) {
                ctr_cbx_nation_code.Properties.DataSource = nation_code_list;
                // These member names are plain strings matched against the item's properties.
                // Renaming m_key or m_value on KnDevExpressComboItem would break the binding
                // without a compile error.
                ctr_cbx_nation_code.Properties.ValueMember = "m_key";
                ctr_cbx_nation_code.Properties.DisplayMember = "m_value";
                ctr_cbx_nation_code.EditValue = nation_code_list.First().m_key;
            }
        }

        /// <summary>
        /// This loads residence codes through ccp_StayQualifyCode_List behind a leading "-" entry
        /// and binds them to the lookup.
        /// </summary>
        private void setComboboxStayQualifyList() {
            try {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                    if (conn.openDB()) {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        DataTable dt = conn.execDatatableProcedure("ccp_StayQualifyCode_List");
                        if (null != dt && 0 < dt.Rows.Count) {
                            ObjProcedureResult proc_result = new ObjProcedureResult();
                            proc_result.setResult(dt);

                            if (proc_result.ResultCode != 1 && !string.IsNullOrEmpty(proc_result.ResultMessage)) {
                                KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            } else {
                                try {
                                    // The "-" entry goes first, so the default selection at line
                                    // 361 is the "-" entry rather than a real residence code. It
                                    // is added only when the procedure succeeded with rows.
                                    KnDevexpressFunc.KnDevExpressComboItem item1 = new KnDevexpressFunc.KnDevExpressComboItem("-", "-");
                                    stay_qualify_code_list.Add(item1);
                                    foreach (DataRow dr in dt.Rows) {
                                        KnDevexpressFunc.KnDevExpressComboItem item = new KnDevexpressFunc.KnDevExpressComboItem(dr["code"].ToString(), dr["name"].ToString());
                                        stay_qualify_code_list.Add(item);
                                    }
                                } catch (Exception ex) {
                                    AppCore.detectException(ex.Message);
                                }
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            if (stay_qualify_code_list.Any()) {
                ctr_cbx_stay_qualify_code.Properties.DataSource = stay_qualify_code_list;
                ctr_cbx_stay_qualify_code.Properties.ValueMember = "m_key";
                ctr_cbx_stay_qualify_code.Properties.DisplayMember = "m_value";

                ctr_cbx_stay_qualify_code.EditValue = stay_qualify_code_list.First().m_key;
            }
        }

        /// <summary>
        /// This fills the bank combo from ccp_Bank_List, keyed by bank_code. Unlike the other
        /// loaders, it sends no login_key.
        /// </summary>
        private void setComboboxBankList() {
            try {
                // The blank "000" entry is added before the query. It therefore exists even when
                // the bank list cannot be loaded.
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_account_bank_name, "000", "");
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                    if (conn.openDB()) {
                        DataTable dt = conn.execDatatableProcedure("ccp_Bank_List");
                        if (null != dt && 0 < dt.Rows.Count) {
                            ObjProcedureResult proc_result = new ObjProcedureResult();
                            proc_result.setResult(dt);

                            if (proc_result.ResultCode != 1 && !string.IsNullOrEmpty(proc_result.ResultMessage)) {
                                KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // This return also skips the "000" selection at line 391, so the
                                // combo is left with nothing selected.
                                return;
                            } else {
                                try {
                                    foreach (DataRow dr in dt.Rows) {
                                        KnDevexpressFunc.KnDevExpressComboItem item = new KnDevexpressFunc.KnDevExpressComboItem(dr["bank_code"].ToString(), dr["bank_name"].ToString());
                                        ctr_cbx_account_bank_name.Properties.Items.Add(item);
                                    }
                                } catch (Exception ex) {
                                    AppCore.detectException(ex.Message);
                                }
                            }
                        }
                    }
                }
                // This runs even when the query returned no rows, leaving the blank "000" bank
                // selected.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_account_bank_name, "000", true);
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// This rebuilds the fee group combo for m_obj_selected_company from
        /// ccp_DriverOrderFeeGroup_List.
        /// </summary>
        private void setOrderFeeGroup() {
            // The items are cleared first so that a repeated call does not duplicate the groups.
            ctr_cbx_order_fee_group.Properties.Items.Clear();
            // The "0" entry stands for no fee group. It is added before the company check, so it
            // is present even when no company is loaded.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_fee_group, "0", "- 미지정 -");

            // A missing company or a company_id of 0 or less means no groups are fetched.
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id) return;

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                if (conn.openDB()) {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", m_obj_selected_company.company_id);
                    DataTable dt = conn.execDatatableProcedure("ccp_DriverOrderFeeGroup_List");
                    // An empty table still passes this check. The loop then adds nothing, and only
                    // the "0" entry remains.
                    if ( null!=dt ) {
                        ObjProcedureResult proc_result = new ObjProcedureResult();
                        proc_result.setResult(dt);

                        if (proc_result.ResultCode != 1 && !string.IsNullOrEmpty(proc_result.ResultMessage)) {
                            KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        } else {
                            foreach (DataRow dr in dt.Rows) {
                                ObjDriverOrderFeeGroup group = new ObjDriverOrderFeeGroup();
                                group.setObj(dr);
                                // Group ids become string keys, so they must be selected by their
                                // string form.
                                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_fee_group, group.group_id.ToString(), group.group_name);
                            }
                        }
                    }
                }
            }
            // The unassigned entry is selected by default for every new dialog.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_fee_group, "0", true);
        }



        /// <summary>
        /// This switches the dialog into edit mode when a driver key was passed in.
        /// </summary>
        private void initControlAuthority() {

            // A positive key means an existing driver is being edited. The default of 0 means a
            // new driver is being registered.
            if (0 < m_load_object_key) {
                // This overrides the parent-centred position set in the constructor. Edit dialogs
                // open at the mouse instead.
                KnUtil.setDlgLocationMousePosition(MousePosition, this);

                this.Text = string.Format("{0} ({1})", "기사 수정", m_load_object_key);

                // ReadOnly only locks the text. Each editor button is also disabled so that the
                // company cannot be changed through them while editing.
                ctr_tbx_company_select.ReadOnly = true;
                for (int i = 0; i < ctr_tbx_company_select.Properties.Buttons.Count(); i++) {
                    ctr_tbx_company_select.Properties.Buttons[i].Enabled = false;
                }
            }
        }
    }
}
