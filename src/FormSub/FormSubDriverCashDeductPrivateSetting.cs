/*
 * Manages one driver's recurring deduction and accrual settings: a grid lists them, and input
 * controls edit a single setting. selectDriver loads the driver and then fills the grid from a
 * stored procedure through searchSettingData. Selecting a row by click or focus copies it into the
 * shared m_obj_driver_deduct_private_setting and then onto the inputs through setDlgControlData.
 * The add and edit buttons run in a fixed order: setDlgObjectData copies the inputs back into that
 * object, isVailDataToSave checks it, and objectSave persists it. After a successful save the grid
 * is reloaded and the inputs are reset. The grid display handlers and the Excel export both turn
 * numeric codes into readable text.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet;
using Lanlabex.Utility;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using System;
using System.Data;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubDriverCashDeductPrivateSetting : FormSubBase
    {
        #region 필드 정보

        /// <summary>
        /// 차감/적립 설정 데이터
        /// </summary>
        private ObjDriverDeductPrivateSetting m_obj_driver_deduct_private_setting = new ObjDriverDeductPrivateSetting();

        /// <summary>
        /// 선택된 기사 정보
        /// </summary>
        private ObjDriver m_obj_selected_driver = new ObjDriver();

        #endregion 필드 정보

        #region 초기화 함수

        /// <summary>
        /// 차감/적립 설정 UC 초기화
        /// </summary>
        public FormSubDriverCashDeductPrivateSetting()
        {
            // Must run first, because initMenuPanel and initView fill and configure controls that
            // only exist once the designer code has created them.
            InitializeComponent();
            // Fills the combo boxes before initView, so the category combo already has its items
            // when grid cells later look up category text from it.
            initMenuPanel();
            initView();
            // Subscribed here rather than in the designer code, so moving through rows with the
            // keyboard also loads the focused setting into the inputs.
            gridView.FocusedRowChanged += gridView_FocusedRowChanged;
        }

        /// <summary>
        /// 메뉴 패널 초기화
        /// </summary>
        public void initMenuPanel()
        {
            //적용일 정보
            for (int i = 0; i <= 31; i++)
            {
                // Keys run from "0" to "31", giving 32 items. Key 0 is shown as every day, and the
                // other keys become "N일". The on-form note says that choosing 31 deducts on the
                // last day of the month.
                if (i == 0)
                {
                    // The key "0" item is the one objectClear and selectDriver fall back to, so it
                    // has to exist.
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_day, i.ToString(), "매일");
                }
                else
                {
                    // For example, i = 7 adds key "7" with the display text "7일".
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_day, i.ToString(), string.Format("{0}일", i));
                }
            }
            // Starts the applied-day combo on the every-day entry (key "0").
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_day, "0", true);

            //타입 정보
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_type, "0", "차감");
            // Type keys are "0" for deduct and "1" for accrue. The grid and export handlers decode
            // these same two numbers, and any other value is shown as "-".
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_type, "1", "적립");
            // New settings start as deductions.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_type, "0", true);

            //유형 정보
            ObjCommonCode _depositType = new ObjCommonCode();
            // Loads the category list from the common code table into the category combo by
            // reference. The "선택" entry is the one the following loop skips.
            _depositType.loadFromDB("TONGJANG_DEPOSIT_TYPE", "선택", "-1", "차감유형", ObjCommonCode.VIEW_FLAG.DRIVER, ref ctr_cbx_deduct_category);
            // Rewrites each item's display value so the combo and the grid show only the short
            // text inside the parentheses of the loaded name.
            foreach (KnDevexpressFunc.KnDevExpressComboItem _item in ctr_cbx_deduct_category.Properties.Items)
            {
                // The placeholder item has no parenthesised part, so it keeps its text unchanged.
                if (_item.m_value == "선택")
                    continue;

                // Matches a parenthesised group of one word, or two words separated by whitespace.
                // For example, in "Name (AB CD)" the match is "(AB CD)".
                Regex _regex = new Regex(@"\((\s*\w+\s*\w*)\)");
                // Every match is collected, but only the first one is used below, so any later
                // parenthesised text is ignored.
                MatchCollection _matches = _regex.Matches(_item.m_value);
                // Strips the parentheses from the first match. "(AB CD)" becomes "AB CD", and that
                // becomes the item's new display value.
                _item.m_value = _matches[0].Value.Replace("(", "").Replace(")", "");
            }

            // Without this authority the user can still view the list and export it, but cannot
            // add, edit or delete settings.
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_DEDUCT_PRIVATE_SETUP))
            {
                //권한 업으면 버튼 비활성 합니다.
                ctr_btn_setting_insert.Enabled = false;
                // All three edit buttons are disabled together, so their click handlers cannot run
                // for such a user.
                ctr_btn_setting_update.Enabled = false;
                // The Excel export button stays enabled whatever the user's authority.
                ctr_btn_setting_delete.Enabled = false;
            }
        }

        /// <summary>
        /// 그리드 뷰 초기화
        /// </summary>
        public void initView()
        {
            // Rebuilds every column from scratch. The field names here must match the names used
            // in the display handlers and the export switch, or their formatting will not apply.
            if (null != gridView)
            {
                // The common style is applied before the columns are cleared and re-added.
                KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
                // Clearing first means that calling initView a second time does not produce
                // duplicate columns.
                KnDevexpressFunc.gridviewColumnClearAll(gridView);
                // The display_index field has no data of its own. gridView_CustomDrawCell fills it
                // with a one-based row number.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "", "display_index", 30, true, HorzAlignment.Center, true, false);
                // The setting ID gets a narrow column with its own flag set to false, unlike the
                // other columns. The delete and edit paths read this ID back through setObj on the
                // focused row.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "셋팅ID", "setting_id", 10, false, HorzAlignment.Default, true, false);
                // Stores the numeric category code. gridView_CustomColumnDisplayText replaces it
                // with the category name from the combo.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "유형", "deduct_category", 80, true, HorzAlignment.Center, true, false);
                // Stores the day number from 0 to 31. The display handler shows it as every day,
                // last day, or "N일".
                KnDevexpressFunc.gridviewColumnAdd(gridView, "적용일", "deduct_day", 52, true, HorzAlignment.Far, true, false);
                // The begin and end date cells show "-" unless their matching is_use flag in the
                // row equals 1.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "시작일", "begin_datetime", 72, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "종료일", "end_datetime", 72, true, HorzAlignment.Center, true, false);
                // Stores 0 or 1, which the display handler decodes as deduct or accrue.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "타입", "deduct_type", 50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "금액", "deduct_amount", 60, true, HorzAlignment.Far, true, false);
                // Shows "선택 없음" when the row's target_company_id parses to 0.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "차감경로", "target_company_name", 120, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "메모", "memo", 150, true, HorzAlignment.Default, true, false);
                // The two edit columns are filled from the upd_ fields when they exist, and from
                // the reg_ fields otherwise.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "변경자", "edit_user_login_id", 80, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "변경일", "edit_datetime", 80, true, HorzAlignment.Near, true, false);
            }
        }

        /// <summary>
        /// 그리드 뷰 데이터 소스 가져 옵니다.
        /// </summary>
        /// <returns></returns>
        public DataTable getGridView_DataSource()
        {
            // Returns the bound table. The first time, when nothing is bound yet, it creates one
            // and binds it, so callers such as searchSettingData can always call Clear on the
            // result.
            DataTable _dt = (DataTable)(gridControl.DataSource);
            if (null == _dt)
            {
                // A fresh table is given the settings schema before binding, so the grid columns
                // find their fields even while there are no rows.
                _dt = new DataTable();
                if (null != _dt)
                {
                    // The same schema helper is used in setGridView_DataSource, so both the empty
                    // table and the loaded tables carry the same columns.
                    ObjDriverDeductPrivateSetting.makeTableSchema(ref _dt);
                    gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
                }
            }
            // When a table is already bound, that same table is returned, so clearing it empties
            // the visible grid.
            return _dt;
        }

        /// <summary>
        /// 그리드 뷰 데이터 셋팅 합니다.
        /// </summary>
        /// <param name="_dt"></param>
        public void setGridView_DataSource(DataTable _dt)
        {
            // Procedure results are passed through the schema helper by reference before binding,
            // so the grid always sees the expected column set.
            ObjDriverDeductPrivateSetting.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        /// <summary>
        /// 기사를 선택하고 설정 목록을 검색 합니다.
        /// </summary>
        public void selectDriver(int _driver_id)
        {
            // Unchecking the date boxes here fires their CheckedChanged handlers, which disable
            // the date editors when the state actually changes.
            ctr_check_begin_datetime.Checked = false;
            ctr_check_end_datetime.Checked = false;
            // Both date editors default to this time tomorrow, the earliest value that passes the
            // start-date check in isVailDataToSave.
            ctr_date_begin.DateTime = AppCore.Instance.LocalDateTime.AddDays(1);
            ctr_date_end.DateTime = AppCore.Instance.LocalDateTime.AddDays(1);

            // A positive ID selects a real driver. Zero or a negative ID clears the driver, and
            // the CheckedChanged handlers then keep the date editors disabled.
            if (0 < _driver_id)
            {
                m_obj_selected_driver.loadFromDB(_driver_id);
            }
            else
            {
                // Resets the driver object so the label below shows its reset values. The grid is
                // also unbound.
                m_obj_selected_driver.initObj();
                gridControl.DataSource = null;
            }

            // For example, company "A", driver "Kim" and ID 12 produce "[ A ] Kim ( 12 )".
            ctr_lbl_driver_info.Text = string.Format("[ {0} ] {1} ( {2} )",
                m_obj_selected_driver.company_name, m_obj_selected_driver.driver_name, m_obj_selected_driver.driver_id);

            // Runs for both branches. With a non-positive ID it only empties the grid and returns.
            searchSettingData(_driver_id);
        }

        /// <summary>
        /// DB에서 설정 데이터를 검색 합니다.
        /// </summary>
        private void searchSettingData(int _driver_id)
        {
            // The rows are emptied before the ID check, so an invalid driver always leaves an
            // empty grid.
            getGridView_DataSource().Clear();
            if (0 >= _driver_id)
                return;

            // The using block disposes the connection on every exit from the block, including the
            // early return after an error message.
            using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
            {
                if (db.openDB() == true)
                {
                    // The procedure receives the login key together with the driver ID.
                    db.addParameter("login_key", AppCore.Instance.LoginKey);
                    db.addParameter("driver_id", _driver_id);
                    // The procedure returns both the setting rows and its result status. The
                    // status is read from the same table just below.
                    DataTable _dt = db.execDatatableProcedure("ccp_DriverDeductPrivateSetting_List");
                    if (null != _dt)
                    {
                        // Starts from a zero or empty result that setResult then overwrites from
                        // the returned table.
                        ObjProcedureResult _result = new ObjProcedureResult(0, 0L, "");
                        _result.setResult(_dt);

                        // A non-OK result that carries a message stops here, so neither the grid
                        // is rebound nor the inputs cleared. A non-OK result with an empty message
                        // falls through and is bound like a normal result.
                        if (_result.ResultCode != ObjProcedureResult.RESULT_OK)
                        {
                            if (string.IsNullOrEmpty(_result.ResultMessage) == false)
                            {
                                // Shows the procedure's own message as an error dialog.
                                KnDevexpressFunc.showMessage(_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // Rebinds the grid to the newly returned table in place of the one cleared
                        // above.
                        setGridView_DataSource(_dt);
                    }
                }
            }

            // Resets the inputs after a normal load. It also runs when the connection fails to
            // open or the procedure returns no table, but not after the early return above.
            objectClear();
        }

        /// <summary>
        /// 그리드 뷰에 데이터를 출력 합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are special rows rather than data rows, so they are drawn with
            // their default text.
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView))
                return;

            // Any exception from a cast or lookup is only logged, and that cell keeps whatever
            // text it had.
            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        // Row handle 0 is shown as "1", handle 4 as "5", and so on. Numbering
                        // follows the current view order, not the data.
                        e.DisplayText = (e.RowHandle + 1).ToString();
                        break;

                    case "target_company_name":
                        // The name column is overridden only when the company ID parses to 0.
                        // Otherwise the stored name is shown.
                        if (null != gridView.GetDataRow(e.RowHandle) &&
                            0 == KnUtil.parseInt32("" + gridView.GetRowCellValue(e.RowHandle, "target_company_id")))
                        {
                            e.DisplayText = "선택 없음";
                        }
                        break;

                    case "begin_datetime":
                        string _begin_datetime = "-";
                        // The flag comes from a hidden field of the same row, not from the date
                        // cell itself.
                        object _use_begin_datetime = gridView.GetRowCellValue(e.RowHandle, "is_use_begin_datetime");
                        if (null != _use_begin_datetime)
                        {
                            int _is_use_begin_datetime = KnUtil.parseInt32("" + _use_begin_datetime);
                            // Only the flag value 1 shows a date. Any other parsed value,
                            // including 0, leaves "-".
                            if (1 == _is_use_begin_datetime)
                            {
                                if (null != e.CellValue)
                                {
                                    DateTime _begin_datetime_value = (DateTime)e.CellValue;
                                    // DateTime.MinValue is the value setDlgObjectData stores when
                                    // the box is unchecked, so it is also shown as "-".
                                    if (DateTime.MinValue != _begin_datetime_value)
                                        _begin_datetime = _begin_datetime_value.ToString("yyyy-MM-dd");
                                }
                            }
                        }
                        e.DisplayText = _begin_datetime;
                        break;

                    case "end_datetime":
                        string _end_datetime = "-";
                        // Uses the same rules as the start date, but reads is_use_end_datetime.
                        object _use_end_datetime = gridView.GetRowCellValue(e.RowHandle, "is_use_end_datetime");
                        if (null != _use_end_datetime)
                        {
                            int _is_use_end_datetime = KnUtil.parseInt32("" + _use_end_datetime);
                            if (1 == _is_use_end_datetime)
                            {
                                if (null != e.CellValue)
                                {
                                    DateTime _end_datetime_value = (DateTime)e.CellValue;
                                    if (DateTime.MinValue != _end_datetime_value)
                                        _end_datetime = _end_datetime_value.ToString("yyyy-MM-dd");
                                }
                            }
                        }
                        e.DisplayText = _end_datetime;
                        break;

                    case "edit_user_login_id":
                        //수정 아이디가 있으면 수정 아이디 그렇지 않으면 입력 아이디 표시
                        if ("" != "" + gridView.GetRowCellValue(e.RowHandle, "upd_user_login_id"))
                        {
                            e.DisplayText = "" + gridView.GetRowCellValue(e.RowHandle, "upd_user_login_id");
                        }
                        else
                        {
                            e.DisplayText = "" + gridView.GetRowCellValue(e.RowHandle, "reg_user_login_id");
                        }
                        break;

                    case "edit_datetime":
                        //수정 일시가 있으면 수정 일시 그렇지 않으면 입력 일시 표시
                        if (KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "upd_datetime") + "") != DateTime.MinValue)
                        {
                            e.DisplayText = KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "upd_datetime") + "").ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        else
                        {
                            e.DisplayText = KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "reg_datetime") + "").ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// 그리드 뷰 그리드 뷰 데이터 선택정보를 출력 합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Converts stored codes into text. Unlike CustomDrawCell, this handler also affects
            // places that read column display text rather than drawn text.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "deduct_category":
                        if (null != e.Value)
                        {
                            // The value is parsed from its string form. A value that does not
                            // parse is treated as a non-positive code here and shown as "-".
                            int _category = KnUtil.parseInt32("" + e.Value);
                            if (_category > 0)
                            {
                                // Looks up the category text through the combo's items. Those
                                // items were already shortened in initMenuPanel, so the grid shows
                                // the short text.
                                e.DisplayText = KnDevexpressFunc.ComboBoxGetSelectByValue(ctr_cbx_deduct_category, _category);
                            }
                            else
                            {
                                e.DisplayText = "-";
                            }
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;

                    case "deduct_day":
                        if (null != e.Value)
                        {
                            // For example, 0 gives the every-day text, 31 gives the last-day text,
                            // and 15 gives "15일".
                            int _deduct_day = KnUtil.parseInt32("" + e.Value);
                            if (_deduct_day != 0)
                            {
                                if (_deduct_day == 31)
                                    e.DisplayText = "말일";
                                else
                                    e.DisplayText = string.Format("{0}일", _deduct_day);
                            }
                            else
                            {
                                e.DisplayText = "매일";
                            }
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;

                    case "deduct_type":
                        if (null != e.Value)
                        {
                            int _type = KnUtil.parseInt32("" + e.Value);
                            // Only 0 and 1 have names. Any other code, including one that fails to
                            // parse, is shown as "-".
                            if (_type == 0)
                            {
                                e.DisplayText = "차감";
                            }
                            else if (_type == 1)
                            {
                                e.DisplayText = "적립";
                            }
                            else
                            {
                                e.DisplayText = "-";
                            }
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;

                    case "deduct_amount":
                        if (null != e.Value)
                        {
                            // The amount is parsed as a 32-bit integer and then formatted as money
                            // through the shared utility.
                            e.DisplayText = "" + KnUtil.formatMoney(KnUtil.parseInt32("" + e.Value));
                        }
                        else
                        {
                            // A missing amount is shown as "0", matching the amount editor's
                            // NullText.
                            e.DisplayText = "0";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        #endregion 초기화 함수

        #region 버튼 이벤트

        /// <summary>
        /// 설정 내용 추가 버튼 클릭시 처리 합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_setting_insert_Click(object sender, EventArgs e)
        {
            // Passing null marks this as a new setting: the ID is reset to 0 and the currently
            // selected driver's ID is used, and the rest is read from the inputs.
            setDlgObjectData(null);

            // Validation reads the object that setDlgObjectData just filled, so the order of these
            // two calls matters.
            if (!isVailDataToSave(null))
                return;

            if (KnDevexpressFunc.showMessage("내용 추가 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Nothing is saved if the user answers No, and the inputs are left as they are.
                objectSave();
            }
        }

        /// <summary>
        /// 설정 내용 수정 버튼 클릭시 처리 합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_setting_update_Click(object sender, EventArgs e)
        {
            // Editing needs a focused data row to provide the setting ID and driver ID.
            if (gridView.FocusedRowHandle < 0)
                return;

            // Starts from the stored row, so its ID is kept, and then overwrites every editable
            // field with the current input values.
            setDlgObjectData(gridView.GetFocusedDataRow());

            // Passes the original row so the start-date rule is applied only when the start date
            // has actually been changed.
            if (!isVailDataToSave(gridView.GetFocusedDataRow()))
                return;

            if (KnDevexpressFunc.showMessage("내용 수정 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objectSave();
            }
        }

        /// <summary>
        /// 설정 내용 삭제 버튼 클릭시 처리 합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_setting_delete_Click(object sender, EventArgs e)
        {
            // The confirmation comes first, and only after that is the focused row checked again
            // below.
            if (gridView.FocusedRowHandle < 0)
                return;

            //삭제 정보 확인
            DialogResult _delResult = KnDevexpressFunc.showMessage("내용 삭제 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DialogResult.Yes != _delResult)
                return;

            // A row focused as a data row but without a backing DataRow leads to the warning in
            // the else branch.
            if (0 <= gridView.FocusedRowHandle && null != gridView.GetFocusedDataRow())
            {
                ObjDriverDeductPrivateSetting _obj = new ObjDriverDeductPrivateSetting();
                // The object is built from the row itself, so the deletion targets the stored
                // setting rather than the current input values.
                _obj.setObj(gridView.GetFocusedDataRow());
                ObjProcedureResult _result = _obj.deleteToDB();
                // Reloads only when ResultCode is positive. Otherwise the grid and inputs stay as
                // they were.
                if (0 < _result.ResultCode)
                {
                    searchSettingData(_obj.driver_id);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
        }

        #endregion 버튼 이벤트

        #region 기타 함수

        /// <summary>
        /// Copies the shared setting object onto the inputs. It is used when a row is clicked or
        /// focused.
        /// </summary>
        private void setDlgControlData()
        {
            // Combos are selected by the string form of their numeric keys, such as day 15
            // selecting key "15".
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_category, m_obj_driver_deduct_private_setting.deduct_category.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_day, m_obj_driver_deduct_private_setting.deduct_day.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_type, m_obj_driver_deduct_private_setting.deduct_type.ToString(), true);
            ctr_tbx_deduct_amount.EditValue = m_obj_driver_deduct_private_setting.deduct_amount;
            // Selects the target company by ID in the company picker.
            ctr_cbx_target_company_select.setSelectObject(m_obj_driver_deduct_private_setting.target_company_id);
            ctr_tbx_memo.EditValue = m_obj_driver_deduct_private_setting.memo;
            // A flag value of 1 or more checks the box. Checking it fires CheckedChanged, which
            // enables the date editor only when a driver is selected.
            ctr_check_begin_datetime.Checked = 1 > m_obj_driver_deduct_private_setting.is_use_begin_datetime ? false : true;
            ctr_check_end_datetime.Checked = 1 > m_obj_driver_deduct_private_setting.is_use_end_datetime ? false : true;
            // When the date is not in use, the editor shows this time tomorrow instead of the
            // stored value, which is DateTime.MinValue after a save.
            ctr_date_begin.DateTime = 1 > m_obj_driver_deduct_private_setting.is_use_begin_datetime
                ? AppCore.Instance.LocalDateTime.AddDays(1)
                : m_obj_driver_deduct_private_setting.begin_datetime;
            ctr_date_end.DateTime = 1 > m_obj_driver_deduct_private_setting.is_use_end_datetime
                ? AppCore.Instance.LocalDateTime.AddDays(1)
                : m_obj_driver_deduct_private_setting.end_datetime;
        }

        /// <summary>
        /// Copies the inputs into the shared object. Only whether _dr is null is checked here, and
        /// the base values then come from the grid's focused row.
        /// </summary>
        private void setDlgObjectData(DataRow _dr)
        {
            if (null == _dr)
            {
                // Setting ID 0 marks the object as new for saveToDB.
                m_obj_driver_deduct_private_setting.setting_id = 0;
                m_obj_driver_deduct_private_setting.driver_id = m_obj_selected_driver.driver_id;
            }
            else
            {
                // Loads the ID, driver and other stored fields first, so fields not covered by the
                // inputs below keep their stored values.
                m_obj_driver_deduct_private_setting.setObj(gridView.GetFocusedDataRow());
            }

            m_obj_driver_deduct_private_setting.deduct_category = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deduct_category));
            m_obj_driver_deduct_private_setting.deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deduct_day));
            m_obj_driver_deduct_private_setting.deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deduct_type));
            // Reads the masked text, for example "12,000", back into the integer 12000.
            m_obj_driver_deduct_private_setting.deduct_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deduct_amount.Text);
            // No company selected gives 0, and isVailDataToSave then rejects the setting.
            m_obj_driver_deduct_private_setting.target_company_id =
                null != ctr_cbx_target_company_select.UCSelectedObject ? ctr_cbx_target_company_select.UCSelectedObject.company_id : 0;
            m_obj_driver_deduct_private_setting.memo = ctr_tbx_memo.Text;
            // The flags are stored as 1 or 0. Those are the same values the grid handlers test for
            // 1 and setDlgControlData tests against 1.
            m_obj_driver_deduct_private_setting.is_use_begin_datetime = ctr_check_begin_datetime.Checked ? 1 : 0;
            m_obj_driver_deduct_private_setting.is_use_end_datetime = ctr_check_end_datetime.Checked ? 1 : 0;
            // An unchecked box stores DateTime.MinValue, which the grid then displays as "-".
            m_obj_driver_deduct_private_setting.begin_datetime = ctr_check_begin_datetime.Checked ? ctr_date_begin.DateTime : DateTime.MinValue;
            m_obj_driver_deduct_private_setting.end_datetime = ctr_check_end_datetime.Checked ? ctr_date_end.DateTime : DateTime.MinValue;
        }

        /// <summary>
        /// Checks the shared object, so setDlgObjectData must run first. It shows a warning for the
        /// first rule broken and returns false. _dr is null for a new setting and holds the stored
        /// row for an edit.
        /// </summary>
        private bool isVailDataToSave(DataRow _dr)
        {
            // An amount of 0 is rejected. The key filter only lets digits in, so a negative amount
            // cannot be typed.
            if (0 == m_obj_driver_deduct_private_setting.deduct_amount)
            {
                KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Warning);
                return false;
            }
            // A target company is required, even though the picker itself allows no selection.
            if (0 == m_obj_driver_deduct_private_setting.target_company_id)
            {
                KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return false;
            }
            // The start-date rule applies only when the start date is in use.
            if (1 == m_obj_driver_deduct_private_setting.is_use_begin_datetime)
            {
                if (null != _dr)
                {
                    ObjDriverDeductPrivateSetting _obj = new ObjDriverDeductPrivateSetting();
                    _obj.setObj(_dr);
                    // On edit, an unchanged start date passes even if it is already in the past.
                    // For example, a setting that started last week can still have its amount
                    // changed.
                    if (_obj.begin_datetime != m_obj_driver_deduct_private_setting.begin_datetime &&
                        m_obj_driver_deduct_private_setting.begin_datetime <= AppCore.Instance.LocalDateTime)
                    {
                        KnDevexpressFunc.showMessage("시작일이 당일 또는 전일 일 수 없습니다.", MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    // The comparison includes the time of day. Tomorrow at midnight passes, but
                    // today at midnight is earlier than now and is rejected.
                    if (m_obj_driver_deduct_private_setting.begin_datetime <= AppCore.Instance.LocalDateTime)
                    {
                        KnDevexpressFunc.showMessage("시작일이 당일 또는 전일 일 수 없습니다.", MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            // The order check needs both dates in use. Equal start and end dates pass.
            if (1 == m_obj_driver_deduct_private_setting.is_use_begin_datetime &&
                1 == m_obj_driver_deduct_private_setting.is_use_end_datetime &&
                m_obj_driver_deduct_private_setting.begin_datetime > m_obj_driver_deduct_private_setting.end_datetime)
            {
                KnDevexpressFunc.showMessage("종료일은 시작일보다 과거 일 수는 없습니다.", MessageBoxIcon.Warning);
                return false;
            }

            // This is reached only when every check above has passed.
            return true;
        }

        /// <summary>
        /// Returns the inputs to the same defaults that selectDriver and initMenuPanel use: every
        /// day, deduct, amount 0, no company, and both dates unchecked at this time tomorrow.
        /// </summary>
        private void objectClear()
        {
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_category, "0", true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_day, "0", true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_type, "0", true);
            // Setting 0 shows "0", matching the editor's NullText, and passes nothing invalid to
            // the mask.
            ctr_tbx_deduct_amount.EditValue = 0;
            ctr_cbx_target_company_select.setSelectObject(0);
            ctr_tbx_memo.EditValue = "";
            ctr_check_begin_datetime.Checked = false;
            ctr_check_end_datetime.Checked = false;
            ctr_date_begin.DateTime = AppCore.Instance.LocalDateTime.AddDays(1);
            ctr_date_end.DateTime = AppCore.Instance.LocalDateTime.AddDays(1);
        }

        /// <summary>
        /// Persists the shared object. Whether it inserts or updates depends on the setting ID
        /// prepared by setDlgObjectData.
        /// </summary>
        private void objectSave()
        {
            ObjProcedureResult _result = m_obj_driver_deduct_private_setting.saveToDB();
            // Only a RESULT_OK save reloads the grid, which also clears the inputs. On any other
            // result the inputs keep what the user typed.
            if (ObjProcedureResult.RESULT_OK == _result.ResultCode)
            {
                searchSettingData(m_obj_driver_deduct_private_setting.driver_id);
            }
        }

        /// <summary>
        /// The date editor is enabled only while a driver is selected and the box is checked. If
        /// either condition is false, it is disabled.
        /// </summary>
        private void ctr_check_begin_datetime_CheckedChanged(object sender, EventArgs e)
        {
            // driver_id is 0 or less after initObj, so with no driver selected the date editors
            // stay disabled even when their boxes are checked.
            if (0 < m_obj_selected_driver.driver_id && ctr_check_begin_datetime.Checked)
            {
                ctr_date_begin.Enabled = true;
            }
            else
            {
                ctr_date_begin.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the same rule as the start date, for the end date editor.
        /// </summary>
        private void ctr_check_end_datetime_CheckedChanged(object sender, EventArgs e)
        {
            if (0 < m_obj_selected_driver.driver_id && ctr_check_end_datetime.Checked)
            {
                ctr_date_end.Enabled = true;
            }
            else
            {
                ctr_date_end.Enabled = false;
            }
        }

        /// <summary>
        /// A left single click on a cell in a column loads that row into the shared object and the
        /// inputs. Clicks outside any column, and double clicks, are ignored.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
                return;

            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo _info = gridView.CalcHitInfo(e.Location);
                // A hit with no column means the click was not on a cell, so no row is loaded.
                if (_info.Column == null)
                    return;

                if (e.Clicks == 1)
                {
                    // Uses the clicked row's handle, so the row loaded is the one under the mouse.
                    m_obj_driver_deduct_private_setting.setObj(gridView.GetDataRow(e.RowHandle));
                    setDlgControlData();
                }
            }
        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative handles are not data rows and have no DataRow to load.
            if (e.FocusedRowHandle < 0)
                return;

            DataRow _dr = gridView.GetDataRow(e.FocusedRowHandle);
            if (null == _dr)
                return;

            // Keyboard focus moves load the newly focused row into the inputs, as a row click does.
            m_obj_driver_deduct_private_setting.setObj(_dr);
            // After a save or delete, searchSettingData runs objectClear, which resets the inputs
            // regardless of which row ends up focused.
            setDlgControlData();
        }

        /// <summary>
        /// Starts the xlsx export of the current grid.
        /// </summary>
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
                return;

            ExportToExcel();
        }

        private void ExportToExcel()
        {
            // The dialog is reused between exports and keeps its last folder and file name.
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDialog.FileName;
                // Export runs only when the dialog returns OK and a file name was chosen.
                if (fileName != "")
                {
                    try
                    {
                        // Column widths are not fitted to the page before the grid is exported.
                        gridView.OptionsPrint.AutoWidth = false;
                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // A data-aware export writes cell values, and the handler below replaces
                        // them with readable text where needed.
                        exportOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                        exportOptions.CustomizeCell +=
                        new DevExpress.Export.CustomizeCellEventHandler((DevExpress.Export.CustomizeCellEventArgs args) =>
                        {
                            // Only data cells are rewritten. Header and other areas are left as
                            // they are. Columns not listed keep their raw values.
                            if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                            {
                                switch (args.ColumnFieldName)
                                {
                                    case "display_index":
                                        // Uses the same one-based row numbering as the on-screen
                                        // index column.
                                        args.Value = (args.RowHandle + 1).ToString();
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;

                                    case "deduct_category":
                                        if (null != args.Value)
                                        {
                                            int _category = KnUtil.parseInt32("" + args.Value);
                                            if (_category > 0)
                                            {
                                                // Uses the combo lookup so the exported category
                                                // name matches the shortened text shown in the grid.
                                                args.Value = KnDevexpressFunc.ComboBoxGetSelectByValue(ctr_cbx_deduct_category, _category);
                                            }
                                            else
                                            {
                                                args.Value = "-";
                                            }
                                        }
                                        else
                                        {
                                            args.Value = "-";
                                        }
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;

                                    case "deduct_day":
                                        if (null != args.Value)
                                        {
                                            int _deduct_day = KnUtil.parseInt32("" + args.Value);
                                            // Decodes the day with the same rules as the grid: 0
                                            // for every day, 31 for last day, and otherwise "N일".
                                            if (_deduct_day == 0)
                                            {
                                                args.Value = "매일";
                                            }
                                            else if (_deduct_day == 31)
                                            {
                                                args.Value = "말일";
                                            }
                                            else
                                            {
                                                args.Value = string.Format("{0}일", _deduct_day);
                                            }
                                        }
                                        else
                                        {
                                            args.Value = "-";
                                        }
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;

                                    case "deduct_type":
                                        if (null != args.Value)
                                        {
                                            int _type = KnUtil.parseInt32("" + args.Value);
                                            if (_type == 0)
                                            {
                                                args.Value = "차감";
                                            }
                                            else if (_type == 1)
                                            {
                                                args.Value = "적립";
                                            }
                                            else
                                            {
                                                args.Value = "-";
                                            }
                                        }
                                        else
                                        {
                                            args.Value = "-";
                                        }
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;

                                    case "deduct_amount":
                                        if (null != args.Value)
                                        {
                                            // The exported amount is formatted text rather than a
                                            // number, so the spreadsheet treats it as a string.
                                            args.Value = KnUtil.formatMoney(KnUtil.parseInt32("" + args.Value));
                                        }
                                        else
                                        {
                                            args.Value = "0";
                                        }

                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;

                                    case "edit_user_login_id":
                                        //수정 아이디가 있으면 수정 아이디 그렇지 않으면 입력 아이디 표시
                                        if ("" != "" + gridView.GetRowCellValue(args.RowHandle, "upd_user_login_id"))
                                        {
                                            args.Value = "" + gridView.GetRowCellValue(args.RowHandle, "upd_user_login_id");
                                        }
                                        else
                                        {
                                            args.Value = "" + gridView.GetRowCellValue(args.RowHandle, "reg_user_login_id");
                                        }

                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;

                                    case "edit_datetime":
                                        //수정 일시가 있으면 수정 일시 그렇지 않으면 입력 일시 표시
                                        if (KnUtil.parseDateTime(gridView.GetRowCellValue(args.RowHandle, "upd_datetime") + "") != DateTime.MinValue)
                                        {
                                            args.Value = KnUtil.parseDateTime(gridView.GetRowCellValue(args.RowHandle, "upd_datetime") + "")
                                                .ToString("yyyy-MM-dd HH:mm:ss");
                                        }
                                        else
                                        {
                                            args.Value = KnUtil.parseDateTime(gridView.GetRowCellValue(args.RowHandle, "reg_datetime") + "")
                                                .ToString("yyyy-MM-dd HH:mm:ss");
                                        }

                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Left;
                                        args.Handled = true;
                                        break;
                                }
                            }
                        });
                        // Writes the file with the cell customisation applied.
                        gridControl.ExportToXlsx(fileName, exportOptions);
                        // Opens the saved file with the application that the system associates
                        // with .xlsx files.
                        Process.Start(fileName);
                    }
                    catch (Exception ex)
                    {
                        // Any export or open failure is shown to the user, and the grid stays as
                        // it was.
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Lets only digits and backspace reach the amount editor. Any other key, including minus
        /// and separators, is swallowed.
        /// </summary>
        private void ctr_tbx_input_numerics_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }

        /// <summary>
        /// Suppresses spinning, so the mouse wheel or arrow keys cannot change the amount.
        /// </summary>
        private void ctr_tbx_input_numerics_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        #endregion 기타 함수
    }
}
