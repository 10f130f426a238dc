/*
 * Shows a dialog that lists drivers returned by the ccp_Driver_SelectList3 procedure and returns
 * one or several of them to the caller through DialogResult.OK. The constructor stores the query
 * options, may fix the company, builds the grid columns and fills the two state combo boxes. No
 * data is loaded until Load calls loadObjList. loadObjList turns the combo keys, the selected
 * company and the flags into procedure parameters, binds the result and applies the text filter.
 * The select button, or a double-click in single-select mode, copies the chosen rows into
 * ObjDriver objects, and the company editor can open a nested company popup or clear the company.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using Lanlabex.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;

namespace BelleNor.CompanyUserPc.FormPopup
{
    public partial class FormPopupDriverSelect : FormPopupBase
    {
        #region public 변수
        /// <summary>
        /// Set only when single-select mode closes with a focused row; the cancel button sets it
        /// back to null.
        /// </summary>
        private ObjDriver m_selected_driver;
        /// <summary>
        /// Passed unchanged as the shop_id procedure parameter on every load.
        /// </summary>
        private int m_shop_id;
        /// <summary>
        /// Besides being sent to the procedure, this decides whether the company editor keeps its
        /// Clear button and its empty-value prompt.
        /// </summary>
        private readonly bool m_is_include_sub;
        private readonly bool m_is_include_share_company_driver;
        /// <summary>
        /// Switches the grid to checkbox row selection, decides which result property is filled,
        /// and turns off double-click selection.
        /// </summary>
        private readonly bool m_is_multi_select;
        /// <summary>
        /// Meaningful after ShowDialog returns OK in single-select mode; in multi-select mode it is
        /// never assigned.
        /// </summary>
        public ObjDriver SelectedDriver
        {
            get { return m_selected_driver; }
        }
        /// <summary>
        /// Filled only in multi-select mode; setSelectedData appends to this list and nothing here
        /// clears it.
        /// </summary>
        public List<ObjDriver> SelectedDrivers
        {
            get { return m_selected_drivers; }
        }
        #endregion

        #region private 객체 변수
        /// <summary>
        /// Its company_id is sent as the company_id parameter; it changes only through
        /// selectCompany.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();
        private List<ObjDriver> m_selected_drivers = new List<ObjDriver>();
        #endregion

        #region private 변수
        /// <summary>
        /// These initial values are replaced by the constructor arguments and then used only to
        /// preselect the combo boxes.
        /// </summary>
        private ObjDriver.STATE_TYPE m_state_cd = ObjDriver.STATE_TYPE.RUNNING;
        private ObjDriver.WORKING_STATE m_working_state_cd = ObjDriver.WORKING_STATE.ACTIVE;
        /// <summary>
        /// The initializer is overwritten by the constructor argument before it is ever read.
        /// </summary>
        private readonly bool m_is_always_show_login_company = true;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because every later step touches controls. A positive
        /// company_id locks the company filter. initView and initMenuPanel prepare the grid and
        /// combos, and the first query waits for the Load event.
        /// </summary>
        public FormPopupDriverSelect(Form owner, int company_id, int shop_id
            , ObjDriver.STATE_TYPE state_cd
            , ObjDriver.WORKING_STATE working_state_cd
            , bool is_include_sub = false
            , bool is_include_share_company_driver = false
            , bool is_always_show_login_company = true
            , bool is_multi_select = false)
        {
            this.InitializeComponent();
            this.setBaseFormData(owner);

            this.m_shop_id = shop_id;
            this.m_state_cd = state_cd;
            this.m_working_state_cd = working_state_cd;
            this.m_is_include_sub = is_include_sub;
            this.m_is_include_share_company_driver = is_include_share_company_driver;
            this.m_is_always_show_login_company = is_always_show_login_company;
            this.m_is_multi_select = is_multi_select;

            // Without sub-companies the empty prompt is removed and Clear is hidden, so the user
            // cannot go back to the all-companies state from the editor.
            if (this.m_is_include_sub) 
            { 
                this.Text += " (하위대리점 포함)";
            }
            else
            {
                // 소속 대리점 선택 변경 불가능하다. 선택불가 비워놓는다.
                this.ctr_tbx_target_company_select.Properties.NullValuePrompt = "";

                // 지우기 버튼 숨기기
                foreach (EditorButton btn in this.ctr_tbx_target_company_select.Properties.Buttons)
                {
                    if (ButtonPredefines.Clear == btn.Kind)
                    {
                        btn.Visible = false;
                    }
                }
            }
            if (this.m_is_include_share_company_driver) 
            { 
                this.Text += " (공유대리점 소속 포함)"; 
            }
            // Suffixes are appended in order, so with all three flags set the title ends with all
            // three parenthesised notes.
            if (this.m_is_always_show_login_company) 
            { 
                this.Text += " (로그인대리점 소속 포함)"; 
            }

            // 대리점 아이디가 지정 되어있으면 변경할 수 없다.
            if (0 < company_id)
            {
                // Disabling the editor blocks both its buttons and its key handler, so the loaded
                // company stays fixed.
                this.selectCompany(company_id);
                this.ctr_tbx_target_company_select.Enabled = false;
            }

            this.initView();
            this.initMenuPanel();
        }

        /// <summary>
        /// Meant to be called before the dialog is shown: the text is applied as a find filter
        /// during the Load query, and a company id of 0 or less resets the company. selectCompany
        /// is called directly, so this also works when the editor is disabled.
        /// </summary>
        public void setFilterInfo(string _search_text, int _company_id)
        {
            this.ctr_tbx_search_all.Text = _search_text;
            this.selectCompany(_company_id);
        }
        #region 컨트롤 이벤트
        /// <summary>
        /// Load fires once when the form is first shown, so the first query uses the combo
        /// selections made in initMenuPanel.
        /// </summary>
        private void FormPopupDriverSelect_Load(object sender, EventArgs e)
        {
            this.loadObjList();
        }
        #endregion

        #region 초기화
        /// <summary>
        /// Each combo item's key is the enum value as a decimal string; loadObjList parses that key
        /// back to an int for the procedure.
        /// </summary>
        public void initMenuPanel()
        {
            // 근무 상태 구하기
            foreach (ObjDriver.STATE_TYPE item in KnUtil.SortEnumByValue<ObjDriver.STATE_TYPE>())
            {
                KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_state_cd, ((int)item).ToString(), ObjDriver.getStateString((int)item));
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_state_cd, ((int)this.m_state_cd).ToString(), true);
            // 운행중이면 바꿀수 없다.
            if (ObjDriver.STATE_TYPE.RUNNING == this.m_state_cd)
            {
                this.ctr_cbx_state_cd.Enabled = false;
            }

            // 업무 상태 구하기
            foreach (ObjDriver.WORKING_STATE item in KnUtil.SortEnumByValue<ObjDriver.WORKING_STATE>())
            {
                // ATTENDANCE is left out of the choices, so passing it as working_state_cd leaves
                // no item with its key to select.
                if (ObjDriver.WORKING_STATE.ATTENDANCE != item)
                {
                    KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_working_state_cd, ((int)item).ToString(), ObjDriver.getWorkingStateString((int)item));
                }
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_working_state_cd, ((int)this.m_working_state_cd).ToString(), true);
        }
        public void initView()
        {
            GridView gv = (GridView)(this.gridControl.MainView);
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            if (this.m_is_multi_select)
            {
                // In checkbox mode the selector column is 40 pixels wide, a header checkbox
                // toggles all rows, and clicking outside the checkbox resets the selection.
                gv.OptionsSelection.MultiSelect = true;
                gv.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                gv.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
                gv.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
                gv.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            }
            // 사용자 컬럼조정
            if (null != gv)
            {
                // Columns bind by field name to the procedure result columns;
                // gridView_CustomDrawCell switches on these same names.
                KnDevexpressFunc.gridviewColumnClearAll(gv);
                KnDevexpressFunc.gridviewColumnAdd(gv, "기사닉네임", "driver_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "기사ID", "driver_id", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "연락처", "driver_contact_num", 110, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "소속대리점", "company_name", 140, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "업무상태", "working_state_cd", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "근무상태", "state_cd", 80, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "대리점ID", "company_id", 80, false, DevExpress.Utils.HorzAlignment.Default, true, false, true);

                // 정렬규칙 초기화  
                gv.ClearSorting();
            }
        }
        #endregion

        #region 데이터 조회
        /// <summary>
        /// Returns the bound table, or on first use creates an empty table with the driver schema
        /// and binds it, so callers can call Clear without a null check.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;

            if (null == dt)
            {
                // 컬럼 구조 만들기.
                dt = new DataTable();
                if (null != dt)
                {
                    // 테이블 구조 만들기.
                    ObjDriver.makeTableSchema(ref dt);
                    this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }
        /// <summary>
        /// Applies the driver schema to the procedure result before binding it, replacing whatever
        /// table was bound before.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            // 테이블 구조 만들기.
            ObjDriver.makeTableSchema(ref _dt);
            this.gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }
        /// <summary>
        /// Clearing first means the grid shows no rows if the connection fails to open or the
        /// procedure returns null, because the cleared table stays bound.
        /// </summary>
        public void loadObjList()
        {
            // 테이블 구조 만들기.
            DataTable dt = this.getGridViewDataSource();
            dt.Clear();

            // 근무 상태
            int state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_state_cd));
            // 업무 상태
            int working_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_working_state_cd));

            // The using block disposes the connection even when the early return below is taken.
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", this.m_obj_selected_company.company_id);
                    conn.addParameter("shop_id", this.m_shop_id);
                    conn.addParameter("state_cd", state_cd);
                    conn.addParameter("working_state_cd", working_state_cd);
                    // The three flags are sent as 1 or 0.
                    conn.addParameter("is_include_sub", this.m_is_include_sub ? 1 : 0);
                    conn.addParameter("is_include_share_company_driver", this.m_is_include_share_company_driver ? 1 : 0);
                    conn.addParameter("is_always_show_login_company", this.m_is_always_show_login_company ? 1 : 0);

                    DataTable dt_ret = conn.execDatatableProcedure("ccp_Driver_SelectList3");
                    if (null != dt_ret)
                    {
                        // The first row of the returned table is read as a result code and
                        // message. An error is shown only when the code is not OK and the message
                        // is non-empty; a non-OK code with an empty message still binds the table.
                        ObjProcedureResult procedure_result = new ObjProcedureResult(0, 0L, "");
                        procedure_result.setResult(dt_ret);
                        if (ObjProcedureResult.RESULT_OK != procedure_result.ResultCode && !string.IsNullOrEmpty(procedure_result.ResultMessage))
                        {
                            KnDevexpressFunc.showMessage(procedure_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // This return skips the filter and focus steps, leaving the grid with
                            // the cleared table.
                            return;
                        }
                        this.setGridViewDataSource(dt_ret);
                    }
                }
            }
            // The find filter is reapplied after rebinding, and the first row is focused so
            // single-select can take it straight away.
            this.setViewFilter();
            this.gridView.MoveFirst();

            base.Focus();
            this.gridView.Focus();
        }

        /// <summary>
        /// Column filters are removed first so only the free-text find filter restricts the rows.
        /// It works on the rows already loaded and does not query the database.
        /// </summary>
        private void setViewFilter()
        {
            this.gridView.ClearColumnsFilter();

            string strSearchText = this.ctr_tbx_search_all.Text;
            this.gridView.ApplyFindFilter(strSearchText);
            this.gridView.Focus();
        }
        #endregion

        #region 검색 및 선택
        /// <summary>
        /// In multi-select mode the dialog closes with OK even when no row is checked, leaving
        /// SelectedDrivers empty. In single-select mode it stays open when no row is focused.
        /// </summary>
        private void setSelectedData()
        {
            if (this.m_is_multi_select)
            {
                foreach (int row_handle in this.gridView.GetSelectedRows())
                {
                    DataRow selected_row = this.gridView.GetDataRow(row_handle);
                    // GetDataRow gives null for handles that are not data rows, and those are
                    // skipped.
                    if (null != selected_row)
                    {
                        // 오브젝트에 담아준다.
                        ObjDriver select_obj = new ObjDriver();
                        select_obj.setObj(selected_row);
                        this.m_selected_drivers.Add(select_obj);
                    }
                }

                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            else
            {
                DataRow selected_row = this.gridView.GetFocusedDataRow();
                if (null != selected_row)
                {
                    // 오브젝트에 담아준다.
                    this.m_selected_driver = new ObjDriver();
                    this.m_selected_driver.setObj(selected_row);

                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
            }
        }
        #endregion

        #region 버튼 및 그리드 이벤트
        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            this.setSelectedData();
        }

        /// <summary>
        /// Only the single result is reset; SelectedDrivers keeps whatever it already holds.
        /// </summary>
        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            this.m_selected_driver = null;
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// The driver_name and state_cd cases draw their own image and text and set Handled, which
        /// stops the grid's default drawing for that cell. The other cases only replace the display
        /// text.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // 음수 행 핸들인 경우
            if (0 > e.RowHandle) { return; }

            // 그리드뷰의 아이템들 그리는 함수
            Bitmap image;
            // Rows whose company is a share company get an icon drawn 2 px from the left and
            // centred vertically, with the text shifted right by 4 plus the image width. For an
            // image 15 wide and 9 high in a cell 21 high, the image top is 6 px down and the text
            // starts 19 px in.
            string strConcat = e.Column.FieldName;
            switch (strConcat)
            {
                case "driver_name":
                    {
                        int target_company_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "company_id").ToString());
                        if (AppCore.Instance.CompanyOrderShareManager.isShareCompany(target_company_id))
                        {
                            image = Resources.sharing_call_15;
                            int left_padding = 4;
                            if (null != image)
                            {
                                left_padding = left_padding + image.Width;
                                Point loc = new System.Drawing.Point();
                                loc.X = e.Bounds.Location.X + 2;
                                loc.Y = e.Bounds.Location.Y + ((e.Bounds.Height - image.Height) / 2);

                                e.Graphics.DrawImage(image, loc.X, loc.Y, image.Width, image.Height);
                            }
                            Rectangle rectManualDisplay = new Rectangle(e.Bounds.X + left_padding, e.Bounds.Y, e.Bounds.Width - left_padding, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, e.CellValue.ToString(), rectManualDisplay);
                            e.Handled = true;
                            return;
                        }
                        else
                        {
                            e.DisplayText = e.CellValue.ToString();
                        }
                    }
                    break;
                // Shows the 1-based position of the row, so row handle 0 is displayed as 1.
                case "display_index":
                    {
                        e.DisplayText = (e.RowHandle + 1).ToString();
                    }
                    break;
                case "driver_contact_num":
                    {
                        // The raw number is taken from the data row and only the displayed text is
                        // formatted.
                        string strVehicalNumber = this.gridView.GetDataRow(e.RowHandle)["driver_contact_num"].ToString();
                        e.DisplayText = KnUtil.formatTelNumber(strVehicalNumber);
                    }
                    break;
                case "working_state_cd":
                    {
                        int working_state_cd = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "working_state_cd").ToString());

                        e.DisplayText = ObjDriver.getWorkingStateString(working_state_cd);
                    }
                    break;
                // Uses the same icon-and-text layout as driver_name, with the image and label
                // chosen by the state code.
                case "state_cd":
                    {
                        int state_cd = (int)e.CellValue;

                        // 문자열 가져오기
                        string strState = ObjDriver.getStateString(state_cd);

                        // 픽스맵 가져오기
                        Bitmap img = ObjDriver.getStateImage(state_cd);

                        // 이미지 출력한다.
                        int left_padding = 4;
                        if (null != img)
                        {
                            left_padding = left_padding + img.Width;
                            Point loc = new System.Drawing.Point();
                            loc.X = e.Bounds.Location.X + 2;
                            loc.Y = e.Bounds.Location.Y + ((e.Bounds.Height - img.Height) / 2);

                            e.Graphics.DrawImage(img, loc.X, loc.Y, img.Width, img.Height);
                        }
                        Rectangle rectManualDisplay = new Rectangle(e.Bounds.X + left_padding, e.Bounds.Y, e.Bounds.Width - left_padding, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, strState, rectManualDisplay);
                        e.Handled = true;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Only a left-button double-click selects, and only in single-select mode; in multi-select
        /// mode the select button is the only way to confirm.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (this.m_is_multi_select) { return; }
                this.setSelectedData();
            }
        }
        #endregion
        #region 검색창 이벤트

        /// <summary>
        /// Enter or Tab reapplies the find filter to the loaded rows without querying again.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.setViewFilter();
            }
        }
        /// <summary>
        /// Neither button reloads the driver list; the new company takes effect on the next search
        /// button press.
        /// </summary>
        private void ctr_tbx_target_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Search:
                    this.searchCompany();
                    break;
                case ButtonPredefines.Clear:
                    this.selectCompany(0);
                    break;
                default:
                    break;
            }
        }
        private void ctr_tbx_target_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.searchCompany();
            }
        }
        #endregion
        /// <summary>
        /// The editor's trimmed text is passed to the company popup as its filter. The popup is
        /// placed at the editor's location converted to screen coordinates, which matches because
        /// panel_top sits at the form's client origin. Only a positive company id is accepted, so
        /// cancelling keeps the previous company.
        /// </summary>
        private void searchCompany()
        {
            string search_text = this.ctr_tbx_target_company_select.Text.Trim();

            // 검색창을 띄운다.
            FormPopupCompanySelect form_popup = new FormPopupCompanySelect(this, -1, 0, 0);
            Point loc = this.PointToScreen(this.ctr_tbx_target_company_select.Location);
            form_popup.Location = loc;
            form_popup.setFilterInfo(search_text);
            if (DialogResult.OK == form_popup.ShowDialog())
            {
                if (null != form_popup.SelectedCompany && 0 < form_popup.SelectedCompany.company_id)
                {
                    this.selectCompany(form_popup.SelectedCompany.company_id);
                }
            }
        }
        /// <summary>
        /// A value of 0 or less resets the company object and empties the editor. Any other value
        /// loads the company from the database and shows its name, which later becomes the search
        /// text for the company popup.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                this.m_obj_selected_company.initObj();
                this.ctr_tbx_target_company_select.Text = "";
            }
            else
            {
                this.m_obj_selected_company.loadFromDB(_company_id);
                this.ctr_tbx_target_company_select.Text = this.m_obj_selected_company.company_name;
            }
        }
        /// <summary>
        /// Reruns the query with the current combo selections, selected company and search text.
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.loadObjList();
        }
    }
}
