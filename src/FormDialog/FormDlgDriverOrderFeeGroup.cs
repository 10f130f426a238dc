/*
 * Edits one company's driver order-fee groups and, for the focused group, its fee settings. Each
 * setting maps a driver-benefit range (from, to) to a fee that is either a fixed amount or a
 * percent. On Load the login user's company is selected, which fills the group grid. Focusing a
 * group row enables the settings panel and loads that group's settings, and focusing a setting row
 * copies it into the editors. Every add, edit or delete goes through a model object's saveToDB or
 * deleteToDB, and a positive ResultCode reloads the affected grid. The selected company, the
 * focused rows of both grids and the unit combo's selection are the state these handlers share.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.CodeDom;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace BelleNor.CompanyUserPc.FormDialog
{
	////////////////////////////////////////////////////////////////////////////////
	public class FormDlgDriverOrderFeeGroup : FormDlgBase
	{
		/// <summary>
		/// Unit codes stored in order_fee_measure. The combo box uses their string forms, "0" and
		/// "1", as item keys. INT is shown with "원" and whole-number formatting, DOUBLE with "%"
		/// and one decimal place.
		/// </summary>
		public enum MEASURE_TYPE : int
		{
			INT = 0,
			DOUBLE = 1
		}
		////////////////////////////////////////////////////////////////////////////////
		private ObjCompany	m_obj_selected_company = new ObjCompany();

		////////////////////////////////////////////////////////////////////////////////
		////////////////////////////////////////////////////////////////////////////////
		public FormDlgDriverOrderFeeGroup(Form _parent)
		{
			// Must run first, because every later call in the constructor works on controls
			// created here.
			InitializeComponent();
			setBaseFormData(_parent, null, DLG_TYPE.DRIVER_ORDER_FEE_GROUP);
			KnUtil.setDlgLocationParentCenter(_parent, this);

			// The combo items must exist before any focused-row handler selects a unit by key. The
			// grid columns are defined here, before Load binds any data.
			initDlgControl();
            initView();
		}

		////////////////////////////////////////////////////////////////////////////////
        private void ctr_btn_close_Click(object sender, EventArgs e)
		{
			// Closing through this button reports Cancel to the caller of ShowDialog.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		////////////////////////////////////////////////////////////////////////////////
		// 다이얼로그 컨트롤 초기화
		////////////////////////////////////////////////////////////////////////////////
		private void initDlgControl()
		{
            this.initDlgCombobox();
        }

		////////////////////////////////////////////////////////////////////////////////
		// 데브 익스프레스 컨트롤을 초기화 한다.
		private void initDlgCombobox()
		{
			// Item keys are built from the enum so they match the parsed keys saved in
			// ctr_btn_group_setting_insert_Click and compared in the display handlers.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_fee_measure, ((int)MEASURE_TYPE.INT).ToString(), "원");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_fee_measure, ((int)MEASURE_TYPE.DOUBLE).ToString(), "%");
			// Starts on the fixed-amount unit, which matches the n0 mask the designer gives the
			// amount box.
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_fee_measure, 0);
		}

		////////////////////////////////////////////////////////////////////////////////
		// 그리드 뷰를 초기화 한다.
		public void initView()
		{
			////////////////////////////////////////////////////////////////////////////////
			if (null != this.gridView_group)
			{
				// Shared style is applied and old columns are cleared before adding, so calling
				// initView again rebuilds the columns rather than duplicating them.
				KnDevexpressFunc.gridviewSetCommonStyle(this.gridView_group, this.Font);
				KnDevexpressFunc.gridviewColumnClearAll(this.gridView_group);
				// The bound value of display_index is never shown, because
				// gridView_group_CustomDrawCell replaces its text with the row number.
				KnDevexpressFunc.gridviewColumnAdd(this.gridView_group, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
				// The id column passes false where the visible columns pass true and has a width
				// of 10.
				KnDevexpressFunc.gridviewColumnAdd(this.gridView_group, "그룹ID", "group_id", 10, false, DevExpress.Utils.HorzAlignment.Default, true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(this.gridView_group, "그룹명", "group_name", 240, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
			}

			////////////////////////////////////////////////////////////////////////////////
			if (null != this.gridView_fee_setting)
			{
				KnDevexpressFunc.gridviewSetCommonStyle(this.gridView_fee_setting, this.Font);
				KnDevexpressFunc.gridviewColumnClearAll(this.gridView_fee_setting);
				KnDevexpressFunc.gridviewColumnAdd(this.gridView_fee_setting, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(this.gridView_fee_setting, "셋팅ID", "setting_id", 10, false, DevExpress.Utils.HorzAlignment.Default, true, false, true);
				// The range columns read "~이상" (from, inclusive) and "~미만" (to, exclusive),
				// matching the "원 이상" and "원 미만" labels beside the editors.
				KnDevexpressFunc.gridviewColumnAdd(this.gridView_fee_setting, "~이상", "driver_benefit_from", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(this.gridView_fee_setting, "~미만", "driver_benefit_to", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(this.gridView_fee_setting, "수수료", "order_fee_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
				KnDevexpressFunc.gridviewColumnAdd(this.gridView_fee_setting, "타입", "order_fee_measure", 40, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
			}
			////////////////////////////////////////////////////////////////////////////////
		}

		////////////////////////////////////////////////////////////////////////////////
		private void FormDlgDriverOrderFeeGroup_Load(object sender, EventArgs e)
		{
			// Runs after the constructor has built the columns. Selecting the company also
			// triggers the first group search.
			this.selectCompany(AppCore.Instance.LoginUserCompanyID);
		}

        ////////////////////////////////////////////////////////////////////////////////
        private void searchData_group()
        {
            // Clears first, so a missing company or a failed call leaves an empty grid instead of
            // the previous company's groups.
            this.getGridView_group_DataSource().Clear();

            // Without a company whose id is positive there is nothing to query.
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                return;
            }
            int company_id = m_obj_selected_company.company_id;
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (true == conn.openDB())
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", company_id);
                    // The procedure's table carries either the group rows or a result code and
                    // message, which ObjProcedureResult reads through setResult.
                    DataTable dt = conn.execDatatableProcedure("ccp_DriverOrderFeeGroup_List");
                    if (null != dt)
                    {
                        ObjProcedureResult result = new ObjProcedureResult();
                        result.setResult(dt);
                        // The error box appears only when the code is not OK and a message exists.
                        // A non-OK code with an empty message still binds the table.
                        if (ObjProcedureResult.RESULT_OK != result.ResultCode && false == string.IsNullOrEmpty(result.ResultMessage))
                        {
                            KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        this.setGridView_group_DataSource(dt);
                    }
                }
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        public System.Data.DataTable getGridView_group_DataSource()
        {
            // The data source is expected to be a DataTable, since this class only ever binds
            // DataTables to this grid.
            DataTable dt = (DataTable)this.gridControl_group.DataSource;
            if (null == dt)
            {
                // When nothing is bound yet, an empty table shaped by the group schema is bound,
                // so callers such as Clear() always act on the table the grid shows.
                dt = new System.Data.DataTable();
                if (null != dt)
                {
                    ObjDriverOrderFeeGroup.makeTableSchema(ref dt);
                    this.gridControl_group.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            // Returns the bound table itself, so clearing it empties the visible grid.
            return dt;
        }

        ////////////////////////////////////////////////////////////////////////////////
        public void setGridView_group_DataSource(DataTable dt)
        {
            // The procedure's table is passed through the group schema before it is bound, just as
            // the empty table is.
            ObjDriverOrderFeeGroup.makeTableSchema(ref dt);
            this.gridControl_group.SetDataSourceAllowNullAndReadOnly(dt);
        }

        /// <summary>
        /// A handle of zero or more with a DataRow means a real data row. Any other focus, such as
        /// an empty grid after a reload, disables the settings side and unbinds it.
        /// </summary>
        private void gridView_group_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (0 <= this.gridView_group.FocusedRowHandle && null != this.gridView_group.GetFocusedDataRow())
            {
                // The settings panel can be used only while a group is focused, so setting edits
                // always have a parent group.
                this.ctr_group_fee_setting.Enabled = true;
                ObjDriverOrderFeeGroup obj = new ObjDriverOrderFeeGroup();
                obj.setObj(this.gridView_group.GetFocusedDataRow());
                // Copies the group's name into the name box so that "그룹 수정" starts from the
                // current name.
                ctr_tbx_group_name.Text = obj.group_name;
                this.searchData_fee_setting(obj.group_id);
            }
            else
            {
                this.ctr_group_fee_setting.Enabled = false;
                // Unbinding lets getGridView_fee_DataSource create a fresh empty table on the next
                // search.
                this.gridControl_fee_setting.DataSource = null;
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        private void searchData_fee_setting(Int64 _group_id)
        {
            // Checks the group grid's focus rather than the argument, so a reload requested
            // without a focused group does nothing.
            if (0 > gridView_group.FocusedRowHandle)
                return;

            // Clears the old group's settings before the query, so a failed call shows none.
            this.getGridView_fee_DataSource().Clear();
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (true == conn.openDB())
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("group_id", _group_id);
                    DataTable dt = conn.execDatatableProcedure("ccp_DriverOrderFeeGroupSetting_List");
                    if (null != dt)
                    {
                        ObjProcedureResult result = new ObjProcedureResult();
                        result.setResult(dt);
                        // The same error rule as the group search: a message box only when a
                        // message exists, and otherwise the table is bound.
                        if (ObjProcedureResult.RESULT_OK != result.ResultCode && false == string.IsNullOrEmpty(result.ResultMessage))
                        {
                            KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        this.setGridView_fee_DataSource(dt);
                    }
                }
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        public System.Data.DataTable getGridView_fee_DataSource()
        {
            // Lazily binds an empty table shaped by the settings schema, mirroring
            // getGridView_group_DataSource.
            DataTable dt = (DataTable)this.gridControl_fee_setting.DataSource;
            if (null == dt)
            {
                dt = new System.Data.DataTable();
                if (null != dt)
                {
                    ObjDriverOrderFeeGroupSetting.makeTableSchema(ref dt);
                    this.gridControl_fee_setting.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }

        ////////////////////////////////////////////////////////////////////////////////
        public void setGridView_fee_DataSource(DataTable dt)
        {
            // Applies the settings schema to the procedure's table before it is bound.
            ObjDriverOrderFeeGroupSetting.makeTableSchema(ref dt);
            this.gridControl_fee_setting.SetDataSourceAllowNullAndReadOnly(dt);
        }

        /// <summary>
        /// Copies the focused setting into the editors, or resets them all to zero when no setting
        /// row is focused.
        /// </summary>
        private void gridView_fee_setting_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (0 <= this.gridView_fee_setting.FocusedRowHandle && null != this.gridView_fee_setting.GetFocusedDataRow())
            {
                ObjDriverOrderFeeGroupSetting obj = new ObjDriverOrderFeeGroupSetting();
                obj.setObj(this.gridView_fee_setting.GetFocusedDataRow());
                this.ctr_tbx_driver_benefit_from.EditValue = obj.driver_benefit_from;
                this.ctr_tbx_driver_benefit_to.EditValue = obj.driver_benefit_to;
                // The unit is set before the amount, because a unit change runs
                // ctr_cbx_order_fee_measure_SelectedIndexChanged, which resets the amount text.
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_fee_measure, obj.order_fee_measure.ToString());
                // The text format follows the unit. For example, 1500 fixed becomes "1,500" under
                // n0 with comma grouping, and 3.5 percent becomes "3.5" under n1.
                if (KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_order_fee_measure) == ((int)MEASURE_TYPE.INT).ToString())
                {
                    this.ctr_tbx_driver_order_fee_amount.Text = string.Format("{0:n0}", obj.order_fee_amount);
                }
                else
                {
                    this.ctr_tbx_driver_order_fee_amount.Text = string.Format("{0:n1}", obj.order_fee_amount);
                }
            }
            else
            {
                // With no setting focused, the editors return to zero and the unit returns to the
                // fixed-amount key.
                this.ctr_tbx_driver_benefit_from.EditValue = 0;
                this.ctr_tbx_driver_benefit_to.EditValue = 0;
                this.ctr_tbx_driver_order_fee_amount.EditValue = 0;
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_fee_measure, 0.ToString());
            }
        }

        private void ctr_radio_order_fee_measure_fix_CheckedChanged(object sender, EventArgs e)
        {
            this.ctr_tbx_driver_order_fee_amount.Enabled = true;
        }

        private void ctr_radio_order_fee_measure_percent_CheckedChanged(object sender, EventArgs e)
        {
            this.ctr_tbx_driver_order_fee_amount.Enabled = false;
        }

        /// <summary>
        /// Adding a group needs a selected company and a name that is not blank after trimming.
        /// </summary>
        private void ctr_btn_group_insert_Click(object sender, EventArgs e)
        {
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("그룹을 생성 할 대리점을 선택 해 주세요.");
                return;
            }

            if (string.Empty == ctr_tbx_group_name.Text.Trim())
            {
                KnDevexpressFunc.showMessage("생성 할 그룹명을 입력 해 주세요.");
                return;
            }

            int company_id = m_obj_selected_company.company_id;
            // The new object carries only company_id and the trimmed name. Update, by contrast,
            // first loads the focused row.
            ObjDriverOrderFeeGroup obj = new ObjDriverOrderFeeGroup();
            obj.company_id = company_id;
            obj.group_name = this.ctr_tbx_group_name.Text.Trim();

            ObjProcedureResult result = obj.saveToDB();
            // The grid reloads only when ResultCode is positive. Otherwise the current list stays
            // as it is.
            if (0 < result.ResultCode)
            {
                this.searchData_group();
            }
        }

        private void ctr_btn_group_update_Click(object sender, EventArgs e)
        {
            // A negative focused handle means no group row is selected.
            if (0 > this.gridView_group.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("수정 할 그룹을 선택 해 주세요.");
                return;
            }

            if (string.Empty == ctr_tbx_group_name.Text.Trim())
            {
                KnDevexpressFunc.showMessage("수정 할 그룹명을 입력 해 주세요.");
                return;
            }

            if (null != this.gridView_group.GetFocusedDataRow())
            {
                ObjDriverOrderFeeGroup obj = new ObjDriverOrderFeeGroup();
                // setObj copies the focused row, including its id, and only group_name is then
                // replaced from the text box.
                obj.setObj(this.gridView_group.GetFocusedDataRow());
                obj.group_name = this.ctr_tbx_group_name.Text.Trim();

                ObjProcedureResult result = obj.saveToDB();
                if (0 < result.ResultCode)
                {
                    this.searchData_group();
                }
            }
        }

        private void ctr_btn_group_delete_Click(object sender, EventArgs e)
        {
            // Needs a focused group. The whole focused row is loaded into the object that
            // deleteToDB receives.
            if (0 > this.gridView_group.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("삭제 할 그룹을 선택 해 주세요.");
                return;
            }

            if (null != this.gridView_group.GetFocusedDataRow())
            {
                ObjDriverOrderFeeGroup obj = new ObjDriverOrderFeeGroup();
                obj.setObj(this.gridView_group.GetFocusedDataRow());

                ObjProcedureResult result = obj.deleteToDB();
                if (0 < result.ResultCode)
                {
                    // Reloading the groups moves focus, which in turn refreshes or clears the
                    // settings grid through gridView_group_FocusedRowChanged.
                    this.searchData_group();
                }
            }
        }

        private void ctr_btn_group_setting_insert_Click(object sender, EventArgs e)
        {
            Int64 group_id = 0;
            // The parent group id comes from the focused group row, and the add stops with a
            // prompt when no group is focused.
            if (0 <= this.gridView_group.FocusedRowHandle && null != this.gridView_group.GetFocusedDataRow())
            {
                ObjDriverOrderFeeGroup obj = new ObjDriverOrderFeeGroup();
                obj.setObj(this.gridView_group.GetFocusedDataRow());
                group_id = obj.group_id;
            }
            else
            {
                KnDevexpressFunc.showMessage("설정할 대상 그룹을 선택 해 주세요.");
                return;
            }

            ObjDriverOrderFeeGroupSetting fee_setting = new ObjDriverOrderFeeGroupSetting();
            fee_setting.group_id = group_id;
            // The benefit boxes are read from their masked text through
            // formatInt32FromMoneyFormat. The amount goes through parseDouble, so a percent such
            // as 2.5 keeps its fraction.
            fee_setting.driver_benefit_from = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_driver_benefit_from.Text);
            fee_setting.driver_benefit_to = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_driver_benefit_to.Text);
            fee_setting.order_fee_amount = KnUtil.parseDouble(this.ctr_tbx_driver_order_fee_amount.Text);
            // Stores the selected combo key parsed back to an int: 0 for fixed, 1 for percent.
            fee_setting.order_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_order_fee_measure));
            ObjProcedureResult result = fee_setting.saveToDB();
            if (0 < result.ResultCode)
            {
                // Reloads with the group id captured above rather than reading the focus again.
                this.searchData_fee_setting(group_id);
            }
        }

        private void ctr_btn_group_setting_update_Click(object sender, EventArgs e)
        {
            // An update needs a focused setting. setObj keeps that row's setting_id and group_id,
            // and the editor values overwrite the four editable fields.
            if (0 <= this.gridView_fee_setting.FocusedRowHandle && null != this.gridView_fee_setting.GetFocusedDataRow())
            {
                ObjDriverOrderFeeGroupSetting fee_setting = new ObjDriverOrderFeeGroupSetting();
                fee_setting.setObj(this.gridView_fee_setting.GetFocusedDataRow());
                fee_setting.driver_benefit_from = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_driver_benefit_from.Text);
                fee_setting.driver_benefit_to = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_driver_benefit_to.Text);
                fee_setting.order_fee_amount = KnUtil.parseDouble(this.ctr_tbx_driver_order_fee_amount.Text);
                fee_setting.order_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_order_fee_measure));
                
                ObjProcedureResult result = fee_setting.saveToDB();
                if (0 < result.ResultCode)
                {
                    // group_id comes from the focused row, so the same group's settings are
                    // reloaded.
                    this.searchData_fee_setting(fee_setting.group_id);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("수정 할 설정을 선택 해 주세요.");
                return;
            }
        }

        private void ctr_btn_group_setting_delete_Click(object sender, EventArgs e)
        {
            // Delete uses the focused setting row and afterwards reloads its own group's settings.
            if (0 <= this.gridView_fee_setting.FocusedRowHandle && null != this.gridView_fee_setting.GetFocusedDataRow())
            {
                ObjDriverOrderFeeGroupSetting obj = new ObjDriverOrderFeeGroupSetting();
                obj.setObj(this.gridView_fee_setting.GetFocusedDataRow());

                ObjProcedureResult result = obj.deleteToDB();
                if (0 < result.ResultCode)
                {
                    this.searchData_fee_setting(obj.group_id);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.");
                return;
            }
        }

        /// <summary>
        /// Numbers the rows in order from 1. For example, row handle 0 shows "1" and handle 4 shows
        /// "5".
        /// </summary>
        private void gridView_group_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Skips negative handles, which are not data rows, and any sender whose type is not
            // exactly GridView.
            if (0 > e.RowHandle || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "display_index")
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                // Errors raised while drawing are logged and not rethrown, so one bad cell does
                // not break painting.
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_fee_setting_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "display_index")
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
                else if (e.Column.FieldName == "order_fee_amount")
                {
                    // Chooses the suffix from the same row's unit. For example, unit 1 with value
                    // 2.5 draws "2.5 %", and unit 0 draws the formatMoney text followed by "원".
                    if (KnUtil.parseInt32(this.gridView_fee_setting.GetRowCellValue(e.RowHandle, "order_fee_measure").ToString()) == (int)MEASURE_TYPE.INT)
                    {
                        e.DisplayText = string.Format("{0:n0} {1}", KnUtil.formatMoney(KnUtil.parseInt32(e.CellValue.ToString())), "원");
                    }
                    else
                    {
                        e.DisplayText = string.Format("{0:n1} {1}", KnUtil.parseDouble(e.CellValue.ToString()), "%");
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Formats the three numeric columns as money and turns unit codes into "원" or "%". For
        /// order_fee_amount, the text set in gridView_fee_setting_CustomDrawCell is what gets
        /// drawn.
        /// </summary>
        private void gridView_fee_setting_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (0 > this.gridView_fee_setting.FocusedRowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "driver_benefit_from" ||
                    e.Column.FieldName == "driver_benefit_to" ||
                    e.Column.FieldName == "order_fee_amount")
                {
                    if (null != e.Value)
                    {
                        e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                    }
                    else
                    {
                        // An empty numeric cell is shown as "0".
                        e.DisplayText = "0";
                    }
                }
                else if (e.Column.FieldName == "order_fee_measure")
                {
                    if (null != e.Value)
                    {
                        // Code 0 shows "원", and every other code shows "%".
                        e.DisplayText = KnUtil.parseInt32(e.Value.ToString()) == (int)MEASURE_TYPE.INT ? "원" : "%";
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// ////////////////////////////////////////////////////////////////////////////////
        // 버튼 클릭 이벤트
        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The ellipsis button opens the company search. The delete button clears the
            // selection, which also empties the group grid.
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    this.searchCompany();
                    break;
                case ButtonPredefines.Delete:
                    this.selectCompany(0);
                    break;
                default:
                    break;
            }
        }

        /// ////////////////////////////////////////////////////////////////////////////////
        // 키 다운 이벤트
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab also opens the search, using the typed text as the filter.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.searchCompany();
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        // 대리점 검색 팝업을 띄운다.
        private void searchCompany()
        {
            string filter_info = this.ctr_tbx_company_select.Text.Trim();
            FormPopupCompanySelect dlg = new FormPopupCompanySelect(this, 1, 0, 0);
            // The box's Location is converted through the form, so the popup opens at the box's
            // top-left corner on screen.
            System.Drawing.Point async_popup_location = this.PointToScreen(this.ctr_tbx_company_select.Location);
            dlg.Location = async_popup_location;
            dlg.setFilterInfo(filter_info);
            // A company is taken only after OK and only when it has a positive id. Cancel keeps
            // the current selection.
            if (DialogResult.OK == dlg.ShowDialog() && null != dlg.SelectedCompany && 0 < dlg.SelectedCompany.company_id)
            {
                this.selectCompany(dlg.SelectedCompany.company_id);
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        // 대리점을 선택 처리 한다.
        private void selectCompany(int _company_id)
        {
            // Zero or less clears the model and the text box. searchData_group then finds no
            // positive company id, leaves the grid empty and stops.
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                this.ctr_tbx_company_select.Text = string.Empty;
            }
            else
            {
                // The company is loaded from the database, and its name is shown in the selector
                // box.
                m_obj_selected_company.loadFromDB(_company_id);
                this.ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
            }

            // The group grid is reloaded in both branches, so the grid always matches the
            // selection.
            this.searchData_group();
        }

        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            // The copy target is the currently selected company, so one must be chosen first.
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            FormPopupCompanySelect dlg = new FormPopupCompanySelect(this, 1, 0, 0);
            System.Drawing.Point async_popup_location = this.PointToScreen(this.ctr_btn_copy_from_other.Location);
            dlg.Location = async_popup_location;
            if (DialogResult.OK == dlg.ShowDialog())
            {
                if (null != dlg.SelectedCompany && 0 < dlg.SelectedCompany.company_id)
                {
                    // The confirmation names the source and the target and warns that the target's
                    // existing groups are deleted.
                    string msg = string.Format("[{0}] 대리점의 그룹 설정을 [{1}] 대리점으로 복사 하시겠습니까?\n※ [{1}] 대리점의 기존 그룹은 삭제 됩니다.", dlg.SelectedCompany.company_name, m_obj_selected_company.company_name);
                    if (DialogResult.Yes == KnDevexpressFunc.showMessage(msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        ObjProcedureResult result = new ObjProcedureResult();
                        try
                        {
                            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                            {
                                if (true == conn.openDB())
                                {
                                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                                    conn.addParameter("from_company_id", dlg.SelectedCompany.company_id);
                                    conn.addParameter("to_company_id", m_obj_selected_company.company_id);
                                    // The procedure receives the source company as from_company_id
                                    // and the current selection as to_company_id.
                                    DataTable dt = conn.execDatatableProcedure("ccp_DriverOrderFeeGroup_CopyOtherCompany");
                                    result.setResult(dt);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Database errors are passed to AppCore.detectException with false and
                            // are not rethrown.
                            AppCore.detectException(ex.Message, false);
                        }
                    }
                }

                // Runs after any OK from the popup, even if the user answered No, so the grid is
                // always refreshed.
                this.searchData_group();
            }
        }

        /// <summary>
        /// One KeyPress handler is shared by the three numeric boxes. All of them accept digits and
        /// backspace (8). Only the amount box, and only while the unit is percent, also accepts
        /// '.'. A minus sign is refused everywhere.
        /// </summary>
        private void ctr_tbx_input_numerics_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The sender is identified by its control Name.
            bool raw_sender = (sender as TextEdit).Name == "ctr_tbx_driver_order_fee_amount";
            if (raw_sender == true)
            {
                if (KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_order_fee_measure) == ((int)MEASURE_TYPE.DOUBLE).ToString())
                {
                    if (!Char.IsDigit(e.KeyChar) && 8 != e.KeyChar && '.' != e.KeyChar)
                    {
                        e.Handled = true;
                    }
                    // Returns early so the digits-only check below does not reject the '.'
                    // accepted above.
                    return;
                }
            }

            if (!Char.IsDigit(e.KeyChar) && 8 != e.KeyChar)
            {
                e.Handled = true;
            }
        }

        private void ctr_tbx_input_numerics_Spin(object sender, SpinEventArgs e)
        {
            // Marking Spin as handled keeps the up/down keys and the mouse wheel from changing the
            // numeric values.
            e.Handled = true;
        }

        /// <summary>
        /// A unit change resets the amount, to "0" with an n0 mask for fixed or "0.0" with an n1
        /// mask for percent, so no value carries over between units.
        /// </summary>
        private void ctr_cbx_order_fee_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_order_fee_measure) == ((int)MEASURE_TYPE.INT).ToString())
            {
                this.ctr_tbx_driver_order_fee_amount.Text = "0";
                this.ctr_tbx_driver_order_fee_amount.Properties.DisplayFormat.FormatString = "n0";
                this.ctr_tbx_driver_order_fee_amount.Properties.Mask.EditMask = "n0";
            }
            else
            {
                this.ctr_tbx_driver_order_fee_amount.Text = "0.0";
                this.ctr_tbx_driver_order_fee_amount.Properties.DisplayFormat.FormatString = "n1";
                this.ctr_tbx_driver_order_fee_amount.Properties.Mask.EditMask = "n1";
            }
        }

        ////////////////////////////////////////////////////////////////////////////////
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl_group;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_group;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_group_name;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_group_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_group_update;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_group_insert;
        /// <summary>
        /// Enabled only while a group row is focused. See gridView_group_FocusedRowChanged.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl ctr_group_fee_setting;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gridControl_fee_setting;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_fee_setting;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_group_setting_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_group_setting_update;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_group_setting_insert;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_fee_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_benefit_to;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_benefit_from;
        /// <summary>
        /// Has an ellipsis button for search and a delete button for clearing, and shows a prompt
        /// when empty.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        /// <summary>
        /// The text editor is disabled, so the unit can only be chosen from the two items added in
        /// initDlgCombobox.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_order_fee_measure;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;

        ////////////////////////////////////////////////////////////////////////////////
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when the form is disposed, then defers to
            // the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ////////////////////////////////////////////////////////////////////////////////
        private void InitializeComponent()
        {
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_btn_group_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_group_update = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_group_insert = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_group_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_group = new DevExpress.XtraGrid.GridControl();
            this.gridView_group = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_group_fee_setting = new DevExpress.XtraEditors.GroupControl();
            this.ctr_cbx_order_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_driver_order_fee_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_benefit_to = new DevExpress.XtraEditors.TextEdit();
            this.gridControl_fee_setting = new DevExpress.XtraGrid.GridControl();
            this.gridView_fee_setting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_tbx_driver_benefit_from = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_group_setting_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_group_setting_update = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_group_setting_insert = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_group_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_fee_setting)).BeginInit();
            this.ctr_group_fee_setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_benefit_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_fee_setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_fee_setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_benefit_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            this.SuspendLayout();

            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(499, 400);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);

            this.groupControl1.Controls.Add(this.ctr_btn_group_delete);
            this.groupControl1.Controls.Add(this.ctr_btn_group_update);
            this.groupControl1.Controls.Add(this.ctr_btn_group_insert);
            this.groupControl1.Controls.Add(this.ctr_tbx_group_name);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Controls.Add(this.gridControl_group);
            this.groupControl1.Location = new System.Drawing.Point(12, 38);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(300, 350);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "기사 배달대행 수수료 그룹 설정";

            this.ctr_btn_group_delete.ImageOptions.Image = Properties.Resources.deletelist_16x16;
            this.ctr_btn_group_delete.Location = new System.Drawing.Point(203, 50);
            this.ctr_btn_group_delete.Name = "ctr_btn_group_delete";
            this.ctr_btn_group_delete.Size = new System.Drawing.Size(92, 20);
            this.ctr_btn_group_delete.TabIndex = 3;
            this.ctr_btn_group_delete.Text = "그룹 삭제";
            this.ctr_btn_group_delete.Click += new System.EventHandler(this.ctr_btn_group_delete_Click);

            this.ctr_btn_group_update.ImageOptions.Image = Properties.Resources.edit_16x16;
            this.ctr_btn_group_update.Location = new System.Drawing.Point(104, 50);
            this.ctr_btn_group_update.Name = "ctr_btn_group_update";
            this.ctr_btn_group_update.Size = new System.Drawing.Size(93, 20);
            this.ctr_btn_group_update.TabIndex = 2;
            this.ctr_btn_group_update.Text = "그룹 수정";
            this.ctr_btn_group_update.Click += new System.EventHandler(this.ctr_btn_group_update_Click);

            this.ctr_btn_group_insert.ImageOptions.Image = Properties.Resources.additem_16x16;
            this.ctr_btn_group_insert.Location = new System.Drawing.Point(5, 50);
            this.ctr_btn_group_insert.Name = "ctr_btn_group_insert";
            this.ctr_btn_group_insert.Size = new System.Drawing.Size(93, 20);
            this.ctr_btn_group_insert.TabIndex = 1;
            this.ctr_btn_group_insert.Text = "그룹 추가";
            this.ctr_btn_group_insert.Click += new System.EventHandler(this.ctr_btn_group_insert_Click);

            this.ctr_tbx_group_name.Location = new System.Drawing.Point(75, 24);
            this.ctr_tbx_group_name.Name = "ctr_tbx_group_name";
            this.ctr_tbx_group_name.Properties.AutoHeight = false;
            this.ctr_tbx_group_name.Size = new System.Drawing.Size(220, 20);
            this.ctr_tbx_group_name.TabIndex = 0;

            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(5, 24);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(68, 20);
            this.labelControl34.TabIndex = 11;
            this.labelControl34.Text = "그룹명";

            this.gridControl_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl_group.Location = new System.Drawing.Point(5, 76);
            this.gridControl_group.MainView = this.gridView_group;
            this.gridControl_group.Name = "gridControl_group";
            this.gridControl_group.Size = new System.Drawing.Size(290, 269);
            this.gridControl_group.TabIndex = 4;
            this.gridControl_group.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_group});

            this.gridView_group.GridControl = this.gridControl_group;
            this.gridView_group.Name = "gridView_group";
            this.gridView_group.OptionsView.ShowGroupPanel = false;
            this.gridView_group.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_group_CustomDrawCell);
            this.gridView_group.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_group_FocusedRowChanged);

            this.ctr_group_fee_setting.Controls.Add(this.ctr_cbx_order_fee_measure);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_tbx_driver_order_fee_amount);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_tbx_driver_benefit_to);
            this.ctr_group_fee_setting.Controls.Add(this.gridControl_fee_setting);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_tbx_driver_benefit_from);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_btn_group_setting_delete);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_btn_group_setting_update);
            this.ctr_group_fee_setting.Controls.Add(this.ctr_btn_group_setting_insert);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl3);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl5);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl2);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl4);
            this.ctr_group_fee_setting.Controls.Add(this.labelControl1);
            this.ctr_group_fee_setting.Location = new System.Drawing.Point(318, 38);
            this.ctr_group_fee_setting.Name = "ctr_group_fee_setting";
            this.ctr_group_fee_setting.Size = new System.Drawing.Size(340, 350);
            this.ctr_group_fee_setting.TabIndex = 21;
            this.ctr_group_fee_setting.Text = "선택 그룹 내용 설정";

            this.ctr_cbx_order_fee_measure.Location = new System.Drawing.Point(131, 50);
            this.ctr_cbx_order_fee_measure.Name = "ctr_cbx_order_fee_measure";
            this.ctr_cbx_order_fee_measure.Properties.AutoHeight = false;
            this.ctr_cbx_order_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_order_fee_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_order_fee_measure.TabIndex = 19;
            this.ctr_cbx_order_fee_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_order_fee_measure_SelectedIndexChanged);

            this.ctr_tbx_driver_order_fee_amount.Location = new System.Drawing.Point(75, 50);
            this.ctr_tbx_driver_order_fee_amount.Name = "ctr_tbx_driver_order_fee_amount";
            this.ctr_tbx_driver_order_fee_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_order_fee_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_order_fee_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee_amount.Properties.NullText = "0";
            this.ctr_tbx_driver_order_fee_amount.Size = new System.Drawing.Size(55, 20);
            this.ctr_tbx_driver_order_fee_amount.TabIndex = 3;
            this.ctr_tbx_driver_order_fee_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_driver_order_fee_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);

            this.ctr_tbx_driver_benefit_to.Location = new System.Drawing.Point(184, 24);
            this.ctr_tbx_driver_benefit_to.Name = "ctr_tbx_driver_benefit_to";
            this.ctr_tbx_driver_benefit_to.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_benefit_to.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_benefit_to.Properties.AutoHeight = false;
            this.ctr_tbx_driver_benefit_to.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_benefit_to.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_benefit_to.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_benefit_to.Properties.NullText = "0";
            this.ctr_tbx_driver_benefit_to.Size = new System.Drawing.Size(55, 20);
            this.ctr_tbx_driver_benefit_to.TabIndex = 1;
            this.ctr_tbx_driver_benefit_to.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_driver_benefit_to.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);

            this.gridControl_fee_setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl_fee_setting.Location = new System.Drawing.Point(5, 136);
            this.gridControl_fee_setting.MainView = this.gridView_fee_setting;
            this.gridControl_fee_setting.Name = "gridControl_fee_setting";
            this.gridControl_fee_setting.Size = new System.Drawing.Size(331, 209);
            this.gridControl_fee_setting.TabIndex = 11;
            this.gridControl_fee_setting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_fee_setting});

            this.gridView_fee_setting.GridControl = this.gridControl_fee_setting;
            this.gridView_fee_setting.Name = "gridView_fee_setting";
            this.gridView_fee_setting.OptionsView.ShowGroupPanel = false;
            this.gridView_fee_setting.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_fee_setting_CustomDrawCell);
            this.gridView_fee_setting.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_fee_setting_FocusedRowChanged);
            this.gridView_fee_setting.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_fee_setting_CustomColumnDisplayText);

            this.ctr_tbx_driver_benefit_from.Location = new System.Drawing.Point(75, 24);
            this.ctr_tbx_driver_benefit_from.Name = "ctr_tbx_driver_benefit_from";
            this.ctr_tbx_driver_benefit_from.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_benefit_from.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_benefit_from.Properties.AutoHeight = false;
            this.ctr_tbx_driver_benefit_from.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_benefit_from.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_benefit_from.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_benefit_from.Properties.NullText = "0";
            this.ctr_tbx_driver_benefit_from.Size = new System.Drawing.Size(55, 20);
            this.ctr_tbx_driver_benefit_from.TabIndex = 0;
            this.ctr_tbx_driver_benefit_from.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_driver_benefit_from.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);

            this.ctr_btn_group_setting_delete.ImageOptions.Image = Properties.Resources.deletelist_16x16;
            this.ctr_btn_group_setting_delete.Location = new System.Drawing.Point(203, 105);
            this.ctr_btn_group_setting_delete.Name = "ctr_btn_group_setting_delete";
            this.ctr_btn_group_setting_delete.Size = new System.Drawing.Size(93, 28);
            this.ctr_btn_group_setting_delete.TabIndex = 10;
            this.ctr_btn_group_setting_delete.Text = "항목 삭제";
            this.ctr_btn_group_setting_delete.Click += new System.EventHandler(this.ctr_btn_group_setting_delete_Click);

            this.ctr_btn_group_setting_update.ImageOptions.Image = Properties.Resources.edit_16x16;
            this.ctr_btn_group_setting_update.Location = new System.Drawing.Point(104, 105);
            this.ctr_btn_group_setting_update.Name = "ctr_btn_group_setting_update";
            this.ctr_btn_group_setting_update.Size = new System.Drawing.Size(93, 28);
            this.ctr_btn_group_setting_update.TabIndex = 9;
            this.ctr_btn_group_setting_update.Text = "항목 수정";
            this.ctr_btn_group_setting_update.Click += new System.EventHandler(this.ctr_btn_group_setting_update_Click);

            this.ctr_btn_group_setting_insert.ImageOptions.Image = Properties.Resources.additem_16x16;
            this.ctr_btn_group_setting_insert.Location = new System.Drawing.Point(5, 105);
            this.ctr_btn_group_setting_insert.Name = "ctr_btn_group_setting_insert";
            this.ctr_btn_group_setting_insert.Size = new System.Drawing.Size(93, 28);
            this.ctr_btn_group_setting_insert.TabIndex = 8;
            this.ctr_btn_group_setting_insert.Text = "항목 추가";
            this.ctr_btn_group_setting_insert.Click += new System.EventHandler(this.ctr_btn_group_setting_insert_Click);

            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(241, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 20);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "원 미만";

            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(72, 74);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(177, 20);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "( 최대 1,000원 혹은 % )";

            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(132, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 20);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "원 이상";

            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(5, 50);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 20);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "수수료";

            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(5, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 20);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "대행료";

            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(69, 20);
            this.ctr_label_sel_company.TabIndex = 22;
            this.ctr_label_sel_company.Text = "대리점";

            this.ctr_tbx_company_select.Location = new System.Drawing.Point(83, 12);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(229, 20);
            this.ctr_tbx_company_select.TabIndex = 61;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);

            this.ctr_btn_copy_from_other.ImageOptions.Image = Properties.Resources.copy_16x16;
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(482, 4);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_copy_from_other.TabIndex = 62;
            this.ctr_btn_copy_from_other.Text = "설정값 복사해 오기";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(671, 454);
            this.Controls.Add(this.ctr_btn_copy_from_other);
            this.Controls.Add(this.ctr_tbx_company_select);
            this.Controls.Add(this.ctr_label_sel_company);
            this.Controls.Add(this.ctr_group_fee_setting);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgDriverOrderFeeGroup";
            this.Text = "수수료 설정";
            this.Load += new System.EventHandler(this.FormDlgDriverOrderFeeGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_group_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_fee_setting)).EndInit();
            this.ctr_group_fee_setting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_benefit_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_fee_setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_fee_setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_benefit_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
    ////////////////////////////////////////////////////////////////////////////////
}
