// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Base): BaseView and ColumnView keep the columns
// and answer rows, cell values, focus, selection, sorting and filters from the grid's data source
// (a DataTable/DataView is shown through an own DataView whose RowFilter/Sort do the work).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// ColumnView holds focus, selection, a pending new row and unbound cell values in its own
    /// fields, and reads rows from a list resolved from the grid's DataSource. It pushes focus,
    /// selection and columns to the DataGridView of the view set as MainView under a syncing flag,
    /// so grid events raised by those pushes are not fed back. Only the main view is given a grid;
    /// other views answer from data alone. Unlike DevExpress, row handles are just positions in the
    /// filtered and sorted list, with no group rows.
    /// </summary>
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public enum ScrollVisibility { Auto, Always, Never }

    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl m_grid_control;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;

        public GridControl GridControl
        {
            get { return this.m_grid_control; }
            set { this.m_grid_control = value; }
        }

        public string Name { get; set; }

        public object Tag { get; set; }

        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public bool IsLoading { get; private set; }

        public virtual bool Editable { get { return true; } }

        public abstract int RowCount { get; }

        /// <summary>The plain grid the view shows its rows in (null when it is not the main view).</summary>
        internal DataGridView Grid { get; private set; }

        internal void AttachGrid(DataGridView grid)
        {
            this.Grid = grid;
            grid.KeyDown += OnGridKeyDown;
            grid.KeyUp += OnGridKeyUp;
            grid.KeyPress += OnGridKeyPress;
            grid.MouseDown += OnGridMouseDown;
            grid.Click += OnGridClick;
            grid.MouseDoubleClick += OnGridMouseDoubleClick;
            grid.GotFocus += OnGridGotFocus;
            grid.LostFocus += OnGridLostFocus;
            OnAttachGrid(grid);
        }

        internal void DetachGrid()
        {
            DataGridView grid = this.Grid;
            if (grid == null) return;
            grid.KeyDown -= OnGridKeyDown;
            grid.KeyUp -= OnGridKeyUp;
            grid.KeyPress -= OnGridKeyPress;
            grid.MouseDown -= OnGridMouseDown;
            grid.Click -= OnGridClick;
            grid.MouseDoubleClick -= OnGridMouseDoubleClick;
            grid.GotFocus -= OnGridGotFocus;
            grid.LostFocus -= OnGridLostFocus;
            OnDetachGrid(grid);
            this.Grid = null;
        }

        protected virtual void OnAttachGrid(DataGridView grid) { }

        protected virtual void OnDetachGrid(DataGridView grid) { }

        void OnGridKeyDown(object sender, KeyEventArgs e) { this.KeyDown?.Invoke(this, e); }
        void OnGridKeyUp(object sender, KeyEventArgs e) { this.KeyUp?.Invoke(this, e); }
        void OnGridKeyPress(object sender, KeyPressEventArgs e) { this.KeyPress?.Invoke(this, e); }
        void OnGridMouseDown(object sender, MouseEventArgs e) { this.MouseDown?.Invoke(this, ToDX(e)); }
        void OnGridClick(object sender, EventArgs e) { this.Click?.Invoke(this, e is MouseEventArgs ? ToDX((MouseEventArgs)e) : e); }
        void OnGridGotFocus(object sender, EventArgs e) { this.GotFocus?.Invoke(this, e); }
        void OnGridLostFocus(object sender, EventArgs e) { this.LostFocus?.Invoke(this, e); }

        void OnGridMouseDoubleClick(object sender, MouseEventArgs e)
        {
            OnGridDoubleClick(e);
            this.DoubleClick?.Invoke(this, ToDX(e));
        }

        protected virtual void OnGridDoubleClick(MouseEventArgs e) { }

        static DXMouseEventArgs ToDX(MouseEventArgs e) { return DXMouseEventArgs.GetMouseArgs(e); }

        internal abstract void OnDataSourceChanged();

        public void BeginInit() { this.IsLoading = true; }

        public void EndInit() { this.IsLoading = false; }

        public virtual void BeginUpdate() { }

        public virtual void EndUpdate() { }

        public void Focus()
        {
            if (this.Grid != null) this.Grid.Focus();
        }

        public virtual void RefreshData()
        {
            if (this.Grid != null) this.Grid.Refresh();
        }

        public void LayoutChanged()
        {
            if (this.Grid != null) this.Grid.Invalidate();
        }

        public void Invalidate()
        {
            if (this.Grid != null) this.Grid.Invalidate();
        }

        /// <summary>
        /// Writes nothing in this base view, unlike DevExpress, which saves the view layout;
        /// ColumnView overrides it with its own small format.
        /// </summary>
        public virtual void SaveLayoutToXml(string xmlFile) { }

        public virtual void RestoreLayoutFromXml(string xmlFile) { }

        public void ExportToXlsx(string filePath) { GridExport.Write(this as ColumnView, filePath, null); }

        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) { GridExport.Write(this as ColumnView, filePath, options); }

    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoExpandAllGroups { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public string FindFilterColumns { get; set; } = "*";
    }

    public class ColumnViewOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class ColumnViewOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }

    /// <summary>A view with columns whose rows come from the grid's data source.</summary>
    public abstract class ColumnView : BaseView
    {
        readonly GridColumnCollection m_columns;
        DataTable m_table;
        DataView m_data_view;
        IList m_list = new ArrayList();
        string m_base_filter = string.Empty;
        string m_active_filter = string.Empty;
        bool m_active_filter_enabled = true;
        string m_find_filter = string.Empty;
        int m_focused_row = GridControl.InvalidRowHandle;
        GridColumn m_focused_column;
        readonly HashSet<int> m_selected = new HashSet<int>();
        int m_update_count;
        bool m_syncing;
        DataRow m_new_row;
        readonly Dictionary<object, Dictionary<string, object>> m_unbound_values = new Dictionary<object, Dictionary<string, object>>();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        /// <summary>
        /// Never raised in this stub, unlike DevExpress, which asks it for custom comparisons;
        /// sorting here is done only by the DataView.
        /// </summary>
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        /// <summary>
        /// Never raised in this stub, unlike DevExpress, which raises it per row while filtering,
        /// so handlers cannot hide or show rows here.
        /// </summary>
        public event RowFilterEventHandler CustomRowFilter;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler EndSorting;
        /// <summary>
        /// Never raised in this stub, unlike DevExpress, which raises it when the view's filter
        /// changes.
        /// </summary>
        public event EventHandler ColumnFilterChanged;

        protected ColumnView()
        {
            this.m_columns = CreateColumnCollection();
            this.OptionsBehavior = CreateOptionsBehavior();
            this.OptionsFilter = new ColumnViewOptionsFilter();
            this.OptionsFind = new ColumnViewOptionsFind();
            this.OptionsPrint = new ColumnViewOptionsPrint();
        }

        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }

        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() { return new ColumnViewOptionsBehavior(); }

        public GridColumnCollection Columns { get { return this.m_columns; } }

        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }

        public ColumnViewOptionsFilter OptionsFilter { get; private set; }

        public ColumnViewOptionsFind OptionsFind { get; private set; }

        public ColumnViewOptionsPrint OptionsPrint { get; private set; }

        public override bool Editable { get { return this.OptionsBehavior.Editable && !this.OptionsBehavior.ReadOnly; } }

        /// <summary>The list the rows are read from (the own DataView for a table source).</summary>
        public object DataSource { get { return this.m_list; } }

        public override int RowCount { get { return this.m_list.Count; } }

        /// <summary>
        /// Always equals RowCount here, since there are no group rows; in DevExpress RowCount also
        /// counts group rows.
        /// </summary>
        public int DataRowCount { get { return this.m_list.Count; } }

        public List<GridColumn> VisibleColumns { get { return GetVisibleColumnList(); } }

        public int TopRowIndex
        {
            get { return this.Grid != null && this.Grid.Rows.Count > 0 ? Math.Max(0, this.Grid.FirstDisplayedScrollingRowIndex) : 0; }
            set
            {
                if (this.Grid != null && value >= 0 && value < this.Grid.Rows.Count)
                {
                    try { this.Grid.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { }
                }
            }
        }

        public GridColumn FocusedColumn
        {
            get { return this.m_focused_column; }
            set { this.m_focused_column = value; }
        }

        public int FocusedRowHandle
        {
            get { return this.m_focused_row; }
            set
            {
                SetFocusedRow(value);
                SyncGridFocus();
            }
        }

        public string ActiveFilterString
        {
            get { return this.m_active_filter; }
            set
            {
                this.m_active_filter = value ?? string.Empty;
                ApplySortAndFilter();
            }
        }

        public bool ActiveFilterEnabled
        {
            get { return this.m_active_filter_enabled; }
            set
            {
                this.m_active_filter_enabled = value;
                ApplySortAndFilter();
            }
        }

        public string FindFilterText { get { return this.m_find_filter; } set { ApplyFindFilter(value); } }

        public void ApplyFindFilter(string text)
        {
            this.m_find_filter = text ?? string.Empty;
            ApplySortAndFilter();
        }

        public void ClearColumnsFilter()
        {
            this.m_update_count++;
            try
            {
                foreach (GridColumn column in this.m_columns) column.FilterInfo = ColumnFilterInfo.Empty;
                this.m_active_filter = string.Empty;
            }
            finally { this.m_update_count--; }
            ApplySortAndFilter();
        }

        public void ClearSorting()
        {
            this.m_update_count++;
            try
            {
                foreach (GridColumn column in this.m_columns)
                {
                    if (column.GroupIndex < 0) column.SortOrder = ColumnSortOrder.None;
                }
            }
            finally { this.m_update_count--; }
            ApplySortAndFilter();
        }

        public override void BeginUpdate() { this.m_update_count++; }

        public override void EndUpdate()
        {
            if (this.m_update_count > 0) this.m_update_count--;
            if (this.m_update_count == 0)
            {
                ApplySortAndFilter();
                SyncGridColumns();
            }
        }

        /// <summary>
        /// Does nothing here, so SelectRow and UnselectRow still raise SelectionChanged at once and
        /// EndSelection adds one more Refresh event; DevExpress holds these events until
        /// EndSelection.
        /// </summary>
        public void BeginSelection() { }

        public void EndSelection() { RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }

        public void PopulateColumns()
        {
            foreach (string field in GetSourceFieldNames())
            {
                if (this.m_columns.ColumnByFieldName(field) == null) this.m_columns.AddVisible(field, field);
            }
        }

        public override void RefreshData()
        {
            this.m_unbound_values.Clear();
            ApplySortAndFilter();
            base.RefreshData();
        }

        public void RefreshRow(int rowHandle)
        {
            if (this.Grid != null && rowHandle >= 0 && rowHandle < this.Grid.Rows.Count) this.Grid.InvalidateRow(rowHandle);
        }

        public void UpdateCurrentRow()
        {
            if (this.Grid != null && this.Grid.IsCurrentCellInEditMode) this.Grid.EndEdit();
            if (this.m_new_row != null && this.m_table != null)
            {
                DataRow row = this.m_new_row;
                this.m_new_row = null;
                this.m_table.Rows.Add(row);
                int handle = FindRowHandle(row);
                SetFocusedRow(handle);
                SyncGridFocus();
            }
        }

        #region rows and values

        public object GetRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return this.m_new_row;
            if (rowHandle < 0 || rowHandle >= this.m_list.Count) return null;
            return this.m_list[rowHandle];
        }

        public DataRow GetDataRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            DataRowView row_view = row as DataRowView;
            return row_view != null ? row_view.Row : row as DataRow;
        }

        public object GetFocusedRow() { return GetRow(this.m_focused_row); }

        public DataRow GetFocusedDataRow() { return GetDataRow(this.m_focused_row); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null || fieldName == null) return null;
            object value;
            if (TryReadField(row, fieldName, out value)) return value;
            return GetUnboundValue(rowHandle, row, fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(this.m_focused_row, fieldName); }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(this.m_focused_row, column); }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return GetRowCellDisplayText(rowHandle, this.m_columns.ColumnByFieldName(fieldName), fieldName);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? string.Empty : GetRowCellDisplayText(rowHandle, column, column.FieldName);
        }

        string GetRowCellDisplayText(int rowHandle, GridColumn column, string fieldName)
        {
            object value = GetRowCellValue(rowHandle, fieldName);
            string text = FormatValue(column, value);
            if (column != null && this.CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, value, text, GetDataSourceRowIndex(rowHandle), rowHandle);
                this.CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? string.Empty;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || fieldName == null) return;
            if (!TryWriteField(row, fieldName, value))
            {
                SetUnboundValue(rowHandle, row, fieldName, value);
            }
            GridColumn column = this.m_columns.ColumnByFieldName(fieldName);
            if (this.Grid != null && rowHandle >= 0 && rowHandle < this.Grid.Rows.Count) this.Grid.InvalidateRow(rowHandle);
            this.CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null) SetRowCellValue(rowHandle, column.FieldName, value);
        }

        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(this.m_focused_row, fieldName, value); }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(this.m_focused_row, column, value); }

        /// <summary>The index of the row in the data source (the table's row list).</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null) return -1;
            if (this.m_table != null)
            {
                DataRow data_row = GetDataRow(rowHandle);
                return data_row == null ? -1 : this.m_table.Rows.IndexOf(data_row);
            }
            return rowHandle;
        }

        /// <summary>The row handle of the row at this index of the data source.</summary>
        public int GetRowHandle(int listSourceRowIndex)
        {
            if (this.m_table != null)
            {
                if (listSourceRowIndex == this.m_table.Rows.Count && this.m_new_row != null) return GridControl.NewItemRowHandle;
                if (listSourceRowIndex < 0 || listSourceRowIndex >= this.m_table.Rows.Count) return GridControl.InvalidRowHandle;
                return FindRowHandle(this.m_table.Rows[listSourceRowIndex]);
            }
            return listSourceRowIndex >= 0 && listSourceRowIndex < this.m_list.Count ? listSourceRowIndex : GridControl.InvalidRowHandle;
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            if (this.m_table != null)
            {
                if (listSourceRowIndex < 0 || listSourceRowIndex >= this.m_table.Rows.Count) return null;
                DataRow row = this.m_table.Rows[listSourceRowIndex];
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) return null;
                if (this.m_table.Columns.Contains(fieldName)) return row[fieldName];
                int handle = FindRowHandle(row);
                return handle >= 0 ? GetRowCellValue(handle, fieldName) : null;
            }
            return GetRowCellValue(listSourceRowIndex, fieldName);
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            return column == null ? null : GetListSourceRowCellValue(listSourceRowIndex, column.FieldName);
        }

        public int LocateByValue(string fieldName, object value)
        {
            return LocateByValue(0, this.m_columns.ColumnByFieldName(fieldName), value, fieldName);
        }

        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            return column == null ? GridControl.InvalidRowHandle : LocateByValue(startRowHandle, column, value, column.FieldName);
        }

        int LocateByValue(int start, GridColumn column, object value, string fieldName)
        {
            for (int handle = Math.Max(0, start); handle < this.m_list.Count; handle++)
            {
                if (ValuesEqual(GetRowCellValue(handle, fieldName), value)) return handle;
            }
            return GridControl.InvalidRowHandle;
        }

        /// <summary>
        /// Works only for a DataTable or DataView source; for any other source nothing is added and
        /// focus does not move, unlike DevExpress, which also adds rows to lists that support new
        /// items.
        /// </summary>
        public void AddNewRow()
        {
            if (this.m_table != null)
            {
                this.m_new_row = this.m_table.NewRow();
                SetFocusedRow(GridControl.NewItemRowHandle);
            }
        }

        public void DeleteRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle)
            {
                this.m_new_row = null;
                return;
            }
            object row = GetRow(rowHandle);
            if (row == null) return;
            DataRowView row_view = row as DataRowView;
            if (row_view != null) row_view.Row.Delete();
            else if (!this.m_list.IsReadOnly && !this.m_list.IsFixedSize) this.m_list.RemoveAt(rowHandle);
            OnRowsChanged();
        }

        public void DeleteSelectedRows()
        {
            List<object> rows = GetSelectedRows().Select(h => GetRow(h)).Where(r => r != null).ToList();
            foreach (object row in rows)
            {
                DataRowView row_view = row as DataRowView;
                if (row_view != null) row_view.Row.Delete();
                else if (!this.m_list.IsReadOnly && !this.m_list.IsFixedSize) this.m_list.Remove(row);
            }
            this.m_selected.Clear();
            OnRowsChanged();
        }

        public void MoveFirst() { this.FocusedRowHandle = this.m_list.Count > 0 ? 0 : GridControl.InvalidRowHandle; }

        #endregion

        #region selection

        public int[] GetSelectedRows()
        {
            if (!IsMultiSelect)
            {
                return this.m_focused_row >= 0 && this.m_focused_row < this.m_list.Count ? new[] { this.m_focused_row } : new int[0];
            }
            return this.m_selected.Where(h => h >= 0 && h < this.m_list.Count).OrderBy(h => h).ToArray();
        }

        public bool IsRowSelected(int rowHandle)
        {
            if (!IsMultiSelect) return rowHandle == this.m_focused_row && rowHandle >= 0;
            return this.m_selected.Contains(rowHandle);
        }

        public void SelectRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= this.m_list.Count) return;
            if (!IsMultiSelect)
            {
                this.FocusedRowHandle = rowHandle;
                return;
            }
            if (this.m_selected.Add(rowHandle))
            {
                SetGridRowSelected(rowHandle, true);
                RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle);
            }
        }

        public void UnselectRow(int rowHandle)
        {
            if (this.m_selected.Remove(rowHandle))
            {
                SetGridRowSelected(rowHandle, false);
                RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle);
            }
        }

        public void SelectAll()
        {
            if (!IsMultiSelect) return;
            for (int handle = 0; handle < this.m_list.Count; handle++)
            {
                this.m_selected.Add(handle);
                SetGridRowSelected(handle, true);
            }
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        protected virtual bool IsMultiSelect { get { return false; } }

        void SetGridRowSelected(int rowHandle, bool selected)
        {
            if (this.Grid == null || rowHandle < 0 || rowHandle >= this.Grid.Rows.Count) return;
            this.m_syncing = true;
            try { this.Grid.Rows[rowHandle].Selected = selected; }
            finally { this.m_syncing = false; }
        }

        void RaiseSelectionChanged(CollectionChangeAction action, int rowHandle)
        {
            this.SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, rowHandle));
        }

        #endregion

        #region summaries

        /// <summary>Works out a summary over the rows of the view (Custom asks the program).</summary>
        internal object CalcSummary(GridSummaryItem item)
        {
            string field = item.FieldName;
            switch (item.SummaryType)
            {
                case SummaryItemType.Count:
                    return this.m_list.Count;
                case SummaryItemType.Sum:
                case SummaryItemType.Average:
                case SummaryItemType.Min:
                case SummaryItemType.Max:
                    {
                        List<decimal> values = new List<decimal>();
                        for (int handle = 0; handle < this.m_list.Count; handle++)
                        {
                            object value = GetRowCellValue(handle, field);
                            if (value == null || value == DBNull.Value) continue;
                            try { values.Add(Convert.ToDecimal(value, CultureInfo.InvariantCulture)); }
                            catch (FormatException) { }
                            catch (InvalidCastException) { }
                        }
                        if (item.SummaryType == SummaryItemType.Sum) return values.Sum();
                        if (values.Count == 0) return null;
                        if (item.SummaryType == SummaryItemType.Average) return values.Average();
                        return item.SummaryType == SummaryItemType.Min ? values.Min() : values.Max();
                    }
                case SummaryItemType.Custom:
                    {
                        CustomSummaryEventArgs e = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, CustomSummaryProcess.Start, item);
                        RaiseCustomSummary(e);
                        for (int handle = 0; handle < this.m_list.Count && !e.TotalValueReady; handle++)
                        {
                            e.RowHandle = handle;
                            e.FieldValue = GetRowCellValue(handle, field);
                            e.SummaryProcess = CustomSummaryProcess.Calculate;
                            RaiseCustomSummary(e);
                        }
                        e.RowHandle = GridControl.InvalidRowHandle;
                        e.FieldValue = null;
                        e.SummaryProcess = CustomSummaryProcess.Finalize;
                        RaiseCustomSummary(e);
                        return e.TotalValue;
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// Empty in this base view, so a Custom summary runs its Start, Calculate and Finalize
        /// steps without reaching any program handler and returns TotalValue untouched; in
        /// DevExpress these steps raise CustomSummaryCalculate.
        /// </summary>
        protected virtual void RaiseCustomSummary(CustomSummaryEventArgs e) { }

        #endregion

        #region data source

        internal override void OnDataSourceChanged()
        {
            if (this.m_data_view != null) this.m_data_view.ListChanged -= OnDataViewListChanged;
            this.m_table = null;
            this.m_data_view = null;
            this.m_new_row = null;
            this.m_unbound_values.Clear();
            this.m_selected.Clear();
            this.m_base_filter = string.Empty;

            object source = this.GridControl == null ? null : this.GridControl.DataSource;
            IList list = ResolveList(source);
            DataView source_view = list as DataView;
            if (source_view != null)
            {
                this.m_table = source_view.Table;
                this.m_base_filter = source_view.RowFilter ?? string.Empty;
                this.m_data_view = new DataView(this.m_table, string.Empty, source_view.Sort, DataViewRowState.CurrentRows);
                this.m_list = this.m_data_view;
            }
            else
            {
                this.m_list = list ?? new ArrayList();
            }

            if (this.m_columns.Count == 0 && this.OptionsBehavior.AutoPopulateColumns && source != null) PopulateColumns();

            if (this.Grid != null)
            {
                this.m_syncing = true;
                try
                {
                    this.Grid.DataSource = null;
                    SyncGridColumnsCore();
                    this.Grid.DataSource = source == null ? null : this.m_list;
                }
                finally { this.m_syncing = false; }
            }
            if (this.m_data_view != null) this.m_data_view.ListChanged += OnDataViewListChanged;
            ApplySortAndFilter();
        }

        /// <summary>Rows added to, removed from or replaced in the table move the focus as OnRowsChanged does (after the grid took them).</summary>
        void OnDataViewListChanged(object sender, ListChangedEventArgs e)
        {
            if (!this.m_syncing && e.ListChangedType != ListChangedType.ItemChanged) OnRowsChanged();
        }

        static IList ResolveList(object source)
        {
            if (source == null) return null;
            DataTable data_table = source as DataTable;
            if (data_table != null) return new DataView(data_table);
            DataView data_view = source as DataView;
            if (data_view != null) return data_view;
            BindingSource binding = source as BindingSource;
            if (binding != null) return ResolveList(binding.List);
            IListSource list_source = source as IListSource;
            if (list_source != null) return ResolveList(list_source.GetList());
            IList list = source as IList;
            if (list != null) return list;
            IEnumerable enumerable = source as IEnumerable;
            if (enumerable != null) return enumerable.Cast<object>().ToList();
            return new ArrayList { source };
        }

        IEnumerable<string> GetSourceFieldNames()
        {
            if (this.m_table != null) return this.m_table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            return ListBindingHelper.GetListItemProperties(this.m_list).Cast<PropertyDescriptor>().Select(p => p.Name).ToList();
        }

        Type GetSourceFieldType(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return null;
            if (this.m_table != null) return this.m_table.Columns.Contains(fieldName) ? this.m_table.Columns[fieldName].DataType : null;
            PropertyDescriptor property = ListBindingHelper.GetListItemProperties(this.m_list).Find(fieldName, false);
            return property == null ? null : property.PropertyType;
        }

        bool HasSourceField(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return false;
            if (this.m_table != null) return this.m_table.Columns.Contains(fieldName);
            return ListBindingHelper.GetListItemProperties(this.m_list).Find(fieldName, false) != null;
        }

        static bool TryReadField(object row, string fieldName, out object value)
        {
            value = null;
            DataRowView row_view = row as DataRowView;
            DataRow data_row = row_view != null ? row_view.Row : row as DataRow;
            if (data_row != null)
            {
                if (!data_row.Table.Columns.Contains(fieldName)) return false;
                if (row_view != null)
                {
                    value = row_view[fieldName];
                }
                else
                {
                    DataRowVersion version = data_row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
                    value = data_row[fieldName, version];
                }
                return true;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(fieldName, false);
            if (property == null) return false;
            value = property.GetValue(row);
            return true;
        }

        static bool TryWriteField(object row, string fieldName, object value)
        {
            DataRowView row_view = row as DataRowView;
            DataRow data_row = row_view != null ? row_view.Row : row as DataRow;
            if (data_row != null)
            {
                if (!data_row.Table.Columns.Contains(fieldName)) return false;
                data_row[fieldName] = value ?? DBNull.Value;
                return true;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(fieldName, false);
            if (property == null) return false;
            if (!property.IsReadOnly) property.SetValue(row, value);
            return true;
        }

        object UnboundKey(object row)
        {
            DataRowView row_view = row as DataRowView;
            return row_view != null ? row_view.Row : row;
        }

        object GetUnboundValue(int rowHandle, object row, string fieldName)
        {
            object value = null;
            Dictionary<string, object> values;
            if (this.m_unbound_values.TryGetValue(UnboundKey(row), out values)) values.TryGetValue(fieldName, out value);
            GridColumn column = this.m_columns.ColumnByFieldName(fieldName);
            if (column != null && this.CustomUnboundColumnData != null)
            {
                CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), row, value, true);
                this.CustomUnboundColumnData(this, e);
                value = e.Value;
            }
            return value;
        }

        void SetUnboundValue(int rowHandle, object row, string fieldName, object value)
        {
            object key = UnboundKey(row);
            Dictionary<string, object> values;
            if (!this.m_unbound_values.TryGetValue(key, out values))
            {
                values = new Dictionary<string, object>();
                this.m_unbound_values[key] = values;
            }
            values[fieldName] = value;
            GridColumn column = this.m_columns.ColumnByFieldName(fieldName);
            if (column != null && this.CustomUnboundColumnData != null)
            {
                this.CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), row, value, false));
            }
        }

        int FindRowHandle(object row)
        {
            for (int handle = 0; handle < this.m_list.Count; handle++)
            {
                object item = this.m_list[handle];
                if (item == row) return handle;
                DataRowView row_view = item as DataRowView;
                if (row_view != null && row_view.Row == row) return handle;
            }
            return GridControl.InvalidRowHandle;
        }

        static bool ValuesEqual(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            try
            {
                if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                {
                    return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
                }
            }
            catch (FormatException) { }
            catch (InvalidCastException) { }
            catch (OverflowException) { }
            return string.Equals(a.ToString(), b.ToString(), StringComparison.Ordinal);
        }

        internal static string FormatValue(GridColumn column, object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (column != null && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
            {
                try { return column.DisplayFormat.GetDisplayText(value); }
                catch (FormatException) { }
            }
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        #endregion

        #region sorting and filtering

        internal int NextVisibleIndex(GridColumn except)
        {
            int max = -1;
            foreach (GridColumn column in this.m_columns)
            {
                if (column != except && column.Visible) max = Math.Max(max, column.VisibleIndex);
            }
            return max + 1;
        }

        internal int NextSortIndex()
        {
            int max = -1;
            foreach (GridColumn column in this.m_columns) max = Math.Max(max, column.SortIndex);
            return max + 1;
        }

        internal int NextGroupIndex()
        {
            int max = -1;
            foreach (GridColumn column in this.m_columns) max = Math.Max(max, column.GroupIndex);
            return max + 1;
        }

        internal List<GridColumn> GetVisibleColumnList()
        {
            return this.m_columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        /// <summary>Puts the column filters, the active filter and the sorted columns on the own DataView.</summary>
        internal void ApplySortAndFilter()
        {
            if (this.m_update_count > 0) return;
            // For a source that is not a DataTable or DataView, no filter, find text or sort is
            // applied and all rows show. DevExpress, by contrast, filters and sorts any bound
            // list.
            if (this.m_data_view != null)
            {
                List<string> parts = new List<string>();
                if (!string.IsNullOrWhiteSpace(this.m_base_filter)) parts.Add(this.m_base_filter);
                if (this.m_active_filter_enabled)
                {
                    string active = CriteriaToRowFilter(this.m_active_filter);
                    if (!string.IsNullOrWhiteSpace(active)) parts.Add(active);
                    foreach (GridColumn column in this.m_columns)
                    {
                        string filter = CriteriaToRowFilter(column.FilterInfo.FilterString);
                        if (!string.IsNullOrWhiteSpace(filter)) parts.Add(filter);
                    }
                }
                string find = FindFilterToRowFilter();
                if (!string.IsNullOrWhiteSpace(find)) parts.Add(find);

                // Grouping only orders rows: GroupIndex columns come first, then SortIndex ones,
                // but no group rows are shown, unlike DevExpress. Fields missing from the table,
                // such as unbound columns, are left out of the sort. Example: GroupIndex 0 on A
                // and a descending sort on B give "[A] ASC, [B] DESC".
                string sort = string.Join(", ", this.m_columns.Cast<GridColumn>()
                    .Where(c => (c.GroupIndex >= 0 || c.SortOrder != ColumnSortOrder.None) && this.m_table.Columns.Contains(c.FieldName))
                    .OrderBy(c => c.GroupIndex >= 0 ? 0 : 1).ThenBy(c => c.GroupIndex >= 0 ? c.GroupIndex : c.SortIndex)
                    .Select(c => "[" + c.FieldName.Replace("]", "\\]") + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));

                string row_filter = string.Join(" AND ", parts.Select(p => "(" + p + ")"));
                this.m_syncing = true;
                try
                {
                    if (this.m_data_view.RowFilter != row_filter)
                    {
                        try { this.m_data_view.RowFilter = row_filter; }
                        catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException)
                        {
                            System.Diagnostics.Trace.WriteLine("grid filter not applied: " + row_filter + ": " + ex.Message);
                            this.m_data_view.RowFilter = this.m_base_filter;
                        }
                    }
                    if (this.m_data_view.Sort != sort) this.m_data_view.Sort = sort;
                }
                finally { this.m_syncing = false; }
            }
            OnRowsChanged();
        }

        string FindFilterToRowFilter()
        {
            // Find text filters only a DataTable or DataView source and is ignored for any other,
            // unlike DevExpress. Here the whole trimmed text is matched as one substring of each
            // find column converted to a string, OR-ed over those columns.
            if (string.IsNullOrWhiteSpace(this.m_find_filter) || this.m_table == null) return string.Empty;
            string text = EscapeLike(this.m_find_filter.Trim());
            List<string> parts = new List<string>();
            string find_columns = this.OptionsFind.FindFilterColumns ?? "*";
            IEnumerable<string> fields = find_columns.Trim() == "*" ? GetVisibleColumnList().Select(c => c.FieldName) : find_columns.Split(';').Select(f => f.Trim());
            foreach (string field in fields)
            {
                if (!this.m_table.Columns.Contains(field)) continue;
                parts.Add("CONVERT([" + field + "], 'System.String') LIKE '%" + text + "%'");
            }
            return parts.Count == 0 ? string.Empty : string.Join(" OR ", parts);
        }

        static string EscapeLike(string text)
        {
            return Regex.Replace(text.Replace("'", "''"), @"[\[\]\*%]", m => "[" + m.Value + "]");
        }

        /// <summary>Turns a grid criteria string into a DataView row filter (functions it does not know are kept).</summary>
        internal static string CriteriaToRowFilter(string criteria)
        {
            // Only Contains, StartsWith, EndsWith, IsNullOrEmpty, Is Not Null, ==, != and #date#
            // literals are rewritten; other criteria functions reach the DataView as written, so
            // criteria DevExpress accepts can fail here and the filter is then dropped. Example:
            // Contains([Name], 'a%b') becomes [Name] LIKE '%a[%]b%'.
            if (string.IsNullOrWhiteSpace(criteria)) return string.Empty;
            string text = criteria;
            text = Regex.Replace(text, @"(?i)\bContains\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", m => m.Groups[1].Value + " LIKE '%" + LikeBody(m.Groups[2].Value) + "%'");
            text = Regex.Replace(text, @"(?i)\bStartsWith\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", m => m.Groups[1].Value + " LIKE '" + LikeBody(m.Groups[2].Value) + "%'");
            text = Regex.Replace(text, @"(?i)\bEndsWith\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", m => m.Groups[1].Value + " LIKE '%" + LikeBody(m.Groups[2].Value) + "'");
            text = Regex.Replace(text, @"(?i)\bIsNullOrEmpty\(\s*(\[[^\]]+\])\s*\)", m => "(" + m.Groups[1].Value + " IS NULL OR " + m.Groups[1].Value + " = '')");
            text = Regex.Replace(text, @"(?i)(\[[^\]]+\])\s+Is\s+Not\s+Null", m => m.Groups[1].Value + " IS NOT NULL");
            text = Regex.Replace(text, @"==", "=");
            text = Regex.Replace(text, @"!=", "<>");
            text = Regex.Replace(text, @"(?i)#(\d{4}-\d{2}-\d{2}(?:[ T]\d{2}:\d{2}(?::\d{2})?)?)#", m => "#" + m.Groups[1].Value.Replace('T', ' ') + "#");
            return text;
        }

        static string LikeBody(string quoted)
        {
            return Regex.Replace(quoted, @"[\[\]\*%]", m => "[" + m.Value + "]");
        }

        /// <summary>The rows changed (filter, sort, data): focus and selection are kept in range.</summary>
        void OnRowsChanged()
        {
            this.m_selected.RemoveWhere(h => h >= this.m_list.Count);
            int focused = this.m_focused_row;
            if (focused == GridControl.NewItemRowHandle && this.m_new_row != null) return;
            if (this.m_list.Count == 0) focused = GridControl.InvalidRowHandle;
            else if (focused < 0) focused = 0;
            else if (focused >= this.m_list.Count) focused = this.m_list.Count - 1;
            SetFocusedRow(focused);
            SyncGridFocus();
        }

        #endregion

        #region the plain grid

        internal void OnColumnsChanged()
        {
            if (this.m_update_count > 0 || this.IsLoading) return;
            SyncGridColumns();
        }

        protected override void OnAttachGrid(DataGridView grid)
        {
            grid.CurrentCellChanged += OnGridCurrentCellChanged;
            grid.SelectionChanged += OnGridSelectionChanged;
            grid.CellFormatting += OnGridCellFormatting;
            grid.CellValueChanged += OnGridCellValueChanged;
            grid.CellMouseClick += OnGridCellMouseClick;
            grid.Sorted += OnGridSorted;
            grid.DataBindingComplete += OnGridDataBindingComplete;
            grid.DataError += OnGridDataError;
            grid.Scroll += OnGridScroll;
            grid.CellPainting += OnGridCellPainting;
            grid.CurrentCellDirtyStateChanged += OnGridCurrentCellDirtyStateChanged;
            SyncGridColumns();
        }

        protected override void OnDetachGrid(DataGridView grid)
        {
            grid.CurrentCellChanged -= OnGridCurrentCellChanged;
            grid.SelectionChanged -= OnGridSelectionChanged;
            grid.CellFormatting -= OnGridCellFormatting;
            grid.CellValueChanged -= OnGridCellValueChanged;
            grid.CellMouseClick -= OnGridCellMouseClick;
            grid.Sorted -= OnGridSorted;
            grid.DataBindingComplete -= OnGridDataBindingComplete;
            grid.DataError -= OnGridDataError;
            grid.Scroll -= OnGridScroll;
            grid.CellPainting -= OnGridCellPainting;
            grid.CurrentCellDirtyStateChanged -= OnGridCurrentCellDirtyStateChanged;
        }

        void OnGridCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.Grid.IsCurrentCellDirty && this.Grid.CurrentCell is DataGridViewCheckBoxCell) this.Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            try { OnGridCellPainting(e); }
            catch (Exception ex) { System.Diagnostics.Trace.WriteLine("grid custom draw: " + ex.Message); }
        }

        protected virtual void OnGridCellPainting(DataGridViewCellPaintingEventArgs e) { }

        void SyncGridColumns()
        {
            if (this.Grid == null) return;
            this.m_syncing = true;
            try { SyncGridColumnsCore(); }
            finally { this.m_syncing = false; }
            SyncGridFocus();
        }

        void SyncGridColumnsCore()
        {
            DataGridView grid = this.Grid;
            ApplyGridOptions(grid);
            grid.Columns.Clear();
            foreach (GridColumn column in GetVisibleColumnList())
            {
                // Only a RepositoryItemCheckEdit on a bool field gets a check box. Every other
                // editor, and a check edit on a non-bool field, shows as a text cell, unlike
                // DevExpress, which uses each repository item as the in-place editor.
                bool check = column.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit && GetSourceFieldType(column.FieldName) == typeof(bool);
                DataGridViewColumn grid_column = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                grid_column.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
                grid_column.DataPropertyName = HasSourceField(column.FieldName) ? column.FieldName : string.Empty;
                grid_column.HeaderText = column.OptionsColumn.ShowCaption ? column.GetCaption() : string.Empty;
                grid_column.Width = Math.Max(column.Width, grid_column.MinimumWidth);
                grid_column.ReadOnly = !this.Editable || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
                grid_column.SortMode = column.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                grid_column.Tag = column;
                grid_column.DefaultCellStyle.Alignment = ToAlignment(column.AppearanceCell.TextOptions.HAlignment);
                grid_column.HeaderCell.Style.Alignment = ToAlignment(column.AppearanceHeader.TextOptions.HAlignment);
                // Only left fixing maps to a frozen DataGridView column; FixedStyle.Right has no
                // effect, unlike DevExpress, which pins such columns to the right edge.
                if (column.Fixed == FixedStyle.Left) grid_column.Frozen = true;
                grid.Columns.Add(grid_column);
            }
        }

        protected virtual void ApplyGridOptions(DataGridView grid)
        {
            grid.ReadOnly = !this.Editable;
            grid.MultiSelect = IsMultiSelect;
        }

        static DataGridViewContentAlignment ToAlignment(HorzAlignment alignment)
        {
            switch (alignment)
            {
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                default: return DataGridViewContentAlignment.NotSet;
            }
        }

        internal GridColumn ColumnOf(int gridColumnIndex)
        {
            if (this.Grid == null || gridColumnIndex < 0 || gridColumnIndex >= this.Grid.Columns.Count) return null;
            return this.Grid.Columns[gridColumnIndex].Tag as GridColumn;
        }

        /// <summary>Shows the focused row as the grid's current row.</summary>
        void SyncGridFocus()
        {
            DataGridView grid = this.Grid;
            if (grid == null || this.m_syncing) return;
            int handle = this.m_focused_row;
            if (handle < 0 || handle >= grid.Rows.Count || grid.Columns.Count == 0) return;
            if (grid.CurrentCell != null && grid.CurrentCell.RowIndex == handle) return;
            int column_index = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0;
            if (column_index < 0 || column_index >= grid.Columns.Count || !grid.Columns[column_index].Visible) column_index = 0;
            this.m_syncing = true;
            try
            {
                grid.CurrentCell = grid.Rows[handle].Cells[column_index];
                if (!IsMultiSelect) grid.Rows[handle].Selected = true;
            }
            catch (InvalidOperationException) { }
            finally { this.m_syncing = false; }
        }

        /// <summary>Moves the focus to a row and raises the focus events when it changed.</summary>
        void SetFocusedRow(int handle)
        {
            if (handle != GridControl.NewItemRowHandle && (handle < 0 || handle >= this.m_list.Count)) handle = this.m_list.Count == 0 ? GridControl.InvalidRowHandle : handle < 0 ? handle : this.m_list.Count - 1;
            if (handle == this.m_focused_row) return;
            int prev = this.m_focused_row;
            this.m_focused_row = handle;
            this.FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
            this.FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(handle, GetRow(handle)));
        }

        void OnGridCurrentCellChanged(object sender, EventArgs e)
        {
            if (this.m_syncing) return;
            DataGridViewCell cell = this.Grid.CurrentCell;
            if (cell == null) return;
            this.FocusedColumn = ColumnOf(cell.ColumnIndex);
            SetFocusedRow(cell.RowIndex);
        }

        void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (this.m_syncing || !IsMultiSelect) return;
            this.m_selected.Clear();
            foreach (DataGridViewRow row in this.Grid.SelectedRows) this.m_selected.Add(row.Index);
            RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            GridColumn column = ColumnOf(e.ColumnIndex);
            if (column == null || this.Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            try
            {
                object value = this.Grid.Columns[e.ColumnIndex].DataPropertyName.Length == 0 ? GetRowCellValue(e.RowIndex, column.FieldName) : e.Value;
                string text = FormatValue(column, value);
                if (this.CustomColumnDisplayText != null)
                {
                    CustomColumnDisplayTextEventArgs args = new CustomColumnDisplayTextEventArgs(column, value, text, GetDataSourceRowIndex(e.RowIndex), e.RowIndex);
                    this.CustomColumnDisplayText(this, args);
                    text = args.DisplayText;
                }
                e.Value = text;
                e.FormattingApplied = true;
                OnGridCellStyle(e.RowIndex, column, e.CellStyle);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("grid cell text: " + ex.Message);
            }
        }

        protected virtual void OnGridCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style) { }

        void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.m_syncing || e.RowIndex < 0) return;
            GridColumn column = ColumnOf(e.ColumnIndex);
            this.CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, column == null ? null : GetRowCellValue(e.RowIndex, column)));
        }

        void OnGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            Rectangle rect = this.Grid.GetCellDisplayRectangle(Math.Max(0, e.ColumnIndex), e.RowIndex, false);
            MouseEventArgs mouse = new MouseEventArgs(e.Button, e.Clicks, rect.X + e.X, rect.Y + e.Y, e.Delta);
            OnGridRowClick(mouse, e.RowIndex, ColumnOf(e.ColumnIndex));
        }

        protected virtual void OnGridRowClick(MouseEventArgs e, int rowHandle, GridColumn column) { }

        protected override void OnGridDoubleClick(MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = this.Grid.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0)
            {
                OnGridRowClick(new MouseEventArgs(e.Button, 2, e.X, e.Y, e.Delta), hit.RowIndex, ColumnOf(hit.ColumnIndex));
            }
        }

        /// <summary>
        /// Header clicks sort by a single column: every other column that is not grouped loses its
        /// sort and the clicked one gets SortIndex 0. Multi-column sorting, which DevExpress allows
        /// by Shift-click, is therefore not kept.
        /// </summary>
        void OnGridSorted(object sender, EventArgs e)
        {
            DataGridViewColumn sorted = this.Grid.SortedColumn;
            GridColumn target = sorted == null ? null : sorted.Tag as GridColumn;
            this.m_update_count++;
            try
            {
                foreach (GridColumn column in this.m_columns)
                {
                    if (column == target) continue;
                    if (column.GroupIndex < 0) column.SortOrder = ColumnSortOrder.None;
                }
                if (target != null)
                {
                    target.SortIndex = 0;
                    target.SortOrder = this.Grid.SortOrder == SortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                }
            }
            finally { this.m_update_count--; }
            SetFocusedRow(this.Grid.CurrentCell != null ? this.Grid.CurrentCell.RowIndex : this.m_focused_row);
            this.EndSorting?.Invoke(this, EventArgs.Empty);
        }

        void OnGridDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (this.m_syncing) return;
            SyncGridFocus();
            if (IsMultiSelect)
            {
                this.m_syncing = true;
                try
                {
                    this.Grid.ClearSelection();
                    foreach (int handle in this.m_selected)
                    {
                        if (handle < this.Grid.Rows.Count) this.Grid.Rows[handle].Selected = true;
                    }
                }
                finally { this.m_syncing = false; }
            }
        }

        void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        void OnGridScroll(object sender, ScrollEventArgs e)
        {
            VirtualServerModeSource source = this.GridControl == null ? null : this.GridControl.DataSource as VirtualServerModeSource;
            if (source == null || e.ScrollOrientation != ScrollOrientation.VerticalScroll || !source.MoreRowsAvailable) return;
            DataGridView grid = this.Grid;
            int last_visible = grid.FirstDisplayedScrollingRowIndex + grid.DisplayedRowCount(true);
            if (last_visible >= grid.Rows.Count - 1) source.FetchMoreRows();
        }

        #endregion

        /// <summary>
        /// Saves only each column's name, field, width and visible index. DevExpress also stores
        /// sorting, grouping, filters and view options, and RestoreLayoutFromXml reads just this
        /// reduced format.
        /// </summary>
        public override void SaveLayoutToXml(string xmlFile)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("layout");
            document.AppendChild(root);
            foreach (GridColumn column in this.m_columns)
            {
                XmlElement element = document.CreateElement("column");
                element.SetAttribute("name", column.Name ?? string.Empty);
                element.SetAttribute("field", column.FieldName ?? string.Empty);
                element.SetAttribute("width", column.Width.ToString(CultureInfo.InvariantCulture));
                element.SetAttribute("visibleIndex", column.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                root.AppendChild(element);
            }
            document.Save(xmlFile);
        }

        public override void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument document = new XmlDocument();
            try { document.Load(xmlFile); }
            catch (Exception ex) when (ex is IOException || ex is XmlException) { return; }
            BeginUpdate();
            try
            {
                foreach (XmlElement element in document.SelectNodes("/layout/column"))
                {
                    GridColumn column = this.m_columns.ColumnByName(element.GetAttribute("name")) ?? this.m_columns.ColumnByFieldName(element.GetAttribute("field"));
                    if (column == null) continue;
                    int value;
                    if (int.TryParse(element.GetAttribute("width"), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)) column.Width = value;
                    if (int.TryParse(element.GetAttribute("visibleIndex"), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)) column.VisibleIndex = value;
                }
            }
            finally { EndUpdate(); }
        }
    }

    #region event args and handlers

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            this.PrevFocusedRowHandle = prevFocusedRowHandle;
            this.FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int focusedRowHandle, object row)
        {
            this.FocusedRowHandle = focusedRowHandle;
            this.Row = row;
        }

        public int FocusedRowHandle { get; private set; }
        public object Row { get; private set; }
    }

    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            this.RowHandle = rowHandle;
            this.Column = column;
            this.Value = value;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex, int rowHandle)
        {
            this.Column = column;
            this.Value = value;
            this.DisplayText = displayText;
            this.ListSourceRowIndex = listSourceRowIndex;
            this.RowHandle = rowHandle;
        }

        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; private set; }
        public int RowHandle { get; private set; }
        /// <summary>
        /// Fixed values: this stub has no group rows, so the event comes for data rows only, unlike
        /// DevExpress, which also raises it for group rows.
        /// </summary>
        public int GroupRowHandle { get { return 0; } }
        public bool IsForGroupRow { get { return false; } }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            this.Cache = cache;
            this.Bounds = bounds;
            this.Appearance = appearance;
            this.RowHandle = rowHandle;
            this.Column = column;
            this.CellValue = cellValue;
            this.DisplayText = displayText;
        }

        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return this.Cache == null ? null : this.Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        /// <summary>
        /// Draws nothing, unlike DevExpress, where it paints the cell in its default way.
        /// </summary>
        public void DefaultDraw() { }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, ColumnSortOrder sortOrder, int listSourceRowIndex1, int listSourceRowIndex2, object rowObject1, object rowObject2)
        {
            this.RowObject1 = rowObject1;
            this.RowObject2 = rowObject2;
            this.Column = column;
            this.Value1 = value1;
            this.Value2 = value2;
            this.SortOrder = sortOrder;
            this.ListSourceRowIndex1 = listSourceRowIndex1;
            this.ListSourceRowIndex2 = listSourceRowIndex2;
        }

        public GridColumn Column { get; private set; }
        public object Value1 { get; private set; }
        public object Value2 { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
        public int ListSourceRowIndex1 { get; private set; }
        public int ListSourceRowIndex2 { get; private set; }
        public object RowObject1 { get; private set; }
        public object RowObject2 { get; private set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            this.Column = column;
            this.ListSourceRowIndex = listSourceRowIndex;
            this.Row = row;
            this.Value = value;
            this.IsGetData = isGetData;
        }

        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Row { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }
        public bool IsSetData { get { return !this.IsGetData; } }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow)
        {
            this.ListSourceRow = listSourceRow;
            this.Visible = true;
        }

        public int ListSourceRow { get; private set; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);

    #endregion
}
