/*
 * Searches the administrative regions already loaded in AppCore.LocateManager by name and returns
 * the chosen one. loadObjList clears the grid's table and walks the four-level region tree
 * depth-first through addMatchRows, adding one row per name match with all four level codes and
 * the joined full name. The search box then only narrows the loaded rows with the grid's find
 * filter. Selecting by button, left double click or Enter stores SelectedRow, closes with OK and
 * passes the row to the optional callback.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 지명(행정 지역) 검색 선택 팝업. 행(ObjLocateSearchResult 의 열)을 콜백으로 넘긴다.
    /// </summary>
    public partial class FormPopupLocateSearchSelect : FormPopupBase
    {
        /// <summary>
        /// 선택 된 지역의 DataRow 를 넘겨준다.
        /// </summary>
        public delegate void MyCallbackFunc(object _obj);

        /// <summary>
        /// Optional; setSelectedData skips the call when it is null.
        /// </summary>
        private readonly MyCallbackFunc m_callback = null;

        /// <summary>
        /// 선택 된 지역 행. 선택 전과 취소 시 null.
        /// </summary>
        public DataRow SelectedRow { get; private set; } = null;

        public FormPopupLocateSearchSelect(Form _owner, MyCallbackFunc _callback)
            : base()
        {
            this.InitializeComponent();
            this.setBaseFormData(_owner);
            this.m_callback = _callback;
            this.initView();
        }

        private void initView()
        {
            GridView gv = this.gridView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "지명", "locate_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "전체지명", "locate_full_name", 300, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            // Sorting is cleared so rows show in the depth-first order addMatchRows added them, a
            // matching parent ahead of its matching descendants.
            gv.ClearSorting();
        }

        /// <summary>
        /// These are the columns addMatchRows fills; a level deeper than the match is stored as
        /// code 0.
        /// </summary>
        private static void makeTableSchema(ref DataTable _dt)
        {
            KnUtil.insureTableColumn(ref _dt, "lev0_locate_code", typeof(int));
            KnUtil.insureTableColumn(ref _dt, "lev1_locate_code", typeof(int));
            KnUtil.insureTableColumn(ref _dt, "lev2_locate_code", typeof(int));
            KnUtil.insureTableColumn(ref _dt, "lev3_locate_code", typeof(int));
            KnUtil.insureTableColumn(ref _dt, "locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _dt, "locate_full_name", typeof(string));
        }

        /// <summary>
        /// Reuses the table already bound to the grid and only creates and binds one through
        /// makeTableSchema on first use, so later loads refill the same table.
        /// </summary>
        public DataTable getLoadDataTable()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                makeTableSchema(ref dt);
                this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
            }
            return dt;
        }

        /// <summary>
        /// 읽어 둔 행정 지역(AppCore.LocateManager)에서 이름에 검색어가 들어간 지역을 찾는다.
        /// _search_level 이상의 단계만 찾는다(0 이면 모든 단계). 지역 코드는 모든 대리점이 같이 쓰므로
        /// _company_id, _shop_id 로는 거르지 않는다.
        /// </summary>
        public void loadObjList(int _company_id, int _shop_id, int _search_level, string _search_key)
        {
            DataTable dt = this.getLoadDataTable();
            // Cleared before the empty-key check, so a null or blank search key leaves the grid
            // empty.
            dt.Clear();

            string search_key = (null == _search_key) ? "" : _search_key.Trim();
            if (0 >= search_key.Length)
            {
                return;
            }

            // Working arrays shared by the whole recursion; index n holds the code and name of the
            // current level-n ancestor.
            int[] codes = new int[4];
            string[] names = new string[4];
            foreach (ObjLocate lev0 in AppCore.Instance.LocateManager.LocateLev0.Values)
            {
                this.addMatchRows(dt, lev0, 0, codes, names, _search_level, search_key);
            }
            // Focuses the first result so Enter or the select button acts on it.
            this.gridView.MoveFirst();
        }

        private void addMatchRows(DataTable _dt, ObjLocate _locate, int _level, int[] _codes, string[] _names, int _search_level, string _search_key)
        {
            // Writes this node, then zeroes the deeper slots left over from a previously visited
            // sibling subtree, so a match never carries a stale code or name.
            _codes[_level] = _locate.locate_code;
            _names[_level] = _locate.locate_name;
            for (int i = _level + 1; i < 4; i++)
            {
                _codes[i] = 0;
                _names[i] = "";
            }

            // Case-insensitive ordinal substring match, limited to levels numbered _search_level
            // or higher; with _search_level 2, levels 0 and 1 are still walked to reach their
            // children but never added.
            if (_search_level <= _level && null != _locate.locate_name
                && 0 <= _locate.locate_name.IndexOf(_search_key, StringComparison.OrdinalIgnoreCase))
            {
                DataRow row = _dt.NewRow();
                row["lev0_locate_code"] = _codes[0];
                row["lev1_locate_code"] = _codes[1];
                row["lev2_locate_code"] = _codes[2];
                row["lev3_locate_code"] = _codes[3];
                row["locate_name"] = _locate.locate_name;
                // The full name joins the names from level 0 to this one; for a level-2 match with
                // names A, B, C it is "A B C" and lev3_locate_code is 0.
                row["locate_full_name"] = string.Join(" ", _names, 0, _level + 1);
                _dt.Rows.Add(row);
            }

            // Level 3 is the deepest the four-slot arrays hold, so the recursion stops here.
            if (3 <= _level)
            {
                return;
            }

            Dictionary<int, ObjLocate> children;
            switch (_level)
            {
                case 0: children = AppCore.Instance.LocateManager.getLocateLev1(_locate.locate_code); break;
                case 1: children = AppCore.Instance.LocateManager.getLocateLev2(_locate.locate_code); break;
                // The default branch handles level 2, whose children are level 3.
                default: children = AppCore.Instance.LocateManager.getLocateLev3(_locate.locate_code); break;
            }
            foreach (ObjLocate child in children.Values)
            {
                this.addMatchRows(_dt, child, _level + 1, _codes, _names, _search_level, _search_key);
            }
        }

        private void setViewFilter()
        {
            // Column filters are cleared first so only the typed text filters the loaded rows; no
            // new search is run.
            this.gridView.ClearColumnsFilter();
            this.gridView.ApplyFindFilter(this.ctr_tbx_search_all.Text);
            // Focus moves to the grid so a following Enter there selects the focused row.
            this.gridView.Focus();
        }

        private void setSelectedData()
        {
            DataRow selected_row = this.gridView.GetFocusedDataRow();
            // With no focused row the form stays open and nothing is returned.
            if (null == selected_row)
            {
                return;
            }

            this.SelectedRow = selected_row;
            this.DialogResult = DialogResult.OK;
            this.Close();

            // The callback runs after Close, with the same row already stored in SelectedRow.
            if (null != this.m_callback)
            {
                this.m_callback(selected_row);
            }
        }

        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            this.setSelectedData();
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            this.SelectedRow = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a left double click selects; single clicks just move the focus.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                this.setSelectedData();
            }
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.setSelectedData();
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        private void ctr_tbx_search_all_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.setViewFilter();
        }
    }
}
