/*
 * Wraps a DevExpress grid lookup editor as a company picker that loads its rows from the
 * "ccp_Company_UCListSub" stored procedure and keeps the current choice in a list of ObjCompany
 * objects. On load, initPopupGrid builds the popup columns and the state filter, and
 * setControlData then fills the data source while keeping any earlier selections that still exist.
 * Users pick rows with mouse clicks or Space; closing the popup rebuilds the selection list from
 * the grid's selected rows. Callers can also set the choice by id, object or company path. Every
 * selection change raises EventHandlerValueChanged, and in multi-select mode the editor text
 * summarises the list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.UserControl
{
    public class UCGridComboCompany : DevExpress.XtraEditors.XtraUserControl
    {
        [Category("UserProperties"), Browsable(true), Description("항목 다중 선택 가능 여부")]
        public bool UCMultiSelectAble
        {
            get { return this.uCMultiSelectAble; }
            // The grid options are switched first and the backing field is stored second. Setting
            // this at design time or before load changes the grid right away, and initPopupGrid
            // applies it again on load.
            set { this.initMultiSelectMode(value); this.uCMultiSelectAble = value; }
        }
        [Category("UserProperties"), Browsable(true), Description("선택 없음 사용 여부")]
        public bool UCEmptySelectAble
        {
            // Index 1 is the Close button, the second button added in InitializeComponent after
            // the Combo button. Hiding it also disables the clear action in
            // ctr_lookup_Properties_ButtonClick.
            get { return this.ctr_lookup.Properties.Buttons[1].Visible; }
            set { this.ctr_lookup.Properties.Buttons[1].Visible = value; }
        }
        [Category("UserProperties"), Browsable(true), Description("상위 소속으로 지정 가능한 대리점만 보기 여부")]
        public bool UCOnlyParentAble
        {
            get { return this.uCOnlyParentAble; }
            set { this.uCOnlyParentAble = value; }
        }
        [Category("UserProperties"), Browsable(true), Description("접수콜 보기 적용된 대리점 포함")]
        public bool UCShareCompanyAble
        {
            get { return this.uCShareCompanyAble; }
            set { this.uCShareCompanyAble = value; }
        }
        [Category("UserProperties"), Browsable(true), Description("모든 상태(STATE_TYPE)의 대리점 데이터 불러오기")]
        public bool UCAllCompanyAble
        {
            get { return this.uCAllCompanyAble; }
            set { this.uCAllCompanyAble = value; }
        }
        [Category("UserProperties"), Browsable(true), Description("모든 상태(STATE_TYPE)의 대리점 데이터 불러오기")]
        public bool UCAllowStateFilter
        {
            get { return this.uCAllowStateFilter; }
            set { this.uCAllowStateFilter = value; }
        }

        /// <summary>
        /// The static OnlyRunningFilter is initialised before any instance exists, so every new
        /// control starts with the running-only filter text.
        /// </summary>
        private string uCDefaultFilterString = OnlyRunningFilter;
        [Category("UserProperties"), Browsable(true), Description("기본 운영상태(STATE_TYPE) 필터링 텍스트"), DefaultValue("[state_cd] == 1")]
        public string UCDefaultFilterString
        {
            get { return this.uCDefaultFilterString; }
            set
            {
                this.uCDefaultFilterString = value;
                // This has no effect unless UCAllowStateFilter is true. initPopupGrid also assigns
                // this filter to the column when the control loads.
                this.ResetStateFilterString(value);
            }
        }

        [Category("UserProperties"), Browsable(true), Description("과거 이동 대리점 포함")]
        public bool UCPastIncuded
        {
            get { return this.uCPastIncuded; }
            set { this.uCPastIncuded = value; }
        }
        [Category("UserProperties"), Browsable(true), Description("읽기 전용")]
        public bool UC_ReadOnly
        {
            get { return this.ctr_lookup.Properties.ReadOnly; }
            set { this.ctr_lookup.Properties.ReadOnly = value; }
        }
        [Category("UserProperties"), Browsable(true), Description("'선택 없음' 경우 표시문자")]
        public string UC_EmptyString
        {
            get { return this.ctr_lookup.Properties.NullText; }
            set { this.ctr_lookup.Properties.NullText = value; }
        }
        [Browsable(false)]
        public object UC_DataSource
        {
            get { return this.ctr_lookup.Properties.DataSource; }
            set { this.ctr_lookup.Properties.DataSource = value; }
        }
        /// <summary>
        /// Raised with null args after each setSelectObject overload and after setChangedValue.
        /// Handlers read UCSelectedObjectList or UCSelectedObject for the new value.
        /// </summary>
        public delegate void ValueChangedEventHandler(object sender, object args);
        public event ValueChangedEventHandler EventHandlerValueChanged;
        [Browsable(false)]
        public List<ObjCompany> UCSelectedObjectList { get { return this.uCSelectedObjectList; } }
        [Browsable(false)]
        public ObjCompany UCSelectedObject
        {
            get
            {
                // The result is null unless exactly one company is selected. With three companies
                // selected in multi-select mode this returns null even though the list is not
                // empty.
                if (this.UCSelectedObjectList?.Count() != 1)
                {
                    return null;
                }
                return this.uCSelectedObjectList[0];
            }
            // Assigning null is ignored by setSelectObject(ObjCompany), so it neither clears the
            // selection nor raises the event.
            set { this.setSelectObject(value); }
        }

        private string EmptyString
        {
            // An explicit UC_EmptyString always wins. Otherwise multi-select mode shows the "none
            // selected" text and single-select mode shows the "all selected" text.
            get
            {
                if (!String.IsNullOrEmpty(this.UC_EmptyString))
                {
                    return this.UC_EmptyString;
                }
                else if (this.uCMultiSelectAble)
                {
                    return CONST_NONE_SELECTED;
                }
                else
                {
                    return CONST_ALL_SELECTED;
                }
            }
        }
        private List<ObjCompany> uCSelectedObjectList = new List<ObjCompany>();

        public UCGridComboCompany()
        {
            InitializeComponent();
            // Copies the user control's font onto the inner editor so it matches the surrounding
            // form.
            ctr_lookup.Font = this.Font;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The grid is configured before data is bound, so the columns and the state filter
            // exist when setControlData assigns the table.
            base.OnLoad(e);
            this.initPopupGrid();
            this.setControlData();
        }

        public void initPopupGrid()
        {
            // Applies the selection mode again in case the property was set before the grid was
            // fully set up.
            this.initMultiSelectMode(this.UCMultiSelectAble);
            ctr_lookup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ctr_lookup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ctr_lookup.Properties.NullText = this.EmptyString;
            ctr_lookup.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            ctr_lookup.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            // Starts with no value, so the NullText computed just above is shown until
            // setControlData or a setSelectObject call picks a company.
            ctr_lookup.EditValue = null;

            gridView.OptionsFind.AllowFindPanel = false;
            gridView.OptionsFind.AlwaysVisible = false;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView.OptionsView.ShowAutoFilterRow = true;

            // Columns are rebuilt from scratch each time, so calling initPopupGrid again does not
            // duplicate them.
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "대리점ID", "company_id", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "운영상태", "state_cd", 90, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "대리점명", "company_name", 150, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "소속대리점", "company_path_name", 320, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            // is_past gets width 0 and is not visible, but it stays in the view so
            // gridView_RowStyle can read it for each row.
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "과거이동", "is_past", 0, false, DevExpress.Utils.HorzAlignment.Default, true, false, true);

            // 정렬 및 필터정보 (운영상태 = 운영 필터)
            this.gridView.ClearSorting();
            this.gridView.Columns["company_id"].OptionsFilter.AllowAutoFilter = false;
            this.gridView.Columns["company_path_name"].OptionsFilter.AllowAutoFilter = false;
            this.gridView.Columns["state_cd"].OptionsFilter.AllowAutoFilter = false;
            this.gridView.Columns["state_cd"].OptionsFilter.AllowFilter = true;
            this.gridView.Columns["state_cd"].OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.Columns["state_cd"].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            this.gridView.Columns["state_cd"].FilterMode = ColumnFilterMode.Value;

            // The state filter is taken from UCDefaultFilterString, which defaults to "[state_cd]
            // == 1", so only running companies are listed at first.
            ColumnFilterInfo cfi = new ColumnFilterInfo(this.uCDefaultFilterString, "");
            this.gridView.Columns["state_cd"].FilterInfo = cfi;
        }
        void initMultiSelectMode(bool IsEnabled)
        {
            // Returns early when the popup view does not exist yet, which leaves the selection
            // options untouched.
            if (this.gridView == null)
            {
                return;
            }

            if (IsEnabled)
            {
                this.gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
                this.gridView.OptionsSelection.MultiSelect = true;
                this.gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                // The 30-pixel checkbox column only exists in multi-select mode. Single-select
                // mode sets its width to 0.
                this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            }
            else
            {
                this.gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
                this.gridView.OptionsSelection.MultiSelect = false;
                this.gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 0;
            }

            this.ctr_lookup.Properties.DisplayMember = "company_name";
            // Both display and value use the name, so EditValue holds a company name. Every
            // assignment to EditValue elsewhere passes company_name, while company_id stays the
            // key.
            this.ctr_lookup.Properties.ValueMember = "company_name";
            this.ctr_lookup.Properties.KeyMember = "company_id";
        }
        public void setControlData()
        {
            var nowSelectedList = new List<ObjCompany>();
            foreach (var selected in this.uCSelectedObjectList)
            {
                nowSelectedList.Add(selected); // uCSelectedObjectList가 clear되어 기존 리스트 백업
            }
            // The list is cleared before the login check, so with no login key the control ends up
            // with nothing selected and its data source unchanged.
            this.uCSelectedObjectList.Clear();

            if (AppCore.Instance == null || AppCore.Instance.LoginKey == "")
            {
                return;
            }

            DataTable table = null;
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    // The flags below add optional parameters only when set. Leaving one out lets
                    // the stored procedure use its own default.
                    conn.addParameter("company_type", -1);
                    if (this.uCAllCompanyAble)
                    {
                        conn.addParameter("state_cd", -1);
                    }
                    if (this.uCShareCompanyAble)
                    {
                        conn.addParameter("share_company_flag", 1);
                    }
                    if (this.uCPastIncuded)
                    {
                        conn.addParameter("past_included", 1);
                    }
                    table = conn.execDatatableProcedure("ccp_Company_UCListSub");
                }
            }
            if (table != null)
            {
                // Applies only when the logged-in company is at level 0. It keeps rows whose
                // company_level is the short value 1, and an empty match becomes an empty clone
                // with the same columns so binding still works.
                if (this.uCOnlyParentAble && AppCore.Instance.LoginCompanyObj.IsLevel_0_Company)
                {
                    // 상위 대리점으로만 지정할 수 있는 대리점
                    var parentRows = table.AsEnumerable().Where(w => w["company_level"].Equals((short)1));
                    table = parentRows.Any() ? parentRows.CopyToDataTable() : table.Clone();
                }
                foreach (var company in nowSelectedList)
                {
                    // 선택되었던 대리점들 리스트에 유지
                    var rows = table.Select(string.Format("company_id = {0}", company.company_id));
                    if (rows != null && rows.Length > 0)
                    {
                        this.uCSelectedObjectList.Add(company);
                        // When several earlier selections survive, each one overwrites EditValue,
                        // so the last one in the list is what the editor holds.
                        this.ctr_lookup.EditValue = company.company_name;
                        this.ctr_lookup.Refresh();
                    }
                }
            }
            // The table is bound last, after the selection list has been rebuilt. A failed
            // connection binds null.
            this.UC_DataSource = table;
        }
        public void setSelectObject(int _company_id)
        {
            this.uCSelectedObjectList.Clear(); // <- 처리 조건은 다를 수 있으니 일단 호출전 셋팅 다시 하길 권장

            // When nothing is bound yet, data is loaded on demand. setControlData needs a login
            // key, and if loading fails the data source stays null.
            if (this.UC_DataSource == null)
            {
                this.setControlData();
            }

            var row = ((DataTable)this.UC_DataSource).Select(string.Format("company_id = {0}", _company_id)).FirstOrDefault();
            if (row != null)
            {
                var obj = new ObjCompany();
                // The selected object is rebuilt from the table row, so its fields come from the
                // loaded data and not from the caller.
                obj.setObj(row);

                this.ctr_lookup.EditValue = obj.company_name;

                this.uCSelectedObjectList.Add(obj);
            }
            else
            {
                // No match clears the editor and unselects every grid row. setSelectObject(0),
                // called from the Close button, clears the selection this way unless a row has
                // company_id 0.
                this.ctr_lookup.EditValue = null;
                foreach (var index in this.gridView.GetSelectedRows())
                {
                    this.gridView.UnselectRow(index);
                }
            }

            // The event fires whether or not a company was found.
            this.EventHandlerValueChanged?.Invoke(this, null); // 이벤트 발생
            this.ctr_lookup.Refresh();
        }
        public void setSelectObject(ObjCompany _obj)
        {
            // A null argument returns before anything is cleared, so the current selection and
            // event stay untouched.
            if (_obj == null)
            {
                return;
            }

            this.uCSelectedObjectList.Clear(); // <- 처리 조건은 다를 수 있으니 일단 호출전 셋팅 다시 하길 권장

            if (this.UC_DataSource == null)
            {
                this.setControlData();
            }

            // Only company_id is used from the argument. The stored object is a new one filled
            // from the table row.
            var row = ((DataTable)this.UC_DataSource).Select(string.Format("company_id = {0}", _obj.company_id)).FirstOrDefault();
            if (row != null)
            {
                var obj = new ObjCompany();
                obj.setObj(row);

                this.ctr_lookup.EditValue = obj.company_name;

                this.uCSelectedObjectList.Add(obj);
            }
            else
            {
                // Unlike the int overload, grid row selection is left as it is when no row
                // matches.
                this.ctr_lookup.EditValue = null;
            }

            this.EventHandlerValueChanged?.Invoke(this, null); // 이벤트 발생
            this.ctr_lookup.Refresh();
        }
        public void setSelectObject(String _company_path)
        {
            this.uCSelectedObjectList.Clear(); // <- 처리 조건은 다를 수 있으니 일단 호출전 셋팅 다시 하길 권장

            if (this.UC_DataSource == null)
            {
                this.setControlData();
            }

            // Single quotes are doubled to escape them inside the DataTable filter string. A null
            // path becomes an empty string and matches only rows whose company_path is empty.
            var row = ((DataTable)this.UC_DataSource).Select("company_path = '" + (_company_path ?? string.Empty).Replace("'", "''") + "'").FirstOrDefault();
            if (row != null)
            {
                var obj = new ObjCompany();
                obj.setObj(row);

                // 운영상태 썸머리 비정상일 경우 필터 실패하여 리스트 미표시로 변경되므로 필터 초기화 처리.
                if (EnumHelper.TryParseByInt<ObjCompany.STATE_TYPE>(obj.state_cd, out ObjCompany.STATE_TYPE state))
                {
                    if (state != ObjCompany.STATE_TYPE.RUNNING)
                    {
                        // Clearing to an empty filter only happens when UCAllowStateFilter is
                        // true. Otherwise the state filter set by initPopupGrid stays in place.
                        ResetStateFilterString("");
                    }
                }

                this.ctr_lookup.EditValue = obj.company_name;

                this.uCSelectedObjectList.Add(obj);
            }
            else
            {
                this.ctr_lookup.EditValue = null;
            }

            this.EventHandlerValueChanged?.Invoke(this, null); // 이벤트 발생
            this.ctr_lookup.Refresh();
        }

        private void ResetStateFilterString(string text)
        {
            // Does nothing unless state filtering is allowed. This guard covers both the
            // UCDefaultFilterString setter and the non-running case in setSelectObject(String).
            if (this.UCAllowStateFilter)
            {
                // These are the same column options initPopupGrid sets. Repeating them before
                // replacing FilterInfo makes sure the checked-list filter popup still works.
                this.gridView.Columns["state_cd"].OptionsFilter.AllowAutoFilter = false;
                this.gridView.Columns["state_cd"].OptionsFilter.AllowFilter = true;
                this.gridView.Columns["state_cd"].OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
                this.gridView.Columns["state_cd"].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                this.gridView.Columns["state_cd"].FilterMode = ColumnFilterMode.Value;

                ColumnFilterInfo cfi = new ColumnFilterInfo(text, "");
                this.gridView.Columns["state_cd"].FilterInfo = cfi;
            }
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are special rows such as the auto filter row, which have no data
            // row to style.
            if (sender == null || e.RowHandle < 0)
            {
                return;
            }

            // Past companies, where is_past is above 0, are drawn in gray italics. The value goes
            // through ToString and KnUtil.parseInt32 before the comparison.
            if (KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "is_past").ToString()) > 0)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Gray;
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
            }
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            int focusedRow = this.gridView.FocusedRowHandle;
            // Space toggles selection of the focused data row. The check against 0 excludes the
            // auto filter row, whose handle is negative.
            if (e.KeyCode == Keys.Space && 0 <= focusedRow)
            {
                if (this.gridView.IsRowSelected(focusedRow))
                {
                    this.gridView.UnselectRow(focusedRow);
                }
                else
                {
                    this.gridView.SelectRow(focusedRow);
                }
                // Restoring the focused handle keeps the cursor on the toggled row.
                this.gridView.FocusedRowHandle = focusedRow;
            }
        }
        private void gridView_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                GridHitInfo info = view.CalcHitInfo(e.Location);
                // Only clicks on data cells are taken over. The built-in checkbox selector column
                // is left to the grid's own handling.
                if (info != null && info.Column != null && info.InDataRow && info.Column.FieldName != "DX$CheckboxSelectorColumn" && 0 <= info.RowHandle)
                {
                    // Marking the event handled stops the grid's default click processing, so
                    // selection follows only the rules below.
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;

                    if (MouseButtons.Left == e.Button)
                    {
                        if (e.Clicks == 1)
                        {
                            if (this.uCMultiSelectAble == false)
                            {
                                // In single-select mode one click selects the row and closes the
                                // popup. CloseUp then calls setChangedValue, which reads this
                                // selected row.
                                this.gridView.SelectRow(info.RowHandle);
                                this.gridView.FocusedRowHandle = info.RowHandle;
                                this.ctr_lookup.ClosePopup();
                            }
                            else
                            {
                                // In multi-select mode a single click toggles the row and the
                                // popup stays open for more picks.
                                if (this.gridView.IsRowSelected(info.RowHandle))
                                {
                                    this.gridView.UnselectRow(info.RowHandle);
                                }
                                else
                                {
                                    this.gridView.SelectRow(info.RowHandle);
                                }
                            }
                        }
                        else if (e.Clicks == 2)
                        {
                            // A double click selects the row and closes the popup in either mode.
                            this.gridView.SelectRow(info.RowHandle);

                            this.ctr_lookup.ClosePopup();
                        }
                    }
                }
            }
        }
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view != null)
            {
                if (e.RowHandle < 0)
                {
                    return;
                }

                DataRow currentRow = view.GetDataRow(e.RowHandle);
                // Only the state column is drawn by hand. Values that do not map to a STATE_TYPE
                // fall through to default drawing.
                if (e.Column.FieldName == "state_cd")
                {
                    e.Appearance.GetTextOptions().HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    if (EnumHelper.TryParseByInt<ObjCompany.STATE_TYPE>(KnUtil.parseInt32($"{e.CellValue}"), out ObjCompany.STATE_TYPE state))
                    {
                        string stateText = EnumHelper.GetEnumDisplayName(state);
                        System.Drawing.Bitmap stateImage = EnumHelper.GetEnumDisplayImage(state);

                        var startX = 4;
                        if (stateImage != null)
                        {
                            // The text starts 4 pixels in, plus the image width when there is an
                            // image. A 16-pixel image gives startX 20, and in a cell 20 pixels
                            // high it is drawn 2 pixels from the left and top.
                            startX += stateImage.Width;
                            System.Drawing.Point point = new System.Drawing.Point();
                            point.X = e.Bounds.Location.X + 2;
                            point.Y = e.Bounds.Location.Y + (e.Bounds.Height - stateImage.Height) / 2;
                            e.Graphics.DrawImage(stateImage, point.X, point.Y, stateImage.Width, stateImage.Height);
                        }

                        // The text rectangle starts at startX and leaves 4 pixels on the right. A
                        // 90-pixel cell with startX 20 gives a width of 66.
                        var drawRect = new System.Drawing.Rectangle(e.Bounds.X + startX, e.Bounds.Y, e.Bounds.Width - startX - 4, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, stateText, drawRect);
                        e.Handled = true;
                    }
                }
            }

        }

        /// <summary>
        /// CONST_ALL_SELECTED is also the caption of the "select all" item in the state filter
        /// popup. CONST_MULTI_SELECTED takes the first name and the count of other selections, with
        /// group separators, so 1235 selections show 1,234 as the count of others.
        /// </summary>
        const string CONST_ALL_SELECTED = "전체 선택";
        const string CONST_NONE_SELECTED = "선택 없음";
        const string CONST_MULTI_SELECTED = "{0} 외 {1:#,##0}개";
        private static readonly string OnlyRunningFilter = String.Format("[state_cd] == {0}", 1);
        /// <summary>
        /// Plain backing fields that default to false. uCMultiSelectAble also decides mouse,
        /// display text and CloseUp behaviour.
        /// </summary>
        private bool uCMultiSelectAble;
        private bool uCOnlyParentAble;
        private bool uCShareCompanyAble;
        private bool uCAllCompanyAble;
        private bool uCAllowStateFilter;
        private bool uCPastIncuded;

        private void gridView_ShowFilterPopupCheckedListBox(object sender, FilterPopupCheckedListBoxEventArgs e)
        {
            // Only the state column's checked-list popup is customised.
            if (e.Column.FieldName != "state_cd") return;

            e.CheckedComboBox.SelectAllItemCaption = CONST_ALL_SELECTED;
            e.CheckedComboBox.SynchronizeEditValueWithCheckedItems = true;

            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in e.CheckedComboBox.Items)
            {
                DevExpress.XtraGrid.Views.Grid.FilterItem info = item.Value as DevExpress.XtraGrid.Views.Grid.FilterItem;
                if (info != null)
                {
                    object v = info.Value;
                    // Only Int32 filter values that map to a STATE_TYPE are changed. Each one is
                    // pre-checked and shown by its display name instead of the raw number.
                    if (v is System.Int32)
                    {
                        int i = (int)v;
                        if (EnumHelper.TryParseByInt<ObjCompany.STATE_TYPE>(i, out ObjCompany.STATE_TYPE state_type))
                        {
                            item.CheckState = CheckState.Checked;
                            string description = EnumHelper.GetEnumDisplayName(state_type);
                            item.Description = description;
                        }
                    }
                }
            }
            // Refreshing makes the changed descriptions and check marks show in the open popup.
            e.CheckedComboBox.RefreshDataSource();
        }

        private void ctr_lookup_Properties_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Returns before the editor's handle exists, which leaves the default display text in
            // place.
            if (!this.ctr_lookup.Created)
            {
                return;
            }

            // Only multi-select mode overrides the text. Single-select mode shows the bound
            // company_name as usual.
            if (this.uCMultiSelectAble == true)
            {
                #region [멀티 선택에 대한 표시 방법 지정]
                String title = null;
                if (this.uCSelectedObjectList.Count() == 0)
                {
                    title = this.EmptyString;
                }
                else if (this.uCSelectedObjectList.Count() == 1)
                {
                    title = this.uCSelectedObjectList[0].company_name;
                }
                else if (gridView.RowCount <= this.uCSelectedObjectList.Count())
                {
                    title = CONST_ALL_SELECTED;
                }
                else
                {
                    String first = this.uCSelectedObjectList[0].company_name;
                    int diff = this.uCSelectedObjectList.Count - 1;
                    title = string.Format(CONST_MULTI_SELECTED, first, diff);
                }
                e.DisplayText = title;
                #endregion
            }
        }

        private void ctr_lookup_Properties_BeforePopup(object sender, EventArgs e)
        {
        }

        private void ctr_lookup_Properties_Popup(object sender, EventArgs e)
        {
            if (!this.gridView.OptionsView.ShowAutoFilterRow)
            {
                return;
            }
            // Focusing the auto filter row on the name column lets the user type at once to narrow
            // the list.
            this.gridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            this.gridView.FocusedColumn = this.gridView.Columns["company_name"];
        }

        private void ctr_lookup_Properties_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Cancel and Immediate closes keep the previous selection list untouched.
            if (DevExpress.XtraEditors.PopupCloseMode.Cancel == e.CloseMode || DevExpress.XtraEditors.PopupCloseMode.Immediate == e.CloseMode)
            {
                return;
            }

            // The value is accepted before the selection list is rebuilt from the grid.
            e.AcceptValue = true;

            this.setChangedValue();
            this.ctr_lookup.Refresh();
        }

        private void ctr_lookup_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.UCEmptySelectAble == true)
            {
                // Only the Close button clears the selection, and only when empty selection is
                // allowed, by way of setSelectObject(0).
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
                {
                    this.setSelectObject(0);
                }
            }
        }

        void setChangedValue()
        {
            if (this.uCMultiSelectAble == true)
            {
                // In multi-select mode with nothing checked and empty selection not allowed, every
                // row is selected. That means "nothing" is read as "all".
                if (this.gridView.GetSelectedRows().Count() == 0 && this.UCEmptySelectAble == false)
                {
                    this.gridView.SelectAll();
                }

                #region [선택된 정보 리스트에 셋팅]
                this.uCSelectedObjectList.Clear();
                // Selected handles are turned into data rows. Handles without a data row, such as
                // group rows, yield null and are skipped.
                foreach (DataRow row in (this.gridView.GetSelectedRows().Select(i => this.gridView.GetDataRow(i))).Where(row => row != null && row["company_id"] != null))
                {
                    var obj = new ObjCompany();
                    obj.setObj(row);
                    this.uCSelectedObjectList.Add(obj);
                }
                #endregion
            }
            else
            {
                #region [선택된 정보 리스트에 셋팅]
                this.uCSelectedObjectList.Clear();
                // Single-select mode keeps only the first selected data row. With none selected,
                // the list stays empty.
                var row = (this.gridView.GetSelectedRows().Select(i => this.gridView.GetDataRow(i))).Where(dataRow => dataRow != null && dataRow["company_id"] != null).FirstOrDefault();
                if (row != null)
                {
                    var obj = new ObjCompany();
                    obj.setObj(row);
                    this.uCSelectedObjectList.Add(obj);
                }
                #endregion
            }
            this.EventHandlerValueChanged?.Invoke(this, null); // 이벤트 발생
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks Up and Down as handled while focus is inside this control, so
            // they never reach the editor as ordinary key input.
            if (keyData == Keys.Up || keyData == Keys.Down)
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GridLookUpEdit ctr_lookup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        /// <summary>
        /// components is only disposed when it exists. The child controls are disposed through
        /// base.Dispose.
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
        /// Designer setup. Buttons are added Combo first and Close second, and UCEmptySelectAble
        /// and the Close handler rely on that order. All popup and grid event handlers in this
        /// class are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_lookup = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_lookup
            // 
            this.ctr_lookup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_lookup.EditValue = "";
            this.ctr_lookup.Location = new System.Drawing.Point(0, 0);
            this.ctr_lookup.Name = "ctr_lookup";
            this.ctr_lookup.Properties.AutoHeight = false;
            this.ctr_lookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.ctr_lookup.Properties.NullText = "";
            this.ctr_lookup.Properties.PopupFormSize = new System.Drawing.Size(550, 0);
            this.ctr_lookup.Properties.PopupView = this.gridView;
            this.ctr_lookup.Properties.ShowFooter = false;
            this.ctr_lookup.Properties.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.ctr_lookup_Properties_CloseUp);
            this.ctr_lookup.Properties.Popup += new System.EventHandler(this.ctr_lookup_Properties_Popup);
            this.ctr_lookup.Properties.BeforePopup += new System.EventHandler(this.ctr_lookup_Properties_BeforePopup);
            this.ctr_lookup.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_lookup_Properties_ButtonClick);
            this.ctr_lookup.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.ctr_lookup_Properties_CustomDisplayText);
            this.ctr_lookup.Size = new System.Drawing.Size(150, 20);
            this.ctr_lookup.TabIndex = 2;
            // 
            // gridView
            // 
            this.gridView.ActiveFilterEnabled = false;
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.ShowFilterPopupCheckedListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupCheckedListBoxEventHandler(this.gridView_ShowFilterPopupCheckedListBox);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            // 
            // UCGridComboCompany
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ctr_lookup);
            this.Name = "UCGridComboCompany";
            this.Size = new System.Drawing.Size(150, 20);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
