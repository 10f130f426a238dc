/*
 * Lets a user list, add, edit, delete and export per-company deduction settings for one selected
 * company: a grid shows the stored settings and an input panel above it builds one setting. Input
 * flows from the controls into the shared m_obj_company_deduct_private_setting object through
 * setDlgObjectData, is checked by isVailDataToSave, and is then saved or deleted through the
 * object's own database calls, after which searchSettingData reloads the grid and clears the
 * panel. A single row click runs the reverse path, loading the row into the same shared object and
 * from there into the controls with setDlgControlData. The grid renderers and the Excel export
 * both turn stored codes into display labels. The lease sub-panel is shown only for one category
 * choice.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.UserControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormSub
{
    /// <summary>
    /// 대리점 개인별 공제설정 :: Job40
    /// (2023-02-22)
    /// </summary>
    public class FormSubCompanyCashDeductPrivateSetting : FormSubBase
    {
        /// <summary>
        /// 적용 조건 데이터
        /// </summary>
        private ObjCompanyDeductPrivateSetting m_obj_company_deduct_private_setting = new ObjCompanyDeductPrivateSetting();

        /// <summary>
        /// 선택 된 대리점
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();

        /// <summary>
        /// The controls must be built first, because initMenuPanel fills their combo boxes and
        /// toggles their buttons; initView then defines the grid columns that the renderers below
        /// rely on.
        /// </summary>
        public FormSubCompanyCashDeductPrivateSetting()
        {
            this.InitializeComponent();
            this.initMenuPanel();

            this.initView();
        }

        /// <summary>
        /// 화면의 메뉴 초기화
        /// </summary>
        public void initMenuPanel()
        {
            // Fills the day combo with keys 0 through 31, and key 0 gets its own label. The grid
            // and the export show key 31 as the last day of the month, which matches the hint
            // label placed next to this combo.
            for (int i = 0; i <= 31; i++)
            {
                if (0 == i)
                    Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_day, i.ToString(), "매일");
                else
                    Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_day, i.ToString(), string.Format("{0}일", i));
            }
            // A new form starts on key 0, the first entry.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_deduct_day, "0", true);

            // The type keys 0 and 1 are fixed here; gridView_CustomColumnDisplayText and the
            // export map the same two keys back to the same labels, so a new type must be added in
            // all three places.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_deduct_type, "0", "차감");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_deduct_type, "1", "적립");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_deduct_type, "0", true);

            var TongjangDepositType = new ObjCommonCode();
            // Loads the category list from the common-code table into ctr_cbx_deduct_category,
            // including a placeholder entry that the loop below skips by its display text.
            TongjangDepositType.loadFromDB("TONGJANG_DEPOSIT_TYPE", "선택", "-1", "차감유형", ObjCommonCode.VIEW_FLAG.COMPANY, ref this.ctr_cbx_deduct_category);
            // Rewrites each loaded item's display text in place. The grid renderer and the export
            // later read their category labels from these same items, so all three show the
            // shortened text.
            foreach (Lanlabex.Utility.KnDevexpressFunc.KnDevExpressComboItem Tongjangdeposit in ctr_cbx_deduct_category.Properties.Items)
            {
                if (Tongjangdeposit.m_value == "선택")
                    continue;
                // The pattern captures one or two word tokens inside parentheses, with optional
                // spaces; for a text like 'X (ab cd)' the match is '(ab cd)'.
                System.Text.RegularExpressions.Regex PatternTongjangdeposit = new System.Text.RegularExpressions.Regex(@"\((\s*\w+\s*\w*)\)");
                System.Text.RegularExpressions.MatchCollection MatchTongjangdeposit = PatternTongjangdeposit.Matches(Tongjangdeposit.m_value);
                // Keeps only the first match and strips its parentheses, so '(ab cd)' becomes 'ab
                // cd'.
                Tongjangdeposit.m_value = MatchTongjangdeposit[0].Value.Replace("(", "").Replace(")", "");
            }
            var LeaseCategory = new ObjCommonCode();
            // Each lease list gets a placeholder with key 0; setDeductMemo treats key 0 as no
            // choice and objectClear resets every lease combo to it.
            LeaseCategory.loadFromDB("LEASE_CATEGORY", "선택", "0", ObjCommonCode.VIEW_FLAG.COMPANY, ref this.ctr_cbx_lease_category);

            var LeaseCompany = new ObjCommonCode();
            LeaseCompany.loadFromDB("LEASE_COMPANY", "선택", "0", ObjCommonCode.VIEW_FLAG.COMPANY, ref this.ctr_cbx_lease_company);

            var LeaseInsurance = new ObjCommonCode();
            LeaseInsurance.loadFromDB("LEASE_INSURANCE", "선택", "0", ObjCommonCode.VIEW_FLAG.COMPANY, ref this.ctr_cbx_lease_insurance);

            var LeaseModel = new ObjCommonCode();
            LeaseModel.loadFromDB("LEASE_MODEL", "선택", "0", ObjCommonCode.VIEW_FLAG.COMPANY, ref this.ctr_cbx_lease_model);

            var LeaseAge = new ObjCommonCode();
            LeaseAge.loadFromDB("LEASE_AGE", "선택", "0", ObjCommonCode.VIEW_FLAG.COMPANY, ref this.ctr_cbx_lease_age);

            // Stays hidden until the category item at index 1 is chosen; see
            // ctr_cbx_deduct_category_SelectedIndexChanged and setDlgControlData.
            this.ctr_panel_lease_info.Visible = false;

            // Without the setup authority the user can still browse rows and export, but the add,
            // edit and delete buttons are disabled.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_DEDUCT_PRIVATE_SETUP))
            {
                this.ctr_btn_setting_insert.Enabled = false;
                this.ctr_btn_setting_update.Enabled = false;
                this.ctr_btn_setting_delete.Enabled = false;
            }
        }

        /// <summary>
        /// 설정 데이터 그리드 초기화
        /// </summary>
        public void initView()
        {
            // Columns are cleared and then added in the order below, which is the order they
            // appear in the grid.
            if (null != this.gridView)
            {
                Lanlabex.Utility.KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
                // display_index has no stored value to show; gridView_CustomDrawCell and the
                // export replace it with the 1-based row number.
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(
                    this.gridView, "", "display_index", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(
                    this.gridView, "셋팅ID", "setting_id", 10, false, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                // deduct_category holds a numeric key that gridView_CustomColumnDisplayText turns
                // into the matching category combo text.
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(
                    this.gridView, "유형", "deduct_category", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(
                    this.gridView, "적용일", "deduct_day", 52, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                // begin_datetime shows '-' unless the row's is_use_begin_datetime flag is 1; see
                // gridView_CustomDrawCell.
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(
                    this.gridView, "시작일", "begin_datetime", 72, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                // end_datetime shows a date when either the fixed end flag or the day-count flag
                // is 1, because both end modes store their result in this field.
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(
                    this.gridView, "종료일", "end_datetime", 72, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(
                    this.gridView, "타입", "deduct_type", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(
                    this.gridView, "금액", "deduct_amount", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                // target_company_name is replaced by a fixed label when the row's
                // target_company_id parses to 0.
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(
                    this.gridView, "차감경로", "target_company_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(
                    this.gridView, "메모", "memo", 150, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                // edit_user_login_id and edit_datetime are computed at draw time: each shows the
                // update value when present and falls back to the registration value.
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(
                    this.gridView, "변경자", "edit_user_login_id", 80, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(
                    this.gridView, "변경일", "edit_datetime", 80, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            }
        }

        /// <summary>
        /// 그리드뷰 데이터테이블 리턴(null값 허용, 수정가능)
        /// </summary>
        /// <returns></returns>
        public DataTable getGridView_DataSource()
        {
            // Reuses the table already bound to the grid. Only when nothing is bound is an empty
            // table built with the setting schema and bound, so callers such as searchSettingData
            // can clear the result without a null check.
            var dt = (DataTable)this.gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjCompanyDeductPrivateSetting.makeTableSchema(ref dt);
                    this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// 그리드뷰 데이터테이블 설정
        /// </summary>
        /// <param name="_dt"></param>
        public void setGridView_DataSource(DataTable _dt)
        {
            // Runs the same setting schema step that getGridView_DataSource uses for its empty
            // table, so both kinds of bound table go through one schema before binding.
            ObjCompanyDeductPrivateSetting.makeTableSchema(ref _dt);
            this.gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        /// <summary>
        /// 대리점 선택
        /// </summary>
        /// <param name="_company_id">대리점ID</param>
        public void selectCompany(int _company_id)
        {
            // Resets the date inputs before loading so a previous company's choices do not carry
            // over; both dates default to one day after local time, which passes the future-start
            // rule in isVailDataToSave.
            this.ctr_check_begin_datetime.Checked = false;
            this.ctr_check_end_datetime.Checked = false;
            this.ctr_check_input_end_date.Checked = false;
            this.ctr_date_begin.DateTime = AppCore.Instance.LocalDateTime.AddDays(1);
            this.ctr_date_end.DateTime = AppCore.Instance.LocalDateTime.AddDays(1);
            this.ctr_tbx_input_end_date.EditValue = "0";

            // Zero or a negative id clears the selected company and unbinds the grid, and the
            // later call to getGridView_DataSource in searchSettingData then binds a fresh empty
            // table; any positive id reloads the company from the database.
            if (0 >= _company_id)
            {
                this.m_obj_selected_company.initObj();
                this.gridControl.DataSource = null;
            }
            else
            {
                this.m_obj_selected_company.loadFromDB(_company_id);
            }

            // Shows name and number, e.g. 'Name ( 1234 )'; for an id of 0 it shows whatever
            // initObj left in those two fields.
            this.ctr_lbl_company_info.Text = string.Format("{0} ( {1} )",
                this.m_obj_selected_company.company_name,
                this.m_obj_selected_company.company_num);

            // The id is passed on rather than the loaded company, so the list query runs for the
            // requested id.
            this.searchSettingData(_company_id);
        }

        /// <summary>
        /// 대리점 차감 설정 정보 조회
        /// </summary>
        /// <param name="_company_id">대리점ID</param>
        private void searchSettingData(int _company_id)
        {
            // The grid is emptied first, so an early return below leaves an empty list rather than
            // another company's rows.
            this.getGridView_DataSource().Clear();
            if (0 >= _company_id)
                return;

            DataTable dt = null;
            // The using block disposes the connection whether or not opening it succeeds.
            using (var conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    // The list procedure takes the session login key and the company id.
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", _company_id);

                    // The returned table also carries the procedure's status, which
                    // ObjProcedureResult reads before the same table is bound to the grid.
                    dt = conn.execDatatableProcedure("ccp_CompanyDeductPrivateSetting_List2");

                    if (dt != null)
                    {
                        var Result = new ObjProcedureResult(0, 0, "");
                        Result.setResult(dt);
                        // A failing status with a message shows it and returns without binding and
                        // without clearing the inputs; a failing status with an empty message
                        // falls through and the table is bound.
                        if (Result.ResultCode != ObjProcedureResult.RESULT_OK)
                        {
                            if (!string.IsNullOrEmpty(Result.ResultMessage))
                            {
                                Lanlabex.Utility.KnDevexpressFunc.showMessage(Result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        this.setGridView_DataSource(dt);
                    }
                }
            }
            // Reached after a bound result, a null table or a connection that did not open; each
            // of these resets the input panel.
            this.objectClear();
        }

        /// <summary>
        /// 그리드뷰 색상/값 변경 - 커스텀 그리기 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomDrawCell(
            object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so they keep their default drawing.
            if (0 > e.RowHandle)
                return;

            // The check compares exact types, so only a plain GridView sender is handled.
            if (typeof(GridView) != sender.GetType())
                return;

            try
            {
                // Only the columns listed here get new text; every other column keeps its default.
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        // Row handles start at 0, so handle 0 shows '1'.
                        e.DisplayText = (e.RowHandle + 1).ToString();
                        break;
                    case "target_company_name":
                        // A target_company_id that parses to 0 means no target, so the stored name
                        // is replaced by a fixed label.
                        if (null != this.gridView.GetDataRow(e.RowHandle) &&
                            0 == Lanlabex.Utility.KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "target_company_id").ToString()))
                        {
                            e.DisplayText = "선택 없음";
                        }
                        break;
                    case "begin_datetime":
                        {
                            // Starts at '-' and shows a date only when the flag is 1 and the cell
                            // holds a date other than DateTime.MinValue; e.g. flag 1 with a stored
                            // date shows it as yyyy-MM-dd, while flag 0 shows '-'.
                            string view_value = "-";
                            object objIsUseBeginDateTime = this.gridView.GetRowCellValue(e.RowHandle, "is_use_begin_datetime");
                            if (null != objIsUseBeginDateTime)
                            {
                                int is_use_begin_datetime = Lanlabex.Utility.KnUtil.parseInt32(objIsUseBeginDateTime.ToString());
                                if (1 == is_use_begin_datetime && null != e.CellValue)
                                {
                                    var save_value = (System.DateTime)e.CellValue;
                                    if (save_value != DateTime.MinValue)
                                        view_value = save_value.ToString("yyyy-MM-dd");
                                }
                            }
                            e.DisplayText = view_value;
                        }
                        break;
                    case "end_datetime":
                        {
                            string view_value = "-";
                            object objIsUseEndDateTime = this.gridView.GetRowCellValue(e.RowHandle, "is_use_end_datetime");
                            object objIsUseEndDate = this.gridView.GetRowCellValue(e.RowHandle, "is_use_end_date");
                            // Either end mode enables the date, since setDlgObjectData writes both
                            // the fixed end date and the day-count result into end_datetime.
                            if (null != objIsUseEndDateTime || null != objIsUseEndDate)
                            {
                                int is_use_end_datetime = Lanlabex.Utility.KnUtil.parseInt32(objIsUseEndDateTime.ToString());
                                int is_use_end_date = Lanlabex.Utility.KnUtil.parseInt32(objIsUseEndDate.ToString());
                                if (1 == is_use_end_datetime || 1 == is_use_end_date)
                                {
                                    if (null != e.CellValue)
                                    {
                                        var save_value = (System.DateTime)e.CellValue;
                                        if (save_value != DateTime.MinValue)
                                            view_value = save_value.ToString("yyyy-MM-dd");
                                    }
                                }
                            }
                            e.DisplayText = view_value;
                        }
                        break;
                    case "edit_user_login_id":
                        // Prefers the last updater's login id and falls back to the registering
                        // user when the updater id is empty.
                        if (!string.IsNullOrEmpty(this.gridView.GetRowCellValue(e.RowHandle, "upd_user_login_id").ToString()))
                            e.DisplayText = this.gridView.GetRowCellValue(e.RowHandle, "upd_user_login_id").ToString();
                        else
                            e.DisplayText = this.gridView.GetRowCellValue(e.RowHandle, "reg_user_login_id").ToString();
                        break;
                    case "edit_datetime":
                        // The same fallback for the time: the update time is used unless it parses
                        // to DateTime.MinValue, otherwise the registration time, both formatted
                        // with seconds.
                        if (Lanlabex.Utility.KnUtil.parseDateTime(this.gridView.GetRowCellValue(e.RowHandle, "upd_datetime").ToString()) != DateTime.MinValue)
                            e.DisplayText = Lanlabex.Utility.KnUtil.parseDateTime(this.gridView.GetRowCellValue(e.RowHandle, "upd_datetime").ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        else
                            e.DisplayText = Lanlabex.Utility.KnUtil.parseDateTime(this.gridView.GetRowCellValue(e.RowHandle, "reg_datetime").ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Drawing errors are only logged, so one cell's failure does not stop the rest of
                // the grid from painting.
                Lanlabex.Utility.KnLog.writeLog(Ex.Message);
            }
        }

        /// <summary>
        /// Maps stored codes to display text while leaving the raw values in the table;
        /// ExportToExcel repeats these same mappings for its cells, so a change here needs the same
        /// change there.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle && typeof(GridView) != sender.GetType())
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "deduct_category":
                        if (e.Value != null)
                        {
                            // Keys of 0 or below show '-'; other keys are looked up in the
                            // category combo, whose texts were shortened in initMenuPanel.
                            var iDeductCategory = Lanlabex.Utility.KnUtil.parseInt32(e.Value.ToString());
                            if (0 >= iDeductCategory)
                                e.DisplayText = "-";
                            else
                                e.DisplayText = Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectByValue(this.ctr_cbx_deduct_category, iDeductCategory);
                        }
                        else
                            e.DisplayText = "-";
                        break;
                    case "deduct_day":
                        if (e.Value != null)
                        {
                            var iDeductDay = Lanlabex.Utility.KnUtil.parseInt32(e.Value.ToString());
                            // Keys 0 and 31 get special labels and keys 1 to 30 show the number
                            // with a day suffix, e.g. 15 becomes '15일'.
                            if (0 == iDeductDay)
                                e.DisplayText = "매일";
                            else if (31 == iDeductDay)
                                e.DisplayText = "말일";
                            else
                                e.DisplayText = string.Format("{0}일", iDeductDay);
                        }
                        else
                            e.DisplayText = "-";
                        break;
                    case "deduct_type":
                        if (e.Value != null)
                        {
                            var iDeductType = Lanlabex.Utility.KnUtil.parseInt32(e.Value.ToString());
                            // Only keys 0 and 1 are known types; any other value shows '-'.
                            if (0 == iDeductType)
                                e.DisplayText = "차감";
                            else if (1 == iDeductType)
                                e.DisplayText = "적립";
                            else
                                e.DisplayText = "-";
                        }
                        else
                            e.DisplayText = "-";
                        break;
                    case "deduct_amount":
                        // Amounts are parsed as 32-bit integers and shown in money format; a null
                        // value shows '0'.
                        if (e.Value != null)
                            e.DisplayText = Lanlabex.Utility.KnUtil.formatMoney(Lanlabex.Utility.KnUtil.parseInt32(e.Value.ToString()));
                        else
                            e.DisplayText = "0";
                        break;
                }
            }
            catch (Exception Ex)
            {
                Lanlabex.Utility.KnLog.writeLog(Ex.Message);
            }
        }

        /// <summary>
        /// 설정 항목 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_setting_insert_Click(object sender, EventArgs e)
        {
            // Passing null starts a new setting: setting_id becomes 0 and the company id comes
            // from the selected company, while the remaining fields are read from the controls.
            this.setDlgObjectData(null);
            // Validation reads the values just copied from the controls, so it has to run after
            // setDlgObjectData.
            if (!this.isVailDataToSave(null))
                return;

            if (Lanlabex.Utility.KnDevexpressFunc.showMessage(
                "내용 추가 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // objectSave reloads the list only when the save returns a positive result code.
                this.objectSave();
            }
        }

        /// <summary>
        /// 설정 항목 수정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_setting_update_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a data row has focus.
            if (0 > this.gridView.FocusedRowHandle)
                return;

            // The focused row supplies the id and stored values and the controls then overwrite
            // the editable fields; the same row goes to validation so an unchanged start date is
            // allowed.
            this.setDlgObjectData(this.gridView.GetFocusedDataRow());
            if (!this.isVailDataToSave(this.gridView.GetFocusedDataRow()))
                return;

            if (Lanlabex.Utility.KnDevexpressFunc.showMessage(
                "내용 수정 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.objectSave();
            }
        }

        /// <summary>
        /// 설정 항목 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_setting_delete_Click(object sender, EventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle)
                return;

            // The user has to confirm before anything is deleted.
            if (DialogResult.Yes != Lanlabex.Utility.KnDevexpressFunc.showMessage(
                "내용 삭제 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            if (0 <= this.gridView.FocusedRowHandle &&
                null != this.gridView.GetFocusedDataRow())
            {
                // A separate object is filled from the focused row, so the shared setting object
                // and the inputs are not touched by the delete.
                var delObj = new ObjCompanyDeductPrivateSetting();
                delObj.setObj(this.gridView.GetFocusedDataRow());
                var Result = delObj.deleteToDB();

                // Reloads with the deleted row's company id; a result code of 0 or below leaves
                // the grid as it was.
                if (0 < Result.ResultCode)
                {
                    this.searchSettingData(delObj.company_id);
                }
            }
            else
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Only for category key 71 does this replace the memo text, joining the chosen lease texts
        /// and the two flag labels with '|' and skipping empty parts. E.g. a category text A, a
        /// company text B, nothing else chosen and the deposit flag on give 'A|B|리스보증금'. For any
        /// other category the memo is left as typed.
        /// </summary>
        private void setDeductMemo(int _deduct_category, ref TextEdit _memo)
        {
            if (_deduct_category == 71)
            {
                // A combo whose key parses to 0 is on its placeholder and adds nothing to the
                // memo.
                var category = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_lease_category)) != 0 ? Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemValue(this.ctr_cbx_lease_category) : "";
                var company = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_lease_company)) != 0 ? Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemValue(this.ctr_cbx_lease_company) : "";
                var model = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_lease_model)) != 0 ? Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemValue(this.ctr_cbx_lease_model) : "";
                var insurance = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_lease_insurance)) != 0 ? Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemValue(this.ctr_cbx_lease_insurance) : "";
                var age = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_lease_age)) != 0 ? Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemValue(this.ctr_cbx_lease_age) : "";
                var platenumber = this.ctr_tbx_lease_plate_number.Text != "" ? this.ctr_tbx_lease_plate_number.Text : "";
                var leasememo = this.ctr_tbx_lease_memo.Text != "" ? this.ctr_tbx_lease_memo.Text : "";
                var deposit = this.ctr_check_lease_deposit_flag.Checked ? "리스보증금" : "";
                var acceptance = this.ctr_check_lease_acceptance_flag.Checked ? "리스인수금" : "";
                // Parts are joined in this order: category, company, insurance, model, age, plate
                // number, lease memo, then the deposit and acceptance labels.
                var result = string.Join("|", new string[] { category, company, insurance, model, age, platenumber, leasememo, deposit, acceptance }.Where(s => !string.IsNullOrEmpty(s)));
                // Overwrites whatever was typed in the memo box; setDlgObjectData then copies this
                // text into the setting object.
                _memo.Text = result;
            }
        }

        /// <summary>
        /// 다이얼로그창에 데이터 매핑
        /// </summary>
        private void setDlgControlData()
        {
            // Selects each combo by the stored key, the reverse of setDlgObjectData; it runs after
            // a row click has filled the shared object.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_deduct_category, this.m_obj_company_deduct_private_setting.deduct_category.ToString(), true);
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_deduct_day, this.m_obj_company_deduct_private_setting.deduct_day.ToString(), true);
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_deduct_type, this.m_obj_company_deduct_private_setting.deduct_type.ToString(), true);
            this.ctr_tbx_deduct_amount.EditValue = this.m_obj_company_deduct_private_setting.deduct_amount;
            // The target picker is selected by company id; objectClear uses the same call with 0
            // to empty it.
            this.ctr_cbx_target_company_select.setSelectObject(this.m_obj_company_deduct_private_setting.target_company_id);
            this.ctr_tbx_memo.EditValue = this.m_obj_company_deduct_private_setting.memo;

            // Setting these boxes raises their CheckedChanged handlers, which enable or disable
            // the date inputs and keep the two end modes exclusive.
            this.ctr_check_begin_datetime.Checked = (0 < this.m_obj_company_deduct_private_setting.is_use_begin_datetime ? true : false);
            this.ctr_check_end_datetime.Checked = (0 < this.m_obj_company_deduct_private_setting.is_use_end_datetime ? true : false);
            this.ctr_check_input_end_date.Checked = (0 < this.m_obj_company_deduct_private_setting.is_use_end_date ? true : false);
            // When a mode is off, its date falls back to one day after local time, so turning the
            // box on later offers a date that passes the start-date rule.
            this.ctr_date_begin.DateTime =
                0 < this.m_obj_company_deduct_private_setting.is_use_begin_datetime ? this.m_obj_company_deduct_private_setting.begin_datetime : AppCore.Instance.LocalDateTime.AddDays(1);
            if (0 < this.m_obj_company_deduct_private_setting.is_use_end_datetime ||
                0 < this.m_obj_company_deduct_private_setting.is_use_end_date)
            {
                this.ctr_date_end.DateTime = this.m_obj_company_deduct_private_setting.end_datetime;
            }
            else
            {
                this.ctr_date_end.DateTime = AppCore.Instance.LocalDateTime.AddDays(1);
            }

            // The day-count box shows the stored end_date only when that mode was used, otherwise
            // '0'.
            this.ctr_tbx_input_end_date.EditValue = 0 < this.m_obj_company_deduct_private_setting.is_use_end_date ? this.m_obj_company_deduct_private_setting.end_date.ToString() : "0";

            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_lease_category, this.m_obj_company_deduct_private_setting.lease_category.ToString(), true);
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_lease_company, this.m_obj_company_deduct_private_setting.lease_company.ToString(), true);
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_lease_insurance, this.m_obj_company_deduct_private_setting.lease_insurance.ToString(), true);
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_lease_model, this.m_obj_company_deduct_private_setting.lease_model.ToString(), true);
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_lease_age, this.m_obj_company_deduct_private_setting.lease_age.ToString(), true);
            this.ctr_tbx_lease_plate_number.EditValue = this.m_obj_company_deduct_private_setting.lease_plate_number;
            this.ctr_tbx_lease_memo.EditValue = this.m_obj_company_deduct_private_setting.lease_memo;
            this.ctr_check_lease_deposit_flag.Checked = (0 < this.m_obj_company_deduct_private_setting.lease_deposit_flag ? true : false);
            this.ctr_check_lease_acceptance_flag.Checked = (0 < this.m_obj_company_deduct_private_setting.lease_acceptance_flag ? true : false);

            // Visibility is set here directly as well as in the SelectedIndexChanged handler,
            // because that event does not fire when the index stays the same.
            if (this.ctr_cbx_deduct_category.SelectedIndex == 1)
            {
                this.ctr_panel_lease_info.Visible = true;
            }
            else
            {
                this.ctr_panel_lease_info.Visible = false;
            }
        }

        /// <summary>
        /// 다이얼로그창에 있는 데이터 object로 매핑
        /// </summary>
        /// <param name="_dr"></param>
        private void setDlgObjectData(DataRow _dr)
        {
            // For a new entry this sets setting_id to 0 and takes the company from the current
            // selection; the fields assigned below all come from the controls.
            if (null == _dr)
            {
                this.m_obj_company_deduct_private_setting.setting_id = 0;
                this.m_obj_company_deduct_private_setting.company_id = this.m_obj_selected_company.company_id;
            }
            else
            {
                // Reads the focused row rather than _dr; the update handler passes that same
                // focused row.
                this.m_obj_company_deduct_private_setting.setObj(this.gridView.GetFocusedDataRow());
            }
            this.m_obj_company_deduct_private_setting.deduct_category = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_deduct_category));
            this.m_obj_company_deduct_private_setting.deduct_day = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_deduct_day));
            this.m_obj_company_deduct_private_setting.deduct_type = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_deduct_type));
            // The masked amount text is turned back into an integer here; a result of 0 is
            // rejected by isVailDataToSave.
            this.m_obj_company_deduct_private_setting.deduct_amount = Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_deduct_amount.Text);
            // With no selected target the id becomes 0, which validation rejects.
            this.m_obj_company_deduct_private_setting.target_company_id = null != this.ctr_cbx_target_company_select.UCSelectedObject ? this.ctr_cbx_target_company_select.UCSelectedObject.company_id : 0;
            // Must run before the memo is read on the next line, because for category key 71 it
            // rewrites the memo box.
            this.setDeductMemo(Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_deduct_category)), ref this.ctr_tbx_memo);
            this.m_obj_company_deduct_private_setting.memo = this.ctr_tbx_memo.Text;
            // The three flags are stored as 1 or 0; the fixed end and day-count boxes are kept
            // exclusive by their CheckedChanged handlers.
            this.m_obj_company_deduct_private_setting.is_use_begin_datetime = ctr_check_begin_datetime.Checked ? 1 : 0;
            this.m_obj_company_deduct_private_setting.is_use_end_datetime = ctr_check_end_datetime.Checked ? 1 : 0;
            this.m_obj_company_deduct_private_setting.is_use_end_date = ctr_check_input_end_date.Checked ? 1 : 0;

            // An unused start date is stored as DateTime.MinValue, which the grid renderer shows
            // as '-'.
            this.m_obj_company_deduct_private_setting.begin_datetime =
                ctr_check_begin_datetime.Checked ? ctr_date_begin.DateTime : DateTime.MinValue;
            // The end date comes from the fixed end box first, then from the day-count box, and
            // otherwise becomes DateTime.MinValue.
            if (ctr_check_end_datetime.Checked)
            {
                this.m_obj_company_deduct_private_setting.end_datetime = ctr_date_end.DateTime;
            }
            else if (ctr_check_input_end_date.Checked)
            {
                if (0 < Lanlabex.Utility.KnUtil.parseInt32(ctr_tbx_input_end_date.Text))
                {
                    // The period counts the start day, so the end is start plus days minus one;
                    // e.g. a start on the 10th with 5 days ends on the 14th. The start control is
                    // read even when its box is unchecked.
                    this.m_obj_company_deduct_private_setting.end_datetime = ctr_date_begin.DateTime.AddDays(Lanlabex.Utility.KnUtil.parseInt32(ctr_tbx_input_end_date.Text) - 1);
                }
                else
                {
                    // A day count of 0 or less falls back to the end date control's value.
                    this.m_obj_company_deduct_private_setting.end_datetime = ctr_date_end.DateTime;
                }
            }
            else
            {
                this.m_obj_company_deduct_private_setting.end_datetime = DateTime.MinValue;
            }

            // end_date is stored from the text box in every mode, even when the day-count box is
            // off.
            this.m_obj_company_deduct_private_setting.end_date = Lanlabex.Utility.KnUtil.parseInt32(ctr_tbx_input_end_date.Text);

            #region 리스정보

            // Lease fields are stored whatever the category, so a non-lease setting still carries
            // the keys in the hidden panel, which objectClear resets to 0 after each reload.
            this.m_obj_company_deduct_private_setting.lease_category = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_lease_category));
            this.m_obj_company_deduct_private_setting.lease_company = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_lease_company));
            this.m_obj_company_deduct_private_setting.lease_insurance = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_lease_insurance));
            this.m_obj_company_deduct_private_setting.lease_model = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_lease_model));
            this.m_obj_company_deduct_private_setting.lease_age = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_lease_age));
            this.m_obj_company_deduct_private_setting.lease_plate_number = ctr_tbx_lease_plate_number.Text;
            this.m_obj_company_deduct_private_setting.lease_memo = ctr_tbx_lease_memo.Text;
            this.m_obj_company_deduct_private_setting.lease_deposit_flag = ctr_check_lease_deposit_flag.Checked ? 1 : 0;
            this.m_obj_company_deduct_private_setting.lease_acceptance_flag = ctr_check_lease_acceptance_flag.Checked ? 1 : 0;

            #endregion
        }

        /// <summary>
        /// 입력/수정 되는 데이터 검증
        /// </summary>
        /// <param name="_dr">수정 전 데이터</param>
        /// <returns>true: 유효성 체크 통과, false: 유효성 체크 실패</returns>
        private bool isVailDataToSave(DataRow _dr)
        {
            // Rules are checked in this order, and the first one that fails shows its warning and
            // returns false; an amount of 0 fails first.
            if (0 == this.m_obj_company_deduct_private_setting.deduct_amount)
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Warning);
                return false;
            }
            // A target company is required; id 0 means none was chosen.
            if (0 == this.m_obj_company_deduct_private_setting.target_company_id)
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return false;
            }

            // The start must be later than the current local time, e.g. tomorrow passes and any
            // time earlier today fails. For an edit the rule applies only when the start differs
            // from the stored one, so a setting whose start has already passed can still be
            // edited.
            if (1 == this.m_obj_company_deduct_private_setting.is_use_begin_datetime)
            {
                if (null != _dr)
                {
                    var currentObj = new ObjCompanyDeductPrivateSetting();
                    currentObj.setObj(_dr);
                    if (currentObj.begin_datetime != this.m_obj_company_deduct_private_setting.begin_datetime &&
                        this.m_obj_company_deduct_private_setting.begin_datetime <= AppCore.Instance.LocalDateTime)
                    {
                        Lanlabex.Utility.KnDevexpressFunc.showMessage("시작일이 당일 또는 전일 일 수 없습니다.", MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (this.m_obj_company_deduct_private_setting.begin_datetime <= AppCore.Instance.LocalDateTime)
                {
                    Lanlabex.Utility.KnDevexpressFunc.showMessage("시작일이 당일 또는 전일 일 수 없습니다.", MessageBoxIcon.Warning);
                    return false;
                }
            }

            // With both start and fixed end in use, the end may equal the start but not precede
            // it; a day-count end is not checked here because it is derived from the start.
            if (1 == this.m_obj_company_deduct_private_setting.is_use_begin_datetime &&
                1 == this.m_obj_company_deduct_private_setting.is_use_end_datetime &&
                this.m_obj_company_deduct_private_setting.begin_datetime > this.m_obj_company_deduct_private_setting.end_datetime)
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("종료일은 시작일보다 과거 일 수는 없습니다.", MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 모든 항목 초기화
        /// </summary>
        private void objectClear()
        {
            // Resets every input to its default key or value; searchSettingData calls this after
            // each reload so the panel does not show a previous row.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_deduct_category, "0", true);
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_deduct_day, "0", true);
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_deduct_type, "0", true);
            this.ctr_tbx_deduct_amount.EditValue = 0;
            this.ctr_cbx_target_company_select.setSelectObject(0);
            this.ctr_tbx_memo.EditValue = "";
            this.ctr_check_begin_datetime.Checked = false;
            this.ctr_check_end_datetime.Checked = false;
            this.ctr_check_input_end_date.Checked = false;
            // Dates default to one day after local time, the same default as in selectCompany and
            // setDlgControlData.
            this.ctr_date_begin.DateTime = AppCore.Instance.LocalDateTime.AddDays(1);
            this.ctr_date_end.DateTime = AppCore.Instance.LocalDateTime.AddDays(1);
            this.ctr_tbx_input_end_date.EditValue = 0;
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_lease_category, "0", true);
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_lease_company, "0", true);
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_lease_insurance, "0", true);
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_lease_model, "0", true);
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_lease_age, "0", true);
            this.ctr_tbx_lease_plate_number.EditValue = "";
            this.ctr_tbx_lease_memo.EditValue = "";
            this.ctr_check_lease_deposit_flag.Checked = false;
            this.ctr_check_lease_acceptance_flag.Checked = false;

            // The lease panel is hidden directly rather than relying on the category's
            // SelectedIndexChanged handler.
            this.ctr_panel_lease_info.Visible = false;
        }

        /// <summary>
        /// 차감 설정 항목을 DB에 저장
        /// </summary>
        private void objectSave()
        {
            // Insert and update both end here; in the object the only difference set by this form
            // is setting_id, which is 0 for a new entry.
            var Result = this.m_obj_company_deduct_private_setting.saveToDB();
            if (0 < Result.ResultCode)
            {
                // Reloading also clears the inputs through searchSettingData; a result code of 0
                // or below leaves the inputs as entered so they can be corrected.
                this.searchSettingData(this.m_obj_company_deduct_private_setting.company_id);
            }
        }

        /// <summary>
        /// 시작일 체크박스 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_check_begin_datetime_CheckedChanged(object sender, EventArgs e)
        {
            // The start date input is enabled only while a company is selected and the box is
            // checked.
            if (this.m_obj_selected_company.company_id > 0 && this.ctr_check_begin_datetime.Checked)
                this.ctr_date_begin.Enabled = true;
            else
                this.ctr_date_begin.Enabled = false;
        }

        /// <summary>
        /// 종료일 체크박스 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_check_end_datetime_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the fixed end date unchecks the day-count box, whose own handler then makes
            // its text box read-only, so at most one end mode is active.
            if (this.m_obj_selected_company.company_id > 0 && this.ctr_check_end_datetime.Checked)
            {
                if (this.ctr_check_input_end_date.Checked)
                    this.ctr_check_input_end_date.Checked = !this.ctr_check_end_datetime.Checked;

                this.ctr_date_end.Enabled = true;
            }
            else
                this.ctr_date_end.Enabled = false;
        }

        /// <summary>
        /// 차감기간 체크박스 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_check_input_end_date_CheckedChanged(object sender, EventArgs e)
        {
            // Works like the fixed end handler in reverse: checking the day-count box unchecks the
            // fixed end box and unlocks the day text box.
            if (this.m_obj_selected_company.company_id > 0 && this.ctr_check_input_end_date.Checked)
            {
                if (this.ctr_check_end_datetime.Checked)
                    this.ctr_check_end_datetime.Checked = !this.ctr_check_input_end_date.Checked;

                this.ctr_tbx_input_end_date.Properties.ReadOnly = false;
            }
            else
                this.ctr_tbx_input_end_date.Properties.ReadOnly = true;
        }
        /// <summary>
        /// The lease panel depends on the item's position in the list, not on its key, so
        /// reordering the loaded categories changes which one shows it.
        /// </summary>
        private void ctr_cbx_deduct_category_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ctr_cbx_deduct_category.SelectedIndex == 1)
            {
                this.ctr_panel_lease_info.Visible = true;
            }
            else
            {
                this.ctr_panel_lease_info.Visible = false;
            }
        }

        /// <summary>
        /// A single left click on a cell loads that row into the shared setting object and then
        /// into the controls, so an edit starts from the stored values.
        /// </summary>
        private void gridView_RowClick(
            object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle && typeof(GridView) != sender.GetType())
                return;

            if (MouseButtons.Left == e.Button)
            {
                var hitInfo = this.gridView.CalcHitInfo(e.Location);
                // Clicks outside any column, such as on the row indicator, are ignored.
                if (null == hitInfo.Column)
                    return;
                if (1 == e.Clicks)
                {
                    this.m_obj_company_deduct_private_setting.setObj(this.gridView.GetDataRow(e.RowHandle));
                    this.setDlgControlData();
                }
            }
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            this.ExportToExcel();
        }

        /// <summary>
        /// Writes the grid to an .xlsx file the user picks and then opens the file with the program
        /// associated with that file type.
        /// </summary>
        private void ExportToExcel()
        {
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = saveFileDialog.FileName;
                if (path != "")
                {
                    try
                    {
                        // With AutoWidth off the sheet keeps the grid's column widths instead of
                        // fitting them to a page.
                        gridView.OptionsPrint.AutoWidth = false;
                        DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // Data-aware export writes cell values, not the text shown in the grid, so
                        // the handler below repeats the grid's display mappings; without it the
                        // sheet would show raw codes.
                        options.ExportType = DevExpress.Export.ExportType.DataAware;
                        options.CustomizeCell += (DevExpress.Export.CustomizeCellEventArgs args) =>
                        {
                            // Only data cells are rewritten; headers and other sheet areas stay as
                            // the grid provides them.
                            if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                            {
                                switch (args.ColumnFieldName)
                                {
                                    case "display_index":
                                        // The same 1-based row number as the grid, e.g. handle 4
                                        // becomes '5'.
                                        args.Value = (args.RowHandle + 1).ToString();
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        // Handled makes the exporter use the value and formatting
                                        // set here.
                                        args.Handled = true;
                                        break;
                                    case "deduct_category":
                                        if (args.Value != null)
                                        {
                                            // Uses the same category lookup as the grid, so the
                                            // sheet shows the shortened combo texts.
                                            var iDeductCategory = Lanlabex.Utility.KnUtil.parseInt32(args.Value.ToString());
                                            if (0 >= iDeductCategory)
                                                args.Value = "-";
                                            else
                                                args.Value = Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectByValue(this.ctr_cbx_deduct_category, iDeductCategory);
                                        }
                                        else
                                            args.Value = "-";
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                    case "deduct_day":
                                        if (args.Value != null)
                                        {
                                            var iDeductDay = Lanlabex.Utility.KnUtil.parseInt32(args.Value.ToString());
                                            if (0 == iDeductDay)
                                                args.Value = "매일";
                                            else if (31 == iDeductDay)
                                                args.Value = "말일";
                                            else
                                                args.Value = string.Format("{0}일", iDeductDay);
                                        }
                                        else
                                            args.Value = "-";
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                    case "deduct_type":
                                        if (args.Value != null)
                                        {
                                            var iDeductType = Lanlabex.Utility.KnUtil.parseInt32(args.Value.ToString());
                                            if (0 == iDeductType)
                                                args.Value = "차감";
                                            else if (1 == iDeductType)
                                                args.Value = "적립";
                                            else
                                                args.Value = "-";
                                        }
                                        else
                                            args.Value = "-";
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                    case "deduct_amount":
                                        if (args.Value != null)
                                            args.Value = Lanlabex.Utility.KnUtil.formatMoney(Lanlabex.Utility.KnUtil.parseInt32(args.Value.ToString()));
                                        else
                                            args.Value = "0";
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                    case "edit_user_login_id":
                                        // Source values are read from the grid by row handle, with
                                        // the same update-then-registration fallback as the grid
                                        // renderer.
                                        if (this.gridView.GetRowCellValue(args.RowHandle, "upd_user_login_id").ToString() != "")
                                            args.Value = this.gridView.GetRowCellValue(args.RowHandle, "upd_user_login_id").ToString();
                                        else
                                            args.Value = this.gridView.GetRowCellValue(args.RowHandle, "reg_user_login_id").ToString();
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                    case "edit_datetime":
                                        if (Lanlabex.Utility.KnUtil.parseDateTime(this.gridView.GetRowCellValue(args.RowHandle, "upd_datetime").ToString()) != DateTime.MinValue)
                                            args.Value = Lanlabex.Utility.KnUtil.parseDateTime(this.gridView.GetRowCellValue(args.RowHandle, "upd_datetime").ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                                        else
                                            args.Value = Lanlabex.Utility.KnUtil.parseDateTime(this.gridView.GetRowCellValue(args.RowHandle, "reg_datetime").ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Left;
                                        args.Handled = true;
                                        break;
                                }
                            }
                        };
                        // Any failure while exporting or opening the file is shown in a message
                        // box with the error text.
                        this.gridControl.ExportToXlsx(path, options);
                        System.Diagnostics.Process.Start(path);
                    }
                    catch (Exception Ex)
                    {
                        Lanlabex.Utility.KnDevexpressFunc.showMessage(Ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #region 공용 메서드
        /// <summary>
        /// Attached to the amount and day-count boxes; character keys other than digits and
        /// Backspace are rejected, including control characters such as the one sent by a paste
        /// shortcut.
        /// </summary>
        private void ctr_tbx_input_numerics_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 0~9의 숫자 및 Backspace키를 제외한 나머지 문자는 입력받지 않는다.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }
        /// <summary>
        /// Marking the spin as handled stops the mouse wheel and arrow keys from changing the
        /// numeric value.
        /// </summary>
        private void ctr_tbx_input_numerics_Spin(
            object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region 디자이너 코드

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container; the controls themselves are released through
        /// the form's base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets their layout and wires the event handlers used above; both
        /// date inputs start disabled and the day-count box starts read-only until their check
        /// boxes unlock them.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_btn_setting_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_setting_update = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_setting_insert = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_check_end_datetime = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_deduct_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_begin_datetime = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_date_end = new DevExpress.XtraEditors.DateEdit();
            this.ctr_date_begin = new DevExpress.XtraEditors.DateEdit();
            this.ctr_cbx_deduct_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_deduct_day = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_company_info = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_deduct_category = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_lease_category = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_lease_company = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_lease_model = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_lease_age = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_input_end_date = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_input_end_date = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_panel_lease_info = new DevExpress.XtraEditors.PanelControl();
            this.ctr_check_lease_acceptance_flag = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_lease_insurance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_lease_memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_lease_deposit_flag = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_lease_plate_number = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_target_company_select = new UCGridComboCompany();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_end_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deduct_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_begin_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_day.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_lease_category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_lease_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_lease_model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_lease_age.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_input_end_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_input_end_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_panel_lease_info)).BeginInit();
            this.ctr_panel_lease_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_lease_acceptance_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_lease_insurance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_lease_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_lease_deposit_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_lease_plate_number.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_setting_delete
            // 
            this.ctr_btn_setting_delete.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_setting_delete.Location = new System.Drawing.Point(263, 183);
            this.ctr_btn_setting_delete.Name = "ctr_btn_setting_delete";
            this.ctr_btn_setting_delete.Size = new System.Drawing.Size(127, 25);
            this.ctr_btn_setting_delete.TabIndex = 117;
            this.ctr_btn_setting_delete.Text = "선택항목 삭제";
            this.ctr_btn_setting_delete.Click += new System.EventHandler(this.ctr_btn_setting_delete_Click);
            // 
            // ctr_btn_setting_update
            // 
            this.ctr_btn_setting_update.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_setting_update.Location = new System.Drawing.Point(134, 183);
            this.ctr_btn_setting_update.Name = "ctr_btn_setting_update";
            this.ctr_btn_setting_update.Size = new System.Drawing.Size(127, 25);
            this.ctr_btn_setting_update.TabIndex = 118;
            this.ctr_btn_setting_update.Text = "선택항목 수정";
            this.ctr_btn_setting_update.Click += new System.EventHandler(this.ctr_btn_setting_update_Click);
            // 
            // ctr_btn_setting_insert
            // 
            this.ctr_btn_setting_insert.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_setting_insert.Location = new System.Drawing.Point(5, 183);
            this.ctr_btn_setting_insert.Name = "ctr_btn_setting_insert";
            this.ctr_btn_setting_insert.Size = new System.Drawing.Size(127, 25);
            this.ctr_btn_setting_insert.TabIndex = 119;
            this.ctr_btn_setting_insert.Text = "입력내용 추가";
            this.ctr_btn_setting_insert.Click += new System.EventHandler(this.ctr_btn_setting_insert_Click);
            // 
            // ctr_check_end_datetime
            // 
            this.ctr_check_end_datetime.Location = new System.Drawing.Point(263, 137);
            this.ctr_check_end_datetime.Name = "ctr_check_end_datetime";
            this.ctr_check_end_datetime.Properties.AutoHeight = false;
            this.ctr_check_end_datetime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_end_datetime.Properties.Caption = "종료일";
            this.ctr_check_end_datetime.Size = new System.Drawing.Size(89, 20);
            this.ctr_check_end_datetime.TabIndex = 129;
            this.ctr_check_end_datetime.CheckedChanged += new System.EventHandler(this.ctr_check_end_datetime_CheckedChanged);
            // 
            // ctr_tbx_deduct_amount
            // 
            this.ctr_tbx_deduct_amount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_tbx_deduct_amount.Location = new System.Drawing.Point(178, 71);
            this.ctr_tbx_deduct_amount.Name = "ctr_tbx_deduct_amount";
            this.ctr_tbx_deduct_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_deduct_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_deduct_amount.Properties.AutoHeight = false;
            this.ctr_tbx_deduct_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_deduct_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_deduct_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_deduct_amount.Properties.NullText = "0";
            this.ctr_tbx_deduct_amount.Size = new System.Drawing.Size(341, 20);
            this.ctr_tbx_deduct_amount.TabIndex = 125;
            this.ctr_tbx_deduct_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_deduct_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_check_begin_datetime
            // 
            this.ctr_check_begin_datetime.Location = new System.Drawing.Point(5, 137);
            this.ctr_check_begin_datetime.Name = "ctr_check_begin_datetime";
            this.ctr_check_begin_datetime.Properties.AutoHeight = false;
            this.ctr_check_begin_datetime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_begin_datetime.Properties.Caption = "시작일";
            this.ctr_check_begin_datetime.Size = new System.Drawing.Size(89, 20);
            this.ctr_check_begin_datetime.TabIndex = 130;
            this.ctr_check_begin_datetime.CheckedChanged += new System.EventHandler(this.ctr_check_begin_datetime_CheckedChanged);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(3, 215);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(778, 317);
            this.gridControl.TabIndex = 124;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // ctr_date_end
            // 
            this.ctr_date_end.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_date_end.EditValue = null;
            this.ctr_date_end.Enabled = false;
            this.ctr_date_end.Location = new System.Drawing.Point(354, 137);
            this.ctr_date_end.Name = "ctr_date_end";
            this.ctr_date_end.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_date_end.Properties.AutoHeight = false;
            this.ctr_date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_end.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_date_end.Size = new System.Drawing.Size(165, 20);
            this.ctr_date_end.TabIndex = 127;
            // 
            // ctr_date_begin
            // 
            this.ctr_date_begin.EditValue = null;
            this.ctr_date_begin.Enabled = false;
            this.ctr_date_begin.Location = new System.Drawing.Point(96, 137);
            this.ctr_date_begin.Name = "ctr_date_begin";
            this.ctr_date_begin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_date_begin.Properties.AutoHeight = false;
            this.ctr_date_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_begin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_date_begin.Size = new System.Drawing.Size(165, 20);
            this.ctr_date_begin.TabIndex = 128;
            // 
            // ctr_cbx_deduct_type
            // 
            this.ctr_cbx_deduct_type.Location = new System.Drawing.Point(96, 71);
            this.ctr_cbx_deduct_type.Name = "ctr_cbx_deduct_type";
            this.ctr_cbx_deduct_type.Properties.AutoHeight = false;
            this.ctr_cbx_deduct_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_deduct_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_deduct_type.Size = new System.Drawing.Size(80, 20);
            this.ctr_cbx_deduct_type.TabIndex = 122;
            // 
            // ctr_cbx_deduct_day
            // 
            this.ctr_cbx_deduct_day.Location = new System.Drawing.Point(96, 49);
            this.ctr_cbx_deduct_day.Name = "ctr_cbx_deduct_day";
            this.ctr_cbx_deduct_day.Properties.AutoHeight = false;
            this.ctr_cbx_deduct_day.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_deduct_day.Properties.DropDownRows = 15;
            this.ctr_cbx_deduct_day.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_deduct_day.Size = new System.Drawing.Size(80, 20);
            this.ctr_cbx_deduct_day.TabIndex = 121;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(182, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(220, 20);
            this.labelControl3.TabIndex = 120;
            this.labelControl3.Text = "※ 31일 지정시, 말일 차감";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(5, 115);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(89, 20);
            this.labelControl5.TabIndex = 114;
            this.labelControl5.Text = "메모";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(5, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 20);
            this.labelControl2.TabIndex = 113;
            this.labelControl2.Text = "차감경로";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(5, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(89, 20);
            this.labelControl4.TabIndex = 112;
            this.labelControl4.Text = "금액";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(5, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 20);
            this.labelControl1.TabIndex = 115;
            this.labelControl1.Text = "적용일";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_tbx_memo.Location = new System.Drawing.Point(96, 115);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.AutoHeight = false;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(423, 20);
            this.ctr_tbx_memo.TabIndex = 116;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Snow;
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(5, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(89, 20);
            this.labelControl8.TabIndex = 132;
            this.labelControl8.Text = "대리점명";
            // 
            // ctr_lbl_company_info
            // 
            this.ctr_lbl_company_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_lbl_company_info.Appearance.BackColor = System.Drawing.Color.Snow;
            this.ctr_lbl_company_info.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_lbl_company_info.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_company_info.Appearance.Options.UseForeColor = true;
            this.ctr_lbl_company_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_company_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_company_info.Location = new System.Drawing.Point(96, 5);
            this.ctr_lbl_company_info.Name = "ctr_lbl_company_info";
            this.ctr_lbl_company_info.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.ctr_lbl_company_info.Size = new System.Drawing.Size(423, 20);
            this.ctr_lbl_company_info.TabIndex = 133;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(5, 27);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(89, 20);
            this.labelControl9.TabIndex = 134;
            this.labelControl9.Text = "유형";
            // 
            // ctr_cbx_deduct_category
            // 
            this.ctr_cbx_deduct_category.Location = new System.Drawing.Point(96, 27);
            this.ctr_cbx_deduct_category.Name = "ctr_cbx_deduct_category";
            this.ctr_cbx_deduct_category.Properties.AutoHeight = false;
            this.ctr_cbx_deduct_category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_deduct_category.Properties.DropDownRows = 15;
            this.ctr_cbx_deduct_category.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_deduct_category.Size = new System.Drawing.Size(80, 20);
            this.ctr_cbx_deduct_category.TabIndex = 135;
            this.ctr_cbx_deduct_category.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_deduct_category_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(5, 25);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(78, 20);
            this.labelControl10.TabIndex = 136;
            this.labelControl10.Text = "리스유형";
            // 
            // ctr_cbx_lease_category
            // 
            this.ctr_cbx_lease_category.Location = new System.Drawing.Point(85, 25);
            this.ctr_cbx_lease_category.Name = "ctr_cbx_lease_category";
            this.ctr_cbx_lease_category.Properties.AutoHeight = false;
            this.ctr_cbx_lease_category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_lease_category.Properties.DropDownRows = 15;
            this.ctr_cbx_lease_category.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_lease_category.Size = new System.Drawing.Size(170, 20);
            this.ctr_cbx_lease_category.TabIndex = 137;
            // 
            // ctr_cbx_lease_company
            // 
            this.ctr_cbx_lease_company.Location = new System.Drawing.Point(85, 47);
            this.ctr_cbx_lease_company.Name = "ctr_cbx_lease_company";
            this.ctr_cbx_lease_company.Properties.AutoHeight = false;
            this.ctr_cbx_lease_company.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_lease_company.Properties.DropDownRows = 15;
            this.ctr_cbx_lease_company.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_lease_company.Size = new System.Drawing.Size(170, 20);
            this.ctr_cbx_lease_company.TabIndex = 139;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(5, 47);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(78, 20);
            this.labelControl11.TabIndex = 138;
            this.labelControl11.Text = "리스사";
            // 
            // ctr_cbx_lease_model
            // 
            this.ctr_cbx_lease_model.Location = new System.Drawing.Point(85, 91);
            this.ctr_cbx_lease_model.Name = "ctr_cbx_lease_model";
            this.ctr_cbx_lease_model.Properties.AutoHeight = false;
            this.ctr_cbx_lease_model.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_lease_model.Properties.DropDownRows = 15;
            this.ctr_cbx_lease_model.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_lease_model.Size = new System.Drawing.Size(170, 20);
            this.ctr_cbx_lease_model.TabIndex = 141;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(5, 91);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(78, 20);
            this.labelControl12.TabIndex = 140;
            this.labelControl12.Text = "차종";
            // 
            // ctr_cbx_lease_age
            // 
            this.ctr_cbx_lease_age.Location = new System.Drawing.Point(85, 113);
            this.ctr_cbx_lease_age.Name = "ctr_cbx_lease_age";
            this.ctr_cbx_lease_age.Properties.AutoHeight = false;
            this.ctr_cbx_lease_age.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_lease_age.Properties.DropDownRows = 15;
            this.ctr_cbx_lease_age.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_lease_age.Size = new System.Drawing.Size(170, 20);
            this.ctr_cbx_lease_age.TabIndex = 143;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(5, 113);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(78, 20);
            this.labelControl13.TabIndex = 142;
            this.labelControl13.Text = "연령";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ctr_btn_export_excel);
            this.panelControl1.Controls.Add(this.ctr_tbx_input_end_date);
            this.panelControl1.Controls.Add(this.ctr_check_input_end_date);
            this.panelControl1.Controls.Add(this.ctr_panel_lease_info);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.ctr_tbx_memo);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.ctr_cbx_deduct_day);
            this.panelControl1.Controls.Add(this.ctr_cbx_deduct_type);
            this.panelControl1.Controls.Add(this.ctr_cbx_deduct_category);
            this.panelControl1.Controls.Add(this.ctr_date_begin);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.ctr_cbx_target_company_select);
            this.panelControl1.Controls.Add(this.ctr_lbl_company_info);
            this.panelControl1.Controls.Add(this.ctr_date_end);
            this.panelControl1.Controls.Add(this.ctr_check_begin_datetime);
            this.panelControl1.Controls.Add(this.ctr_btn_setting_delete);
            this.panelControl1.Controls.Add(this.ctr_tbx_deduct_amount);
            this.panelControl1.Controls.Add(this.ctr_btn_setting_update);
            this.panelControl1.Controls.Add(this.ctr_check_end_datetime);
            this.panelControl1.Controls.Add(this.ctr_btn_setting_insert);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 213);
            this.panelControl1.TabIndex = 144;
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(392, 183);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(127, 25);
            this.ctr_btn_export_excel.TabIndex = 138;
            this.ctr_btn_export_excel.Text = "엑셀저장";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_tbx_input_end_date
            // 
            this.ctr_tbx_input_end_date.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_tbx_input_end_date.Location = new System.Drawing.Point(354, 160);
            this.ctr_tbx_input_end_date.Name = "ctr_tbx_input_end_date";
            this.ctr_tbx_input_end_date.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_input_end_date.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_tbx_input_end_date.Properties.AutoHeight = false;
            this.ctr_tbx_input_end_date.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_input_end_date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_input_end_date.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_input_end_date.Properties.NullText = "0";
            this.ctr_tbx_input_end_date.Properties.ReadOnly = true;
            this.ctr_tbx_input_end_date.Size = new System.Drawing.Size(165, 20);
            this.ctr_tbx_input_end_date.TabIndex = 137;
            this.ctr_tbx_input_end_date.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_input_end_date.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_check_input_end_date
            // 
            this.ctr_check_input_end_date.Location = new System.Drawing.Point(263, 160);
            this.ctr_check_input_end_date.Name = "ctr_check_input_end_date";
            this.ctr_check_input_end_date.Properties.AutoHeight = false;
            this.ctr_check_input_end_date.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_input_end_date.Properties.Caption = "차감기간";
            this.ctr_check_input_end_date.Size = new System.Drawing.Size(89, 20);
            this.ctr_check_input_end_date.TabIndex = 136;
            this.ctr_check_input_end_date.CheckedChanged += new System.EventHandler(this.ctr_check_input_end_date_CheckedChanged);
            // 
            // ctr_panel_lease_info
            // 
            this.ctr_panel_lease_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_panel_lease_info.Controls.Add(this.ctr_check_lease_acceptance_flag);
            this.ctr_panel_lease_info.Controls.Add(this.labelControl7);
            this.ctr_panel_lease_info.Controls.Add(this.ctr_cbx_lease_insurance);
            this.ctr_panel_lease_info.Controls.Add(this.ctr_tbx_lease_memo);
            this.ctr_panel_lease_info.Controls.Add(this.labelControl17);
            this.ctr_panel_lease_info.Controls.Add(this.labelControl15);
            this.ctr_panel_lease_info.Controls.Add(this.labelControl16);
            this.ctr_panel_lease_info.Controls.Add(this.labelControl14);
            this.ctr_panel_lease_info.Controls.Add(this.ctr_check_lease_deposit_flag);
            this.ctr_panel_lease_info.Controls.Add(this.ctr_tbx_lease_plate_number);
            this.ctr_panel_lease_info.Controls.Add(this.labelControl6);
            this.ctr_panel_lease_info.Controls.Add(this.labelControl10);
            this.ctr_panel_lease_info.Controls.Add(this.ctr_cbx_lease_category);
            this.ctr_panel_lease_info.Controls.Add(this.ctr_cbx_lease_age);
            this.ctr_panel_lease_info.Controls.Add(this.labelControl11);
            this.ctr_panel_lease_info.Controls.Add(this.ctr_cbx_lease_company);
            this.ctr_panel_lease_info.Controls.Add(this.labelControl13);
            this.ctr_panel_lease_info.Controls.Add(this.labelControl12);
            this.ctr_panel_lease_info.Controls.Add(this.ctr_cbx_lease_model);
            this.ctr_panel_lease_info.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctr_panel_lease_info.Location = new System.Drawing.Point(522, 2);
            this.ctr_panel_lease_info.Name = "ctr_panel_lease_info";
            this.ctr_panel_lease_info.Size = new System.Drawing.Size(260, 209);
            this.ctr_panel_lease_info.TabIndex = 0;
            // 
            // ctr_check_lease_acceptance_flag
            // 
            this.ctr_check_lease_acceptance_flag.Location = new System.Drawing.Point(108, 182);
            this.ctr_check_lease_acceptance_flag.Name = "ctr_check_lease_acceptance_flag";
            this.ctr_check_lease_acceptance_flag.Properties.AutoHeight = false;
            this.ctr_check_lease_acceptance_flag.Properties.Caption = "리스 인수금";
            this.ctr_check_lease_acceptance_flag.Size = new System.Drawing.Size(125, 20);
            this.ctr_check_lease_acceptance_flag.TabIndex = 155;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(5, 69);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(78, 20);
            this.labelControl7.TabIndex = 153;
            this.labelControl7.Text = "보험종류";
            // 
            // ctr_cbx_lease_insurance
            // 
            this.ctr_cbx_lease_insurance.Location = new System.Drawing.Point(85, 69);
            this.ctr_cbx_lease_insurance.Name = "ctr_cbx_lease_insurance";
            this.ctr_cbx_lease_insurance.Properties.AutoHeight = false;
            this.ctr_cbx_lease_insurance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_lease_insurance.Properties.DropDownRows = 15;
            this.ctr_cbx_lease_insurance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_lease_insurance.Size = new System.Drawing.Size(170, 20);
            this.ctr_cbx_lease_insurance.TabIndex = 154;
            // 
            // ctr_tbx_lease_memo
            // 
            this.ctr_tbx_lease_memo.EditValue = "";
            this.ctr_tbx_lease_memo.Location = new System.Drawing.Point(85, 157);
            this.ctr_tbx_lease_memo.Name = "ctr_tbx_lease_memo";
            this.ctr_tbx_lease_memo.Properties.AutoHeight = false;
            this.ctr_tbx_lease_memo.Size = new System.Drawing.Size(170, 20);
            this.ctr_tbx_lease_memo.TabIndex = 148;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(5, 157);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(78, 20);
            this.labelControl17.TabIndex = 152;
            this.labelControl17.Text = "기타메모";
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl15.Location = new System.Drawing.Point(29, 5);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(135, 15);
            this.labelControl15.TabIndex = 151;
            this.labelControl15.Text = "리스비 정보";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.driver_cash_list_16x16;
            this.labelControl16.Location = new System.Drawing.Point(3, 2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(24, 20);
            this.labelControl16.TabIndex = 150;
            // 
            // labelControl14
            // 
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl14.Location = new System.Drawing.Point(2, 2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelControl14.Size = new System.Drawing.Size(256, 21);
            this.labelControl14.TabIndex = 149;
            // 
            // ctr_check_lease_deposit_flag
            // 
            this.ctr_check_lease_deposit_flag.Location = new System.Drawing.Point(6, 182);
            this.ctr_check_lease_deposit_flag.Name = "ctr_check_lease_deposit_flag";
            this.ctr_check_lease_deposit_flag.Properties.AutoHeight = false;
            this.ctr_check_lease_deposit_flag.Properties.Caption = "리스 보증금";
            this.ctr_check_lease_deposit_flag.Size = new System.Drawing.Size(99, 20);
            this.ctr_check_lease_deposit_flag.TabIndex = 149;
            // 
            // ctr_tbx_lease_plate_number
            // 
            this.ctr_tbx_lease_plate_number.Location = new System.Drawing.Point(85, 135);
            this.ctr_tbx_lease_plate_number.Name = "ctr_tbx_lease_plate_number";
            this.ctr_tbx_lease_plate_number.Properties.AutoHeight = false;
            this.ctr_tbx_lease_plate_number.Properties.MaxLength = 10;
            this.ctr_tbx_lease_plate_number.Size = new System.Drawing.Size(170, 20);
            this.ctr_tbx_lease_plate_number.TabIndex = 145;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(5, 135);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 20);
            this.labelControl6.TabIndex = 144;
            this.labelControl6.Text = "차량번호";
            // 
            // ctr_cbx_target_company_select
            // 
            this.ctr_cbx_target_company_select.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_cbx_target_company_select.Location = new System.Drawing.Point(96, 93);
            this.ctr_cbx_target_company_select.Name = "ctr_cbx_target_company_select";
            this.ctr_cbx_target_company_select.Size = new System.Drawing.Size(423, 20);
            this.ctr_cbx_target_company_select.TabIndex = 123;
            this.ctr_cbx_target_company_select.UC_EmptyString = "선택 없음";
            this.ctr_cbx_target_company_select.UC_ReadOnly = false;
            this.ctr_cbx_target_company_select.UCAllCompanyAble = false;
            this.ctr_cbx_target_company_select.UCEmptySelectAble = false;
            this.ctr_cbx_target_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_target_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_target_company_select.UCShareCompanyAble = false;
            // 
            // FormSubCompanyCashDeductPrivateSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 534);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gridControl);
            this.Name = "FormSubCompanyCashDeductPrivateSetting";
            this.Text = "FormSubCompanyCashDeductPrivateSetting";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_end_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deduct_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_begin_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_day.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_lease_category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_lease_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_lease_model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_lease_age.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_input_end_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_input_end_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_panel_lease_info)).EndInit();
            this.ctr_panel_lease_info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_lease_acceptance_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_lease_insurance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_lease_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_lease_deposit_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_lease_plate_number.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton ctr_btn_setting_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_setting_update;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_setting_insert;
        private DevExpress.XtraEditors.CheckEdit ctr_check_end_datetime;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_deduct_amount;
        private DevExpress.XtraEditors.CheckEdit ctr_check_begin_datetime;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.DateEdit ctr_date_end;
        /// <summary>
        /// Company picker whose selected object's company_id becomes target_company_id.
        /// </summary>
        private UCGridComboCompany ctr_cbx_target_company_select;
        private DevExpress.XtraEditors.DateEdit ctr_date_begin;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deduct_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deduct_day;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_company_info;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deduct_category;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_lease_category;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_lease_company;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_lease_model;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_lease_age;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Holds the lease inputs and is shown only for the category item at index 1.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl ctr_panel_lease_info;
        private DevExpress.XtraEditors.CheckEdit ctr_check_lease_deposit_flag;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_lease_plate_number;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit ctr_check_input_end_date;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Day-count input for the period end mode; read-only unless its check box is on.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_input_end_date;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_lease_memo;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_lease_insurance;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        /// <summary>
        /// One dialog instance is reused for every Excel export.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.CheckEdit ctr_check_lease_acceptance_flag;

        #endregion
    }
}
