/*
 * Lists delivery regions in a grid and lets the user pick one. The caller creates the form with an
 * owner and an optional callback, fills it with loadObjList, and shows it. Text typed in the
 * search box is applied as a find filter across the grid. The select button, a left double-click
 * or Enter takes the focused row: it is stored in SelectedRow, the form closes with OK, and the
 * callback then receives the row. Cancel clears SelectedRow and closes with Cancel.
 */
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 원클릭 배차 지역 선택 팝업
    /// </summary>
    public partial class FormPopupOneclickLocateSelect : FormPopupBase
    {
        /// <summary>
        /// 선택 된 지역의 DataRow 를 넘겨준다.
        /// </summary>
        public delegate void MyCallbackFunc(object _obj);

        /// <summary>
        /// Optional. Called after the form has closed, with the selected DataRow as its argument.
        /// </summary>
        private readonly MyCallbackFunc m_callback = null;

        /// <summary>
        /// 선택 된 지역 행. 선택 전과 취소 시 null.
        /// </summary>
        public DataRow SelectedRow { get; private set; } = null;

        /// <summary>
        /// Only the columns are set up here. Rows come later from loadObjList.
        /// </summary>
        public FormPopupOneclickLocateSelect(Form _owner, MyCallbackFunc _callback)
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
            // The field names given here must match column names in the table that
            // getLoadDataTable binds.
            KnDevexpressFunc.gridviewColumnAdd(gv, "지역명", "locate_name", 140, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "배달요금", "delivery_cost", 70, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "메모", "memo", 160, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            // Clears any sort so rows stay in the order they were loaded.
            gv.ClearSorting();
        }

        /// <summary>
        /// Creates and binds an empty table only on the first call. Later calls return the same
        /// bound table, so loadObjList can refill it in place.
        /// </summary>
        public DataTable getLoadDataTable()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                ObjOneclickDeliveryLocate.makeTableSchema(ref dt);
                this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
            }
            return dt;
        }

        /// <summary>
        /// 상점의 원클릭 배차 지역을 읽고, 상점에 설정이 없으면 대리점의 지역을 읽는다.
        /// </summary>
        public void loadObjList(int _company_id, int _shop_id)
        {
            // The shop's list is tried first. The company list is read only when the shop gave no
            // rows. For example, shop 7 with 3 regions shows those 3; shop 0 with company 5 shows
            // the company's list; if both ids are 0 or less, the grid ends up empty.
            ObjOneclickDeliveryLocateList obj_list = new ObjOneclickDeliveryLocateList();
            if (0 < _shop_id)
            {
                obj_list.loadShopOneclickDeliveryLocateListFromDB(_shop_id);
            }
            if (0 >= obj_list.getList().Count && 0 < _company_id)
            {
                obj_list.loadCompanyOneclickDeliveryLocateListFromDB(_company_id);
            }

            DataTable dt = this.getLoadDataTable();
            // Clears earlier rows so a repeated load does not add to them.
            dt.Clear();
            foreach (ObjOneclickDeliveryLocate obj in obj_list.getList())
            {
                DataRow row = dt.NewRow();
                ObjOneclickDeliveryLocate.setTableData(ref row, obj);
                dt.Rows.Add(row);
            }
            // Focuses the first row so Enter or the select button works right away.
            this.gridView.MoveFirst();
        }

        private void setViewFilter()
        {
            this.gridView.ClearColumnsFilter();
            // The find filter matches the typed text against the grid's columns.
            this.gridView.ApplyFindFilter(this.ctr_tbx_search_all.Text);
            // Moves focus to the grid so the next Enter selects the focused row instead of
            // searching again.
            this.gridView.Focus();
        }

        private void setSelectedData()
        {
            // With no focused row, for example on an empty or fully filtered grid, nothing happens
            // and the form stays open.
            DataRow selected_row = this.gridView.GetFocusedDataRow();
            if (null == selected_row)
            {
                return;
            }

            this.SelectedRow = selected_row;
            this.DialogResult = DialogResult.OK;
            this.Close();

            // The callback runs after Close, so it sees the form already closed with SelectedRow
            // set.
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
            // Only a left double-click selects; a single click just moves focus.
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
