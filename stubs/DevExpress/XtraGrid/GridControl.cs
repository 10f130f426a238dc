// Stand-in for DevExpress (DevExpress.XtraGrid): GridControl shows the rows of its DataSource
// through a plain DataGridView; its views (GridView, BandedGridView) answer from that data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The control docks a read-only, single-select, full-row DataGridView inside itself, forwards
    /// that grid's key and mouse events as its own, and hands the grid to whichever view is set as
    /// MainView. Setting DataSource, ending the outermost EndInit or calling RefreshDataSource
    /// makes that view rebind. FocusedView, export and group summaries differ from DevExpress, as
    /// noted below.
    /// </summary>
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public enum ColumnFilterMode { Value, DisplayText }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        readonly DataGridView m_grid;
        readonly ViewRepositoryCollection m_views;
        readonly GridLevelNode m_level_tree = new GridLevelNode();
        BaseView m_main_view;
        object m_data_source;
        int m_init_count;

        public GridControl()
        {
            this.m_views = new ViewRepositoryCollection(this);
            this.m_grid = new DataGridView();
            this.m_grid.Dock = DockStyle.Fill;
            this.m_grid.AutoGenerateColumns = false;
            this.m_grid.AllowUserToAddRows = false;
            this.m_grid.AllowUserToDeleteRows = false;
            this.m_grid.AllowUserToResizeRows = false;
            this.m_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.m_grid.MultiSelect = false;
            this.m_grid.ReadOnly = true;
            this.m_grid.RowHeadersVisible = false;
            this.m_grid.BackgroundColor = SystemColors.Window;
            this.m_grid.KeyDown += (s, e) => this.OnKeyDown(e);
            this.m_grid.KeyUp += (s, e) => this.OnKeyUp(e);
            this.m_grid.MouseDown += (s, e) => this.OnMouseDown(e);
            this.m_grid.MouseUp += (s, e) => this.OnMouseUp(e);
            this.m_grid.Click += (s, e) => this.OnClick(e);
            this.m_grid.DoubleClick += (s, e) => this.OnDoubleClick(e);
            this.Controls.Add(this.m_grid);
        }

        /// <summary>The plain grid that shows the rows of the main view.</summary>
        internal DataGridView InnerGrid { get { return this.m_grid; } }

        internal bool IsInitializing { get { return this.m_init_count > 0; } }

        public object DataSource
        {
            get { return this.m_data_source; }
            set
            {
                this.m_data_source = value;
                if (this.m_main_view != null)
                {
                    this.m_main_view.OnDataSourceChanged();
                }
            }
        }

        public BaseView MainView
        {
            get { return this.m_main_view; }
            set
            {
                if (this.m_main_view == value) return;
                if (this.m_main_view != null) this.m_main_view.DetachGrid();
                this.m_main_view = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!this.m_views.Contains(value)) this.m_views.Add(value);
                    value.AttachGrid(this.m_grid);
                    value.OnDataSourceChanged();
                }
            }
        }

        /// <summary>
        /// The setter ignores its value and the getter always gives MainView, unlike DevExpress,
        /// where setting FocusedView moves focus to that view.
        /// </summary>
        public BaseView FocusedView { get { return this.m_main_view; } set { } }

        public ViewRepositoryCollection ViewCollection { get { return this.m_views; } }

        public GridLevelNode LevelTree { get { return this.m_level_tree; } }

        public void BeginInit() { this.m_init_count++; }

        public void EndInit()
        {
            if (this.m_init_count > 0) this.m_init_count--;
            if (this.m_init_count == 0 && this.m_main_view != null) this.m_main_view.OnDataSourceChanged();
        }

        /// <summary>Reads the data source again (rows added, removed or changed).</summary>
        public void RefreshDataSource()
        {
            VirtualServerModeSource virtual_source = this.m_data_source as VirtualServerModeSource;
            if (virtual_source != null)
            {
                virtual_source.Refresh();
            }
            if (this.m_main_view != null) this.m_main_view.OnDataSourceChanged();
        }

        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, null); }

        /// <summary>
        /// Writes CSV text through GridExport whatever the file name, not an XLSX workbook as
        /// DevExpress does; when the main view is not a ColumnView, no rows are written.
        /// </summary>
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) { GridExport.Write(this.m_main_view as ColumnView, filePath, options); }
    }

    /// <summary>The views a grid holds.</summary>
    public class ViewRepositoryCollection : CollectionBase
    {
        readonly GridControl m_owner;

        internal ViewRepositoryCollection(GridControl owner) { this.m_owner = owner; }

        public BaseView this[int index] { get { return (BaseView)this.List[index]; } }

        public int Add(BaseView view)
        {
            if (view.GridControl == null) view.GridControl = this.m_owner;
            return this.List.Add(view);
        }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                if (!this.Contains(view)) Add(view);
            }
        }

        public bool Contains(BaseView view) { return this.List.Contains(view); }

        public void Remove(BaseView view) { this.List.Remove(view); }
    }

    /// <summary>A level of the grid's detail tree (only kept, not shown).</summary>
    public class GridLevelNode
    {
        readonly GridLevelNodeCollection m_nodes = new GridLevelNodeCollection();

        public string RelationName { get; set; }

        public GridLevelNodeCollection Nodes { get { return this.m_nodes; } }
    }

    public class GridLevelNodeCollection : CollectionBase
    {
        public GridLevelNode this[int index] { get { return (GridLevelNode)this.List[index]; } }

        public int Add(GridLevelNode node) { return this.List.Add(node); }

        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (GridLevelNode node in nodes) this.List.Add(node);
        }
    }

    /// <summary>A summary (footer or group); its value is worked out from the rows of the view.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            this.SummaryType = summaryType;
            this.FieldName = fieldName;
            this.DisplayFormat = displayFormat;
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : this(summaryType, fieldName, displayFormat)
        {
            this.Tag = tag;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public GridColumn ShowInColumn { get; set; }

        /// <summary>The view whose rows are summed (set when the item is added).</summary>
        internal ColumnView View { get; set; }

        /// <summary>
        /// The value is worked out afresh on every read over all rows of the view. Since this stub
        /// has no group rows, a group summary item also gives one total for the whole view, unlike
        /// DevExpress, where group summaries are per group.
        /// </summary>
        public object SummaryValue { get { return this.View == null ? null : this.View.CalcSummary(this); } }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : base(summaryType, fieldName, displayFormat, tag) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            this.ShowInColumn = showInColumn;
        }
    }

    public class GridColumnSummaryItemCollection : CollectionBase
    {
        readonly GridColumn m_column;

        internal GridColumnSummaryItemCollection(GridColumn column) { this.m_column = column; }

        public GridColumnSummaryItem this[int index] { get { return (GridColumnSummaryItem)this.List[index]; } }

        public int Add(GridColumnSummaryItem item)
        {
            item.View = this.m_column.View;
            if (item.FieldName == null) item.FieldName = this.m_column.FieldName;
            return this.List.Add(item);
        }

        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            GridColumnSummaryItem item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            return item;
        }

        public GridColumnSummaryItem Add(SummaryItemType summaryType)
        {
            return Add(summaryType, this.m_column.FieldName, null);
        }

        public void AddRange(GridColumnSummaryItem[] items)
        {
            foreach (GridColumnSummaryItem item in items) Add(item);
        }

        public void Remove(GridColumnSummaryItem item) { this.List.Remove(item); }

        internal void SetView(ColumnView view)
        {
            foreach (GridSummaryItem item in this.List) item.View = view;
        }
    }

    public class GridGroupSummaryItemCollection : CollectionBase
    {
        readonly ColumnView m_view;

        internal GridGroupSummaryItemCollection(ColumnView view) { this.m_view = view; }

        public GridGroupSummaryItem this[int index] { get { return (GridGroupSummaryItem)this.List[index]; } }

        public int Add(GridGroupSummaryItem item)
        {
            item.View = this.m_view;
            return this.List.Add(item);
        }

        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            GridGroupSummaryItem item = new GridGroupSummaryItem(summaryType, fieldName, showInColumn, displayFormat);
            Add(item);
            return item;
        }

        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInColumn)
        {
            return Add(summaryType, fieldName, showInColumn, null);
        }

        public void AddRange(GridGroupSummaryItem[] items)
        {
            foreach (GridGroupSummaryItem item in items) Add(item);
        }
    }
}
