/*
 * Lists drivers in a grid on the left and hosts an embedded sub form on the right that is told
 * which driver is focused. The constructor builds the designer controls, fills the search and
 * state combo boxes, defines the grid columns and then embeds the sub form. The search button,
 * Enter, the company combo and the sub-dealer checkbox all run searchViewData. It first turns the
 * chosen search type and text into exactly one filter field, then sends those with company, state
 * and checkbox to the stored procedure ccp_Driver_List6 and rebinds the grid. Focus changes pass
 * the row's driver_id to the sub form, a double-click opens the driver dialog, and onChangeObj
 * reloads a single driver and updates or inserts its row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lanlabex.Utility;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Utils;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.FormSub;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Extension;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewDriverCashDeductPrivateSetting : FormViewBase
    {
        /// <summary>
        /// Created by initSetupView and placed in panelRight; setFocusedRowChange forwards a driver
        /// to it only while it is not null and its handle exists.
        /// </summary>
        private FormSubDriverCashDeductPrivateSetting m_sub_dlg_setting;

        //  필터 문자열
        private string filter_driver_name = "";             //  드라이버 이름
        /// <summary>
        /// These four filter fields are cleared and rewritten by setStringFilter before every load,
        /// so at most one of them holds text when loadDriverList reads them.
        /// </summary>
        private string filter_memo = "";                    //  드라이버 메모
        private string filter_driver_contact_num = "";      //  드라이버 연락처
        private string filter_driver_device_num = "";       //  드라이버 단말기

        /// <summary>
        /// initMenuPanel and initView work on controls created by InitializeComponent, so they must
        /// run after it; the sub form is embedded last, once the grid is set up.
        /// </summary>
        public FormViewDriverCashDeductPrivateSetting()
        {
            base.setBaseFormData(null, VIEW_TYPE.VIEW_DRIVER_CASH_DEDUCT_PRIVATE_SETTING);

            InitializeComponent();
            initMenuPanel();
            initView();

            initSetupView();

        }

        /// <summary>
        /// 폼 최초 시작 시 상단메뉴바 데이터 세팅
        /// </summary>
        public void initMenuPanel()
        {
            //  회사 리스트 데이터 setting
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.LoginCompanyObj;
            //  검색타입 데이터 세팅
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "기사닉네임");
            // The keys "0" to "3" are exactly the values setStringFilter compares; changing a key
            // here without changing that method leaves the matching filter empty.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "기사메모");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "휴대폰번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "3", "단말기번호");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            //  근무상태 세팅
            foreach (int state_type in System.Enum.GetValues(typeof(ObjDriver.STATE_TYPE)))
            {
                // Each STATE_TYPE value becomes an item keyed by its integer as a string;
                // loadDriverList parses the selected key back into the state_cd parameter.
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_state, state_type.ToString(), ObjDriver.getStateString(state_type));
            }
            // Preselects the item keyed "1", so the first search is limited to that state instead
            // of sending every state.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_state, "1", true);
        }

        /// <summary>
        /// 폼 최초 시작 시 그리드 리스트 세팅
        /// </summary>
        public void initView()
        {
            // Every later grid call in this method assumes the view exists, so it is left
            // untouched when it is null.
            if (gridView == null)
                return;

            //  그리드 공통 세팅
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            gridView.OptionsView.ShowIndicator = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.EnableAppearanceOddRow = true;

            //  컬럼 데이타 그리드 순서에 맞게 만들기
            //  ---------------------------------------------------------------------------------------------
            KnDevexpressFunc.gridviewColumnClearAll(gridView);

            // Each field name must match a column of the bound DataTable; display_index and
            // state_cd are painted in gridView_CustomDrawCell, and the cash and phone columns are
            // reformatted in gridView_CustomColumnDisplayText.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "소속회사", "company_name", 120, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "state_cd", 85, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "기사닉네임", "driver_name", 120, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "휴대폰번호", "driver_contact_num", 100, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "단말기번호", "driver_device_num", 100, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "기사적립금", "driver_cash_amount", 80, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "콜수수료그룹", "driver_order_fee_group_name", 100, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "콜수수료", "driver_order_fee", 70, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "적립금차감그룹", "driver_cash_deduct_group_name", 170, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "메모", "memo", 280, true, HorzAlignment.Near);

            //  grid에 소계 넣기. (기사적립금 합계)
            gridView.OptionsView.ShowFooter = true;
            // The footer sums the raw driver_cash_amount values, not the display text, and shows
            // them with thousands separators, so 1234567 appears as 1,234,567.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_cash_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            //  정렬 초기화
            gridView.ClearSorting();
        }

        /// <summary>
        /// 우측 부분 세팅 뷰
        /// - 확장가능한 공간
        /// </summary>
        private void initSetupView()
        {
            // Builds the sub form only when none exists yet or its window handle was never
            // created, so repeated calls do not add a second copy to panelRight.
            if (m_sub_dlg_setting == null || m_sub_dlg_setting.IsHandleCreated == false)
            {
                m_sub_dlg_setting = new FormSubDriverCashDeductPrivateSetting();
                if (m_sub_dlg_setting != null)
                {
                    // A Form can only be added to another control's Controls collection when it is
                    // not top level, so this must be set before it is added to panelRight.
                    m_sub_dlg_setting.TopLevel = false;
                    m_sub_dlg_setting.FormBorderStyle = FormBorderStyle.None;
                    m_sub_dlg_setting.Dock = DockStyle.Fill;
                    m_sub_dlg_setting.Show();
                }

                // The designer makes Panel2 the fixed panel, so the right side is sized to the sub
                // form's width and the grid takes whatever is left.
                splitContainerControl.SplitterPosition = m_sub_dlg_setting.Width;
                panelRight.Controls.Add(m_sub_dlg_setting);
            }
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (gridView == null)
                return;
        }


        # region  Control Event
        /// <summary>
        /// 창 닫기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // F12 reaches the same Close through ProcessCmdKey.
            Close();
        }

        /// <summary>
        /// 각 컬럼 데이터 표시 부분 처리
        /// - DisplayText만 변경 시킴 (Row재작성 아님)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Returns only when the sender is not a GridView and no row is focused at the same
            // time.
            if (((sender is GridView) == false) && (gridView.FocusedRowHandle < 0))
                return;
            try
            {
                switch (e.Column.FieldName)
                {
                    case "driver_cash_amount":
                        if (e.Value != null)
                        {
                            // The value is turned into text, parsed as a 64-bit integer and
                            // formatted as money; only DisplayText changes, so sorting and the
                            // footer sum still use the raw number.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt64(e.Value.ToString()));
                        }
                        break;

                    // Both number columns go through KnUtil.parseNormalString before
                    // KnUtil.formatTelNumber; any exception is logged and the cell keeps its
                    // default text.
                    case "driver_contact_num":
                    case "driver_device_num":
                        if (e.Value != null)
                            e.DisplayText = KnUtil.formatTelNumber(KnUtil.parseNormalString(e.Value.ToString()));
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
        }

        /// <summary>
        /// Cell 드로잉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (((sender is GridView) == false) && (gridView.FocusedRowHandle < 0))
                return;
            try
            {
                string field_name = e.Column.FieldName;
                // The sequence number is computed at paint time as RowCount minus the row handle,
                // so with 5 rows the top row shows 5 and the bottom row shows 1, following the
                // current sort rather than the data.
                if (field_name == "display_index")
                {
                    //  자동 순번 부여
                    e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                }
                else if (field_name == "state_cd")
                {
                    // The cast expects a boxed int; a DBNull or any other type throws, the
                    // exception is logged, and the cell falls back to default drawing because
                    // Handled stays false.
                    int state_cd = (int)e.CellValue;
                    string state_desc = ObjDriver.getStateString(state_cd);
                    Bitmap state_image = ObjDriver.getStateImage(state_cd);

                    // With a 16-pixel-wide image the margin becomes 20, and the text rectangle
                    // starts 20 pixels in and is 20 pixels narrower; without an image the text is
                    // simply indented by 4.
                    int draw_margin = 4;
                    if (state_image != null)
                    {
                        draw_margin += state_image.Width;

                        System.Drawing.Point p = new System.Drawing.Point();
                        p.X = e.Bounds.Location.X + 2;
                        // Centres the image vertically: a 22-pixel-high cell and a 16-pixel image
                        // give an offset of 3.
                        p.Y = e.Bounds.Location.Y + ((e.Bounds.Height - state_image.Height) / 2);

                        e.Graphics.DrawImage(state_image, p.X, p.Y, state_image.Width, state_image.Height);
                    }

                    Rectangle rc = new Rectangle(e.Bounds.X + draw_margin, e.Bounds.Y, e.Bounds.Width - draw_margin, e.Bounds.Height);
                    e.Appearance.DrawString(e.Cache, state_desc, rc);

                    // Marks the cell as painted so the grid does not draw the raw state code over
                    // the image and text.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// grid view 1개 Row 클릭
        /// CheckBox 2개씩 선택하는데 1개만 선택 되도록 함.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (((sender is GridView) == false) && (gridView.FocusedRowHandle < 0))
                return;

            MouseButtons btn = e.Button;
            if (btn != MouseButtons.Left)
                return;

            // The hit test finds the column under the click; a click outside any column, such as
            // empty space, is ignored.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo ghi = gridView.CalcHitInfo(e.Location);
            if (ghi.Column == null)
                return;

            // Clicks on the multi-select checkbox column are left to the grid so selection does
            // not also move focus or open the dialog.
            if (ghi.Column.FieldName == "DX$CheckboxSelectorColumn")    //    CheckBox Column은 비교적 표준명칭을 사용
                return;

            if (e.Clicks == 1)
            {
                // Setting focus raises FocusedRowChanged, which forwards this row's driver to the
                // sub form.
                gridView.FocusedRowHandle = e.RowHandle;
            }
            else if (e.Clicks == 2)
            {
                gridView.FocusedRowHandle = e.RowHandle;
                // The row and its driver_id are checked before parsing; a parsed id of 0 or less
                // only produces the warning in showDlgModifyObj.
                if (gridView.GetDataRow(e.RowHandle) != null && gridView.GetDataRow(e.RowHandle)["driver_id"] != null)
                {
                    int driver_id = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["driver_id"].ToString());

                    showDlgModifyObj(driver_id);
                }
            }
        }

        /// <summary>
        /// row Style (Color)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (((sender is GridView) == false) && (gridView.FocusedRowHandle < 0))
                return;
        }

        /// <summary>
        /// 텍스트 상자 엔터 입력 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same key code.
            if (Keys.Return == e.KeyCode)
            {
                searchViewData();
            }
        }

        /// <summary>
        /// 텍스트 상자 엔터 입력 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 조회버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            //  조회
            searchViewData();
        }

        /// <summary>
        /// 폼 시작/ 조회 버튼 클릭 시
        /// </summary>
        private void searchViewData()
        {
            // The filters must be filled first because loadDriverList reads the fields this call
            // writes.
            setStringFilter();

            loadDriverList();
        }

        /// <summary>
        /// 정해진 조건식 데이터를 가져온다.
        /// </summary>
        private void setStringFilter()
        {
            // Clears every filter so text typed under an earlier search type does not carry over
            // into this search.
            filter_driver_name = "";
            filter_memo = "";
            filter_driver_contact_num = "";
            filter_driver_device_num = "";

            string search_type_key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string ctr_search_text = ctr_tbx_search_text.Text;

            // Only the branch matching the selected key stores the text; an unknown key or no
            // selection leaves all four filters empty.
            if (search_type_key == "0")
            {
                filter_driver_name = ctr_search_text;
            }
            else if (search_type_key == "1")
            {
                filter_memo = ctr_search_text;
            }
            else if (search_type_key == "2")
            {
                // Phone and device text goes through KnUtil.parseNormalString, the same call
                // applied to stored values before they are formatted for display.
                ctr_search_text = KnUtil.parseNormalString(ctr_search_text);
                filter_driver_contact_num = ctr_search_text;
            }
            else if (search_type_key == "3")
            {
                ctr_search_text = KnUtil.parseNormalString(ctr_search_text);
                filter_driver_device_num = ctr_search_text;
            }
        }

        private void loadDriverList()
        {
            //              검색 조건 항목
            //              ===============================================================================
            //                  텍스트박스 항목 (텍스트가 비어있지 않으면(검색어 가 들어가 있으면) 검색 조건에 포함됨.)
            //                  기사상호
            //                  메모
            //                  연락처
            //                  단말기번호
            //
            //                  나머지 항목은 ComboBox(Dropdown) 또는 Slider 바 형태의 '선택박스' UI임.
            int search_state_cd = -1;          // 근무상태 코드       -1: 전체검색, 0~n 상태별 검색(ObjDriver.STATE_TYPE)

            // No selection or a non-positive company_id both send 0, the value used for the empty
            // company choice.
            int company_id = 0;
            if ((ctr_cbx_company_select.UCSelectedObject == null) || (ctr_cbx_company_select.UCSelectedObject.company_id <= 0))
            {
                company_id = 0;
            }
            else
            {
                company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
            }

            // Every way out of this method below resets the cursor to Default, including the
            // error-message return and the exception path.
            Cursor = Cursors.WaitCursor;
  

            // The selected state key string is parsed into the integer the procedure receives as
            // state_cd.
            search_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_state));


            try
            {
                // The grid is emptied before querying, so a failed connection, an error result or
                // an exception leaves it empty rather than showing the previous results.
                getGridViewDataSource().Clear();
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        // Besides the filters, fixed values are sent for the remaining procedure
                        // parameters; is_include_sub is 1 when the checkbox is checked and 0
                        // otherwise.
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("company_id", company_id);
                        dbCon.addParameter("state_cd", search_state_cd);
                        dbCon.addParameter("driver_name", filter_driver_name);
                        dbCon.addParameter("driver_id", 0);
                        dbCon.addParameter("driver_social_num", "");
                        dbCon.addParameter("memo", filter_memo);
                        dbCon.addParameter("driver_contact_num", filter_driver_contact_num);
                        dbCon.addParameter("driver_device_num", filter_driver_device_num);
                        dbCon.addParameter("nation_code", "000");
                        dbCon.addParameter("driver_name_verified", -1);
                        dbCon.addParameter("is_employee_insurance", 0);
                        dbCon.addParameter("is_representative_driver", 0);
                        dbCon.addParameter("is_include_sub", check_is_include_sub.Checked ? 1 : 0);

                        DataTable dt = dbCon.execDatatableProcedure("ccp_Driver_List6");
                        if (dt != null)
                        {
                            // The result code and message are read from the returned table itself
                            // by ObjProcedureResult.setResult.
                            ObjProcedureResult procedure_result = new ObjProcedureResult();
                            procedure_result.setResult(dt);
                            if (procedure_result.ResultCode != ObjProcedureResult.RESULT_OK)
                            {
                                // A failed result with a message shows it and skips binding; a
                                // failed result with an empty message still falls through and
                                // binds the table.
                                if (string.IsNullOrEmpty(procedure_result.ResultMessage) == false)
                                {
                                    Cursor = Cursors.Default;
                                    KnDevexpressFunc.showMessage(procedure_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            // Replaces the whole data source, so rows added earlier by onChangeObj
                            // are discarded.
                            setGridViewDataSource(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported through AppCore.detectException and the grid stays
                // cleared.
                AppCore.detectException(ex.Message, false, false);
                Cursor = Cursors.Default;
                return;
            }

            Cursor = Cursors.Default;



        }


    
        # endregion

        # region 기능

        /// <summary>
        /// grid 현재 Data Source
        /// </summary>
        /// <returns></returns>
        public DataTable getGridViewDataSource()
        {
            // When nothing is bound yet, an empty table with the ObjDriver schema is created and
            // bound, so loadDriverList and onChangeObj get a usable table before the first search.
            DataTable dtSource = (DataTable)gridControl.DataSource;
            if (dtSource == null)
            {
                dtSource = new DataTable();
                if (dtSource != null)
                {
                    ObjDriver.makeTableSchema(ref dtSource);
                    gridControl.SetDataSourceAllowNullAndReadOnly(dtSource);    //  SortMode="Automatic" 정렬 시 오류 방지
                }
            }
            return dtSource;
        }

        /// <summary>
        /// grid view 에 데이터 반영
        /// </summary>
        /// <param name="_dt"></param>
        public void setGridViewDataSource(DataTable _dt)
        {
            // Runs the same ObjDriver.makeTableSchema step on the procedure result by reference
            // that the empty table gets in getGridViewDataSource, then binds the result.
            ObjDriver.makeTableSchema(ref _dt);

            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);    //  SortMode="Automatic" 정렬 시 오류 방지
        }

        /// <summary>
        /// dlg 모달 폼
        /// </summary>
        /// <param name="_driver_id"></param>
        private void showDlgModifyObj(int _driver_id = 0)
        {
            // An id of 0 or less shows a warning and opens nothing.
            if (_driver_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 기사가 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            // The dialog is opened with Show, so it does not block this form, and its change
            // callback goes to the main form's onChangeDriverObject rather than to this form's
            // onChangeObj.
            FormDlgDriver dlg_form = new FormDlgDriver(AppCore.Instance.MainForm, new FormDlgDriver.OnChangeObjectDelegate(AppCore.Instance.MainForm.onChangeDriverObject), _driver_id);
            dlg_form.Show();
        }

        /// <summary>
        /// 콤보박스 변경 시 자동 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void ctr_cbx_company_select_ValueChanged(object sender, object args)
        {
            // The Visible check keeps a value change during construction, when initMenuPanel sets
            // the login company, from running a search before the form is shown.
            if (Visible)
                searchViewData();
        }

        /// <summary>
        /// 모달창에서 등록/수정 시 반영
        /// </summary>
        /// <param name="_obj_id"></param>
        public void onChangeObj(int _obj_id)
        {
            ObjDriver obj_item = new ObjDriver();
            // The driver is reloaded from the database; a negative driver_id after loading means
            // nothing was found and the grid is left unchanged.
            obj_item.loadFromDB(_obj_id);
            if (obj_item.driver_id < 0)
                return;

            //  -------------------------------------------------------------

            DataRow[] findRows = null;
            try
            {
                DataTable dt = getGridViewDataSource();
                if (dt == null)
                    return;

                // Finds rows by driver_id; for example, id 15 missing from the list gets a new row
                // inserted at index 0, while an existing match has only its first row rewritten in
                // place.
                findRows = dt.Select("driver_id = " + obj_item.driver_id.ToString());
                if (findRows == null || findRows.Length == 0)
                {
                    findRows = new DataRow[1];
                    if (findRows != null) findRows[0] = dt.NewRow();

                    if (findRows[0] != null)
                    {
                        ObjDriver.setTableData(ref findRows[0], obj_item);
                        dt.Rows.InsertAt(findRows[0], 0);
                    }
                }
                else
                {
                    if (findRows[0] != null)
                    {
                        ObjDriver.setTableData(ref findRows[0], obj_item);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported through AppCore.detectException without changing the
                // grid further.
                AppCore.detectException(ex.Message, false, false);
                return;
            }
        }

        /// <summary>
        /// 체크버튼 클릭 후 자동 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_is_include_sub_CheckedChanged(object sender, EventArgs e)
        {
            //  조회
            searchViewData();
        }

        # endregion

        /// <summary>
        /// 정렬 종료 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // Moving to the first row after a sort raises FocusedRowChanged, so the sub form shows
            // the driver now at the top.
            gridView.MoveFirst();
        }

        /// <summary>
        /// foucsedRow가 바뀔 때 이벤트 핸들
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Every focus change, from a click, a key or a sort, passes through
            // setFocusedRowChange.
            setFocusedRowChange();
        }

        /// <summary>
        /// Focused Row 세팅
        /// </summary>
        private void setFocusedRowChange()
        {
            // With no rows the focused handle is negative and no data row is returned, so nothing
            // is forwarded.
            DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (row != null)
            {
                int driver_id = KnUtil.getDataRowInt32(row, "driver_id");
                // Only a positive id reaches the sub form, and only after it exists and its handle
                // has been created.
                if (0 < driver_id && m_sub_dlg_setting != null && m_sub_dlg_setting.IsHandleCreated)
                {
                    m_sub_dlg_setting.selectDriver(driver_id);
                }
            }
        }

        //  ENTER 키로 초기 조건 재조회(한글 처리)
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base class gets the key first; only keys it does not handle are checked here.
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.Enter:
                        {
                            // Enter starts a search only when no row is focused, but it is
                            // reported as handled either way.
                            if (gridView.FocusedRowHandle < 0)
                                searchViewData();
                        }
                        return true;

                    case Keys.F12:
                        {
                            Close();
                        }
                        return true;

                    // Returning false leaves all other keys to normal processing.
                    default:
                        return false;
                }
            }
            // Keys the base class already handled are reported as handled.
            return true;
        }

    }
}
