/*
 * Builds the add/edit company dialog and prepares its controls before any company data is shown.
 * The constructor records the object key and change callback, then fills the bank combo from the
 * ccp_Bank_List procedure and the van-company checklist. It then runs initDlgControl and
 * setDialogData, then setControlAuthority. A key above zero switches several tab-page controls
 * into edit-mode restrictions. The login company's level and the login user's authorities and
 * config flag decide which levels, fee columns and options can be chosen or edited. initDlgControl
 * computes m_is_allow_tax_company_select before initTabCostFee reads it, so those two steps must
 * keep that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Lanlabex.Utility;

using Newtonsoft.Json;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// Change callback passed by the caller; being readonly, it can only be assigned here or in
        /// the constructor.
        /// </summary>
        private readonly OnChangeObjectDelegate m_onChangeObjectDelegate = null;

        /// <summary>
        /// Key of the company to load; 0, the constructor default, means add mode, while any value
        /// above zero makes initTabPageBase apply the edit-mode restrictions.
        /// </summary>
        private int m_load_object_key { get; set; }
        private int m_old_state_cd { get; set; }
        /// <summary>
        /// Set in initDlgControl from the login user's level-1 config flag; initTabCostFee reads it
        /// to unlock the tax radio groups for login levels 2 and below.
        /// </summary>
        private bool m_is_allow_tax_company_select { get; set; }
        /// <summary>
        /// These holders start as empty instances rather than null, so members can be read before
        /// anything is loaded into them.
        /// </summary>
        private ObjCompany m_obj_company { get; set; } = new ObjCompany();
        private ObjVAccount m_obj_vaccount { get; set; } = new ObjVAccount();
        private ObjCompany m_obj_selected_parent_company { get; set; } = new ObjCompany();
        private ObjCompanyParentAllProgramFee m_obj_company_parent_all_program_fee { get; set; } = new ObjCompanyParentAllProgramFee();

        /// <summary>
        /// Address search dialog, created by initMapSearch and kept for reuse while its window
        /// handle exists.
        /// </summary>
        private FormDlgMapSearch m_form_map_search { get; set; } = null;

        private Calvezo.Api.Legacy.Legacy api = AppMain.AppCore.Instance.LegacyApi;

        /// <summary>
        /// _obj_key defaults to 0, so callers that omit it open the dialog in add mode.
        /// </summary>
        public FormDlgCompany(Form _parent, OnChangeObjectDelegate _callback, int _obj_key = 0)
        {
            InitializeComponent();
            this.ControlBox = true;

            // The base dialog type is COMPANY_ADD in both modes; add versus edit is told apart
            // only by m_load_object_key.
            this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.COMPANY_ADD, false);
            // Centers this dialog over the parent form.
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // The key decides add or edit mode, so it is stored before initDlgControl. The lists
            // are filled before setDialogData selects the loaded keys in them.
            m_load_object_key = _obj_key;
            m_onChangeObjectDelegate = _callback;

            // The bank combo and van checklist are filled first, then initDlgControl, which sets
            // defaults that later steps build on.
            setComboboxBankList();
            setCheckedListBox();
            initDlgControl();
            setDialogData();
            setControlAuthority();
        }

        #region < 초기화 관련 함수 >

        /// <summary>
        /// Fills the bank combo: a blank entry keyed "000" first, then one entry per
        /// bank_code/bank_name row from the ccp_Bank_List procedure, and finally selects "000". If
        /// the connection cannot open or the table is null or empty, only the blank entry remains.
        /// </summary>
        private void setComboboxBankList()
        {
            try
            {
                // The blank "000" entry is added before any DB work, so the combo still offers a
                // no-bank choice when loading fails.
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_account_bank_name, "000", "");

                //DB접속을 한다.
                using (ModelDBServer.MyDbConnection myDB = ModelDBServer.getConnection())
                {
                    // When openDB returns false, the DB block is skipped and the blank entry is
                    // still selected below.
                    if (myDB.openDB() == true)
                    {
                        //DB작업을 수행한다.
                        DataTable table = myDB.execDatatableProcedure ("ccp_Bank_List");
                        if (table != null && 0 < table.Rows.Count )
                        {
                            // The procedure's own result code and message are parsed from the
                            // returned table, separately from the bank rows read later.
                            ObjProcedureResult m_procResult = new ObjProcedureResult (0, 0L, "");
                            m_procResult.setResult( table );
                            // An error is shown only when the code is not OK and a message exists;
                            // a failed code with an empty message still falls through to the row
                            // loop.
                            if (m_procResult.ResultCode != ObjProcedureResult.RESULT_OK &&
                                string.IsNullOrEmpty(m_procResult.ResultMessage) == false)
                            {
                                //결과 메시지를 보여준다.
                                KnDevexpressFunc.showMessage( m_procResult.ResultMessage , MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // This return happens inside the outer try, so the "000" selection
                                // below is skipped on this path.
                                return;
                            }

                            try
                            {
                                // A failure while reading one row, for example a missing column,
                                // stops the remaining rows; items already added stay in the combo,
                                // and the error is passed to detectException.
                                foreach (DataRow row in table.Rows)
                                {
                                    KnDevexpressFunc.KnDevExpressComboItem item = new KnDevexpressFunc.KnDevExpressComboItem(row["bank_code"].ToString(), row["bank_name"].ToString());
                                    ctr_cbx_account_bank_name.Properties.Items.Add(item);
                                }
                            }
                            catch (Exception ex)
                            {
                                AppMain.AppCore.detectException(ex.Message, false, false);
                            }

                        }

                    }
                }

                // Selects the blank entry, so no bank appears chosen until dialog data selects
                // one.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_account_bank_name, "000", true);
            }
            catch (Exception ex)
            {
                // Catches failures outside the row loop, such as opening the connection or running
                // the procedure, and reports them without stopping the dialog.
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }


        /// <summary>
        /// Loads the van-company list with key 0 and copies its vanItemList into the checklist.
        /// </summary>
        private void setCheckedListBox()
        {
            ObjShopPaymentVanCompany objShopPaymentVanCompany = new ObjShopPaymentVanCompany () ;
            objShopPaymentVanCompany.loadFromDB(0);

            // Clearing first keeps the checklist from holding duplicates if this method runs
            // again.
            this.ctr_clb_van_company_flag.Items.Clear();
            this.ctr_clb_van_company_flag.Items.AddRange(objShopPaymentVanCompany.vanItemList.ToArray());
        }

        /// <summary>
        /// Applies login-dependent settings, creates the hidden map-search dialog, then fills every
        /// tab. It must run after the two list fills and before setDialogData.
        /// </summary>
        private void initDlgControl()
        {
            // True when the login user's level-1 config flag shares any set bit with this
            // constant; the result is only read later by initTabCostFee.
            this.m_is_allow_tax_company_select = (0 < (AppMain.AppCore.Instance.LoginUser.m_company_lev_1_config_flag &
                                                        536870912));

            // The label text names the level-2 company level through getCompanyLevelString.
            var phrase = string.Format("상점에서 설정금액 이상 입금 시 가상계좌 입금수수료 없음 ( {0} 소속 모두 적용 )", ObjCompany.getCompanyLevelString((int)ObjCompany.COMPANY_LEVEL.Level2));
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Text = phrase;

            ModelDevice modelDevice = new ModelDevice();
            // Reads skin_mode from the device's PROGRAM_SETUP section for the login id, with 0 as
            // the default; only mode 2 changes the checklist text color.
            int deviceSkinMode = modelDevice.readConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.LoginUser.m_login_id, "skin_mode", 0);
            if (deviceSkinMode == 2)
            {
                this.ctr_clb_van_company_flag.ForeColor = Color.Black;
            }

            // initTabCostFee reads m_is_allow_tax_company_select, so the assignment above has to
            // happen before this sequence.
            initCompanyLevelTitle();
            initMapSearch();

            initTabPageBase();
            initTabCostFee();
            initTabCompanyOption();
            initTabDriverOption();
        }


        /// <summary>
        /// Titles the four parent-fee rows with the display names of levels 1 to 4, so the labels
        /// follow getCompanyLevelString.
        /// </summary>
        private void initCompanyLevelTitle()
        {
            this.ctr_lbl_parent_fee_level_1_title.Text = ObjCompany.getCompanyLevelString((int)ObjCompany.COMPANY_LEVEL.Level1);
            this.ctr_lbl_parent_fee_level_2_title.Text = ObjCompany.getCompanyLevelString((int)ObjCompany.COMPANY_LEVEL.Level2);
            this.ctr_lbl_parent_fee_level_3_title.Text = ObjCompany.getCompanyLevelString((int)ObjCompany.COMPANY_LEVEL.Level3);
            this.ctr_lbl_parent_fee_level_4_title.Text = ObjCompany.getCompanyLevelString((int)ObjCompany.COMPANY_LEVEL.Level4);
        }

        /// <summary>
        /// Creates the address search dialog only when none exists or its handle is gone. Address
        /// picks come back through onCallbackSelectAddress.
        /// </summary>
        private void initMapSearch()
        {
            if (null != this.m_form_map_search && this.m_form_map_search.IsHandleCreated == true)
            {
                return;
            }

            // RESULT_POS_TYPE.ADDRESS is passed as the search dialog's result type.
            this.m_form_map_search = new FormDlgMapSearch(this, new FormDlgMapSearch.PosSelectCallback(this.onCallbackSelectAddress), FormDlgMapSearch.RESULT_POS_TYPE.ADDRESS);

            // Hidden right after creation so it can be shown later without being built again.
            this.m_form_map_search.Hide();
        }

        /// <summary>
        /// Fills the base tab: level, type and state combos, and both tax radio groups. It also
        /// hides or locks controls by the login user's authority and by add versus edit mode.
        /// </summary>
        private void initTabPageBase()
        {
            this.ctr_cbx_company_level_cd.Properties.Items.Clear();
            
            // Only levels at or above the login company's level code are offered, and Level0 only
            // to a level-0 login. For example, a login company with level code 2 sees only the
            // levels whose codes are 2 or more.
            foreach (int level in Enum.GetValues(typeof(ObjCompany.COMPANY_LEVEL)))
            {
                if ((int)ObjCompany.COMPANY_LEVEL.Level0 == level && 0 != AppMain.AppCore.Instance.LoginCompanyObj.company_level_cd)
                {
                    continue;
                }

                if (level < AppMain.AppCore.Instance.LoginCompanyObj.company_level_cd)
                {
                    continue;
                }

                KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_company_level_cd, level.ToString(), ObjCompany.getCompanyLevelString(level));
            }

            // Picks the first allowed level as the default.
            this.ctr_cbx_company_level_cd.SelectedIndex = 0;

            // Hidden in add mode; the edit-mode branch below shows it again.
            this.ctr_btn_biz_num_change.Visible = false;

            // The withdraw-limit group and the two related shop checkboxes stay visible only when
            // the user is at least a middle manager and also holds COMPANY_LIMIT_WITHDRAW_SETUP;
            // failing either check hides all three.
            if (AppMain.AppCore.Instance.LoginUser.getAuthorityLevel() < ObjCompanyUserAuthority.AUTHORITY_LEVEL.LEVEL_45_MIDDLE_MANAGER ||
                AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_LIMIT_WITHDRAW_SETUP) == false)
            {
                this.ctr_group_limit_withdraw_setting.Visible = false;
                this.ctr_check_shop_config_flag_is_use_shop_cash_point_withdraw.Visible = false;
                this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Visible = false;
            }

            // Edit mode: any key above zero.
            if ( 0 < this.m_load_object_key)
            {
                // When the company being edited is the login user's own company, its level cannot
                // be changed here.
                if (this.m_load_object_key == AppMain.AppCore.Instance.LoginUserCompanyID)
                {   // 소속 수정
                    this.ctr_cbx_company_level_cd.Properties.ReadOnly = true;
                }

                // Without COMPANY_VAN_COMPANY_EDIT, the van checklist stays visible but cannot be
                // changed in edit mode.
                if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority( ObjCompanyUserAuthority.TYPE.COMPANY_VAN_COMPANY_EDIT) == false)
                {
                    this.ctr_clb_van_company_flag.Enabled = false;
                }

                // The company type is fixed once the company exists.
                this.ctr_cbx_company_type_cd.Properties.ReadOnly = true;
                // The state combo is editable only for users holding COMPANY_OBJ_STATE_CHANGE.
                this.ctr_cbx_state_cd.Enabled = AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_STATE_CHANGE);
                // In edit mode the business-company select button is disabled and shows "-", and
                // the business-number change button becomes visible instead.
                this.ctr_btn_biz_company_select.Text = "-";
                this.ctr_btn_biz_company_select.Enabled = false;
                this.ctr_btn_biz_num_change.Visible = true;
            }
            

            // 회사 유형
            if (1 < AppMain.AppCore.Instance.LoginCompanyObj.company_level_cd)
            {
                // 슈퍼 레벨 아닌 경우 (선택 못하게)
                this.ctr_cbx_company_type_cd.Properties.ReadOnly = true;
            }
            
            // Items are still added when the combo is read-only, because ReadOnly only blocks user
            // edits, not code.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_type_cd, ((int)ObjCompany.COMPANY_TYPE.Directly).ToString (), ObjCompany.getCompanyTypeString((int)ObjCompany.COMPANY_TYPE.Directly)) ;
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_type_cd, ((int)ObjCompany.COMPANY_TYPE.Brench).ToString (),  ObjCompany.getCompanyTypeString((int)ObjCompany.COMPANY_TYPE.Brench)) ;
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_type_cd, ((int)ObjCompany.COMPANY_TYPE.Control).ToString (), ObjCompany.getCompanyTypeString((int)ObjCompany.COMPANY_TYPE.Control)) ;

            // Directly is the default type for a new company.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_company_type_cd, ((int)ObjCompany.COMPANY_TYPE.Directly).ToString(), true);


            // 상태
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, ((int)ObjCompany.STATE_TYPE.Normal).ToString (), ObjCompany.getStateTypeString((int)ObjCompany.STATE_TYPE.Normal)) ;
            // The three states Normal, Onetime and Stop are listed in that order.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, ((int)ObjCompany.STATE_TYPE.Onetime).ToString (), ObjCompany.getStateTypeString((int)ObjCompany.STATE_TYPE.Onetime)) ;
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, ((int)ObjCompany.STATE_TYPE.Stop).ToString (),   ObjCompany.getStateTypeString((int)ObjCompany.STATE_TYPE.Stop)) ;

            // New companies default to Normal state.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, ((int)ObjCompany.STATE_TYPE.Normal).ToString(), true);
            
            // 세금계산서 발행 옵션
            this.ctr_rdg_company_tax_management_type_cd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Both tax radio groups get the same level items from the loop below.
            this.ctr_rdg_driver_tax_management_type_cd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            // Level0 is never offered as a tax management level. Levels below the login company's
            // level are still added, with isShow false as the item's third constructor argument,
            // so both groups hold the same values for every login.
            foreach (int level in Enum.GetValues(typeof(ObjCompany.COMPANY_LEVEL)))
            {
                if ((int)ObjCompany.COMPANY_LEVEL.Level0 == level)
                {
                    continue;
                }

                bool isShow = true;
                if (level < AppMain.AppCore.Instance.LoginCompanyObj.company_level_cd)
                {
                    isShow = false;
                }

                DevExpress.XtraEditors.Controls.RadioGroupItem item = new DevExpress.XtraEditors.Controls.RadioGroupItem(level, ObjCompany.getCompanyLevelString(level), isShow);
                this.ctr_rdg_company_tax_management_type_cd.Properties.Items.Add(item);
                // The same item instance goes into both radio groups, so each group lists the same
                // values in the same order.
                this.ctr_rdg_driver_tax_management_type_cd.Properties.Items.Add(item);
            }

            // Both groups default to Level4.
            this.ctr_rdg_company_tax_management_type_cd.EditValue = (int)ObjCompany.COMPANY_LEVEL.Level4;

            this.ctr_rdg_driver_tax_management_type_cd.EditValue = (int)ObjCompany.COMPANY_LEVEL.Level4;
        }

        /// <summary>
        /// 기본 요금 설정 탭 초기화
        /// </summary>
        private void initTabCostFee()
        {
            // 배달 요청시 요금 측정 방식
            // 0 : 원, 1 : %
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_shop_order_fee_measure, 0.ToString(), "원 (건)");
            // Key 1 takes a percentage of the delivery fee instead of a flat amount per order.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_basic_shop_order_fee_measure, 1.ToString(), "% (배달요금)");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_basic_shop_order_fee_measure, 0.ToString(), true);

            // 프로그램 요금 : 월단위 요금
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_monthly_fee_to_level_1_measure, 0.ToString(), "원");
            // Every measure combo in this method gets the same two keys, 0 for a flat amount and 1
            // for a percentage, with 0 preselected. The level number in each control name pairs it
            // with the fee text box that the switch below may lock.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_monthly_fee_to_level_1_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_monthly_fee_to_level_1_measure, 0.ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_monthly_fee_to_level_2_measure, 0.ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_monthly_fee_to_level_2_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_monthly_fee_to_level_2_measure, 0.ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_monthly_fee_to_level_3_measure, 0.ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_monthly_fee_to_level_3_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_monthly_fee_to_level_3_measure, 0.ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_monthly_fee_to_level_4_measure, 0.ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_monthly_fee_to_level_4_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_monthly_fee_to_level_4_measure, 0.ToString(), true);


            // 프로그램 요금 : 날짜 단위 요금
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_daily_fee_to_level_1_measure, 0.ToString(), "원");
            // The daily program fee rows repeat the monthly layout for levels 1 to 4.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_daily_fee_to_level_1_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_daily_fee_to_level_1_measure, 0.ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_daily_fee_to_level_2_measure, 0.ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_daily_fee_to_level_2_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_daily_fee_to_level_2_measure, 0.ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_daily_fee_to_level_3_measure, 0.ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_daily_fee_to_level_3_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_daily_fee_to_level_3_measure, 0.ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_daily_fee_to_level_4_measure, 0.ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_daily_fee_to_level_4_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_daily_fee_to_level_4_measure, 0.ToString(), true);

            // 가맹점 요금
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_order_fee_to_level_1_measure, 0.ToString(), "원");
            // Shop order fee measures, one per level.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_order_fee_to_level_1_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_order_fee_to_level_1_measure, 0.ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_order_fee_to_level_2_measure, 0.ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_order_fee_to_level_2_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_order_fee_to_level_2_measure, 0.ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_order_fee_to_level_3_measure, 0.ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_order_fee_to_level_3_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_order_fee_to_level_3_measure, 0.ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_order_fee_to_level_4_measure, 0.ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_order_fee_to_level_4_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_order_fee_to_level_4_measure, 0.ToString(), true);

            // 라이더 요금
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_driver_order_fee_to_level_1_measure, 0.ToString(), "원");
            // Rider order fee measures, one per level; the switch below locks these with the other
            // fee rows.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_driver_order_fee_to_level_1_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_driver_order_fee_to_level_1_measure, 0.ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_driver_order_fee_to_level_2_measure, 0.ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_driver_order_fee_to_level_2_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_driver_order_fee_to_level_2_measure, 0.ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_driver_order_fee_to_level_3_measure, 0.ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_driver_order_fee_to_level_3_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_driver_order_fee_to_level_3_measure, 0.ToString(), true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_driver_order_fee_to_level_4_measure, 0.ToString(), "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_driver_order_fee_to_level_4_measure, 1.ToString(), "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_driver_order_fee_to_level_4_measure, 0.ToString(), true);

            // Locks the fee columns above the login company's own level. Level0 and Level1 keep
            // every column editable. Level2 locks column 1 and Level3 locks columns 1 and 2. Any
            // other code, Level4 included, locks columns 1 to 3. For example, a level-3 login can
            // still edit only the level-3 and level-4 rows.
            switch ((ObjCompany.COMPANY_LEVEL)AppMain.AppCore.Instance.LoginCompanyObj.company_level_cd)
            {
                case ObjCompany.COMPANY_LEVEL.Level0:
                case ObjCompany.COMPANY_LEVEL.Level1:
                    // Only this branch shows the all-parent program fee button and unlocks the
                    // account-withdraw settings; the fee boxes keep their designer state.
                    this.ctr_btn_show_all_parent_company_prog_fee.Visible = true;
                    this.ctr_check_company_config_flag_account_withdraw.ReadOnly = false;
                    this.ctr_tbx_company_withdraw_min_remain.ReadOnly = false;
                    break;
                case ObjCompany.COMPANY_LEVEL.Level2:
                    this.ctr_tbx_shop_monthly_fee_to_level_1.ReadOnly = true;
                    this.ctr_cbx_shop_monthly_fee_to_level_1_measure.ReadOnly = true;

                    this.ctr_tbx_shop_daily_fee_to_level_1.ReadOnly = true;
                    this.ctr_cbx_shop_daily_fee_to_level_1_measure.ReadOnly = true;

                    this.ctr_tbx_shop_order_fee_to_level_1.ReadOnly = true;
                    this.ctr_cbx_shop_order_fee_to_level_1_measure.ReadOnly = true;

                    this.ctr_tbx_driver_order_fee_to_level_1.ReadOnly = true;
                    this.ctr_cbx_driver_order_fee_to_level_1_measure.ReadOnly = true;

                    this.ctr_btn_show_all_parent_company_prog_fee.Visible = false;

                    // The program-fee tax-management checkbox is disabled and hidden for every
                    // login below level 1.
                    this.ctr_chk_company_program_fee_use_tax_management.Enabled = false;
                    this.ctr_chk_company_program_fee_use_tax_management.Visible = false;

                    this.ctr_check_company_config_flag_account_withdraw.ReadOnly = true;
                    this.ctr_tbx_company_withdraw_min_remain.ReadOnly = true;

                    // When the flag is false, the company tax group is disabled outright, while
                    // the driver tax group stays enabled but read-only.
                    this.ctr_rdg_company_tax_management_type_cd.Enabled = (true == this.m_is_allow_tax_company_select);
                    this.ctr_rdg_driver_tax_management_type_cd.ReadOnly = (false == this.m_is_allow_tax_company_select);

                    break;
                // Level 3 adds the level-2 fee rows to the locks applied for level 2.
                case ObjCompany.COMPANY_LEVEL.Level3:
                    this.ctr_tbx_shop_monthly_fee_to_level_1.ReadOnly = true;
                    this.ctr_cbx_shop_monthly_fee_to_level_1_measure.ReadOnly = true;

                    this.ctr_tbx_shop_daily_fee_to_level_1.ReadOnly = true;
                    this.ctr_cbx_shop_daily_fee_to_level_1_measure.ReadOnly = true;

                    this.ctr_tbx_shop_order_fee_to_level_1.ReadOnly = true;
                    this.ctr_cbx_shop_order_fee_to_level_1_measure.ReadOnly = true;

                    this.ctr_tbx_driver_order_fee_to_level_1.ReadOnly = true;
                    this.ctr_cbx_driver_order_fee_to_level_1_measure.ReadOnly = true;

                    this.ctr_tbx_shop_monthly_fee_to_level_2.ReadOnly = true;
                    this.ctr_cbx_shop_monthly_fee_to_level_2_measure.ReadOnly = true;

                    this.ctr_tbx_shop_daily_fee_to_level_2.ReadOnly = true;
                    this.ctr_cbx_shop_daily_fee_to_level_2_measure.ReadOnly = true;

                    this.ctr_tbx_shop_order_fee_to_level_2.ReadOnly = true;
                    this.ctr_cbx_shop_order_fee_to_level_2_measure.ReadOnly = true;

                    this.ctr_tbx_driver_order_fee_to_level_2.ReadOnly = true;
                    this.ctr_cbx_driver_order_fee_to_level_2_measure.ReadOnly = true;

                    this.ctr_btn_show_all_parent_company_prog_fee.Visible = false;

                    this.ctr_chk_company_program_fee_use_tax_management.Enabled = false;
                    this.ctr_chk_company_program_fee_use_tax_management.Visible = false;

                    this.ctr_check_company_config_flag_account_withdraw.ReadOnly = true;
                    this.ctr_tbx_company_withdraw_min_remain.ReadOnly = true;

                    this.ctr_rdg_company_tax_management_type_cd.Enabled = ( true == this.m_is_allow_tax_company_select);
                    this.ctr_rdg_driver_tax_management_type_cd.ReadOnly = (false == this.m_is_allow_tax_company_select);

                    break;
                // Any other level code, including Level4, also locks the level-3 fee rows, leaving
                // only level 4 editable.
                default:
                    this.ctr_tbx_shop_monthly_fee_to_level_1.ReadOnly = true;
                    this.ctr_cbx_shop_monthly_fee_to_level_1_measure.ReadOnly = true;

                    this.ctr_tbx_shop_daily_fee_to_level_1.ReadOnly = true;
                    this.ctr_cbx_shop_daily_fee_to_level_1_measure.ReadOnly = true;

                    this.ctr_tbx_shop_order_fee_to_level_1.ReadOnly = true;
                    this.ctr_cbx_shop_order_fee_to_level_1_measure.ReadOnly = true;

                    this.ctr_tbx_driver_order_fee_to_level_1.ReadOnly = true;
                    this.ctr_cbx_driver_order_fee_to_level_1_measure.ReadOnly = true;

                    this.ctr_tbx_shop_monthly_fee_to_level_2.ReadOnly = true;
                    this.ctr_cbx_shop_monthly_fee_to_level_2_measure.ReadOnly = true;

                    this.ctr_tbx_shop_daily_fee_to_level_2.ReadOnly = true;
                    this.ctr_cbx_shop_daily_fee_to_level_2_measure.ReadOnly = true;

                    this.ctr_tbx_shop_order_fee_to_level_2.ReadOnly = true;
                    this.ctr_cbx_shop_order_fee_to_level_2_measure.ReadOnly = true;

                    this.ctr_tbx_driver_order_fee_to_level_2.ReadOnly = true;
                    this.ctr_cbx_driver_order_fee_to_level_2_measure.ReadOnly = true;

                    this.ctr_tbx_shop_monthly_fee_to_level_3.ReadOnly = true;
                    this.ctr_cbx_shop_monthly_fee_to_level_3_measure.ReadOnly = true;

                    this.ctr_tbx_shop_daily_fee_to_level_3.ReadOnly = true;
                    this.ctr_cbx_shop_daily_fee_to_level_3_measure.ReadOnly = true;

                    this.ctr_tbx_shop_order_fee_to_level_3.ReadOnly = true;
                    this.ctr_cbx_shop_order_fee_to_level_3_measure.ReadOnly = true;

                    this.ctr_tbx_driver_order_fee_to_level_3.ReadOnly = true;
                    this.ctr_cbx_driver_order_fee_to_level_3_measure.ReadOnly = true;

                    this.ctr_btn_show_all_parent_company_prog_fee.Visible = false;

                    this.ctr_chk_company_program_fee_use_tax_management.Enabled = false;
                    this.ctr_chk_company_program_fee_use_tax_management.Visible = false;

                    this.ctr_check_company_config_flag_account_withdraw.ReadOnly = true;
                    this.ctr_tbx_company_withdraw_min_remain.ReadOnly = true;

                    // The same tax-group rule as the level 2 and 3 branches, driven by
                    // m_is_allow_tax_company_select.
                    this.ctr_rdg_company_tax_management_type_cd.Enabled = (true == this.m_is_allow_tax_company_select);
                    this.ctr_rdg_driver_tax_management_type_cd.ReadOnly = (false == this.m_is_allow_tax_company_select);
                    break;
            }
        }
        #endregion
    }
}
