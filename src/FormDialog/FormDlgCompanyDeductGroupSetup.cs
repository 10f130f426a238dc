/*
 * Manages deduction groups for one selected agency and the per-group deduct or accrue settings in
 * a DevExpress dialog. Picking an agency via selectCompany loads its groups from the
 * ccp_CompanyDeductGroup_List procedure into the left grid. Focusing a group enables the right
 * panel and loads that group's settings from ccp_CompanyDeductGroupSetting_List. Focusing a
 * setting copies it into the editors, so the update button saves it back. Each button builds a
 * model object, calls saveToDB or deleteToDB, and reloads the affected grid only when ResultCode
 * is greater than zero.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Device.Location;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Mime;
using System.Windows.Forms;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.UserControl;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyDeductGroupSetup : FormDlgBase
    {
        /// <summary>
        /// The agency whose groups are listed. A company_id of zero or less means none is selected;
        /// the group insert, group search and date checkbox handlers all test this.
        /// </summary>
        ObjCompany m_obj_selected_company = new ObjCompany();

        /// <summary>
        /// InitializeComponent must run first, because setBaseFormData, the centering call and
        /// initView all touch controls it creates. Data is not loaded here but in the Load handler.
        /// </summary>
        public FormDlgCompanyDeductGroupSetup( Form _parent)
        {
            this.InitializeComponent();

            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.DRIVER_DEDUCT_GROUP, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            this.initView();

        }

        /// <summary>
        /// Closing always reports Cancel; saves happen immediately on each button, so the caller
        /// gets no result to apply.
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region 화면 공통화면

        /// <summary>
        /// Rebuilds both grids' columns from scratch. Field names here must match the DataTable
        /// columns that makeTableSchema produces and the names tested in the CustomDrawCell and
        /// CustomColumnDisplayText handlers.
        /// </summary>
        public void initView()
        {
            if (null != this.gridView_group)
            {
                this.gridView_group.gridviewSetCommonStyle(this.Font);
                this.gridView_group.OptionsView.ColumnAutoWidth = true;
                this.gridView_group.gridviewColumnClearAll();
                // The display_index column is not filled from data; gridView_group_CustomDrawCell
                // writes the row number into it.
                this.gridView_group.gridviewColumnAdd("순번", "display_index", 40, true, HorzAlignment.Far);
                this.gridView_group.gridviewColumnAdd("그룹ID", "group_id", 10, false, HorzAlignment.Default, true, false, true);
                this.gridView_group.gridviewColumnAdd("그룹명", "group_name", 240);
            }

            if (null != this.gridView_deduct_setting)
            {
                this.gridView_deduct_setting.gridviewSetCommonStyle(this.Font);
                this.gridView_deduct_setting.gridviewColumnClearAll();
        
                // Row numbers for this grid are drawn by gridView_deduct_setting_CustomDrawCell.
                this.gridView_deduct_setting.gridviewColumnAdd("", "display_index", 30, true, HorzAlignment.Center);
                this.gridView_deduct_setting.gridviewColumnAdd("셋팅ID", "setting_id", 10, false, HorzAlignment.Default, true, false, true);
                // The raw day, type and amount codes in these columns are turned into text by
                // CustomColumnDisplayText, while the begin and end dates are formatted in
                // CustomDrawCell.
                this.gridView_deduct_setting.gridviewColumnAdd("적용일", "deduct_day", 52, true, HorzAlignment.Far);
                this.gridView_deduct_setting.gridviewColumnAdd("시작일", "begin_datetime", 72, true, HorzAlignment.Center);
                this.gridView_deduct_setting.gridviewColumnAdd("종료일", "end_datetime", 72, true, HorzAlignment.Center);
                this.gridView_deduct_setting.gridviewColumnAdd("타입", "deduct_type", 50, true, HorzAlignment.Center);
                this.gridView_deduct_setting.gridviewColumnAdd("금액", "deduct_amount", 60, true, HorzAlignment.Far);
                this.gridView_deduct_setting.gridviewColumnAdd("대상대리점", "target_company_name", 120, true);
                this.gridView_deduct_setting.gridviewColumnAdd("메모", "memo", 150, true);
            }
        }

    #endregion

    #region 화면 컨트롤 이벤트

        /// <summary>
        /// Selects the logged-in user's own agency first, which loads its groups, and then fills
        /// the day and type combo boxes.
        /// </summary>
        private void FormDlgCompanyDeductGroupSetup_Load(object sender, EventArgs e)
        {
            selectCompany(AppCore.Instance.LoginUserCompanyID);

            // Adds 32 day items with keys "0" to "31". Key 0 is shown as every day, and the others
            // as the number plus the day suffix, e.g. key 15 shows "15일". The label beside the box
            // says 31 means the last day of the month.
            for (int i = 0; i <= 31; i++)
            {
                if (i == 0)
                {
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_day, i.ToString(), "매일");
                }
                else
                {
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_day, i.ToString(), string.Format("{0}일", i));
                }
            }

            // The default day is key "0", the same default restored when no setting row is
            // focused.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_day, "0", true);

            // Type key 0 is deduct and key 1 is accrue. CustomColumnDisplayText relies on this
            // same mapping to show the type column.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_type, "0", "차감");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_type, "1", "적립");

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_type, "0", true);
        }

        /// <summary>
        /// Reloads the group list for the current agency.
        /// </summary>
        private void ctr_cbx_company_select_EventHandlerValueChanged(object sender, object args)
        {
            this.searchData_group();
        }

        /// <summary>
        /// Resets the target agency and the search text, then empties the group table. If no agency
        /// is selected, it clears the name box and stops. Otherwise it queries the groups with the
        /// login key and company id, binds them, and re-applies the find filter.
        /// </summary>
        private void searchData_group()
        {
            ctr_cbx_target_company_select.setSelectObject(0);
            this.ctr_tbx_search_text.Text = "";

            // Going through the getter guarantees a bound table with the schema exists, so Clear
            // never runs on null even before the first load.
            this.getGridView_group_DataSource().Clear();

            // With no agency the grid stays empty and the filter step below is skipped.
            if (null == this.m_obj_selected_company || 0 >= this.m_obj_selected_company.company_id)
            {
                this.ctr_tbx_group_name.Text = "";
                return;
            }

            int _company_id = this.m_obj_selected_company.company_id;

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", _company_id);

                    DataTable dt = conn.execDatatableProcedure("ccp_CompanyDeductGroup_List");
                    if (null != dt)
                    {
                        // The procedure's status is read from the returned table itself by
                        // setResult.
                        ObjProcedureResult _procResult = new ObjProcedureResult(0, 0L, "");
                        _procResult.setResult(dt);

                        // An error is shown only when the code is not RESULT_OK and a message
                        // exists. A non-OK result with an empty message falls through, and the
                        // table is bound as data.
                        if (ObjProcedureResult.RESULT_OK != _procResult.ResultCode && string.IsNullOrEmpty(_procResult.ResultMessage) == false)
                        {
                            KnDevexpressFunc.showMessage(_procResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Binding the new table moves the focused row, which fires
                        // gridView_group_FocusedRowChanged and loads that group's settings.
                        this.setGridView_group_DataSource(dt);
                    }
                }
            }

            // The search box was emptied above, so this applies an empty find text to the group
            // view.
            this.setGridViewFilter();
        }

        /// <summary>
        /// Returns the table already bound to the group grid. If none is bound yet, it creates an
        /// empty table with the group schema and binds it first, so callers can always Clear or add
        /// to the result.
        /// </summary>
        public DataTable getGridView_group_DataSource()
        {
            DataTable dt_datasource = this.gridControl_group.DataSource as DataTable;
            if (null == dt_datasource)
            {
                dt_datasource = new DataTable();
                if (null != dt_datasource)
                {
                    ObjDriverDeductGroup.makeTableSchema(ref dt_datasource);
                    this.gridControl_group.SetDataSourceAllowNullAndReadOnly(dt_datasource);
                }
            }

            return dt_datasource;
        }

        /// <summary>
        /// The schema is applied to the incoming table by reference before binding, so the grid
        /// always sees the columns initView expects.
        /// </summary>
        public void setGridView_group_DataSource(DataTable dt)
        {
            ObjDriverDeductGroup.makeTableSchema(ref dt);
            this.gridControl_group.SetDataSourceAllowNullAndReadOnly(dt);
        }

        /// <summary>
        /// Keeps the settings panel tied to the focused group. A real data row enables the panel,
        /// copies the group's name into the name box and loads its settings. A negative handle or
        /// missing row blanks the name, disables the panel and unbinds the settings grid.
        /// </summary>
        private void gridView_group_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (0 <= this.gridView_group.FocusedRowHandle
                && null != this.gridView_group.GetFocusedDataRow())
            {
                this.ctr_group_deduct_setting.Enabled = true;
                ObjCompanyDeductGroup _obj_deduct_group = new ObjCompanyDeductGroup();
                
                _obj_deduct_group.setObj(this.gridView_group.GetFocusedDataRow());

                ctr_tbx_group_name.Text = _obj_deduct_group.group_name;
                // Uses the group_id read from the focused row as the key for the settings query.
                this.searchData_deduct_setting(_obj_deduct_group.group_id);
            }
            else
            {
                this.ctr_tbx_group_name.Text = "";
                this.ctr_group_deduct_setting.Enabled = false;
                // Setting DataSource to null makes the next getGridView_deduct_DataSource call
                // create and bind a fresh empty table.
                this.gridControl_deduct_setting.DataSource = null;
            }
        }

        /// <summary>
        /// Returns at once when no group row is focused. Otherwise it empties the settings table
        /// and reloads it for _group_id, with the same result-code handling as searchData_group.
        /// </summary>
        private void searchData_deduct_setting( long _group_id)
        {
            if (0 > this.gridView_group.FocusedRowHandle) return;

            this.getGridView_deduct_DataSource().Clear();

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("group_id", _group_id);

                    DataTable dt = conn.execDatatableProcedure("ccp_CompanyDeductGroupSetting_List");
                    if (null != dt)
                    {
                        ObjProcedureResult _procResult = new ObjProcedureResult(0, 0L, "");
                        _procResult.setResult(dt);

                        if (ObjProcedureResult.RESULT_OK != _procResult.ResultCode && string.IsNullOrEmpty(_procResult.ResultMessage) == false)
                        {
                            KnDevexpressFunc.showMessage(_procResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        this.setGridView_deduct_DataSource(dt);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the group getter: returns the bound settings table, or creates, schemas
        /// and binds an empty one when nothing is bound.
        /// </summary>
        public DataTable getGridView_deduct_DataSource()
        {
            DataTable dt_datasource = this.gridControl_deduct_setting.DataSource as DataTable;
            if (null == dt_datasource)
            {
                dt_datasource = new DataTable();
                if (null != dt_datasource)
                {
                    ObjCompanyDeductGroupSetting.makeTableSchema(ref dt_datasource);
                    this.gridControl_deduct_setting.SetDataSourceAllowNullAndReadOnly(dt_datasource);
                }
            }

            return dt_datasource;
        }

        /// <summary>
        /// Applies the settings schema to dt by reference, then binds it to the settings grid.
        /// </summary>
        public void setGridView_deduct_DataSource(DataTable dt)
        {
            ObjCompanyDeductGroupSetting.makeTableSchema(ref dt);
            this.gridControl_deduct_setting.SetDataSourceAllowNullAndReadOnly(dt);
        }

        /// <summary>
        /// Creates a group for the selected agency. It requires an agency and a non-blank trimmed
        /// name, and sets only company_id and group_name before saving.
        /// </summary>
        private void ctr_btn_group_insert_Click(object sender, EventArgs e)
        {
            if (null == this.m_obj_selected_company || 0 >= this.m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("그룹을 생성 할 대리점를 선택 해 주세요.");
                return;
            }

            if ("" == this.ctr_tbx_group_name.Text.Trim())
            {
                KnDevexpressFunc.showMessage("생성 할 그룹명을 입력 해 주세요.");
                return;
            }

            int _company_id = this.m_obj_selected_company.company_id;

            ObjCompanyDeductGroup _new_deduct_group = new ObjCompanyDeductGroup();
            _new_deduct_group.company_id = _company_id;
            _new_deduct_group.group_name = this.ctr_tbx_group_name.Text.Trim();

            // Success is a ResultCode above zero. On zero or a negative code the list is not
            // reloaded and no message is shown here.
            ObjProcedureResult _procedure_result = _new_deduct_group.saveToDB();
            if (0 < _procedure_result.ResultCode)
            {
                // Reloading also resets the target agency combo and the search text, because
                // searchData_group clears them.
                this.searchData_group();
            }
        }

        /// <summary>
        /// Renames the focused group. setObj copies the whole focused row, so only group_name
        /// changes before saveToDB is called with the row's other values.
        /// </summary>
        private void ctr_btn_group_update_Click(object sender, EventArgs e)
        {
            if (0 > this.gridView_group.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("수정 할 그룹을 선택 해 주세요.");
                return;
            }

            if ("" == this.ctr_tbx_group_name.Text.Trim())
            {
                KnDevexpressFunc.showMessage("수정 할 그룹명을 입력 해 주세요.");
                return;
            }

            if (null != this.gridView_group.GetFocusedDataRow())
            {
                ObjCompanyDeductGroup _deduct_group = new ObjCompanyDeductGroup();
                _deduct_group.setObj(this.gridView_group.GetFocusedDataRow());

                _deduct_group.group_name = this.ctr_tbx_group_name.Text.Trim();

                ObjProcedureResult _procedure_result = _deduct_group.saveToDB();
                if (0 < _procedure_result.ResultCode)
                {
                    this.searchData_group();
                }
            }
        }

        /// <summary>
        /// Deletes the focused group through deleteToDB and reloads the list on a positive
        /// ResultCode.
        /// </summary>
        private void ctr_btn_group_delete_Click(object sender, EventArgs e)
        {
            if (0 > this.gridView_group.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("삭제 할 그룹을 선택 해 주세요.");
                return;
            }

            if (null != this.gridView_group.GetFocusedDataRow())
            {
                ObjCompanyDeductGroup _deduct_group = new ObjCompanyDeductGroup();
                _deduct_group.setObj(this.gridView_group.GetFocusedDataRow());

                ObjProcedureResult _procedure_result = _deduct_group.deleteToDB();
                if (0 < _procedure_result.ResultCode)
                {
                    this.searchData_group();
                }
            }
        }

        /// <summary>
        /// Adds a setting to the focused group. The group id comes from the focused group row;
        /// without one, a warning is shown and nothing is saved.
        /// </summary>
        private void ctr_btn_group_setting_insert_Click(object sender, EventArgs e)
        {
            long _group_id = 0;
            if (0 <= this.gridView_group.FocusedRowHandle
                && null != this.gridView_group.GetFocusedDataRow())
            {
                ObjCompanyDeductGroup _group_deduct = new ObjCompanyDeductGroup();
                _group_deduct.setObj(this.gridView_group.GetFocusedDataRow());
                _group_id = _group_deduct.group_id;
            }
            else
            {
                KnDevexpressFunc.showMessage("설정할 대상 그룹을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            ObjCompanyDeductGroupSetting _obj_group_setting = new ObjCompanyDeductGroupSetting();

            _obj_group_setting.group_id = _group_id;
            // The combo keys are the strings added in the Load handler, so deduct_day is 0 to 31
            // and deduct_type is 0 or 1.
            _obj_group_setting.deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_deduct_day));
            _obj_group_setting.deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_deduct_type));
            // The amount editor uses the n0 numeric mask, so its text carries digit grouping, e.g.
            // 12,000; that text is passed to formatInt32FromMoneyFormat.
            _obj_group_setting.deduct_amount = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_deduct_amount.Text);
            // No selected object yields 0, which the target agency check below rejects.
            _obj_group_setting.target_company_id = null != this.ctr_cbx_target_company_select.UCSelectedObject ? this.ctr_cbx_target_company_select.UCSelectedObject.company_id : 0;

            // Both checks run after all fields are read. A zero amount or a zero target agency
            // stops the save with a warning.
            if (0 == _obj_group_setting.deduct_amount)
            {
                KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            if (0 == _obj_group_setting.target_company_id)
            {
                KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            _obj_group_setting.memo = this.ctr_tbx_memo.Text;
            // Each date is saved with a 0 or 1 flag. An unchecked date is stored as
            // DateTime.MinValue, and the settings grid shows "-" for either case.
            _obj_group_setting.is_use_begin_datetime = this.ctr_check_begin_datetime.Checked ? 1 : 0;
            _obj_group_setting.is_use_end_datetime = this.ctr_check_end_datetime.Checked ? 1 : 0;
            _obj_group_setting.begin_datetime = this.ctr_check_begin_datetime.Checked ? this.ctr_date_begin.DateTime : DateTime.MinValue;
            _obj_group_setting.end_datetime = this.ctr_check_end_datetime.Checked ? this.ctr_date_end.DateTime : DateTime.MinValue;

            // Only the settings grid is reloaded on success; the group grid and its focus stay as
            // they are.
            ObjProcedureResult _procedure_result = _obj_group_setting.saveToDB();
            if (0 < _procedure_result.ResultCode)
            {
                this.searchData_deduct_setting(_group_id);
            }
        }

        /// <summary>
        /// Updates the focused setting. setObj copies the row first, so setting_id and group_id
        /// come from the row while every editable field is overwritten from the editors. The
        /// validation and date rules match insert.
        /// </summary>
        private void ctr_btn_group_setting_update_Click(object sender, EventArgs e)
        {
            if (0 <= this.gridView_deduct_setting.FocusedRowHandle
                && null != this.gridView_deduct_setting.GetFocusedDataRow())
            {
                ObjCompanyDeductGroupSetting _obj_group_setting = new ObjCompanyDeductGroupSetting();
                _obj_group_setting.setObj(this.gridView_deduct_setting.GetFocusedDataRow());

                _obj_group_setting.deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_deduct_day));
                _obj_group_setting.deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_deduct_type));
                _obj_group_setting.deduct_amount = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_deduct_amount.Text);
                _obj_group_setting.target_company_id = null != this.ctr_cbx_target_company_select.UCSelectedObject ? this.ctr_cbx_target_company_select.UCSelectedObject.company_id : 0;

                if (0 == _obj_group_setting.deduct_amount)
                {
                    KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Warning);
                    return;
                }

                if (0 == _obj_group_setting.target_company_id)
                {
                    KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                    return;
                }

                _obj_group_setting.memo = this.ctr_tbx_memo.Text;
                _obj_group_setting.is_use_begin_datetime = this.ctr_check_begin_datetime.Checked ? 1 : 0;
                _obj_group_setting.is_use_end_datetime = this.ctr_check_end_datetime.Checked ? 1 : 0;
                _obj_group_setting.begin_datetime = this.ctr_check_begin_datetime.Checked ? this.ctr_date_begin.DateTime : DateTime.MinValue;
                _obj_group_setting.end_datetime = this.ctr_check_end_datetime.Checked ? this.ctr_date_end.DateTime : DateTime.MinValue;

                ObjProcedureResult _procedure_result = _obj_group_setting.saveToDB();
                if (0 < _procedure_result.ResultCode)
                {
                    // The reload uses the group_id carried in the setting row rather than the
                    // focused group row.
                    this.searchData_deduct_setting(_obj_group_setting.group_id);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("수정 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Deletes the focused setting through deleteToDB and reloads that setting's group on a
        /// positive ResultCode.
        /// </summary>
        private void ctr_btn_group_setting_delete_Click(object sender, EventArgs e)
        {
            if (0 <= this.gridView_deduct_setting.FocusedRowHandle
                && null != this.gridView_deduct_setting.GetFocusedDataRow())
            {
                ObjCompanyDeductGroupSetting _obj_group_setting = new ObjCompanyDeductGroupSetting();
                _obj_group_setting.setObj(this.gridView_deduct_setting.GetFocusedDataRow());

                ObjProcedureResult _procedure_result = _obj_group_setting.deleteToDB();
                if (0 < _procedure_result.ResultCode)
                {
                    this.searchData_deduct_setting(_obj_group_setting.group_id);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Writes the row number into display_index: row handle 0 shows "1", handle 4 shows "5".
        /// Negative handles are skipped, and so is any sender whose exact type is not GridView,
        /// including subclasses.
        /// </summary>
        private void gridView_group_CustomDrawCell(
      object sender,
      DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        e.DisplayText = (e.RowHandle + 1).ToString();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are logged and swallowed, so a bad cell keeps its default text
                // instead of breaking the paint.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Custom text for the settings grid: row numbers, a "선택 없음" (none selected) label when
        /// target_company_id is 0, and begin and end dates shown only when their use flag is on.
        /// </summary>
        private void gridView_deduct_setting_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        e.DisplayText = (e.RowHandle + 1).ToString();
                        break;
                    case "target_company_name":
                        if (null != gridView_deduct_setting.GetDataRow(e.RowHandle))
                        {
                            ObjCompanyDeductGroupSetting _obj_setting = new ObjCompanyDeductGroupSetting();
                            _obj_setting.setObj(gridView_deduct_setting.GetDataRow(e.RowHandle));
                            if (0 == _obj_setting.target_company_id) e.DisplayText = "선택 없음";
                        }
                        break;
                    case "begin_datetime":
                        // The flag comes from the same row's is_use_begin_datetime column, so the
                        // date cell depends on that column being in the schema.
                        int _use_begin_datetime = KnUtil.parseInt32(this.gridView_deduct_setting.GetRowCellValue(e.RowHandle, "is_use_begin_datetime").ToString());
                        string _begin_datetime_string = "-";

                        // Shows the date as yyyy-MM-dd only when the flag is 1, the cell is not
                        // null and the value is not DateTime.MinValue. A flag of 0 shows "-" even
                        // when a date is stored.
                        if (1 == _use_begin_datetime && null != e.CellValue)
                        {
                            DateTime _begin_datetime = (DateTime)e.CellValue;
                            if (DateTime.MinValue != _begin_datetime) _begin_datetime_string = _begin_datetime.ToString("yyyy-MM-dd");
                        }

                        e.DisplayText = _begin_datetime_string;
                        break;
                    case "end_datetime":
                        int _use_end_datetime = KnUtil.parseInt32(this.gridView_deduct_setting.GetRowCellValue(e.RowHandle, "is_use_end_datetime").ToString());
                        string _end_datetime_string = "-";

                        if (1 == _use_end_datetime && null != e.CellValue)
                        {
                            DateTime _end_datetime = (DateTime)e.CellValue;
                            if (DateTime.MinValue != _end_datetime) _end_datetime_string = _end_datetime.ToString("yyyy-MM-dd");
                        }

                        e.DisplayText = _end_datetime_string;
                        break;
                }

            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Turns stored codes into text. For day, 0 shows "매일" (every day), 31 shows "말일" (last
        /// day) and 15 shows "15일". For type, 0 shows "차감" (deduct), 1 shows "적립" (accrue) and
        /// anything else shows "-". For amount, KnUtil.formatMoney is applied to the parsed
        /// integer.
        /// </summary>
        private void gridView_deduct_setting_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The early return needs both a negative focused handle and a sender that is not
            // exactly GridView; in every other case the switch runs.
            if (0 > this.gridView_deduct_setting.FocusedRowHandle
                && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "deduct_day":
                        if (null != e.Value)
                        {
                            int _deduct_day = KnUtil.parseInt32(e.Value.ToString());
                            if (0 == _deduct_day) e.DisplayText = "매일";
                            else
                            {
                                if (31 == _deduct_day) e.DisplayText = "말일";
                                else e.DisplayText = string.Format("{0}일", _deduct_day);
                            }
                        }
                        else e.DisplayText = "-";
                       
                        break;
                    case "deduct_type":
                        if (null != e.Value)
                        {
                            int _deduct_type = KnUtil.parseInt32(e.Value.ToString());
                            if (0 == _deduct_type) e.DisplayText = "차감";
                            else
                            {
                                if (1 == _deduct_type) e.DisplayText = "적립";
                                else e.DisplayText = "-";
                            }
                        }
                        else e.DisplayText = "-";

                        break;
                    case "deduct_amount":
                        // A null amount displays "0", matching the amount editor's NullText.
                        if (null != e.Value) e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        else e.DisplayText = "0";

                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Loads the focused setting into the editors, so the update button edits exactly what is
        /// shown. With no row it restores the defaults used by Load. Setting the checkboxes fires
        /// their CheckedChanged handlers, which enable or disable the date editors.
        /// </summary>
        private void gridView_deduct_setting_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (0 <= this.gridView_deduct_setting.FocusedRowHandle
                && null != this.gridView_deduct_setting.GetFocusedDataRow())
            {
                ObjCompanyDeductGroupSetting _obj_deduct_group = new ObjCompanyDeductGroupSetting();

                _obj_deduct_group.setObj(this.gridView_deduct_setting.GetFocusedDataRow());

                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_day, _obj_deduct_group.deduct_day.ToString(), true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_type, _obj_deduct_group.deduct_type.ToString(), true);

                // Assigning EditValue rather than Text lets the n0 mask format the number.
                this.ctr_tbx_deduct_amount.EditValue = _obj_deduct_group.deduct_amount;
                this.ctr_cbx_target_company_select.setSelectObject(_obj_deduct_group.target_company_id);
                this.ctr_tbx_memo.EditValue = _obj_deduct_group.memo;

                this.ctr_check_begin_datetime.Checked = 0 < _obj_deduct_group.is_use_begin_datetime ? true : false;
                this.ctr_check_end_datetime.Checked = 0 < _obj_deduct_group.is_use_end_datetime ? true : false;
                // The date editors do not allow null input, so an unused date is shown as the
                // current local time. Ticking the box later then starts from today instead of
                // MinValue.
                this.ctr_date_begin.DateTime = 0 < _obj_deduct_group.is_use_begin_datetime ? _obj_deduct_group.begin_datetime : AppCore.Instance.LocalDateTime;
                this.ctr_date_end.DateTime = 0 < _obj_deduct_group.is_use_end_datetime ? _obj_deduct_group.end_datetime : AppCore.Instance.LocalDateTime;
            }
            else
            {
                // These defaults match the combo selections made in the Load handler.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_day, "0", true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_type, "0", true);

                this.ctr_tbx_deduct_amount.EditValue = 0;
                this.ctr_cbx_target_company_select.setSelectObject(0);
                this.ctr_tbx_memo.EditValue = "";
                
                this.ctr_check_begin_datetime.Checked = false;
                this.ctr_check_end_datetime.Checked = false;
                this.ctr_date_begin.DateTime = AppCore.Instance.LocalDateTime;
                this.ctr_date_end.DateTime = AppCore.Instance.LocalDateTime;
            }
        }

    #endregion

    #region 대리점 선택

        /// <summary>
        /// The Plus button opens the agency picker, and the Delete button clears the agency through
        /// selectCompany(0), which also empties both grids.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                    searchCompany();
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    selectCompany(0);
                    break;
            }
        }

        /// <summary>
        /// Enter or Tab opens the picker, using the typed text as its filter.
        /// </summary>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        /// <summary>
        /// Opens the agency picker at the editor's Location converted by the form's PointToScreen,
        /// filtered by the editor's text. The selection changes only on OK with a company_id above
        /// zero; cancelling keeps the current agency.
        /// </summary>
        private void searchCompany()
        {
            string _search_text = this.ctr_tbx_company_select.Text.Trim();

            FormPopupCompanySelect _dlg = new FormPopupCompanySelect(this, 1, 0, 0);

            Point _formpop_point = PointToScreen(this.ctr_tbx_company_select.Location);
            _dlg.Location = _formpop_point;

            _dlg.setFilterInfo(_search_text);

            if (DialogResult.OK == _dlg.ShowDialog())
            {
                if (null != _dlg.SelectedCompany && 0 < _dlg.SelectedCompany.company_id)
                {
                    this.selectCompany(_dlg.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// Switches the current agency. Zero or less clears the model and editors, disables the
        /// settings panel and unbinds its grid. Otherwise it loads the agency and shows
        /// company_name followed by company_num in square brackets. Both paths end by reloading the
        /// group list.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                this.m_obj_selected_company.initObj();
                this.ctr_tbx_company_select.Text = "";
                this.ctr_tbx_group_name.Text = "";

                this.ctr_group_deduct_setting.Enabled = false;
                this.gridControl_deduct_setting.DataSource = null;
                
                // Clearing the checkboxes fires CheckedChanged, which disables both date editors.
                this.ctr_check_begin_datetime.Checked = false;
                this.ctr_check_end_datetime.Checked = false;
                this.ctr_date_begin.DateTime = AppCore.Instance.LocalDateTime;
                this.ctr_date_end.DateTime = AppCore.Instance.LocalDateTime;
            }
            else
            {
                this.m_obj_selected_company.loadFromDB(_company_id);
                this.ctr_tbx_company_select.Text = this.m_obj_selected_company.company_name + "[" + this.m_obj_selected_company.company_num + "]";
            }

            this.searchData_group();
        }

    #endregion

    #region 사용일 체크
        /// <summary>
        /// The begin date editor is usable only when an agency is selected and the box is ticked;
        /// either condition failing disables it.
        /// </summary>
        private void ctr_check_begin_datetime_CheckedChanged(object sender, EventArgs e)
        {
            if (0 < this.m_obj_selected_company.company_id && this.ctr_check_begin_datetime.Checked)
            {
                this.ctr_date_begin.Enabled = true;
            }
            else
            {
                this.ctr_date_begin.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as the begin date, applied to the end date editor.
        /// </summary>
        private void ctr_check_end_datetime_CheckedChanged(object sender, EventArgs e)
        {
            if (0 < this.m_obj_selected_company.company_id && this.ctr_check_end_datetime.Checked)
            {
                this.ctr_date_end.Enabled = true;
            }
            else
            {
                this.ctr_date_end.Enabled = false;
            }
        }

        #endregion

    #region 그리드 필터
        /// <summary>
        /// Applies the search text to the group grid.
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.setGridViewFilter();
        }

        /// <summary>
        /// Enter or Tab applies the filter, like the search button.
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.setGridViewFilter();
            }
        }

        /// <summary>
        /// Only the group grid is filtered, through the grid's find panel text. The settings grid
        /// is not filtered, and an empty text applies an empty find filter.
        /// </summary>
        private void setGridViewFilter()
        {
            string _search_text = this.ctr_tbx_search_text.Text.Trim();

            this.gridView_group.ApplyFindFilter(_search_text);
        }
        #endregion

    #region 이벤트

        /// <summary>
        /// Allows only digit keys and Backspace in the amount editor, so characters such as '-' or
        /// '.' cannot be typed.
        /// </summary>
        private void ctr_tbx_input_numerics_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Cancels spin events, so mouse-wheel and arrow-key spins leave the amount unchanged.
        /// </summary>
        private void ctr_tbx_input_numerics_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

    #endregion
}
}
