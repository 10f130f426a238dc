/*
 * Lets a user edit one shop's order-registration and management-fee settings, and keep that shop's
 * table of monthly management-fee tiers, each keyed by a range of monthly order counts. The
 * constructor stores the shop key and prepares the grid columns and combo items. The Load handler
 * then reads the settings objects from the database, pushes them into the controls and calls
 * searchData to fill the tier grid from a stored procedure. Focusing a grid row copies it into the
 * tier inputs and sets m_save_monthly_mode to UPDATE, while the add button sets it to INSERT. The
 * save and delete buttons write one tier through ObjShopManagementFeeMonthly and then re-query the
 * grid.
 */
using static BelleNor.CompanyUserPc.FormDialog.FormDlgShopOrderSetup;
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopOrderRegistartionSetup : FormDlgBase
    {
        /// <summary>
        /// Key of the shop being edited, set once from the constructor argument. The three settings
        /// objects are loaded with it even when it is zero, but the shop row and its company are
        /// loaded only when it is above zero.
        /// </summary>
        private readonly int m_shop_id = 0;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnl_ShopOrderRegistartionSetup;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_fee_percent_amount;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_order_fee_charge_type_cd;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_fee_charge_start_order_count;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_fee_fix_amount;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost_company_take_amount;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_order_count_info;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_biz_person_del;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_profit_share_biz_person_type_name;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_profit_share_biz_person_type_cd;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_profit_share_shop_management_fee_measure_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_profit_share_shop_management_fee_amount;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_profit_share_shop_order_fee_measure_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_profit_share_shop_order_fee_amount;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_profit_share_biz_person_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_biz_person_change;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_fee_percent_amount;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_fee_fix_amount;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_monthly_deduct_day;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_management_fee_type_1;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_daily_fee_amount;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delete_monthly;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save_monthly;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_management_fee_type_2;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_management_fee_type_0;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_monthly;
        private DevExpress.XtraEditors.GroupControl ctr_group_monthly;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_monthly_order_count_start;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_monthly_order_count_end;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_monthly_fee_amount;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_monthly_discount_per_order;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_monthly_discount_max;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_obtain_company_order_recv_fee;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_running_company_id;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_running_company_order_fee;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_order_cost_pay_type_cd_1;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_order_cost_pay_type_cd_0;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_order_registration_order_count_limit;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_daily_max_count;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_monthly_max_count;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_daily_remain_count;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_monthly_remain_count;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_order_registration_use;
        private DevExpress.XtraEditors.GroupControl ctr_group_shop_call;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_order_registration_flag_self;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_order_registration_flag_cancel;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_tel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_tax_management_flag;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost_company_support_amount;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.DateEdit ctr_dte_monthly_start_datetime;
        private DevExpress.XtraEditors.DateEdit ctr_dte_daily_start_datetime;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl45;

        /// <summary>
        /// Holds either "INSERT" or "UPDATE", and the save handler uses it to choose between
        /// building a new tier for the shop and overwriting the focused row. It becomes UPDATE when
        /// a row's values are loaded into the inputs. It returns to INSERT on add, or when
        /// searchData finds the grid empty.
        /// </summary>
        private string m_save_monthly_mode { get; set; } = "INSERT";
        /// <summary>
        /// Filled only when m_shop_id is above zero; its brand_company_id decides at the end of
        /// loading whether the whole panel is locked.
        /// </summary>
        private readonly ObjShop m_shop = new ObjShop();
        /// <summary>
        /// Loaded from the shop's company_id only when that id is above zero.
        /// </summary>
        private readonly ObjCompany m_shop_company = new ObjCompany();
        /// <summary>
        /// Its shop_id, not m_shop_id, is what searchData passes to the tier list procedure and
        /// what new tiers are saved under.
        /// </summary>
        private readonly ObjShopOrderRegistrationSetting m_shop_order_registration_setting = new ObjShopOrderRegistrationSetting();
        private readonly ObjShopManagementFeeSetting m_shop_management_fee_setting = new ObjShopManagementFeeSetting();
        private readonly ObjCompanyShopProfitShareBizPerson m_company_shop_profit_share_biz_person = new ObjCompanyShopProfitShareBizPerson();
        private readonly ObjCompany m_obj_selected_company = new ObjCompany();

        /// <summary>
        /// Only stores the shop key and builds the controls. Every database read waits for the Load
        /// handler.
        /// </summary>
        public FormDlgShopOrderRegistartionSetup(Form _parent, int _obj_key)
        {
            this.InitializeComponent();

            this.ControlBox = true;

            this.setBaseFormData(_parent, null, DLG_TYPE.SHOP_ORDER_REGISTRATION_SETUP, false);

            KnUtil.setDlgLocationParentCenter(null, this);

            m_shop_id = _obj_key;

            this.InitializeGridControl();
            this.InitializeDialogControl();
        }

        /// <summary>
        /// Defines the key column nid plus the five tier columns, whose field names are the same
        /// ones the save handler reads back from grid rows by name.
        /// </summary>
        private void InitializeGridControl()
        {
            if (this.gridView == null)
            {
                return;
            }

            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
            // Clearing first keeps the columns from being added twice if this runs again.
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);

            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "nid", "nid", 10, false, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "건수(이상)", "monthly_order_count_start", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "건수(미만)", "monthly_order_count_end", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "관리비", "monthly_fee_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜당 할인", "monthly_discount_per_order", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "최대 할인", "monthly_discount_max", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
        }

        /// <summary>
        /// Fills the fixed combo boxes with key/text pairs and picks a default for each: Won for
        /// both profit-share measure types, key "0" for the charge type and "COM" for the
        /// biz-person type. Both date editors start at the current time.
        /// </summary>
        private void InitializeDialogControl()
        {
            this.ctr_dte_monthly_start_datetime.DateTime = DateTime.Now;
            this.ctr_dte_daily_start_datetime.DateTime = DateTime.Now;

            // The item key is the enum's integer value as text, so selecting by key has to use the
            // same $"{(int)...}" form, as the default selection just below does.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_profit_share_shop_order_fee_measure_type, $"{(int)Measure.Won}", EnumHelper.GetEnumDisplayName(Measure.Won));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_profit_share_shop_order_fee_measure_type, $"{(int)Measure.Percent}", EnumHelper.GetEnumDisplayName(Measure.Percent));
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_profit_share_shop_order_fee_measure_type, $"{(int)Measure.Won}", true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_profit_share_shop_management_fee_measure_type, $"{(int)Measure.Won}", EnumHelper.GetEnumDisplayName(Measure.Won));
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_profit_share_shop_management_fee_measure_type, $"{(int)Measure.Percent}", EnumHelper.GetEnumDisplayName(Measure.Percent));
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_profit_share_shop_management_fee_measure_type, $"{(int)Measure.Won}", true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_fee_charge_type_cd, "0", "월 기준");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_fee_charge_type_cd, "1", "일 기준");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_fee_charge_type_cd, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_profit_share_biz_person_type_cd, "COM", "대리점");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_profit_share_biz_person_type_cd, "DRV", "기사");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_profit_share_biz_person_type_cd, "COM", true);
        }

        private void FormDlgShopOrderRegistartionSetup_Load(object sender, EventArgs e)
        {
            using (new KnFormWaitCursors(this))
            {
                // Keys run from "1" to "31", with a day suffix on the shown text. "1" is selected
                // as a default before the stored settings are pushed into the controls.
                for (int day = 1; day <= 31; day++)
                {
                    KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_monthly_deduct_day, day.ToString(), $"{day}일");
                }

                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_monthly_deduct_day, "1", true);

                // These three loads run for any key, including zero.
                this.m_shop_order_registration_setting.loadFromDB(m_shop_id);
                this.m_shop_management_fee_setting.loadFromDB(m_shop_id);
                this.m_company_shop_profit_share_biz_person.loadFromDB(m_shop_id);

                // The shop row, and through its company_id the owning company, are loaded only for
                // a positive key.
                if (m_shop_id > 0)
                {
                    this.m_shop.loadFromDB(m_shop_id);
                    if (m_shop.company_id > 0)
                    {
                        this.m_shop_company.loadFromDB(m_shop.company_id);
                    }
                }

                // searchData must run after the registration setting is loaded, because it takes
                // the shop key from m_shop_order_registration_setting.shop_id.
                this.setDataFromObject();
                this.searchData();

                // 가맹점이 강제 연동 된 경우 데이터 수정 못함.
                if (this.m_shop.brand_company_id > 0 && AppCore.Instance.LoginCompanyObj.company_level_cd > 1)
                {
                    // Disabling the panel blocks every input on it at once. This happens only when
                    // the shop has a brand company and the logged-in company's level code is above
                    // 1.
                    this.pnl_ShopOrderRegistartionSetup.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Returns the table already bound to the grid. When nothing is bound yet, it builds an
        /// empty table with the tier schema, binds it and returns that, so callers always get a
        /// non-null table that is the grid's source. The cast assumes any bound source is a
        /// DataTable.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (dt != null)
            {
                return dt;
            }
            else
            {
                dt = new DataTable();
                ObjShopManagementFeeMonthly.makeTableSchema(ref dt);
                this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);

                return dt;
            }
        }

        /// <summary>
        /// Runs makeTableSchema on the given table before binding it, so a table returned by the
        /// procedure is shaped the same way as an empty one built by getGridViewDataSource.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjShopManagementFeeMonthly.makeTableSchema(ref _dt);
            this.gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        /// <summary>
        /// Reloads the tier grid by calling ccp_ShopManagementFeeMonthly_List with the login key
        /// and the setting's shop_id, then binding the returned table. If the connection does not
        /// open or the call returns null, the grid stays bound to the emptied table.
        /// </summary>
        private void searchData()
        {
            // Clearing first means a failed or empty query leaves an empty grid rather than stale
            // tiers.
            this.getGridViewDataSource().Clear();

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("shop_id", this.m_shop_order_registration_setting.shop_id);

                    var dt = conn.execDatatableProcedure("ccp_ShopManagementFeeMonthly_List");

                    if (dt != null)
                    {
                        // The returned table is also read as a procedure result. A non-OK code
                        // with a message is shown as an error, and the method returns before the
                        // table is bound and before the empty-grid reset below, so the inputs and
                        // mode stay as they were. A non-OK code with an empty message is not
                        // treated as an error, and the table is bound.
                        ObjProcedureResult _pres = new ObjProcedureResult(0, 0L, "");
                        _pres.setResult(dt);

                        if (_pres.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(_pres.ResultMessage))
                        {
                            KnDevexpressFunc.showMessage(_pres.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        this.setGridViewDataSource(dt);
                    }
                }
            }

            // With no tiers, the form goes straight into entry of the first tier: the inputs are
            // cleared and enabled, the start count is focused and the mode is set to INSERT.
            // Because there is no previous tier to continue from, the start count stays editable
            // here.
            if (gridView.RowCount == 0)
            {
                this.ClearMonthlyObject();
                this.SetMonthlyObjectEnabled(true);
                this.ctr_btn_add_monthly.Enabled = true;
                this.ctr_btn_delete_monthly.Enabled = true;
                this.ctr_tbx_monthly_order_count_start.Focus();
                m_save_monthly_mode = "INSERT";
            }
        }

        /// <summary>
        /// A left click replays the focus-change handler with null arguments, which that handler
        /// never reads. This way, clicking the row that already has focus still reloads its values
        /// and switches back to UPDATE after an add.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.gridView_FocusedRowChanged(null, null);
            }
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, so the inputs and mode keep their
            // current state.
            if (this.gridView.FocusedRowHandle < 0)
            {
                return;
            }

            // Only the last tier can be deleted: with rows 0 to 2, delete is enabled at handle 2
            // only, so tiers are removed from the top down.
            this.ctr_btn_delete_monthly.Enabled = this.gridView.FocusedRowHandle == this.gridView.RowCount - 1;

            if (this.gridView.GetFocusedDataRow() != null)
            {
                // From here a save updates this row. The inputs stay disabled until the add button
                // or an empty grid enables them again.
                m_save_monthly_mode = "UPDATE";
                this.SetMonthlyObjectEnabled(false);

                // The row is parsed through setObj and its five values are copied to the inputs.
                // nid is not shown; it stays in the row and is read again by the save handler's
                // setObj in UPDATE mode.
                ObjShopManagementFeeMonthly _obj = new ObjShopManagementFeeMonthly();
                _obj.setObj(this.gridView.GetFocusedDataRow());

                this.ctr_tbx_monthly_order_count_start.EditValue = _obj.monthly_order_count_start;
                this.ctr_tbx_monthly_order_count_end.EditValue = _obj.monthly_order_count_end;
                this.ctr_tbx_monthly_fee_amount.EditValue = _obj.monthly_fee_amount;
                this.ctr_tbx_monthly_discount_per_order.EditValue = _obj.monthly_discount_per_order;
                this.ctr_tbx_monthly_discount_max.EditValue = _obj.monthly_discount_max;
            }
        }

        /// <summary>
        /// Prepares the inputs for a new tier. When a row is focused, the start count is filled
        /// with the last row's end, not the focused row's, and locked. With a last tier of 10 to 30
        /// orders, the new one starts at 30. With an empty grid the start stays editable.
        /// </summary>
        private void ctr_btn_add_monthly_Click(object sender, EventArgs e)
        {
            this.ClearMonthlyObject();
            this.SetMonthlyObjectEnabled(true);

            if (this.gridView.GetFocusedDataRow() != null)
            {
                this.ctr_tbx_monthly_order_count_start.EditValue = this.gridView.GetDataRow(this.gridView.RowCount - 1)["monthly_order_count_end"].ToString();
                this.ctr_tbx_monthly_order_count_start.Enabled = false;
                // Save is enabled and delete disabled only in this branch; with an empty grid the
                // buttons are left as searchData set them.
                this.ctr_btn_save_monthly.Enabled = true;
                this.ctr_btn_delete_monthly.Enabled = false;
            }

            m_save_monthly_mode = "INSERT";
        }

        private void ctr_btn_save_monthly_Click(object sender, EventArgs e)
        {
            // The start must be strictly below the end: 30 and 30 is rejected, while 30 and 50 is
            // accepted. Both values are parsed from money-formatted text.
            if (KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_order_count_start.Text) >= KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_order_count_end.Text))
            {
                KnDevexpressFunc.showMessage("월별 건수 조건을 확인하세요!");

                return;
            }

            // A fee of zero or less is rejected before any mode-specific check.
            if (KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_fee_amount.Text) <= 0)
            {
                KnDevexpressFunc.showMessage("관리비를 입력하세요!");

                return;
            }

            switch (this.m_save_monthly_mode)
            {
                // In INSERT mode with existing tiers, the new fee may not be below the last row's
                // fee: after a last fee of 50,000, 40,000 is rejected and 50,000 passes. When this
                // guard is false no case matches and the switch does nothing, so the first tier of
                // an empty grid gets no fee comparison.
                case "INSERT" when this.gridView.RowCount > 0 && KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_monthly_fee_amount.Text) < KnUtil.formatInt32FromMoneyFormat(this.gridView.GetDataRow(this.gridView.RowCount - 1)["monthly_fee_amount"].ToString()):
                    KnDevexpressFunc.showMessage("입력한 관리비를 확인하세요!");
                    return;

                // In UPDATE mode the edited fee must lie between the fees of the rows found by
                // TryGetPreviousRowIndex and TryGetNextRowIndex, and a neighbour that is not found
                // puts no bound on that side. With neighbours at 30,000 and 60,000, 45,000 passes
                // and 70,000 fails. Order counts are not compared with the neighbours here.
                case "UPDATE":
                    int fee = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_monthly_fee_amount.Text);
                    if (this.TryGetPreviousRowIndex(this.gridView.FocusedRowHandle, out int prevIndex))
                    {
                        int prevFee = KnUtil.formatInt32FromMoneyFormat(this.gridView.GetDataRow(prevIndex)["monthly_fee_amount"].ToString());
                        if (fee < prevFee)
                        {
                            KnDevexpressFunc.showMessage("입력한 관리비를 확인하세요!");
                            return;
                        }
                    }

                    if (this.TryGetNextRowIndex(this.gridView.FocusedRowHandle, out int nextIndex))
                    {
                        int nextFee = KnUtil.formatInt32FromMoneyFormat(this.gridView.GetDataRow(nextIndex)["monthly_fee_amount"].ToString());
                        if (fee > nextFee)
                        {
                            KnDevexpressFunc.showMessage("입력한 관리비를 확인하세요!");
                            return;
                        }
                    }

                    break;
            }

            var _obj = new ObjShopManagementFeeMonthly();

            // A new tier gets only the registration setting's shop id, while an update starts from
            // the focused row parsed by setObj. In both modes the five input values then overwrite
            // the object's fields.
            if (m_save_monthly_mode == "INSERT")
            {
                _obj.shop_id = this.m_shop_order_registration_setting.shop_id;
            }
            else
            {
                _obj.setObj(this.gridView.GetFocusedDataRow());
            }

            _obj.monthly_order_count_start = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_monthly_order_count_start.Text);
            _obj.monthly_order_count_end = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_monthly_order_count_end.Text);
            _obj.monthly_fee_amount = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_monthly_fee_amount.Text);
            _obj.monthly_discount_per_order = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_monthly_discount_per_order.Text);
            _obj.monthly_discount_max = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_monthly_discount_max.Text);

            var _pres = _obj.saveToDB();

            // On a non-OK result the handler stops without reloading, so the inputs keep what the
            // user typed and the grid keeps its old rows. On success, searchData reloads the tiers
            // from the database.
            if (_pres.ResultCode != ObjProcedureResult.RESULT_OK)
            {
                return;
            }

            this.searchData();
        }

        /// <summary>
        /// A negative handle, meaning nothing is selected, gets a message, while a focused handle
        /// without a data row is ignored silently. The row is parsed and removed with deleteToDB,
        /// and the grid is reloaded only on an OK result. If that reload leaves the grid empty,
        /// searchData resets the inputs for a first tier.
        /// </summary>
        private void ctr_btn_delete_monthly_Click(object sender, EventArgs e)
        {
            if (this.gridView.FocusedRowHandle < 0)
            {
                KnDevexpressFunc.showMessage("삭제할 조건이 선택 되지 않았습니다!");

                return;
            }

            if (this.gridView.GetFocusedDataRow() == null)
            {
                return;
            }

            var _obj = new ObjShopManagementFeeMonthly();

            _obj.setObj(this.gridView.GetFocusedDataRow());

            var _pres = _obj.deleteToDB();

            if (_pres.ResultCode != ObjProcedureResult.RESULT_OK)
            {
                return;
            }

            this.searchData();
        }
    }
}
