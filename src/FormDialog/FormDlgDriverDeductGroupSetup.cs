/*
 * Lets a user pick an agency, manage its driver deduction groups, and edit each group's settings:
 * day, deduct or accrue type, amount, target agency, memo and optional begin and end dates.
 * Picking an agency goes through selectCompany, which fills m_obj_selected_company and calls
 * searchData_group to load that agency's groups from a stored procedure. Focusing a group row
 * loads its settings through searchData_deduct_setting. Focusing a setting row copies its values
 * into the editors, where the insert and update buttons read them back. Every save or delete that
 * returns a positive ResultCode reloads the affected list, and grid display text is formatted in
 * custom-draw and display-text handlers.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverDeductGroupSetup : FormDlgBase
    {
        /// <summary>
        /// The agency whose groups are shown. A company_id of 0 or less means none is selected;
        /// search, group insert, copy and both date checkbox handlers test that. It is created once
        /// and refilled in place by loadFromDB or initObj, never replaced.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();

        /// <summary>
        /// InitializeComponent must run first so the controls exist before the base form data, the
        /// position and the grid columns are set. Data loading waits for the Load event.
        /// </summary>
        public FormDlgDriverDeductGroupSetup(Form _parent)
        {
            InitializeComponent();
            // Registers the parent form and this dialog's type with the FormDlgBase base class
            // before the dialog is positioned over the parent.
            setBaseFormData(_parent, null, DLG_TYPE.DRIVER_DEDUCT_GROUP);

            // 폼 위치 셋팅
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // 폼 초기화
            initView();
        }

        // 닫기
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Closing always reports Cancel; no button in this dialog sets OK.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // 폼 초기화
        public void initView()
        {
            // 차감그룹
            if (null != gridView_group)
            {
                // Applies the shared style using this form's font, then rebuilds the columns from
                // scratch so a repeated initView call does not duplicate them.
                KnDevexpressFunc.gridviewSetCommonStyle(gridView_group, Font);
                gridView_group.OptionsView.ColumnAutoWidth = true;
                KnDevexpressFunc.gridviewColumnClearAll(gridView_group);
                // display_index has no value from the data; gridView_group_CustomDrawCell fills it
                // with the 1-based row number.
                KnDevexpressFunc.gridviewColumnAdd(gridView_group, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Far);
                // Column field names must match the columns of the DataTable bound to the grid,
                // because the grid binds each column by FieldName.
                KnDevexpressFunc.gridviewColumnAdd(gridView_group, "그룹ID", "group_id", 10, false, DevExpress.Utils.HorzAlignment.Default);
                KnDevexpressFunc.gridviewColumnAdd(gridView_group, "그룹명", "group_name", 250, true, DevExpress.Utils.HorzAlignment.Default);
            }

            // 차감그룹 설정
            if (null != gridView_deduct_setting)
            {
                // This grid keeps the default column widths, since ColumnAutoWidth is only
                // switched on for the group grid above.
                KnDevexpressFunc.gridviewSetCommonStyle(gridView_deduct_setting, Font);
                KnDevexpressFunc.gridviewColumnClearAll(gridView_deduct_setting);
                // The blank-captioned display_index column is a row counter drawn in
                // gridView_deduct_setting_CustomDrawCell, like the one in the group grid.
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "", "display_index", 30, true, DevExpress.Utils.HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "셋팅ID", "setting_id", 10, false, DevExpress.Utils.HorzAlignment.Default);
                // deduct_day, deduct_type and deduct_amount hold raw numbers;
                // gridView_deduct_setting_CustomColumnDisplayText turns them into labels such as
                // 매일 or 말일, 차감 or 적립, and money text.
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "적용일", "deduct_day", 52, true, DevExpress.Utils.HorzAlignment.Far);
                // The begin and end date columns show "-" unless the row's is_use flag is 1 and a
                // real date is stored; see gridView_deduct_setting_CustomDrawCell.
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "시작일", "begin_datetime", 72, true, DevExpress.Utils.HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "종료일", "end_datetime", 72, true, DevExpress.Utils.HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "타입", "deduct_type", 50, true, DevExpress.Utils.HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "금액", "deduct_amount", 60, true, DevExpress.Utils.HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "차감경로", "target_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "메모", "memo", 150, true, DevExpress.Utils.HorzAlignment.Default);
            }
        }
        // 폼로드
        private void FormDlgDriverDeductGroup_Load(object sender, EventArgs e)
        {
            // Builds 32 day entries, keys "0" to "31". Key "0" shows 매일, meaning every day, and
            // key 15 shows "15일". The form label says 31 means the last day of the month, which
            // the grid displays as 말일.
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
            // Default selection is key "0". The deduct FocusedRowChanged handler resets to the
            // same key when no setting row is focused.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_day, "0");

            // Type keys match the values the grid display handler decodes: 0 is 차감 (deduct) and 1
            // is 적립 (accrue). Any other stored value displays as "-".
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_type, "0", "차감");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_type, "1", "적립");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_type, "0");

            // The login user's agency is selected last, once the combos are filled, so the setting
            // focused when its groups load shows its own day and type.
            selectCompany(AppCore.Instance.LoginUserCompanyID);
        }

        //대리점 선택 값 변경 이벤트 핸들러
        private void ctr_cbx_company_select_EventHandlerValueChanged(object sender, object args)
        {
            // Reloads the group list for whatever agency is already held in
            // m_obj_selected_company; it does not read the sender or the args.
            searchData_group();
        }

        // 그룹리스트 관련 이벤트 및 메서드 처리
        #region 그룹리스트

        // 회사에 대해 그룹 셋팅 리스트 조회
        private void searchData_group()
        {
            // Resets the target agency picker to id 0, clears the search text and empties the
            // bound group table before the reload. Rows from the previous agency never stay
            // visible, even when the query below fails.
            ctr_cbx_target_company_select.setSelectObject(0);
            ctr_tbx_search_text.Text = "";
            // getGridView_group_DataSource creates and binds an empty table with the group schema
            // when none is bound yet, so Clear always has a table to act on.
            getGridView_group_DataSource().Clear();

            // 선택한 대리점이 없으면 그룹명 초기화
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                // With no agency selected the list stays empty and the group name box is cleared.
                // The method returns before the filter step, but the search text was already
                // emptied above.
                ctr_tbx_group_name.Text = "";
                return;
            }

            string loginKey = AppMain.AppCore.Instance.LoginKey;
            int company_id = m_obj_selected_company.company_id;

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    // Parameter names must match those of ccp_DriverDeductGroup_List. Both are
                    // added before the execute call that sends them.
                    conn.addParameter("login_key", loginKey);
                    conn.addParameter("company_id", company_id);
                    DataTable refTable = conn.execDatatableProcedure("ccp_DriverDeductGroup_List");
                    if (null != refTable)
                    {
                        ObjProcedureResult procReuslt = new ObjProcedureResult();
                        // The result table also carries the procedure's status. An error is only
                        // shown, and the bind skipped, when ResultCode is not RESULT_OK and a
                        // message is present. A non-OK code with an empty message still binds the
                        // returned table.
                        procReuslt.setResult(refTable);
                        if (procReuslt.ResultCode != ObjProcedureResult.RESULT_OK
                         && false == string.IsNullOrEmpty(procReuslt.ResultMessage))
                        {
                            // Returning here leaves the grid empty and skips setGridViewFilter.
                            KnDevexpressFunc.showMessage(procReuslt.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // 차감 그룹리스트 그리드에 표시
                        setGridView_group_DataSource(refTable);
                    }
                }
            }

            // 그리드 필터 셋팅
            setGridViewFilter();
        }

        // 그리드 datasource 리턴
        public DataTable getGridView_group_DataSource()
        {
            // Returns the table already bound to the group grid. Otherwise it builds a new one
            // with ObjDriverDeductGroup's schema and binds it, so later code can add to or clear
            // it directly.
            DataTable dt = gridControl_group.DataSource as DataTable;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    // The schema goes on before binding so the grid sees the group columns even
                    // while the table has no rows.
                    ObjDriverDeductGroup.makeTableSchema(ref dt);
                    gridControl_group.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }

        // 그리드 datasource 셋팅
        public void setGridView_group_DataSource(DataTable dt)
        {
            // Applies ObjDriverDeductGroup's schema to the procedure's result table (passed by
            // ref) and binds it, so the grid columns set in initView find their fields.
            ObjDriverDeductGroup.makeTableSchema(ref dt);
            gridControl_group.SetDataSourceAllowNullAndReadOnly(dt);
        }

        // 리스트 선택 변경
        private void gridView_group_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle, for example when no row is focused or the list is empty, disables
            // the settings panel and unbinds its grid, so settings from another group cannot stay
            // on screen or be edited.
            if (0 <= gridView_group.FocusedRowHandle && null != gridView_group.GetFocusedDataRow())
            {
                ctr_group_deduct_setting.Enabled = true;
                // Only group_id and group_name are read from the focused row: the name fills the
                // name box for editing, and the id selects the settings to load.
                ObjDriverOrderFeeGroup objGroup = new ObjDriverOrderFeeGroup();
                objGroup.setObj(gridView_group.GetFocusedDataRow());
                ctr_tbx_group_name.Text = objGroup.group_name;

                // Loading the settings rebinds the settings grid. Its focused row then drives
                // gridView_deduct_setting_FocusedRowChanged, which fills the setting editors.
                searchData_deduct_setting(objGroup.group_id);
            }            
            else
            {
                ctr_tbx_group_name.Text = "";
                ctr_group_deduct_setting.Enabled = false;
                // Setting DataSource to null makes the next getGridView_deduct_DataSource call
                // create and bind a new empty table.
                gridControl_deduct_setting.DataSource = null;
            }
        }

        #endregion 그룹리스트

        // 그룹설정리스트를 조회
        private void searchData_deduct_setting(long _group_id)
        {
            // Returns without touching the settings grid when no group row is focused, even though
            // a group id was passed in.
            if (0 > gridView_group.FocusedRowHandle)
            {
                return;
            }

            // Clears the current settings first, so a failed or empty query leaves an empty grid
            // rather than the previous group's rows.
            getGridView_deduct_DataSource().Clear();


            string loginKey = AppMain.AppCore.Instance.LoginKey;

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("login_key", loginKey);
                    conn.addParameter("group_id", _group_id);
                    // Same status rule as the group list: the message box and early return happen
                    // only for a non-OK code that has a message.
                    DataTable refTable = conn.execDatatableProcedure("ccp_DriverDeductGroupSetting_List");
                    if (null != refTable)
                    {
                        ObjProcedureResult procReuslt = new ObjProcedureResult();
                        procReuslt.setResult(refTable);
                        if (procReuslt.ResultCode != ObjProcedureResult.RESULT_OK
                         && false == string.IsNullOrEmpty(procReuslt.ResultMessage))
                        {
                            KnDevexpressFunc.showMessage(procReuslt.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // 그룹설정리스트 그리드에 표시
                        setGridView_deduct_DataSource(refTable);
                    }
                }
            }
        }

        // 그리드 datasource 리턴
        public DataTable getGridView_deduct_DataSource()
        {
            // Lazily creates and binds an empty settings table, mirroring
            // getGridView_group_DataSource but with the ObjDriverOrderFeeGroupSetting schema.
            DataTable dt = gridControl_deduct_setting.DataSource as DataTable;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    // The schema must exist before binding so that columns like
                    // is_use_begin_datetime, read by the custom-draw handler, are present even
                    // when the table is empty.
                    ObjDriverOrderFeeGroupSetting.makeTableSchema(ref dt);
                    gridControl_deduct_setting.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }

        // 그리드 datasource 셋팅
        public void setGridView_deduct_DataSource(DataTable dt)
        {
            // Reshapes the procedure's result with the same schema as the empty table above, so
            // the grid columns keep matching whether or not data came back.
            ObjDriverOrderFeeGroupSetting.makeTableSchema(ref dt);
            gridControl_deduct_setting.SetDataSourceAllowNullAndReadOnly(dt);
        }

        // 그룹리스트 - 추가버튼 클릭
        private void ctr_btn_group_insert_Click(object sender, EventArgs e)
        {
            // A group needs an owning agency. When company_id is 0 or less the group is not
            // created.
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("그룹을 생성 할 대리점을 선택 해 주세요.");
                return;
            }

            // The same name box shows the focused group's name, so adding a group means typing a
            // new name over it. A blank or space-only name is refused.
            if ("" == ctr_tbx_group_name.Text.Trim())
            {
                KnDevexpressFunc.showMessage("생성 할 그룹명을 입력 해 주세요.");
                return;
            }

            int company_id = m_obj_selected_company.company_id;
            ObjDriverDeductGroup objDriverDeductGroup = new ObjDriverDeductGroup();
            objDriverDeductGroup.company_id = company_id;
            objDriverDeductGroup.group_name = ctr_tbx_group_name.Text.Trim();
            // An ObjDriverDeductGroup built only from company_id and group_name is saved as a new
            // group. Only a positive ResultCode triggers the reload, and the reload clears the
            // search filter.
            ObjProcedureResult res = objDriverDeductGroup.saveToDB();

            if (0 < res.ResultCode)
            {
                searchData_group();
            }
        }

        // 그룹리스트 - 수정버튼 클릭
        private void ctr_btn_group_update_Click(object sender, EventArgs e)
        {
            // The focused group row is required. Its stored values are kept, and only the name
            // comes from the text box.
            if (0 > gridView_group.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("수정 할 그룹을 선택 해 주세요.");
                return;
            }

            if ("" == ctr_tbx_group_name.Text.Trim())
            {
                KnDevexpressFunc.showMessage("수정 할 그룹명을 입력 해 주세요.");
                return;
            }

            if (null != gridView_group.GetFocusedDataRow())
            {
                ObjDriverDeductGroup objGroup = new ObjDriverDeductGroup();
                objGroup.setObj(gridView_group.GetFocusedDataRow());
                // The trimmed text replaces the name on the object loaded from the row; every
                // other field is written back as it was read.
                objGroup.group_name = ctr_tbx_group_name.Text.Trim();

                ObjProcedureResult res = objGroup.saveToDB();
                if (0 < res.ResultCode)
                {
                    searchData_group();
                }
            }
        }

        // 그룹리스트 - 삭제버튼 클릭
        private void ctr_btn_group_delete_Click(object sender, EventArgs e)
        {
            if (0 > gridView_group.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("삭제 할 그룹을 선택 해 주세요.");
                return;
            }

            if (null != gridView_group.GetFocusedDataRow())
            {
                ObjDriverDeductGroup objGroup = new ObjDriverDeductGroup();
                objGroup.setObj(gridView_group.GetFocusedDataRow());

                // deleteToDB works on the object loaded from the focused row. After a successful
                // delete, the reload empties the settings grid through the focus change on the new
                // list.
                ObjProcedureResult res = objGroup.deleteToDB();
                if (0 < res.ResultCode)
                {
                    searchData_group();
                }
            }
        }

        // 그룹설정리스트 - 설정추가 클릭
        private void ctr_btn_group_setting_insert_Click(object sender, EventArgs e)
        {
            Int64 group_id = 0;
            // A new setting always belongs to the focused group. Without one, the user is warned
            // and nothing is saved.
            if (0 <= gridView_group.FocusedRowHandle && null != gridView_group.GetFocusedDataRow())
            {
                ObjDriverOrderFeeGroup objGroup = new ObjDriverOrderFeeGroup();
                objGroup.setObj(gridView_group.GetFocusedDataRow());
                group_id = objGroup.group_id;
            }
            else
            {
                KnDevexpressFunc.showMessage("설정할 대상 그룹을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            ObjDriverDeductGroupSetting objDriverDeductGroupSetting = new ObjDriverDeductGroupSetting();
            objDriverDeductGroupSetting.group_id = group_id;
            // The combo keys are parsed back to numbers. For example, the entry 말일 has key "31",
            // so deduct_day becomes 31, and 적립 has key "1", so deduct_type becomes 1.
            objDriverDeductGroupSetting.deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deduct_day));
            objDriverDeductGroupSetting.deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deduct_type));
            // The amount text goes through KnUtil.formatInt32FromMoneyFormat. A result of 0 blocks
            // the save below, so an empty box, which displays its NullText "0", cannot be stored.
            objDriverDeductGroupSetting.deduct_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deduct_amount.Text);
            // A target agency is required. An empty picker yields 0, and the check after the
            // amount check rejects that.
            objDriverDeductGroupSetting.target_company_id = ((null != ctr_cbx_target_company_select.UCSelectedObject) ? ctr_cbx_target_company_select.UCSelectedObject.company_id : 0);
            if (0 == objDriverDeductGroupSetting.deduct_amount)
            {
                KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            if (0 == objDriverDeductGroupSetting.target_company_id)
            {
                KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            objDriverDeductGroupSetting.memo = ctr_tbx_memo.Text;
            // The is_use flags and the dates are written together: an unchecked box stores flag 0
            // and DateTime.MinValue, and the grid then shows "-" for that date.
            objDriverDeductGroupSetting.is_use_begin_datetime = ((true == ctr_check_begin_datetime.Checked) ? 1 : 0);
            objDriverDeductGroupSetting.is_use_end_datetime = ((true == ctr_check_end_datetime.Checked) ? 1 : 0);
            objDriverDeductGroupSetting.begin_datetime = ((true == ctr_check_begin_datetime.Checked) ? ctr_date_begin.DateTime : DateTime.MinValue);
            objDriverDeductGroupSetting.end_datetime = ((true == ctr_check_end_datetime.Checked) ? ctr_date_end.DateTime : DateTime.MinValue);

            // On a positive ResultCode only the settings list of the same group is reloaded; the
            // group list and its focus stay as they are.
            ObjProcedureResult res = objDriverDeductGroupSetting.saveToDB();
            if (0 < res.ResultCode)
            {
                searchData_deduct_setting(group_id);
            }
        }

        // 그룹설정리스트 - 설정수정 클릭
        private void ctr_btn_group_setting_update_Click(object sender, EventArgs e)
        {
            // Update starts from the focused setting row, so its setting_id and group_id carry
            // over to the save while the editable fields are overwritten from the form.
            if (0 <= gridView_deduct_setting.FocusedRowHandle && null != gridView_deduct_setting.GetFocusedDataRow())
            {
                ObjDriverDeductGroupSetting objGroupSetting = new ObjDriverDeductGroupSetting();
                objGroupSetting.setObj(gridView_deduct_setting.GetFocusedDataRow());

                // These lines read the same fields with the same rules as insert. Both amount and
                // target must be non-zero before anything is saved.
                objGroupSetting.deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deduct_day));
                objGroupSetting.deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deduct_type));
                objGroupSetting.deduct_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deduct_amount.Text);
                objGroupSetting.target_company_id = ((null != ctr_cbx_target_company_select.UCSelectedObject) ? ctr_cbx_target_company_select.UCSelectedObject.company_id : 0);
                if (0 == objGroupSetting.deduct_amount)
                {
                    KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Warning);
                    return;
                }
                if (0 == objGroupSetting.target_company_id)
                {
                    KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                    return;
                }

                objGroupSetting.memo = ctr_tbx_memo.Text;
                objGroupSetting.is_use_begin_datetime = ((true == ctr_check_begin_datetime.Checked) ? 1 : 0);
                objGroupSetting.is_use_end_datetime = ((true == ctr_check_end_datetime.Checked) ? 1 : 0);
                // When a box is unchecked, DateTime.MinValue replaces any earlier date, so turning
                // a date off also clears it.
                objGroupSetting.begin_datetime = ((true == ctr_check_begin_datetime.Checked) ? ctr_date_begin.DateTime : DateTime.MinValue);
                objGroupSetting.end_datetime = ((true == ctr_check_end_datetime.Checked) ? ctr_date_end.DateTime : DateTime.MinValue);

                ObjProcedureResult res = objGroupSetting.saveToDB();
                if (0 < res.ResultCode)
                {
                    // The reload uses the group_id read from the row, which is the group whose
                    // settings are shown.
                    searchData_deduct_setting(objGroupSetting.group_id);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("수정 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
        }

        // 그룹설정리스트 - 설정삭제 클릭
        private void ctr_btn_group_setting_delete_Click(object sender, EventArgs e)
        {
            // Delete acts only on the focused setting row; with none focused the user is warned.
            if (0 <= gridView_deduct_setting.FocusedRowHandle && null != gridView_deduct_setting.GetFocusedDataRow())
            {
                ObjDriverDeductGroupSetting objGroupSetting = new ObjDriverDeductGroupSetting();
                objGroupSetting.setObj(gridView_deduct_setting.GetFocusedDataRow());

                ObjProcedureResult res = objGroupSetting.deleteToDB();
                if (0 < res.ResultCode)
                {
                    searchData_deduct_setting(objGroupSetting.group_id);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
        }

        //차감 그룹 그리드 뷰 셀 커스텀 처리
        private void gridView_group_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles belong to non-data rows such as headers, which have no row number
            // to draw.
            if (e.RowHandle < 0 || typeof(DevExpress.XtraGrid.Views.Grid.GridView) != sender.GetType())
            {
                return;
            }

            try
            {
                string FieldName = e.Column.FieldName;

                switch (FieldName)
                {
                    case "display_index":
                        {
                            // The row number is 1-based and follows the visible order: handle 0
                            // shows "1", handle 4 shows "5".
                            e.DisplayText = (e.RowHandle + 1).ToString();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are written to the log and not shown, so one bad cell does not
                // interrupt painting of the grid.
                KnLog.writeLog(ex.Message);
            }
        }


        //차감 그룹 설정 그리드 뷰 셀 커스텀 처리
        private void gridView_deduct_setting_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || typeof(DevExpress.XtraGrid.Views.Grid.GridView) != sender.GetType())
            {
                return;
            }

            try
            {
                string FieldName = e.Column.FieldName;

                switch (FieldName)
                {
                    case "display_index":
                        {
                            e.DisplayText = (e.RowHandle + 1).ToString();
                        }
                        break;
                    case "target_company_name":
                        {
                            // The name cell is overridden only when target_company_id is 0; other
                            // rows keep the name the procedure returned.
                            if (null != gridView_deduct_setting.GetDataRow(e.RowHandle))
                            {
                                ObjDriverDeductGroupSetting objGroupSetting = new ObjDriverDeductGroupSetting();
                                objGroupSetting.setObj(gridView_deduct_setting.GetDataRow(e.RowHandle));
                                if (0 == objGroupSetting.target_company_id)
                                {
                                    e.DisplayText = "선택 없음";
                                }
                            }
                        }
                        break;
                    case "begin_datetime":
                        {
                            string strValue = "-";
                            // The date shows only when is_use_begin_datetime parses to 1, the cell
                            // has a value, and that value is not DateTime.MinValue. For example,
                            // flag 1 with a date gives text like "2024-03-01" in yyyy-MM-dd form,
                            // while flag 0 gives "-".
                            object objUseBegin = gridView_deduct_setting.GetRowCellValue(e.RowHandle, "is_use_begin_datetime");
                            if (null != objUseBegin)
                            {
                                int UseBegin = KnUtil.parseInt32(objUseBegin.ToString());
                                if (1 == UseBegin && null != e.CellValue)
                                {

                                    DateTime val = (DateTime)e.CellValue;
                                    if (DateTime.MinValue != val)
                                    {
                                        strValue = val.ToString("yyyy-MM-dd");
                                    }
                                }
                            }
                            e.DisplayText = strValue;
                        }
                        break;
                    case "end_datetime":
                        {
                            string strValue = "-";
                            // Same rule as the begin date, using is_use_end_datetime.
                            object objUseEnd = gridView_deduct_setting.GetRowCellValue(e.RowHandle, "is_use_end_datetime");
                            if (null != objUseEnd)
                            {
                                int UseBegin = KnUtil.parseInt32(objUseEnd.ToString());
                                if (1 == UseBegin && null != e.CellValue)
                                {

                                    DateTime val = (DateTime)e.CellValue;
                                    if (DateTime.MinValue != val)
                                    {
                                        strValue = val.ToString("yyyy-MM-dd");
                                    }
                                }
                            }
                            e.DisplayText = strValue;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_deduct_setting_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (0 > gridView_deduct_setting.FocusedRowHandle && typeof(DevExpress.XtraGrid.Views.Grid.GridView) != sender.GetType())
            {
                return;
            }

            try
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    // Turns stored day numbers into labels: 0 shows 매일, 31 shows 말일, and 15 shows
                    // "15일". A null value shows "-".
                    case "deduct_day":
                        {
                            if (null != e.Value)
                            {
                                int deduct_day = KnUtil.parseInt32(e.Value.ToString());
                                if (deduct_day == 0)
                                {
                                    e.DisplayText = "매일";
                                    // Each break inside these if branches leaves the outer switch,
                                    // so no later case runs.
                                    break;
                                }
                                else if (31 == deduct_day)
                                {
                                    e.DisplayText = "말일";
                                    break;
                                }
                                else
                                {
                                    e.DisplayText = string.Format("{0}일", deduct_day);
                                    break;
                                }
                            }
                            else
                            {
                                e.DisplayText = "-";
                            }
                        }
                        break;
                    case "deduct_type":
                        {
                            if (null != e.Value)
                            {
                                int deduct_type = KnUtil.parseInt32(e.Value.ToString());
                                // Only 0 and 1 have labels, matching the two keys in the type
                                // combo; any other number shows "-".
                                switch (deduct_type)
                                {
                                    case 0:
                                        e.DisplayText = "차감";
                                        break;
                                    case 1:
                                        e.DisplayText = "적립";
                                        break;
                                    default:
                                        e.DisplayText = "-";
                                        break;
                                }
                            }
                            else
                            {
                                e.DisplayText = "-";
                            }
                        }
                        break;
                    case "deduct_amount":
                        {
                            if (null != e.Value)
                            {
                                // The stored amount is parsed to an int and rendered with
                                // KnUtil.formatMoney. A null value shows "0".
                                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                            }
                            else
                            {
                                e.DisplayText = "0";
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        // 그룹설정리스트 - 선택 변경시 설정항목에 변경해서 보여준다.(변경불가)
        private void gridView_deduct_setting_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Copies the focused setting into the editors so the user can change it and press
            // update. Insert also reads these editors, so they act as the template for a new
            // setting.
            if (0 <= gridView_deduct_setting.FocusedRowHandle && null != gridView_deduct_setting.GetFocusedDataRow())
            {
                ObjDriverDeductGroupSetting objSetting = new ObjDriverDeductGroupSetting();
                objSetting.setObj(gridView_deduct_setting.GetFocusedDataRow());

                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_day, objSetting.deduct_day.ToString());
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_type, objSetting.deduct_type.ToString());
                ctr_tbx_deduct_amount.EditValue = objSetting.deduct_amount;
                // Selects the row's target agency in the picker; the insert and update checks
                // reject id 0.
                ctr_cbx_target_company_select.setSelectObject(objSetting.target_company_id);
                ctr_tbx_memo.EditValue = objSetting.memo;
                // Changing Checked fires the CheckedChanged handlers, which enable the date
                // editors only while an agency is selected.
                ctr_check_begin_datetime.Checked = (objSetting.is_use_begin_datetime > 0) ? true : false;
                ctr_check_end_datetime.Checked = (objSetting.is_use_end_datetime > 0) ? true : false;
                // When a date is not in use, the editor shows the current local time so that
                // ticking the box starts from today rather than from a stored MinValue.
                ctr_date_begin.DateTime = (objSetting.is_use_begin_datetime > 0) ? objSetting.begin_datetime : AppCore.Instance.LocalDateTime;
                ctr_date_end.DateTime = (objSetting.is_use_end_datetime > 0) ? objSetting.end_datetime : AppCore.Instance.LocalDateTime;
            }
            else
            {
                // With no setting focused, every editor goes back to its default: every day,
                // deduct, amount 0, no target, empty memo, both dates off.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_day, "0");
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_type, "0");
                ctr_tbx_deduct_amount.EditValue = 0;
                ctr_cbx_target_company_select.setSelectObject(0);
                ctr_tbx_memo.EditValue = "";
                ctr_check_begin_datetime.Checked = false;
                ctr_check_end_datetime.Checked = false;
                ctr_date_begin.DateTime = AppCore.Instance.LocalDateTime;
                ctr_date_end.DateTime = AppCore.Instance.LocalDateTime;
            }
        }


        // 회사 선택 버튼
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Plus button opens the agency search; the Delete button clears the selection
            // through selectCompany(0).
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus: // 회사찾기
                    {
                        searchCompany();
                    }
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:   // 회사선택취소
                    {
                        selectCompany(0);
                    }
                    break;
            }
        }

        // 텍스트박스에서 이벤트 처리
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab in the agency box opens the search popup, filtered by the typed text.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode) // 엔터 및 탭키
            {
                searchCompany();
            }
        }

        // 회사 검색
        private void searchCompany()
        {
            // The typed text becomes the popup's filter. The box itself is only changed once
            // selectCompany runs.
            string search_text = ctr_tbx_company_select.Text.Trim();

            // 회사 목록 팝업
            FormPopupCompanySelect fcs = new FormPopupCompanySelect(this, 1, 0, 0);
            // The popup is placed at the agency box's Location converted to screen coordinates by
            // this form.
            Point point = PointToScreen(ctr_tbx_company_select.Location);
            fcs.Location = point;
            fcs.setFilterInfo(search_text);
            // Only OK with a selected company whose id is positive changes the agency; cancelling
            // keeps the current one.
            if (DialogResult.OK == fcs.ShowDialog()) // 팝업 회사 선택
            {
                if (null != fcs.SelectedCompany && 0 < fcs.SelectedCompany.company_id)
                {
                    selectCompany(fcs.SelectedCompany.company_id);
                }
            }
        }

        // 지정된 회사의 정보를 읽어들여 알맞은 값을 설정한다.
        private void selectCompany(int _company_id)
        {
            // An id of 0 or less resets the agency and every dependent control: the settings panel
            // is disabled, its grid unbound and both date boxes unticked. searchData_group below
            // then clears the group list.
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
                ctr_tbx_group_name.Text = "";
                ctr_group_deduct_setting.Enabled = false;
                gridControl_deduct_setting.DataSource = null;
                ctr_check_begin_datetime.Checked = false;
                ctr_check_end_datetime.Checked = false;
                ctr_date_begin.DateTime = AppCore.Instance.LocalDateTime;
                ctr_date_end.DateTime = AppCore.Instance.LocalDateTime;
            }
            else
            {
                // Loads the agency into the shared object in place and shows it as name[number],
                // for example a name with number 12 shows as "name[12]".
                m_obj_selected_company.loadFromDB(_company_id);
                ctr_tbx_company_select.Text = m_obj_selected_company.company_name + "[" + m_obj_selected_company.company_num + "]";
            }

            // Runs in both branches, so any agency change, including a clear, reloads the group
            // list.
            searchData_group();
        }

        // 시작날짜 사용여부
        private void ctr_check_begin_datetime_CheckedChanged(object sender, EventArgs e)
        {
            // The begin date editor is enabled only while an agency is selected and the box is
            // ticked.
            if (0 < m_obj_selected_company.company_id && true == ctr_check_begin_datetime.Checked)
            {
                ctr_date_begin.Enabled = true;
            }
            else
            {
                ctr_date_begin.Enabled = false;
            }
        }
        // 종료날짜 사용여부
        private void ctr_check_end_datetime_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the end date editor.
            if (0 < m_obj_selected_company.company_id && true == ctr_check_end_datetime.Checked)
            {
                ctr_date_end.Enabled = true;
            }
            else
            {
                ctr_date_end.Enabled = false;
            }
        }

        // 다른 대리점의 차감그룹 설정 가져오기
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            // A destination agency must be selected first, because the copy targets
            // m_obj_selected_company.
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            // 가져오기 대상 대리점 선택하기
            FormPopupCompanySelect fcs = new FormPopupCompanySelect(this, 1, 0, 0);
            Point point = PointToScreen(ctr_btn_copy_from_other.Location);
            fcs.Location = point;
            if (DialogResult.OK == fcs.ShowDialog()) // 팝업 회사 선택
            {
                if (null != fcs.SelectedCompany && 0 < fcs.SelectedCompany.company_id)
                {
                    // The confirmation names both agencies and warns that the destination agency's
                    // existing groups are deleted. Only Yes runs the procedure.
                    string message = string.Format("[{0}] 대리점의 그룹 설정을 [{1}] 대리점으로 복사 하시겠습니까?\n※ [{1}] 대리점의 기존 그룹은 삭제 됩니다.", fcs.SelectedCompany.company_name, m_obj_selected_company.company_name);
                    if (DialogResult.Yes == KnDevexpressFunc.showMessage(message, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        ObjProcedureResult res = new ObjProcedureResult();
                        try
                        {
                            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                            {
                                if (conn.openDB())
                                {
                                    // from_company_id is the agency picked in the popup, and
                                    // to_company_id is the one currently shown, which receives the
                                    // copied groups.
                                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                                    conn.addParameter("from_company_id", fcs.SelectedCompany.company_id);
                                    conn.addParameter("to_company_id", m_obj_selected_company.company_id);
                                    DataTable tbRef = conn.execDatatableProcedure("ccp_DriverDeductGroup_CopyOtherCompany");

                                    // The procedure's status is stored in res.
                                    res.setResult(tbRef);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed copy is reported through AppCore.detectException instead of
                            // ending the dialog.
                            AppCore.detectException(ex.Message, false, false);
                        }
                    }
                }

                // Runs whenever the popup returned OK, whether the user answered Yes or No, so the
                // group list is reloaded in both cases.
                searchData_group();
            }
        }

        // 그리드 아이템 검색
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // Reapplies the find filter to the group list using the current search text.
            setGridViewFilter();
        }

        // 검색 텍스트박스
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab applies the filter, the same as the search button.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode) // 엔터 및 탭키
            {
                setGridViewFilter();
            }
        }

        // 그리드 뷰 검색
        /* 자세한 설명은 아래 API 를 참조 해 본다.
            https://docs.devexpress.com/WindowsForms/DevExpress.XtraGrid.Views.Base.ColumnView.ApplyFindFilter(System.String)
            https://docs.devexpress.com/WindowsForms/DevExpress.XtraGrid.Views.Grid.GridView._members#ApplyFindFilter
        */
        private void setGridViewFilter()
        {
            // Trimmed text goes to ApplyFindFilter on the group grid only. Blank text removes the
            // filter, which is how searchData_group resets it after clearing the box.
            string strSearchText = ctr_tbx_search_text.Text.Trim();
            gridView_group.ApplyFindFilter(strSearchText);
        }

        // 숫자 체크 컨트롤
        private void ctr_tbx_input_numerics_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and Backspace through as typed keys; any other character is marked
            // handled and dropped.
            if ((!Char.IsDigit(e.KeyChar)) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }
        // 숫자 체크 컨트롤
        private void ctr_tbx_input_numerics_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking spin events as handled stops the amount editor from changing its value
            // through its spin behavior.
            e.Handled = true;	//숫자 스핀버튼태그 컨트롤 생성안함(화살표 버튼)
        }
    }
}
