/*
 * Implements the add/edit dialog for one driver record. The constructor first fills the pick lists
 * from stored procedures and locks the company box when editing. It then loads the driver, its
 * employment insurance info and its delivery mutual-aid info, and copies them into the controls.
 * The order matters: the lists must exist before the loaded keys can be selected in them. The
 * selected company is shared state: choosing one rebuilds the fee group and accident insurance
 * type lists, and its id and level ids feed the deduct group, virtual account and save calls.
 * Saving runs the reverse path: controls are copied into the objects, validated, and the driver is
 * saved before the insurance info, because the insurance info is keyed by the driver id; the
 * callback is then invoked and the dialog closes.
 */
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
        /// <summary>
        /// Invoked with the driver id after a successful save or company change; every call uses
        /// ?.Invoke, so a null callback is allowed.
        /// </summary>
        public readonly OnChangeObjectDelegate _onChangeObjectDelegate;
        /// <summary>
        /// Key of the driver to edit, where 0 or less means a new driver; initControlAuthority
        /// reads it, so the constructor sets it before calling initDlgControl.
        /// </summary>
        int m_load_object_key { get; set; }
        /// <summary>
        /// The driver being edited; setDialogData fills it and setDlgObjectData overwrites it from
        /// the controls before each save attempt.
        /// </summary>
        ObjDriver m_obj_driver { get; set; } = new ObjDriver();
        /// <summary>
        /// Company shown in the company box; initTabPageBase first loads the login company, then
        /// selectCompany replaces it, and its id becomes the driver's company_id on save.
        /// </summary>
        ObjCompany m_obj_selected_company { get; set; } = new ObjCompany();
        /// <summary>
        /// The driver's virtual account as last loaded by setDlgControlData_VAccountInfo; an
        /// assign_user_id above 0 means an account exists.
        /// </summary>
        ObjVAccount m_obj_vaccount { get; set; } = new ObjVAccount();
        /// <summary>
        /// Enrolment info for one accident insurance type, reloaded each time the insurance type
        /// combo changes.
        /// </summary>
        ObjDriverAccidentBohumInfo m_obj_driver_bohum_info { get; set; } = new ObjDriverAccidentBohumInfo();
        /// <summary>
        /// Employment and accident insurance report info; loaded only for an existing driver and
        /// saved right after the driver in objectSave.
        /// </summary>
        ObjDriverEmploymentInsuranceInfo m_obj_driver_employment_insurance_info { get; set; } = new ObjDriverEmploymentInsuranceInfo();
        /// <summary>
        /// Accident insurance types of the selected company, rebuilt by setBohumTypeList whenever
        /// the company changes.
        /// </summary>
        ObjCompanyDriverBohumTypeList m_company_driver_bohum_type_list { get; set; } = new ObjCompanyDriverBohumTypeList();

        /// <summary>
        /// Bound as the DataSource of the nation lookup; LookUpEdit_LostFocus casts the DataSource
        /// back to this list type, so it has to stay a List of combo items.
        /// </summary>
        List<KnDevexpressFunc.KnDevExpressComboItem> nation_code_list = new List<KnDevexpressFunc.KnDevExpressComboItem>();
        /// <summary>
        /// Same role for the stay qualification lookup, with a "-" placeholder as its first item.
        /// </summary>
        List<KnDevexpressFunc.KnDevExpressComboItem> stay_qualify_code_list = new List<KnDevexpressFunc.KnDevExpressComboItem>();

        /// <summary>
        /// Holds the driver's delivery mutual-aid CI and its register state, loaded for an existing
        /// driver and reloaded after a CI is issued.
        /// </summary>
        ObjExternDeliveryMutualDriverInfo m_obj_deliverymutual_driver_info = new ObjExternDeliveryMutualDriverInfo();        

        /// <summary>
        /// The license popup is kept in a field; its result comes back through
        /// onDriverLicenseVerified rather than through the dialog result.
        /// </summary>
        FormPopupDriverLicenseVerified formPopupDriverLicenseVerified;

        /// <summary>
        /// Sub forms embedded in tab pages, keyed by tab, so that each one is built only once per
        /// dialog.
        /// </summary>
        Dictionary<TAB_INDEX_TYPE, FormSubBase> m_dic_tab_sub_form = new Dictionary<TAB_INDEX_TYPE, FormSubBase>();

        /// <summary>
        /// Designer-created controls; the panelControl and labelControl fields are layout, and
        /// labelControl12 is the only one of them this code reads, as the anchor for the company
        /// change popup.
        /// </summary>
        private IContainer components;
        private SimpleButton ctr_btn_close;
        private XtraTabControl xtraTabControl;
        private XtraTabPage ctr_tabpage_base;
        private XtraTabPage ctr_tabpage_driver_log;
        private SimpleButton ctr_btn_save;
        private SimpleButton ctr_btn_out;
        private PanelControl panelControl9;
        /// <summary>
        /// Read-only display of the out date; setDlgObjectData never reads it back.
        /// </summary>
        private TextEdit ctr_tbx_out_datetime;
        private LabelControl labelControl44;
        private TextEdit ctr_tbx_work_end_datetime;
        private LabelControl labelControl36;
        private DateEdit ctr_dte_work_begin_datetime;
        private LabelControl labelControl43;
        private DateEdit ctr_dte_join_datetime;
        private LabelControl labelControl42;
        /// <summary>
        /// Made read-only in initTabPageBase; it receives text only from the retire popup, and
        /// setDlgObjectData copies it into work_end_memo.
        /// </summary>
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
        /// <summary>
        /// Whether this box is empty or not decides which of the assign and delete buttons is
        /// enabled.
        /// </summary>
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

        /// <summary>
        /// A key of 0 (the default) opens an empty form for a new driver. InitializeComponent must
        /// run first because every later step touches the designer controls.
        /// </summary>
        public FormDlgDriver(Form _parent, OnChangeObjectDelegate _callback, int _obj_key=0) {
            InitializeComponent();
            this.ControlBox = true; // x button 사용하려면 반드시 필요함

            // DLG_TYPE.DRIVER_ADD is passed whatever the key is; edit mode is told apart later by
            // m_load_object_key.
            setBaseFormData(_parent, null, DLG_TYPE.DRIVER_ADD, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            
            // Stored before initDlgControl, because initControlAuthority decides edit mode from
            // this key.
            m_load_object_key = _obj_key;
            this._onChangeObjectDelegate = _callback;

            // Lists and defaults are built before setDialogData, so the stored codes of a loaded
            // driver can be selected in them.
            initDlgControl();
            setDialogData();
        }


        /// <summary>
        /// initTabPageBase runs first; initControlAuthority then locks the company box when
        /// editing.
        /// </summary>
        private void initDlgControl() {
            initTabPageBase();
            initControlAuthority();
        }

        /// <summary>
        /// Fills the fixed and database-driven pick lists with their defaults, which a new driver
        /// keeps and setDlgControlData overrides for a loaded one.
        /// </summary>
        private void initTabPageBase() {
            // The login company is loaded here so that setOrderFeeGroup, called below, has a
            // company id; setDlgControlData later reselects the driver's own company.
            m_obj_selected_company.loadFromDB (AppCore.Instance.LoginUserCompanyID);

            // Every STATE_TYPE except All becomes an item, keyed by its int value as a string;
            // setDlgObjectData parses that key back into state_cd.
            foreach (ObjDriver.STATE_TYPE state in Enum.GetValues(typeof(ObjDriver.STATE_TYPE))) {
                if( ObjDriver.STATE_TYPE.All == state ) continue;
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, ((int)state).ToString(), ObjDriver.getStateString((int)state));
            }
            // A new driver starts in the RUNNING state.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, ((int)ObjDriver.STATE_TYPE.RUNNING).ToString(),true);

            // The "-1" placeholder parses to -1 on save, and isValidToSave rejects a negative
            // work_type_flag, so a work type must be picked.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_work_type_flag, "-1", "선택");
            foreach (ObjDriver.WORK_TYPE_FLAG state in Enum.GetValues(typeof(ObjDriver.WORK_TYPE_FLAG))) {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_work_type_flag, ((int)state).ToString(), ObjDriver.getWorkTypeFlagString((int)state));
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_work_type_flag, "-1", true);

            // Keys are the MEASURE_TYPE int values; the input handlers compare the selected key
            // with MEASURE_TYPE.INT and MEASURE_TYPE.DOUBLE as strings.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_measure, ((int)MEASURE_TYPE.INT).ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_measure, ((int)MEASURE_TYPE.DOUBLE).ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_measure,0, true);

            // Only the codes 1 and 9 are offered; with EditValue set to null nothing is selected
            // and the prompt text shows, so the user has to choose before isValidToSave accepts a
            // code above 0.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "1", "적용대상");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "9", "적용제외");
            ctr_cbx_accident_insurance_type_cd.Properties.NullValuePromptShowForEmptyValue = true;
            ctr_cbx_accident_insurance_type_cd.Properties.NullValuePrompt = "(필수선택)";
            ctr_cbx_accident_insurance_type_cd.EditValue = null;

            // Each loader catches and logs its own database errors, so one failing list does not
            // stop the others from loading.
            setComboboxNationList();
            setComboboxStayQualifyList();
            setComboboxBankList();
            setOrderFeeGroup();

            // Focus handlers make typing replace the shown text and make an unmatched entry fall
            // back to the first item.
            ctr_cbx_nation_code.GotFocus += LookUpEdit_GotFocus;
            ctr_cbx_stay_qualify_code.GotFocus += LookUpEdit_GotFocus;
            ctr_cbx_nation_code.LostFocus += LookUpEdit_LostFocus;
            ctr_cbx_stay_qualify_code.LostFocus += LookUpEdit_LostFocus;

            ctr_tbx_work_end_memo.Properties.ReadOnly = true;


            // Hides the retire button after the designer setup has run.
            ctr_btn_out.Visible = false;
        }

        /// <summary>
        /// Runs ccp_NationCode_List with the login key and turns each row's code and name into a
        /// lookup item. An empty or null table leaves the list empty, and the lookup is then not
        /// bound at all.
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

                            // An error is reported only when a message exists; a failing code with
                            // an empty message falls through, and the rows are read as items.
                            if (proc_result.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(proc_result.ResultMessage)) {
                                KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            } else {
                                try {
                                    foreach (DataRow dr in dt.Rows) {
                                        // Each row must carry code and name columns; m_key holds
                                        // the code, which becomes the lookup's EditValue.
                                        KnDevexpressFunc.KnDevExpressComboItem item = new KnDevexpressFunc.KnDevExpressComboItem(dr["code"].ToString(), dr["name"].ToString());
                                        nation_code_list.Add(item);
                                    }
                                } catch (Exception ex) {
                                    // A bad row stops the loop, but the items added before it are
                                    // kept and still bound below.
                                    AppCore.detectException(ex.Message);
                                }
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            // ValueMember and DisplayMember name the item fields m_key and m_value, so EditValue
            // is the code and the text shown is the name.
            if( nation_code_list.Any() ) {
                ctr_cbx_nation_code.Properties.DataSource = nation_code_list;
                ctr_cbx_nation_code.Properties.ValueMember = "m_key";
                ctr_cbx_nation_code.Properties.DisplayMember = "m_value";
                // The first nation is the default; setDlgControlData replaces it with the driver's
                // stored code when that code is not empty.
                ctr_cbx_nation_code.EditValue = nation_code_list.First().m_key;
            }
        }

        /// <summary>
        /// Same flow as setComboboxNationList for ccp_StayQualifyCode_List, with a "-" entry put
        /// before the rows.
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

                            if (proc_result.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(proc_result.ResultMessage)) {
                                KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            } else {
                                try {
                                    // The placeholder comes first, so it is the default; a driver
                                    // saved with it untouched gets "-" as stay_qualify_code,
                                    // because setDlgObjectData takes EditValue as is.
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
        /// The blank "000" entry is added before the query, so it exists even when the procedure
        /// fails or returns no rows.
        /// </summary>
        private void setComboboxBankList() {
            try {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_account_bank_name, "000", "");
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                    if (conn.openDB()) {
                        DataTable dt = conn.execDatatableProcedure("ccp_Bank_List");
                        if (null != dt && 0 < dt.Rows.Count) {
                            ObjProcedureResult proc_result = new ObjProcedureResult();
                            proc_result.setResult(dt);

                            if (proc_result.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(proc_result.ResultMessage)) {
                                KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            } else {
                                try {
                                    foreach (DataRow dr in dt.Rows) {
                                        // Items carry bank_code as key and bank_name as value;
                                        // setDlgObjectData reads both back when saving.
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
                // Starts on the blank entry; setDlgControlData selects the driver's bank or "000"
                // when the driver has none.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_account_bank_name, "000", true);
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the fee group list for the selected company on every call, so group ids never
        /// come from a previously chosen company.
        /// </summary>
        private void setOrderFeeGroup() {
            ctr_cbx_order_fee_group.Properties.Items.Clear();
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_fee_group, "0", "- 미지정 -");

            // Without a company only the "- 미지정 -" entry with key "0" remains.
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id) return;

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                if (conn.openDB()) {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", m_obj_selected_company.company_id);
                    DataTable dt = conn.execDatatableProcedure("ccp_DriverOrderFeeGroup_List");
                    // Each returned row becomes a group through ObjDriverOrderFeeGroup.setObj,
                    // keyed by group_id.
                    if ( null!=dt ) {
                        ObjProcedureResult proc_result = new ObjProcedureResult();
                        proc_result.setResult(dt);

                        if (proc_result.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(proc_result.ResultMessage)) {
                            KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        } else {
                            foreach (DataRow dr in dt.Rows) {
                                ObjDriverOrderFeeGroup group = new ObjDriverOrderFeeGroup();
                                group.setObj(dr);
                                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_fee_group, group.group_id.ToString(), group.group_name);
                            }
                        }
                    }
                }
            }
            // Resets to the unassigned entry; setDlgControlData runs selectCompany before it
            // selects the driver's stored group, so that selection is not wiped out.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_fee_group, "0", true);
        }



        /// <summary>
        /// Applies edit-mode settings only when a driver key was given: placement near the mouse, a
        /// title carrying the key, and a locked company box.
        /// </summary>
        private void initControlAuthority() {

            if (0 < m_load_object_key) {
                KnUtil.setDlgLocationMousePosition(MousePosition, this);

                this.Text = string.Format("{0} ({1})", "기사 수정", m_load_object_key);

                ctr_tbx_company_select.ReadOnly = true;
                // Each button of the company box (Plus to search, Delete to clear) is disabled;
                // ctr_tbx_company_select_ButtonClick also ignores disabled buttons and read-only
                // state.
                for (int i = 0; i < ctr_tbx_company_select.Properties.Buttons.Count(); i++) {
                    ctr_tbx_company_select.Properties.Buttons[i].Enabled = false;
                }
            }
        }

        #region setDialogData()
        /// <summary>
        /// Loads the driver named by m_load_object_key (a new driver when it is 0) and fills the
        /// controls. The pick lists were filled by initDlgControl, so the loaded keys can be
        /// selected in them.
        /// </summary>
        public void setDialogData() {
            // A new driver only gets initObj; its insurance and mutual-aid objects keep the values
            // they were created with.
            if (0 < m_load_object_key) {
                m_obj_driver.loadFromDB(m_load_object_key);
                m_obj_driver_employment_insurance_info.loadFromDB(m_load_object_key);
                m_obj_deliverymutual_driver_info.loadFromDB(m_load_object_key);
            } else {
                m_obj_driver.initObj();
            }

            // Controls are filled before the rights checks below, which read driver_id and
            // direct_management_agreed from the loaded object.
            setDlgControlData();

            // 추가 권한이 없으면 신규 저장, 편집 권한이 없으면 수정 저장을 할 수 없습니다.
            if (0 == m_obj_driver.driver_id && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD)) {
                // objectSave repeats these same rights checks, so hiding the button is not the
                // only guard against saving.
                ctr_btn_save.Visible = false;
            } else if (0 < m_obj_driver.driver_id && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_EDIT)) {
                ctr_btn_save.Visible = false;
            }

            // 소속 변경은 수정 시에만: 레벨 0, 1 대리점은 항상, 레벨 2, 3 대리점은 소속 이동 설정이 있을 때만 가능합니다.
            ObjCompany login_company = AppCore.Instance.LoginCompanyObj;
            // Bit test: the result is true when the company config flag has any bit of
            // MASK_COMPANY_MOVE set.
            bool b_company_move = 0 < (AppCore.Instance.LoginUser.m_company_lev_1_config_flag & (int)AppCore.COMPANY_LEV_1_CONFIG_FLAG.MASK_COMPANY_MOVE);
            // A null login company also hides the button.
            ctr_btn_change_company.Visible = 0 < m_load_object_key && null != login_company
                && (login_company.IsLevel_0_Company || login_company.IsLevel_1_Company
                    || ((login_company.IsLevel_2_Company || login_company.IsLevel_3_Company) && b_company_move));

            // 대행 계약 기사만 계약서 보기 표시
            if (0 == m_obj_driver.direct_management_agreed) ctr_btn_dm_contract.Visible = false;

            // 공제조합용 CI는 등록된 기사만 발급할 수 있습니다.
            ctr_btn_register_deliverymutual_ci.Enabled = 0 < m_obj_driver.driver_id;
        }

        /// <summary>
        ///  대화상자의 컨트롤 표시 설정.
        /// </summary>
        private void setDlgControlData() {
            // 소속대리점: 신규 기사는 로그인 대리점 소속으로 시작합니다.
            selectCompany(0 < m_obj_driver.company_id ? m_obj_driver.company_id : AppCore.Instance.LoginUserCompanyID);

            // 기사 기본 정보
            ctr_tbx_driver_name.EditValue = m_obj_driver.driver_name;
            // Device number is compared by ctr_btn_driver_device_num_Click and isValidToSave
            // against other drivers' numbers in the same company.
            ctr_tbx_driver_device_num.EditValue = m_obj_driver.driver_device_num;
            ctr_tbx_device_name.EditValue = m_obj_driver.device_name;
            // A new driver keeps the RUNNING state that initTabPageBase selected.
            if (0 < m_obj_driver.driver_id) KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, m_obj_driver.state_cd.ToString(), true);
            // Contact number is required by isValidToSave after trimming and normalising.
            ctr_tbx_driver_contact_num.EditValue = m_obj_driver.driver_contact_num;
            ctr_tbx_memo.EditValue = m_obj_driver.memo;

            // 개인정보
            ctr_tbx_driver_name_2.EditValue = m_obj_driver.driver_name_2;
            // Shown formatted; setDlgObjectData normalises it again and compares it with the
            // stored value to decide whether name verification still holds.
            ctr_tbx_driver_social_num.EditValue = KnUtil.formatSocialNum(m_obj_driver.driver_social_num);
            // An empty stored code keeps the default (first) item chosen in setComboboxNationList.
            if (!string.IsNullOrEmpty(m_obj_driver.nation_code)) ctr_cbx_nation_code.EditValue = m_obj_driver.nation_code;
            if (!string.IsNullOrEmpty(m_obj_driver.stay_qualify_code)) ctr_cbx_stay_qualify_code.EditValue = m_obj_driver.stay_qualify_code;
            // A new driver keeps the "-1" (선택) work type and the empty accident insurance choice.
            if (0 < m_obj_driver.driver_id) KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_work_type_flag, m_obj_driver.work_type_flag.ToString(), true);
            // A code of 0 or less leaves the empty choice from initTabPageBase, so isValidToSave
            // forces the user to pick one.
            if (0 < m_obj_driver_employment_insurance_info.accident_insurance_type_cd) KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_accident_insurance_type_cd, m_obj_driver_employment_insurance_info.accident_insurance_type_cd.ToString());
            ctr_tbx_driver_license_num.EditValue = m_obj_driver.license_num;
            // Only the type name is shown; the type code itself changes only through
            // onDriverLicenseVerified.
            ctr_tbx_driver_license_type_name.EditValue = ObjDriver.getDriverLicenseTypeString(m_obj_driver.license_type_cd);

            // 계좌 및 적립금
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_account_bank_name, string.IsNullOrEmpty(m_obj_driver.account_bank_cd) ? "000" : m_obj_driver.account_bank_cd, true);
            // The bank was selected just above, with an empty stored code shown as the blank "000"
            // entry.
            ctr_tbx_account_num.EditValue = m_obj_driver.account_num;
            ctr_tbx_account_person_name.EditValue = m_obj_driver.account_person_name;
            ctr_tbx_driver_withdraw_min_remain.EditValue = m_obj_driver.driver_withdraw_min_remain;
            // Any value above 0 ticks the box; setDlgObjectData writes it back as exactly 1 or 0.
            ctr_check_driver_withdraw_flag.Checked = 0 < m_obj_driver.driver_withdraw_flag;
            // Display only: setDlgObjectData does not copy the cash amount back into the driver.
            ctr_tbx_driver_cash_point_amount.EditValue = m_obj_driver.driver_cash_amount;
            // Needs the company's level 0 and level 1 ids, so it must run after selectCompany at
            // the top of this method.
            setDlgControlData_VAccountInfo();

            // 운행설정: the measure goes first, because changing it clears the fee box.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_measure, m_obj_driver.driver_order_fee_measure.ToString(), true);
            // Example: a driver stored with measure % and fee 3.5 gets the n1 mask from the
            // measure handler first, then shows 3.5 instead of being reset to 0.0.
            ctr_tbx_driver_order_fee.EditValue = m_obj_driver.driver_order_fee;
            // The fee group list was rebuilt for the driver's company by selectCompany above, so
            // the stored group id can be found in it.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_fee_group, m_obj_driver.driver_order_fee_group_id.ToString(), true);
            ctr_tbx_driver_reorder_state3_penalty_cash_point.EditValue = m_obj_driver.driver_reorder_state3_penalty_cash_point;
            ctr_tbx_driver_reorder_state4_penalty_cash_point.EditValue = m_obj_driver.driver_reorder_state4_penalty_cash_point;
            ctr_tbx_order_max_running_count.EditValue = m_obj_driver.order_max_running_count;
            ctr_tbx_order_obtain_delay_sec.EditValue = m_obj_driver.order_obtain_delay_sec;
            ctr_tbx_cash_deduct_group_name.EditValue = m_obj_driver.driver_cash_deduct_group_name;
            ctr_tbx_cash_deduct_private_memo.EditValue = m_obj_driver.driver_cash_deduct_private_memo;
            // Each box mirrors one bit of the driver config flags; setDlgObjectData writes the
            // same five bits back and leaves every other bit, such as IS_DRIVER_LICENSE_CHECK, as
            // it was.
            ctr_check_driver_config_flag_driver_control.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.DRIVER_CONTROL);
            ctr_check_driver_config_flag_forced_order_assign_block.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.FORCED_ORDER_ASSIGN_BLOCK);
            ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ONLY_TAX_SHOP);
            ctr_check_driver_config_flag_tax_withholding_all_shop.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ALL_SHOP);
            ctr_check_driver_config_flag_is_possible_run_b2b_order.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.IS_POSSIBLE_RUN_B2B_ORDER);

            // 근무 일자: DateTime.MinValue means the date is not set.
            ctr_dte_join_datetime.DateTime = m_obj_driver.join_datetime;
            // Work begin date is edited here and saved back with the join date.
            ctr_dte_work_begin_datetime.DateTime = m_obj_driver.work_begin_datetime;
            // Example: an out_datetime of DateTime.MinValue shows an empty box; any other value is
            // shown through formatDateTimeYMD. Neither this box nor the work end box is read on
            // save.
            ctr_tbx_out_datetime.EditValue = DateTime.MinValue == m_obj_driver.out_datetime ? "" : KnUtil.formatDateTimeYMD(m_obj_driver.out_datetime, true);
            ctr_tbx_work_end_datetime.EditValue = DateTime.MinValue == m_obj_driver.work_end_datetime ? "" : KnUtil.formatDateTimeYMD(m_obj_driver.work_end_datetime, true);
            // Filled from the stored memo; a later retire action replaces it through the popup.
            ctr_tbx_work_end_memo.EditValue = m_obj_driver.work_end_memo;

            // 기사사고보험: the handler is called directly, because an unchanged index raises no event.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_bohum_type, m_obj_driver.bohum_type_cd.ToString(), true);
            // The handler loads enrolment info for the current driver id and selected type; for a
            // new driver that id is 0.
            ctr_cbx_bohum_type_SelectedIndexChanged(ctr_cbx_bohum_type, EventArgs.Empty);

            // 배달공제조합
            ctr_tbx_deliverymutual_driver_info_ci.EditValue = m_obj_deliverymutual_driver_info.deliverymutual_ci;
            // For a new driver this object was never loaded, so the boxes show its initial values.
            ctr_tbx_deliverymutual_ci_register_state.EditValue = m_obj_deliverymutual_driver_info.deliverymutual_ci_reister_state;
        }

        /// <summary>
        ///  가상계좌 표시: the account is loaded for a saved driver only.
        /// </summary>
        private void setDlgControlData_VAccountInfo() {
            // The account is looked up by the selected company's level 0 and level 1 ids, the
            // DRIVER user type and the driver id.
            if (0 < m_obj_driver.driver_id) {
                m_obj_vaccount.loadFromDB(m_obj_selected_company.company_level_0_id, m_obj_selected_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.DRIVER, m_obj_driver.driver_id);
            } else {
                m_obj_vaccount.initObj();
            }
            // Example: an account number 123-456 with bank name B is shown as "123-456 (B )"; with
            // no assigned user the box is empty.
            ctr_tbx_vitual_account_num.EditValue = 0 < m_obj_vaccount.assign_user_id ? m_obj_vaccount.vaccount_num + " (" + m_obj_vaccount.vaccount_bank_name + " )" : "";
            // Called directly because setting an unchanged value raises no EditValueChanged event,
            // and the button states must still match the text.
            ctr_tbx_vitual_account_num_EditValueChanged(ctr_tbx_vitual_account_num, EventArgs.Empty);
        }

        /// <summary>
        ///  소속 대리점 사고보험 종류 목록.
        /// </summary>
        private void setBohumTypeList() {
            // Builds the accident insurance type list for the selected company, starting with the
            // "0" unassigned entry.
            ctr_cbx_bohum_type.Properties.Items.Clear();
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_bohum_type, "0", "- 미지정 -");
            // initObj runs first so that a cleared company leaves only the unassigned entry
            // instead of the previous company's types.
            m_company_driver_bohum_type_list.initObj();
            if (0 < m_obj_selected_company.company_id) m_company_driver_bohum_type_list.loadCompanyDriverBohumTypeListFromDB(m_obj_selected_company.company_id);
            foreach (ObjCompanyDriverBohumType bohum_type in m_company_driver_bohum_type_list.getList()) {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_bohum_type, bohum_type.bohum_type_cd.ToString(), bohum_type.bohum_type_name);
            }
            // Resets to "0"; setDlgControlData later selects the driver's stored type after
            // selectCompany has rebuilt this list.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_bohum_type, "0", true);
        }
        #endregion

        #region 저장
        /// <summary>
        ///  DB로 저장할 객체의 변수 값 설정.
        /// </summary>
        private void setDlgObjectData() {
            // The driver's company comes from the company box, which is locked when editing, so in
            // edit mode it stays the company loaded in setDlgControlData.
            m_obj_driver.company_id = m_obj_selected_company.company_id;
            m_obj_driver.company_name = m_obj_selected_company.company_name;
            // Trimmed, so a name of only spaces becomes "" and fails the check in isValidToSave.
            m_obj_driver.driver_name = ctr_tbx_driver_name.Text.Trim();
            m_obj_driver.driver_device_num = ctr_tbx_driver_device_num.Text.Trim();
            // The state key is the STATE_TYPE int value as text; after the retire button it is the
            // OUT key.
            m_obj_driver.state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd));
            m_obj_driver.driver_contact_num = KnUtil.parseNormalString(ctr_tbx_driver_contact_num.Text);
            m_obj_driver.memo = ctr_tbx_memo.Text;

            // 실명인증 후 실명이나 주민번호가 바뀌면 다시 인증해야 합니다.
            string driver_name_2 = ctr_tbx_driver_name_2.Text.Trim();
            string driver_social_num = KnUtil.parseNormalString(ctr_tbx_driver_social_num.Text);
            // The comparison must run before the two fields below are overwritten; both sides go
            // through parseNormalString, so a formatted display and the stored form compare alike.
            if (driver_name_2 != m_obj_driver.driver_name_2 || driver_social_num != KnUtil.parseNormalString(m_obj_driver.driver_social_num)) m_obj_driver.driver_name_verified = 0;
            m_obj_driver.driver_name_2 = driver_name_2;
            m_obj_driver.driver_social_num = driver_social_num;
            // Convert.ToString turns a null EditValue into "", which isValidToSave then rejects as
            // a missing nation.
            m_obj_driver.nation_code = Convert.ToString(ctr_cbx_nation_code.EditValue);
            m_obj_driver.stay_qualify_code = Convert.ToString(ctr_cbx_stay_qualify_code.EditValue);
            // The "-1" placeholder parses to -1 here.
            m_obj_driver.work_type_flag = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_work_type_flag));

            // A bank key of "000" is the blank entry and is stored as no bank.
            string bank_cd = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_account_bank_name);
            m_obj_driver.account_bank_cd = "000" == bank_cd ? "" : bank_cd;
            // The bank name is kept only for a real bank; the blank entry stores empty code and
            // empty name.
            m_obj_driver.account_bank_name = "000" == bank_cd ? "" : KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_account_bank_name);
            m_obj_driver.account_num = KnUtil.parseNormalString(ctr_tbx_account_num.Text);
            m_obj_driver.account_person_name = ctr_tbx_account_person_name.Text.Trim();
            // getEditNumber returns a double and the cast drops any fraction, e.g. 1500.7 becomes
            // 1500.
            m_obj_driver.driver_withdraw_min_remain = (int)getEditNumber(ctr_tbx_driver_withdraw_min_remain);
            m_obj_driver.driver_withdraw_flag = ctr_check_driver_withdraw_flag.Checked ? 1 : 0;

            m_obj_driver.driver_order_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_order_fee_measure));
            // Kept as a double so a percentage fee with one decimal, such as 3.5, is not cut down.
            m_obj_driver.driver_order_fee = getEditNumber(ctr_tbx_driver_order_fee);
            m_obj_driver.driver_order_fee_group_id = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_order_fee_group));
            m_obj_driver.driver_reorder_state3_penalty_cash_point = (int)getEditNumber(ctr_tbx_driver_reorder_state3_penalty_cash_point);
            m_obj_driver.driver_reorder_state4_penalty_cash_point = (int)getEditNumber(ctr_tbx_driver_reorder_state4_penalty_cash_point);
            m_obj_driver.order_max_running_count = (int)getEditNumber(ctr_tbx_order_max_running_count);
            m_obj_driver.order_obtain_delay_sec = (int)getEditNumber(ctr_tbx_order_obtain_delay_sec);
            // The same five bits that setDlgControlData read are written back from the check
            // boxes.
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.DRIVER_CONTROL, ctr_check_driver_config_flag_driver_control.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.FORCED_ORDER_ASSIGN_BLOCK, ctr_check_driver_config_flag_forced_order_assign_block.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ONLY_TAX_SHOP, ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ALL_SHOP, ctr_check_driver_config_flag_tax_withholding_all_shop.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.IS_POSSIBLE_RUN_B2B_ORDER, ctr_check_driver_config_flag_is_possible_run_b2b_order.Checked);
            // The accident insurance type key "0" means none is assigned.
            m_obj_driver.bohum_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_bohum_type));

            // Both dates are written back from the date edits without further checks.
            m_obj_driver.join_datetime = ctr_dte_join_datetime.DateTime;
            m_obj_driver.work_begin_datetime = ctr_dte_work_begin_datetime.DateTime;
            m_obj_driver.work_end_memo = ctr_tbx_work_end_memo.Text;

            // 고용, 산재보험 신고 정보는 기사 정보와 같은 값을 씁니다.
            m_obj_driver_employment_insurance_info.employment_insurance_type_cd = m_obj_driver.work_type_flag;
            // The accident code comes straight from the combo; isValidToSave rejects it when it is
            // 0 or less.
            m_obj_driver_employment_insurance_info.accident_insurance_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_accident_insurance_type_cd));
            m_obj_driver_employment_insurance_info.nationality_code = m_obj_driver.nation_code;
            m_obj_driver_employment_insurance_info.residence_status_code = m_obj_driver.stay_qualify_code;
            m_obj_driver_employment_insurance_info.account_bank_name = m_obj_driver.account_bank_name;
            m_obj_driver_employment_insurance_info.account_num = m_obj_driver.account_num;
            m_obj_driver_employment_insurance_info.account_person_name = m_obj_driver.account_person_name;
        }

        /// <summary>
        /// The number in a masked box, whose value may be a number or text such as "1,000".
        /// </summary>
        private double getEditNumber(TextEdit _tbx) {
            // Convert.ToString maps a null EditValue to "", so an empty box goes to parseDouble as
            // empty text.
            return KnUtil.parseDouble(Convert.ToString(_tbx.EditValue));
        }

        private void ctr_btn_save_Click(object sender, EventArgs e) {
            // Both the save button and the retire flow end up in objectSave.
            objectSave();
        }

        /// <summary>
        /// Order matters here: rights checks, then copying controls into the objects, validation,
        /// the driver save, and last the insurance save keyed by the driver id.
        /// </summary>
        private void objectSave() {
            // 추가 권한이 없으면 저장 시도 할 수 없도록 합니다.
            if (0 == m_obj_driver.driver_id && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD)) return;
            // 편집 권한이 없으면 저장 시도 할 수 없도록 합니다.
            if (0 < m_obj_driver.driver_id && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_EDIT)) return;

            // Copied before validation because isValidToSave reads the object, not the controls;
            // on a failed check the copied values stay in the object until the next attempt.
            setDlgObjectData();
            if (!isValidToSave()) return;

            ObjProcedureResult obj_rtn = m_obj_driver.saveToDB();
            // A result code of 0 or less counts as failure; the procedure message is shown when
            // present, otherwise the fixed failure text.
            if (0 >= obj_rtn.ResultCode) {
                KnDevexpressFunc.showMessage(string.IsNullOrEmpty(obj_rtn.ResultMessage) ? "저장이 실패 하였습니다." : obj_rtn.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A new driver gets its id from ResultValue; the insurance info below is keyed by it.
            if (0 < obj_rtn.ResultValue) m_obj_driver.driver_id = (int)obj_rtn.ResultValue;

            // Uses the id assigned just above, so a new driver's insurance info is tied to the new
            // row.
            obj_rtn = m_obj_driver_employment_insurance_info.saveToDB(m_obj_driver.driver_id);
            // By this point the driver row is already saved; on this failure the dialog stays open
            // and the callback is not invoked.
            if (ObjProcedureResult.RESULT_OK != obj_rtn.ResultCode && !string.IsNullOrEmpty(obj_rtn.ResultMessage)) {
                KnDevexpressFunc.showMessage(obj_rtn.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The callback runs before Close so the caller can refresh while the dialog still
            // exists.
            _onChangeObjectDelegate?.Invoke(m_obj_driver.driver_id);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        ///  데이터 저장 전 유효성 검사.
        /// </summary>
        private bool isValidToSave() {
            // Checks run in order and stop at the first failure with its message; the duplicate
            // lookups come last.
            if (0 >= m_obj_driver.company_id) {
                KnDevexpressFunc.showMessage("저장 할 기사의 소속 대리점이 선택되지 않았습니다.", MessageBoxIcon.Hand);
                return false;
            }
            if ("" == m_obj_driver.driver_name) {
                KnDevexpressFunc.showMessage("기사닉네임을 입력해 주세요.", MessageBoxIcon.Exclamation);
                return false;
            }
            // Device number was trimmed in setDlgObjectData, so blanks alone count as empty.
            if ("" == m_obj_driver.driver_device_num) {
                KnDevexpressFunc.showMessage("단말기 번호를 입력해 주세요.", MessageBoxIcon.Exclamation);
                return false;
            }
            if ("" == m_obj_driver.driver_contact_num) {
                KnDevexpressFunc.showMessage("연락처 번호를 입력해 주세요.", MessageBoxIcon.Exclamation);
                return false;
            }
            if ("" == m_obj_driver.driver_name_2) {
                KnDevexpressFunc.showMessage("기사실명을 입력해 주세요.", MessageBoxIcon.Exclamation);
                return false;
            }
            // IsAvailableRRN checks the social number as normalised by setDlgObjectData.
            if (!KnUtil.IsAvailableRRN(m_obj_driver.driver_social_num)) {
                KnDevexpressFunc.showMessage("주민(외국인)등록번호를 확인해 주세요.", MessageBoxIcon.Exclamation);
                return false;
            }
            if ("" == m_obj_driver.nation_code) {
                KnDevexpressFunc.showMessage("국적을 선택해 주세요.", MessageBoxIcon.Exclamation);
                return false;
            }
            // Only the "-1" placeholder is negative among the work type keys.
            if (0 > m_obj_driver.work_type_flag) {
                KnDevexpressFunc.showMessage("고용보험설정을 선택해 주세요.", MessageBoxIcon.Exclamation);
                return false;
            }
            if (0 >= m_obj_driver_employment_insurance_info.accident_insurance_type_cd) {
                KnDevexpressFunc.showMessage("산재보험설정을 선택해 주세요.", MessageBoxIcon.Exclamation);
                return false;
            }
            // The withdraw account number is checked by isAvailableWithdrawAccount, including when
            // no bank is chosen.
            if (!KnUtil.isAvailableWithdrawAccount(m_obj_driver.account_num)) {
                KnDevexpressFunc.showMessage("출금계좌를 확인하세요.", MessageBoxIcon.Hand);
                return false;
            }
            try {
                // For a new driver the id passed is 0.
                if (!ObjDriver.getSocialNumCheck(m_obj_driver.company_id, m_obj_driver.driver_id, m_obj_driver.driver_social_num)) {
                    KnDevexpressFunc.showMessage("입력하신 주민번호는 이미 사용 중입니다.", MessageBoxIcon.Hand);
                    return false;
                }
                if (!ObjDriver.getDriverDeviceNumCheck(m_obj_driver.company_id, m_obj_driver.driver_id, m_obj_driver.driver_device_num)) {
                    KnDevexpressFunc.showMessage("입력하신 단말기 번호는 이미 사용 중입니다.", MessageBoxIcon.Hand);
                    return false;
                }
            } catch (Exception ex) {
                // A lookup that throws is logged and treated as invalid, so nothing is saved.
                AppCore.detectException(ex.Message);
                return false;
            }
            return true;
        }

        private void ctr_btn_close_Click(object sender, EventArgs e) {
            // Cancel tells the caller nothing was saved; the callback is not invoked.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        ///  퇴사처리: 퇴사사유를 받아 퇴직 상태로 저장합니다.
        /// </summary>
        private void ctr_btn_out_Click(object sender, EventArgs e) {
            // Retiring applies only to saved drivers; a cancelled memo popup leaves the state and
            // memo unchanged.
            if (0 >= m_obj_driver.driver_id) return;
            using (FormPopupDriverWorkOutMemo form_popup = new FormPopupDriverWorkOutMemo()) {
                if (DialogResult.OK != form_popup.ShowDialog(this)) return;
                // The memo goes into the read-only box, from which setDlgObjectData copies it into
                // work_end_memo.
                ctr_tbx_work_end_memo.EditValue = form_popup.m_flyoutpanel_memo;
            }
            // The OUT state is set through the combo, because setDlgObjectData reads state_cd from
            // the selected key, not from the object.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, ((int)ObjDriver.STATE_TYPE.OUT).ToString());
            // objectSave applies its usual rights checks and validation, so a retire can still be
            // refused there.
            objectSave();
        }
        #endregion

        #region 입력 컨트롤
        // 숫자 체크 컨트롤
        private void ctr_tbx_input_numerics_KeyPress(object sender, KeyPressEventArgs e) {
            // 콜 수수료가 % 일 때만 소수점을 받습니다.
            if (sender == ctr_tbx_driver_order_fee && '.' == e.KeyChar
                && KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_order_fee_measure) == ((int)MEASURE_TYPE.DOUBLE).ToString()) {
                // Returning here leaves the key unhandled, so '.' is accepted only in the fee box
                // while % is selected, e.g. typing 3.5.
                return;
            }
            // Every other character except digits and Backspace is swallowed by setting Handled.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back)) {
                e.Handled = true;
            }
        }

        // 숫자 체크 컨트롤
        private void ctr_tbx_input_numerics_Spin(object sender, SpinEventArgs e) {
            // Marking the spin as handled blocks arrow-key and mouse-wheel stepping of the value.
            e.Handled = true;	//숫자 스핀버튼태그 컨트롤 생성안함(화살표 버튼)
        }

        /// <summary>
        /// Example: switching from won with 1,000 to % clears the box to 0.0 with a one-decimal
        /// mask; switching back gives 0 with no decimals.
        /// </summary>
        private void ctr_cbx_driver_order_fee_measure_SelectedIndexChanged(object sender, EventArgs e) {
            // 단위를 바꾸면 금액을 지우고, 원은 정수, %는 소수 한자리로 받습니다.
            if (KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_order_fee_measure) == ((int)MEASURE_TYPE.INT).ToString()) {
                ctr_tbx_driver_order_fee.Text = "0";
                ctr_tbx_driver_order_fee.Properties.DisplayFormat.FormatString = "n0";
                ctr_tbx_driver_order_fee.Properties.Mask.EditMask = "n0";
            } else {
                ctr_tbx_driver_order_fee.Text = "0.0";
                ctr_tbx_driver_order_fee.Properties.DisplayFormat.FormatString = "n1";
                ctr_tbx_driver_order_fee.Properties.Mask.EditMask = "n1";
            }
        }

        private void ctr_btn_order_max_running_count_increase_Click(object sender, EventArgs e) {
            // The step buttons of both counters share stepEditNumber.
            stepEditNumber(ctr_tbx_order_max_running_count, 1);
        }

        private void ctr_btn_order_max_running_count_decrease_Click(object sender, EventArgs e) {
            stepEditNumber(ctr_tbx_order_max_running_count, -1);
        }

        private void ctr_btn_order_obtain_delay_sec_increase_Click(object sender, EventArgs e) {
            stepEditNumber(ctr_tbx_order_obtain_delay_sec, 1);
        }

        private void ctr_btn_order_obtain_delay_sec_decrease_Click(object sender, EventArgs e) {
            stepEditNumber(ctr_tbx_order_obtain_delay_sec, -1);
        }

        /// <summary>
        /// Steps the number in the box, never below 0.
        /// </summary>
        private void stepEditNumber(TextEdit _tbx, int _step) {
            // The value is truncated to an int before stepping, then clamped, e.g. 0 stepped by -1
            // stays 0.
            _tbx.EditValue = Math.Max(0, (int)getEditNumber(_tbx) + _step);
        }

        private void LookUpEdit_GotFocus(object sender, EventArgs e) {
            // 입력으로 바로 찾을 수 있도록 표시된 글자를 모두 선택합니다.
            (sender as LookUpEdit)?.SelectAll();
        }

        private void LookUpEdit_LostFocus(object sender, EventArgs e) {
            // 목록에 없는 값이 입력된 채로 나가면 첫 항목으로 되돌립니다.
            LookUpEdit lookup = sender as LookUpEdit;
            // A lookup whose list was never bound (empty load) has no DataSource list, so nothing
            // is reset.
            List<KnDevexpressFunc.KnDevExpressComboItem> items = lookup?.Properties.DataSource as List<KnDevexpressFunc.KnDevExpressComboItem>;
            // GetSelectedDataRow returns null when the text matches no item; only then is the
            // value reset.
            if (null == items || !items.Any() || null != lookup.GetSelectedDataRow()) return;
            // Falls back to the first item: the first nation, or the "-" placeholder for stay
            // qualification.
            lookup.EditValue = items.First().m_key;
        }

        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            // 기사 이력은 등록된 기사만, 처음 열 때 한 번 만듭니다.
            if (e.Page != ctr_tabpage_driver_log || 0 >= m_obj_driver.driver_id || m_dic_tab_sub_form.ContainsKey(TAB_INDEX_TYPE.DRIVER_HISTORY)) return;
            FormSubTabDriverDriverHistory form_sub = new FormSubTabDriverDriverHistory(m_obj_driver.driver_id);
            // A form must stop being top-level before it can be added to another control's
            // Controls collection.
            form_sub.TopLevel = false;
            form_sub.FormBorderStyle = FormBorderStyle.None;
            form_sub.Dock = DockStyle.Fill;
            ctr_tabpage_driver_log.Controls.Add(form_sub);
            form_sub.Show();
            // Recorded so that the ContainsKey check above finds it next time.
            m_dic_tab_sub_form[TAB_INDEX_TYPE.DRIVER_HISTORY] = form_sub;
        }

        private void ctr_cbx_bohum_type_SelectedIndexChanged(object sender, EventArgs e) {
            // 선택한 사고보험의 기사 가입 정보 표시 (신규 기사는 빈 값)
            m_obj_driver_bohum_info.loadFromDB(m_obj_driver.driver_id, KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_bohum_type)));
            ctr_tbx_bohum_extern_driver_cd.EditValue = m_obj_driver_bohum_info.bohum_extern_driver_cd;
            ctr_tbx_bohum_state_memo.EditValue = m_obj_driver_bohum_info.bohum_state_memo;
        }
        #endregion

        #region 인증 및 확인
        /// <summary>
        /// Lets the user check a device number before saving, using the same lookup that
        /// isValidToSave uses.
        /// </summary>
        private void ctr_btn_driver_device_num_Click(object sender, EventArgs e) {
            string driver_device_num = ctr_tbx_driver_device_num.Text.Trim();
            if (0 >= m_obj_selected_company.company_id) {
                KnDevexpressFunc.showMessage("소속 대리점을 선택 해주세요.", MessageBoxIcon.Exclamation);
                return;
            }
            if ("" == driver_device_num) {
                KnDevexpressFunc.showMessage("단말기 번호를 입력해 주세요.", MessageBoxIcon.Exclamation);
                return;
            }
            bool is_available;
            try {
                // The lookup gets the selected company, not the driver's stored one, together with
                // the driver id (0 for a new driver).
                is_available = ObjDriver.getDriverDeviceNumCheck(m_obj_selected_company.company_id, m_obj_driver.driver_id, driver_device_num);
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
                // A failed lookup is logged and no result message is shown.
                return;
            }
            if (is_available) {
                KnDevexpressFunc.showMessage("입력하신 단말기 번호는 사용 가능합니다.", MessageBoxIcon.Asterisk);
            } else {
                KnDevexpressFunc.showMessage("입력하신 단말기 번호는 이미 사용 중입니다.", MessageBoxIcon.Hand);
                // Focusing and selecting the text lets the user type a new number over it.
                ctr_tbx_driver_device_num.Focus();
                ctr_tbx_driver_device_num.SelectAll();
            }
        }

        private void ctr_btn_driver_name_verified_Click(object sender, EventArgs e) {
            // 국적코드 100 은 대한민국(기사목록의 '국내'), 그 외는 외국인입니다.
            bool is_foreigner = "100" != Convert.ToString(ctr_cbx_nation_code.EditValue);
            // The popup gets the trimmed real name, the normalised social number and the foreigner
            // flag; a result other than OK leaves everything unchanged.
            FormPopupDriverNameVerified form_popup = new FormPopupDriverNameVerified(ctr_tbx_driver_name_2.Text.Trim(), KnUtil.parseNormalString(ctr_tbx_driver_social_num.Text), is_foreigner);
            if (DialogResult.OK != form_popup.ShowDialog(this)) return;

            // The object fields are updated together with the boxes, so the comparison in
            // setDlgObjectData finds no change and keeps the verified result unless the user edits
            // them again.
            m_obj_driver.driver_name_2 = form_popup.m_driver_name_2;
            m_obj_driver.driver_social_num = KnUtil.parseNormalString(form_popup.m_driver_social_num);
            m_obj_driver.driver_name_verified = form_popup.m_driver_name_verified_result;
            ctr_tbx_driver_name_2.EditValue = m_obj_driver.driver_name_2;
            ctr_tbx_driver_social_num.EditValue = KnUtil.formatSocialNum(m_obj_driver.driver_social_num);
        }

        private void ctr_btn_verify_driver_license_Click(object sender, EventArgs e) {
            // onDriverLicenseVerified is passed in as the callback; the dialog result itself is
            // not checked.
            formPopupDriverLicenseVerified = new FormPopupDriverLicenseVerified(ctr_tbx_driver_name_2.Text.Trim(), onDriverLicenseVerified);
            formPopupDriverLicenseVerified.ShowDialog(this);
        }

        /// <summary>
        /// Sets license type, number and the IS_DRIVER_LICENSE_CHECK bit on the object;
        /// setDlgObjectData does not touch these, so they are stored on the next save.
        /// </summary>
        private void onDriverLicenseVerified(string _driver_name_2, ObjDriver.DRIVER_LICENSE_TYPE _driver_license_type, string _driver_license_num) {
            m_obj_driver.license_type_cd = (int)_driver_license_type;
            m_obj_driver.license_num = _driver_license_num;
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.IS_DRIVER_LICENSE_CHECK, true);
            ctr_tbx_driver_license_num.EditValue = m_obj_driver.license_num;
            ctr_tbx_driver_license_type_name.EditValue = ObjDriver.getDriverLicenseTypeString(m_obj_driver.license_type_cd);
        }

        private void ctr_btn_register_deliverymutual_ci_Click(object sender, EventArgs e) {
            // A CI needs a saved driver id.
            if (0 >= m_obj_driver.driver_id) {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", MessageBoxIcon.Information);
                return;
            }
            ObjProcedureResult obj_rtn = m_obj_deliverymutual_driver_info.registerCi(m_obj_driver.driver_id);
            // A returned message is shown even on success; the generic failure text appears only
            // when there is no message and the code is not OK.
            if (!string.IsNullOrEmpty(obj_rtn.ResultMessage)) {
                KnDevexpressFunc.showMessage(obj_rtn.ResultMessage, MessageBoxIcon.Information);
            } else if (ObjProcedureResult.RESULT_OK != obj_rtn.ResultCode) {
                KnDevexpressFunc.showMessage("공제조합용 CI 발급에 실패 하였습니다.", MessageBoxIcon.Hand);
            }
            if (ObjProcedureResult.RESULT_OK == obj_rtn.ResultCode) {
                // On success the info is reloaded so both boxes show the issued CI and its state.
                m_obj_deliverymutual_driver_info.loadFromDB(m_obj_driver.driver_id);
                ctr_tbx_deliverymutual_driver_info_ci.EditValue = m_obj_deliverymutual_driver_info.deliverymutual_ci;
                ctr_tbx_deliverymutual_ci_register_state.EditValue = m_obj_deliverymutual_driver_info.deliverymutual_ci_reister_state;
            }
        }

        private void ctr_btn_dm_contract_Click(object sender, EventArgs e) {
            // The text depends only on whether direct_management_agreed is above 0.
            KnDevexpressFunc.showMessage(string.Format("[{0}] 기사는 대행 계약이 {1}.", m_obj_driver.driver_name, 0 < m_obj_driver.direct_management_agreed ? "완료 되었습니다" : "되지 않았습니다"), "계약서 보기", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region 가상계좌 정보
        private void ctr_tbx_vitual_account_num_EditValueChanged(object sender, EventArgs e) {
            // 계좌가 없을 때만 발급, 있을 때만 해지할 수 있습니다.
            bool is_available_to_assign = "" == Convert.ToString(ctr_tbx_vitual_account_num.EditValue);
            ctr_btn_virtual_account_assign.Enabled = is_available_to_assign;
            ctr_btn_virtual_account_delete.Enabled = !is_available_to_assign;
        }

        private void ctr_btn_virtual_account_assign_Click(object sender, EventArgs e) {
            // Assigning needs a saved driver id.
            if (0 == m_obj_driver.driver_id) {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int req_cnt = 0;
            string err_msg = "";
            using (new KnFormWaitCursors(this)) {
                ObjVAccountRequest obj_accountreq = new ObjVAccountRequest();
                // The request uses the selected company's level 0 and level 1 ids, the DRIVER user
                // type, the driver id, the real name, an empty string and the login user's name.
                if (obj_accountreq.requestVAccountAssign(m_obj_selected_company.company_level_0_id, m_obj_selected_company.company_level_1_id, (int)ObjVAccount.ASSIGN_USER_TYPE.DRIVER,
                                    m_obj_driver.driver_id, m_obj_driver.driver_name_2, "", AppCore.Instance.LoginUser.m_company_user_name)) {
                    req_cnt++;
                } else {
                    err_msg = obj_accountreq.getLastErrorMessage();
                }
            }
            // On success the account is reloaded, which also refreshes the box and the button
            // states.
            if (0 < req_cnt) {
                setDlgControlData_VAccountInfo();
                KnDevexpressFunc.showMessage("가상계좌를 부여 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } else if (!string.IsNullOrEmpty(err_msg)) {
                KnDevexpressFunc.showMessage(err_msg, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ctr_btn_virtual_account_delete_Click(object sender, EventArgs e) {
            if (0 == m_obj_driver.driver_id) {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both an assigned user and a non-empty number are required before a reset is
            // requested.
            if (0 == m_obj_vaccount.assign_user_id || 0 == m_obj_vaccount.vaccount_num.Length) {
                KnDevexpressFunc.showMessage("해제 할 가상계좌가 없습니다. 확인 해 주십시오.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int req_cnt = 0;
            string err_msg = "";
            using (new KnFormWaitCursors(this)) {
                ObjVAccountRequest obj_accountreq = new ObjVAccountRequest();
                // The reset is requested for the account loaded in m_obj_vaccount.
                if (obj_accountreq.requestVAccountReset(m_obj_vaccount, AppCore.Instance.LoginUser.m_company_user_name)) {
                    req_cnt++;
                } else {
                    err_msg = obj_accountreq.getLastErrorMessage();
                }
            }
            // Success reloads the account without a message; the emptied box then enables assign
            // again.
            if (0 < req_cnt) {
                setDlgControlData_VAccountInfo();
            } else if (!string.IsNullOrEmpty(err_msg)) {
                KnDevexpressFunc.showMessage(err_msg, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 적립금 차감 그룹
        /// <summary>
        /// Lists the selected company's deduct groups under the button; the picked one is kept on
        /// the driver and saved with it.
        /// </summary>
        private void ctr_btn_cash_deduct_group_assign_Click(object sender, EventArgs e) {
            // Deduct groups belong to a company, so one must be selected first.
            if (0 >= m_obj_selected_company.company_id) {
                KnDevexpressFunc.showMessage("소속 대리점을 선택 해주세요.", MessageBoxIcon.Exclamation);
                return;
            }
            // A new menu is built on each click, one item per group returned by
            // ccp_DriverDeductGroup_List.
            ContextMenuStrip menu_group = new ContextMenuStrip();
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                if (conn.openDB()) {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", m_obj_selected_company.company_id);
                    DataTable dt = conn.execDatatableProcedure("ccp_DriverDeductGroup_List");
                    if (null != dt) {
                        ObjProcedureResult proc_result = new ObjProcedureResult();
                        proc_result.setResult(dt);
                        if (proc_result.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(proc_result.ResultMessage)) {
                            KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // An error with a message ends the click without showing the menu.
                            return;
                        }
                        foreach (DataRow dr in dt.Rows) {
                            ObjDriverDeductGroup group = new ObjDriverDeductGroup();
                            group.setObj(dr);
                            // Each item's delegate captures its own group, since a foreach
                            // variable is scoped to one iteration.
                            menu_group.Items.Add(group.group_name, null, delegate {
                                // The pick changes only m_obj_driver and the box; nothing is
                                // written to the database until objectSave.
                                m_obj_driver.driver_cash_deduct_group_id = (int)group.group_id;
                                m_obj_driver.driver_cash_deduct_group_name = group.group_name;
                                ctr_tbx_cash_deduct_group_name.EditValue = group.group_name;
                            });
                        }
                    }
                }
            }
            // No rows, or a failed connection, leave the menu empty and show a notice instead.
            if (0 == menu_group.Items.Count) {
                KnDevexpressFunc.showMessage("지정 할 적립금 차감 그룹이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            // The menu opens right under the button, offset by the button's height.
            menu_group.Show(ctr_btn_cash_deduct_group_assign, new System.Drawing.Point(0, ctr_btn_cash_deduct_group_assign.Height));
        }

        private void ctr_btn_cash_deduct_group_delete_Click(object sender, EventArgs e) {
            // Clears the group on m_obj_driver and in the box.
            m_obj_driver.driver_cash_deduct_group_id = 0;
            m_obj_driver.driver_cash_deduct_group_name = "";
            ctr_tbx_cash_deduct_group_name.EditValue = "";
        }
        #endregion

        #region 소속 선택
        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // Ignored when the box is locked, which is how initControlAuthority blocks company
            // changes in edit mode.
            if (!ctr_tbx_company_select.Enabled || ctr_tbx_company_select.ReadOnly || ctr_tbx_company_select.Properties.ReadOnly || !e.Button.Enabled) return;
            switch (e.Button.Kind) {
                case ButtonPredefines.Plus:
                    searchCompany();
                    break;
                case ButtonPredefines.Delete:
                    // Delete clears the company, which also empties the fee group and insurance
                    // type lists.
                    selectCompany(0);
                    break;
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e) {
            if (!ctr_tbx_company_select.Enabled || ctr_tbx_company_select.ReadOnly || ctr_tbx_company_select.Properties.ReadOnly) return;
            // Enter or Tab opens the search, using the typed text as the filter.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode) searchCompany();
        }

        private void searchCompany() {
            // Opens the company picker positioned from the company box, filtered by the typed
            // text.
            FormPopupCompanySelect form_popup = new FormPopupCompanySelect(this, -1, 0, 0);
            form_popup.Location = this.PointToScreen(ctr_tbx_company_select.Location);
            form_popup.setFilterInfo(ctr_tbx_company_select.Text.Trim());
            if (DialogResult.OK != form_popup.ShowDialog()) return;
            // A cancelled popup or a company id of 0 or less keeps the current selection.
            if (null == form_popup.SelectedCompany || 0 >= form_popup.SelectedCompany.company_id) return;
            selectCompany(form_popup.SelectedCompany.company_id);
        }

        /// <summary>
        /// Zero clears the company. The fee groups and accident insurance types follow the company.
        /// </summary>
        private void selectCompany(int _company_id) {
            // An id of 0 or less clears the company and empties the box.
            if (0 >= _company_id) {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
            } else {
                m_obj_selected_company.loadFromDB(_company_id);
                ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
            }
            // Both dependent lists are rebuilt and reset to their unassigned entries after every
            // change.
            setOrderFeeGroup();
            setBohumTypeList();
        }

        private void ctr_btn_change_company_Click(object sender, EventArgs e) {
            // Changes an existing driver's company directly in the database, apart from the normal
            // save.
            FormPopupCompanySelect form_popup = new FormPopupCompanySelect(this, 1, 0, 0);
            form_popup.Location = this.PointToScreen(labelControl12.Location);
            if (DialogResult.OK != form_popup.ShowDialog()) return;
            if (null == form_popup.SelectedCompany || 0 >= form_popup.SelectedCompany.company_id) return;
            // Picking the driver's current company does nothing.
            if (form_popup.SelectedCompany.company_id == m_obj_driver.company_id) return;

            if (DialogResult.Yes != KnDevexpressFunc.showMessage(string.Format("소속을 [ {0} ] 에서 [ {1} ] 으로 변경 하시겠습니까?", m_obj_driver.company_name, form_popup.SelectedCompany.company_name), "소속변경 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;

            ObjProcedureResult result_obj = changeDriverCompany(m_obj_driver.driver_id, form_popup.SelectedCompany.company_id);
            // Any message from the procedure is shown, whatever the result code.
            if (0 < result_obj.ResultMessage.Length) KnDevexpressFunc.showMessage(result_obj.ResultMessage);
            // 소속이 바뀐 기사는 다시 열어야 하므로 대화상자를 닫습니다.
            if (ObjProcedureResult.RESULT_OK == result_obj.ResultCode) {
                _onChangeObjectDelegate?.Invoke(m_obj_driver.driver_id);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private ObjProcedureResult changeDriverCompany(int _sel_driver_id, int _new_company_id) {
            // Starts as code 0 with an empty message, so a connection that fails to open or an
            // exception returns this default.
            ObjProcedureResult result_obj = new ObjProcedureResult(0, 0L, "");
            try {
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection()) {
                    if (db_conn.openDB()) {
                        db_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        db_conn.addParameter("sel_driver_id", _sel_driver_id);
                        db_conn.addParameter("new_company_id", _new_company_id);
                        // setResult reads the code and message from the table returned by
                        // ccp_Driver_ChangeCompany.
                        result_obj.setResult(db_conn.execDatatableProcedure("ccp_Driver_ChangeCompany"));
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message, false, false);
            }
            return result_obj;
        }
        #endregion
    }
}
