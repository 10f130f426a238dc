// Stand-in for DevExpress (DevExpress.XtraTreeList): a TreeList builds nodes from the rows of its
// DataSource (KeyFieldName/ParentFieldName) and shows them, all expanded and indented, in a plain
// DataGridView (with OptionsView.ShowCheckBoxes, a first column of the nodes' Checked boxes, which a
// click toggles before RowClick); node Ids are the row positions in the data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraTreeList
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum HitInfoType { None, Cell, Column, RowIndicator, Empty }

    public class TreeListOptionsView
    {
        public bool EnableAppearanceOddRow { get; set; }
        /// <summary>
        /// Apart from ShowIndicator and ShowCheckBoxes, these view options are only stored in this
        /// stub. In the library, ShowColumns hides the column headers, AutoWidth stretches the
        /// columns to the control's width, ShowSummaryFooter shows the footer summaries and
        /// EnableAppearanceOddRow paints odd rows with their own appearance.
        /// </summary>
        public bool ShowSummaryFooter { get; set; }
        public bool ShowCheckBoxes { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
    }

    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// The grid is always read-only in this stub, so Editable, ReadOnly and the columns'
        /// AllowEdit change nothing. The library lets users edit cells in place when these options
        /// allow it.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsSelection
    {
        /// <summary>
        /// MultiSelect is only stored in this stub, and the grid always selects one full row at a
        /// time. The library lets users select several nodes when MultiSelect is true.
        /// </summary>
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class TreeListOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }

    public class TreeListOptionsFind
    {
        /// <summary>
        /// No find panel is shown in this stub, whatever these options say. Only ApplyFindFilter
        /// filters by text here, while the library shows a search box that users can type into.
        /// </summary>
        public bool AllowFindPanel { get; set; }
        public bool AlwaysVisible { get; set; }
    }

    public class TreeListAppearanceCollection : BaseAppearanceCollection
    {
        public TreeListAppearanceCollection()
        {
            // These appearances are created but never used for drawing in this stub. The library
            // paints rows, focus, selection, odd and even rows, headers and the footer with them.
            this.Row = CreateAppearance();
            this.FocusedRow = CreateAppearance();
            this.FocusedCell = CreateAppearance();
            this.SelectedRow = CreateAppearance();
            this.OddRow = CreateAppearance();
            this.EvenRow = CreateAppearance();
            this.HeaderPanel = CreateAppearance();
            this.FooterPanel = CreateAppearance();
        }

        public AppearanceObject Row { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
    }

    public class TreeList : Control, ISupportInitialize
    {
        readonly DataGridView m_grid;
        readonly TreeListColumnCollection m_columns;
        readonly TreeListNodes m_nodes;
        readonly TreeListNodesIterator m_iterator;
        readonly List<TreeListNode> m_all_nodes = new List<TreeListNode>();
        List<TreeListNode> m_shown = new List<TreeListNode>();
        object m_data_source;
        IList m_list = new ArrayList();
        DataTable m_table;
        string m_active_filter = string.Empty;
        string m_find_filter = string.Empty;
        TreeListNode m_focused;
        DataGridViewCheckBoxColumn m_check_column;
        int m_init_count;
        bool m_syncing;

        public event RowClickEventHandler RowClick;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event EventHandler ColumnFilterChanged;

        public TreeList()
        {
            this.m_columns = new TreeListColumnCollection(this);
            this.m_nodes = new TreeListNodes(this, null);
            this.m_iterator = new TreeListNodesIterator(this);
            this.OptionsView = new TreeListOptionsView();
            this.OptionsBehavior = new TreeListOptionsBehavior();
            this.OptionsSelection = new TreeListOptionsSelection();
            this.OptionsPrint = new TreeListOptionsPrint();
            this.OptionsFind = new TreeListOptionsFind();
            this.Appearance = new TreeListAppearanceCollection();
            this.KeyFieldName = "ID";
            this.ParentFieldName = "ParentID";

            this.m_grid = new DataGridView();
            this.m_grid.Dock = DockStyle.Fill;
            this.m_grid.AllowUserToAddRows = false;
            this.m_grid.AllowUserToDeleteRows = false;
            this.m_grid.AllowUserToResizeRows = false;
            this.m_grid.ReadOnly = true;
            this.m_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.m_grid.MultiSelect = false;
            this.m_grid.RowHeadersVisible = false;
            this.m_grid.BackgroundColor = SystemColors.Window;
            this.m_grid.CurrentCellChanged += OnGridCurrentCellChanged;
            this.m_grid.CellMouseClick += OnGridCellMouseClick;
            this.m_grid.CellMouseDoubleClick += OnGridCellMouseDoubleClick;
            this.m_grid.CellPainting += OnGridCellPainting;
            this.m_grid.KeyDown += (s, e) => this.OnKeyDown(e);
            this.m_grid.KeyUp += (s, e) => this.OnKeyUp(e);
            this.m_grid.MouseDown += (s, e) => this.OnMouseDown(e);
            this.m_grid.MouseUp += (s, e) => this.OnMouseUp(e);
            this.Controls.Add(this.m_grid);
        }

        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsPrint OptionsPrint { get; private set; }
        public TreeListOptionsFind OptionsFind { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }

        public string KeyFieldName { get; set; }

        public string ParentFieldName { get; set; }

        public int RowHeight
        {
            get { return this.m_grid.RowTemplate.Height; }
            set { if (value > 0) this.m_grid.RowTemplate.Height = value; }
        }

        public TreeListColumnCollection Columns { get { return this.m_columns; } }

        public List<TreeListColumn> VisibleColumns { get { return GetVisibleColumns(); } }

        public TreeListNodes Nodes { get { return this.m_nodes; } }

        public TreeListNodesIterator NodesIterator { get { return this.m_iterator; } }

        /// <summary>All nodes of the tree, parents before their children.</summary>
        internal IEnumerable<TreeListNode> AllNodes { get { return this.m_all_nodes; } }

        public int VisibleNodesCount { get { return this.m_shown.Count; } }

        public int TopVisibleNodeIndex
        {
            get { return this.m_grid.Rows.Count > 0 ? Math.Max(0, this.m_grid.FirstDisplayedScrollingRowIndex) : 0; }
            set
            {
                if (value >= 0 && value < this.m_grid.Rows.Count)
                {
                    try { this.m_grid.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { }
                }
            }
        }

        public object DataSource
        {
            get { return this.m_data_source; }
            set
            {
                this.m_data_source = value;
                BuildNodes();
                WatchTable();
            }
        }

        // A bound table that gains, loses or clears rows (Clear, ImportRow, Rows.Add) is shown again.
        DataTable m_watched_table;

        void WatchTable()
        {
            if (this.m_watched_table == this.m_table) return;
            if (this.m_watched_table != null)
            {
                this.m_watched_table.RowChanged -= OnWatchedRowChanged;
                this.m_watched_table.RowDeleted -= OnWatchedRowsChanged;
                this.m_watched_table.TableCleared -= OnWatchedRowsChanged;
            }
            this.m_watched_table = this.m_table;
            if (this.m_watched_table != null)
            {
                this.m_watched_table.RowChanged += OnWatchedRowChanged;
                this.m_watched_table.RowDeleted += OnWatchedRowsChanged;
                this.m_watched_table.TableCleared += OnWatchedRowsChanged;
            }
        }

        void OnWatchedRowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add) OnWatchedRowsChanged(sender, e);
        }

        void OnWatchedRowsChanged(object sender, EventArgs e)
        {
            if (this.m_watched_table != this.m_table) return;
            if (this.m_init_count == 0) BuildNodes();
            else this.m_rebuild_pending = true;
        }

        bool m_rebuild_pending;

        public TreeListNode FocusedNode
        {
            get { return this.m_focused; }
            set
            {
                SetFocusedNode(value);
                SyncGridFocus();
            }
        }

        public TreeListColumn FocusedColumn { get; set; }

        public string ActiveFilterString
        {
            get { return this.m_active_filter; }
            set
            {
                this.m_active_filter = value ?? string.Empty;
                ApplyFilter();
            }
        }

        public string FindFilterText { get { return this.m_find_filter; } }

        public void BeginInit() { this.m_init_count++; }

        public void EndInit()
        {
            if (this.m_init_count > 0) this.m_init_count--;
            if (this.m_init_count == 0 && this.m_rebuild_pending) { this.m_rebuild_pending = false; BuildNodes(); }
            if (this.m_init_count == 0) RefreshShown();
        }

        public void BeginUpdate() { this.m_init_count++; }

        public void EndUpdate() { EndInit(); }

        public void ApplyFindFilter(string text)
        {
            this.m_find_filter = text ?? string.Empty;
            ApplyFilter();
        }

        public void ClearColumnsFilter()
        {
            this.m_init_count++;
            try
            {
                foreach (TreeListColumn column in this.m_columns) column.FilterInfo = null;
                this.m_active_filter = string.Empty;
            }
            finally { this.m_init_count--; }
            ApplyFilter();
        }

        public void ClearColumnFilter(TreeListColumn column)
        {
            if (column != null) column.FilterInfo = null;
        }

        public void ExpandAll()
        {
            foreach (TreeListNode node in this.m_all_nodes) node.SetExpanded(true);
            RefreshShown();
        }

        public void MoveFirst() { this.FocusedNode = this.m_shown.FirstOrDefault(); }

        public void PopulateColumns()
        {
            if (this.m_table == null) return;
            foreach (DataColumn data_column in this.m_table.Columns)
            {
                if (this.m_columns.ColumnByFieldName(data_column.ColumnName) == null) this.m_columns.AddVisible(data_column.ColumnName);
            }
        }

        /// <summary>The data row with this node Id (row position in the data source).</summary>
        public DataRow GetDataRow(int nodeId)
        {
            object record = GetRecord(nodeId);
            DataRowView row_view = record as DataRowView;
            return row_view != null ? row_view.Row : record as DataRow;
        }

        public DataRow GetFocusedDataRow() { return this.m_focused == null ? null : GetDataRow(this.m_focused.Id); }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            TreeListHitInfo info = new TreeListHitInfo();
            DataGridView.HitTestInfo hit = this.m_grid.HitTest(point.X, point.Y);
            info.Column = ColumnOf(hit.ColumnIndex);
            if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0)
            {
                info.Node = this.m_grid.Rows[hit.RowIndex].Tag as TreeListNode;
                info.HitInfoType = HitInfoType.Cell;
            }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader) info.HitInfoType = HitInfoType.Column;
            else info.HitInfoType = HitInfoType.Empty;
            return info;
        }

        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, null); }

        public void ExportToXlsx(string filePath, XlsxExportOptions options)
        {
            XlsxExportOptionsEx options_ex = options as XlsxExportOptionsEx;
            List<TreeListColumn> columns = GetVisibleColumns();
            List<List<string>> rows = new List<List<string>> { columns.Select(c => c.GetCaption()).ToList() };
            foreach (TreeListNode node in this.m_shown)
            {
                List<string> cells = new List<string>();
                foreach (TreeListColumn column in columns)
                {
                    object value = node.GetValue(column.FieldName);
                    string text = GetDisplayText(node, column, value);
                    if (options_ex != null)
                    {
                        CustomizeCellEventArgs e = new CustomizeCellEventArgs(SheetAreaType.DataArea, column.FieldName, node.Id, value);
                        options_ex.RaiseCustomizeCell(e);
                        if (e.Handled) text = DevExpress.XtraGrid.GridExport.FormatCell(e.Value, e.Formatting);
                    }
                    cells.Add(text);
                }
                rows.Add(cells);
            }
            // The rows are written as comma-separated text by CsvFile.Write, not as an Excel
            // workbook. The library's ExportToXlsx produces an xlsx file.
            CsvFile.Write(filePath, rows);
        }

        #region nodes

        object GetRecord(int nodeId)
        {
            return nodeId >= 0 && nodeId < this.m_list.Count ? this.m_list[nodeId] : null;
        }

        internal object GetNodeValue(TreeListNode node, string fieldName)
        {
            object record = GetRecord(node.Id);
            if (record == null || string.IsNullOrEmpty(fieldName)) return null;
            DataRowView row_view = record as DataRowView;
            DataRow row = row_view != null ? row_view.Row : record as DataRow;
            if (row != null)
            {
                if (!row.Table.Columns.Contains(fieldName) || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) return null;
                object value = row[fieldName];
                return value == DBNull.Value ? null : value;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(record).Find(fieldName, false);
            return property == null ? null : property.GetValue(record);
        }

        internal void SetNodeValue(TreeListNode node, string fieldName, object value)
        {
            object record = GetRecord(node.Id);
            if (record == null || string.IsNullOrEmpty(fieldName)) return;
            DataRowView row_view = record as DataRowView;
            DataRow row = row_view != null ? row_view.Row : record as DataRow;
            if (row != null)
            {
                if (row.Table.Columns.Contains(fieldName)) row[fieldName] = value ?? DBNull.Value;
            }
            else
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(record).Find(fieldName, false);
                if (property != null && !property.IsReadOnly) property.SetValue(record, value);
            }
            this.m_grid.Invalidate();
        }

        static object Normalize(object value)
        {
            if (value == null || value == DBNull.Value) return null;
            if (value is IConvertible && !(value is string) && !(value is DateTime) && !(value is bool))
            {
                try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
                catch (FormatException) { }
                catch (InvalidCastException) { }
                catch (OverflowException) { }
            }
            return value;
        }

        void BuildNodes()
        {
            this.m_all_nodes.Clear();
            this.m_nodes.ClearInternal();
            this.m_table = null;
            object source = this.m_data_source;
            BindingSource binding = source as BindingSource;
            if (binding != null) source = binding.List;
            DataTable table = source as DataTable;
            DataView view = source as DataView;
            if (table != null)
            {
                this.m_table = table;
                this.m_list = table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
            }
            else if (view != null)
            {
                this.m_table = view.Table;
                this.m_list = view.Cast<DataRowView>().ToList();
            }
            else
            {
                this.m_list = source as IList ?? (source is IEnumerable ? ((IEnumerable)source).Cast<object>().ToList() : (IList)new ArrayList());
            }
            if (this.m_columns.Count == 0 && this.m_data_source != null) PopulateColumns();

            List<TreeListNode> nodes = new List<TreeListNode>();
            Dictionary<object, TreeListNode> by_key = new Dictionary<object, TreeListNode>();
            for (int id = 0; id < this.m_list.Count; id++)
            {
                TreeListNode node = new TreeListNode(this, id);
                nodes.Add(node);
                object key = Normalize(GetNodeValue(node, this.KeyFieldName));
                if (key != null && !by_key.ContainsKey(key)) by_key.Add(key, node);
            }
            foreach (TreeListNode node in nodes)
            {
                object parent_key = Normalize(GetNodeValue(node, this.ParentFieldName));
                TreeListNode parent;
                if (parent_key != null && by_key.TryGetValue(parent_key, out parent) && parent != node && !IsAncestor(node, parent))
                {
                    parent.Nodes.AddInternal(node);
                }
                else
                {
                    this.m_nodes.AddInternal(node);
                }
            }
            AddInOrder(this.m_nodes);
            this.m_focused = null;
            ApplyFilter();
        }

        static bool IsAncestor(TreeListNode node, TreeListNode candidate)
        {
            for (TreeListNode parent = candidate.ParentNode; parent != null; parent = parent.ParentNode)
            {
                if (parent == node) return true;
            }
            return false;
        }

        void AddInOrder(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                this.m_all_nodes.Add(node);
                AddInOrder(node.Nodes);
            }
        }

        /// <summary>Marks the nodes that match the filters (with their parents) as shown.</summary>
        void ApplyFilter()
        {
            HashSet<object> matching = null;
            // Filtering and the find text only take effect when the source is a DataTable or a
            // DataView, because the criteria are run as a DataView row filter. For any other list
            // every node stays shown, whereas the library filters unbound and list sources too.
            if (this.m_table != null)
            {
                List<string> parts = new List<string>();
                string active = DevExpress.XtraGrid.Views.Base.ColumnView.CriteriaToRowFilter(this.m_active_filter);
                if (!string.IsNullOrWhiteSpace(active)) parts.Add(active);
                foreach (TreeListColumn column in this.m_columns)
                {
                    string filter = column.FilterInfo == null ? null : DevExpress.XtraGrid.Views.Base.ColumnView.CriteriaToRowFilter(column.FilterInfo.FilterString);
                    if (!string.IsNullOrWhiteSpace(filter)) parts.Add(filter);
                }
                if (!string.IsNullOrWhiteSpace(this.m_find_filter))
                {
                    string text = this.m_find_filter.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                    List<string> find = GetVisibleColumns().Where(c => this.m_table.Columns.Contains(c.FieldName))
                        .Select(c => "CONVERT([" + c.FieldName + "], 'System.String') LIKE '%" + text + "%'").ToList();
                    if (find.Count > 0) parts.Add(string.Join(" OR ", find));
                }
                if (parts.Count > 0)
                {
                    try
                    {
                        DataView view = new DataView(this.m_table, string.Join(" AND ", parts.Select(p => "(" + p + ")")), string.Empty, DataViewRowState.CurrentRows);
                        matching = new HashSet<object>(view.Cast<DataRowView>().Select(r => (object)r.Row));
                    }
                    catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException)
                    {
                        System.Diagnostics.Trace.WriteLine("tree filter not applied: " + ex.Message);
                    }
                }
            }
            foreach (TreeListNode node in this.m_all_nodes)
            {
                node.FilterMatch = matching == null || matching.Contains(GetDataRow(node.Id));
            }
            RefreshShown();
        }

        /// <summary>Lists the shown nodes again and fills the plain grid with them.</summary>
        internal void RefreshShown()
        {
            if (this.m_init_count > 0) return;
            List<TreeListNode> shown = new List<TreeListNode>();
            CollectShown(this.m_nodes, shown);
            this.m_shown = shown;

            this.m_syncing = true;
            try
            {
                this.m_grid.RowHeadersVisible = this.OptionsView.ShowIndicator;
                this.m_grid.Rows.Clear();
                this.m_grid.Columns.Clear();
                this.m_check_column = this.OptionsView.ShowCheckBoxes ? new DataGridViewCheckBoxColumn { Width = 24, SortMode = DataGridViewColumnSortMode.NotSortable } : null;
                if (this.m_check_column != null) this.m_grid.Columns.Add(this.m_check_column);
                int first = this.m_grid.Columns.Count;
                List<TreeListColumn> columns = GetVisibleColumns();
                foreach (TreeListColumn column in columns)
                {
                    DataGridViewTextBoxColumn grid_column = new DataGridViewTextBoxColumn();
                    grid_column.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
                    grid_column.HeaderText = column.GetCaption();
                    grid_column.Width = Math.Max(column.Width, grid_column.MinimumWidth);
                    // Columns can't be sorted by clicking their headers in this stub, whatever
                    // OptionsColumn.AllowSort says. The library sorts the nodes when a header is
                    // clicked.
                    grid_column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    grid_column.Tag = column;
                    // Only FixedStyle.Left is honoured, by freezing the column. The library also
                    // keeps Right-fixed columns at the right edge, which here scroll like any
                    // other column.
                    grid_column.Frozen = column.Fixed == FixedStyle.Left;
                    HorzAlignment alignment = column.AppearanceCell.TextOptions.HAlignment;
                    grid_column.DefaultCellStyle.Alignment = alignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : alignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                    this.m_grid.Columns.Add(grid_column);
                }
                foreach (TreeListNode node in shown)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(this.m_grid);
                    for (int i = 0; i < columns.Count; i++)
                    {
                        string text = GetDisplayText(node, columns[i], node.GetValue(columns[i].FieldName));
                        row.Cells[first + i].Value = i == 0 ? new string(' ', node.Level * 4) + text : text;
                    }
                    if (this.m_check_column != null) row.Cells[this.m_check_column.Index].Value = node.Checked;
                    row.Tag = node;
                    this.m_grid.Rows.Add(row);
                }
            }
            finally { this.m_syncing = false; }

            if (this.m_focused == null || !shown.Contains(this.m_focused)) SetFocusedNode(shown.FirstOrDefault());
            SyncGridFocus();
        }

        void CollectShown(TreeListNodes nodes, List<TreeListNode> shown)
        {
            foreach (TreeListNode node in nodes)
            {
                if (!node.Visible || !node.IsShownByFilter()) continue;
                shown.Add(node);
                if (node.Expanded) CollectShown(node.Nodes, shown);
            }
        }

        string GetDisplayText(TreeListNode node, TreeListColumn column, object value)
        {
            string text = value == null ? string.Empty : column.Format != null && !string.IsNullOrEmpty(column.Format.FormatString) ? column.Format.GetDisplayText(value) : Convert.ToString(value, CultureInfo.CurrentCulture);
            if (this.CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(node, column, value, text);
                try { this.CustomColumnDisplayText(this, e); }
                catch (Exception ex) { System.Diagnostics.Trace.WriteLine("tree cell text: " + ex.Message); }
                text = e.DisplayText;
            }
            return text ?? string.Empty;
        }

        internal List<TreeListColumn> GetVisibleColumns()
        {
            return this.m_columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        internal void OnColumnsChanged()
        {
            if (this.m_init_count == 0) RefreshShown();
        }

        internal void OnColumnFilterChanged()
        {
            if (this.m_init_count > 0) return;
            ApplyFilter();
            this.ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        TreeListColumn ColumnOf(int gridColumnIndex)
        {
            if (gridColumnIndex < 0 || gridColumnIndex >= this.m_grid.Columns.Count) return null;
            return this.m_grid.Columns[gridColumnIndex].Tag as TreeListColumn;
        }

        void SetFocusedNode(TreeListNode node)
        {
            if (node == this.m_focused) return;
            TreeListNode old = this.m_focused;
            this.m_focused = node;
            this.FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        void SyncGridFocus()
        {
            if (this.m_syncing || this.m_focused == null || this.m_grid.Columns.Count == 0) return;
            int index = this.m_shown.IndexOf(this.m_focused);
            if (index < 0 || index >= this.m_grid.Rows.Count) return;
            this.m_syncing = true;
            try { this.m_grid.CurrentCell = this.m_grid.Rows[index].Cells[0]; }
            catch (InvalidOperationException) { }
            finally { this.m_syncing = false; }
        }

        void OnGridCurrentCellChanged(object sender, EventArgs e)
        {
            if (this.m_syncing || this.m_grid.CurrentCell == null) return;
            this.FocusedColumn = ColumnOf(this.m_grid.CurrentCell.ColumnIndex);
            SetFocusedNode(this.m_grid.Rows[this.m_grid.CurrentCell.RowIndex].Tag as TreeListNode);
        }

        void OnGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            TreeListNode node = this.m_grid.Rows[e.RowIndex].Tag as TreeListNode;
            if (this.m_check_column != null && e.ColumnIndex == this.m_check_column.Index && e.Button == MouseButtons.Left) node.Checked = !node.Checked;
            RaiseRowClick(e, e.Clicks);
        }

        /// <summary>Shows a node's Checked set from code in its box.</summary>
        internal void OnNodeChecked(TreeListNode node)
        {
            int index = this.m_shown.IndexOf(node);
            if (this.m_check_column != null && index >= 0 && index < this.m_grid.Rows.Count) this.m_grid.Rows[index].Cells[this.m_check_column.Index].Value = node.Checked;
        }

        void OnGridCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0) RaiseRowClick(e, 2);
        }

        void RaiseRowClick(DataGridViewCellMouseEventArgs e, int clicks)
        {
            Rectangle rect = this.m_grid.GetCellDisplayRectangle(Math.Max(0, e.ColumnIndex), e.RowIndex, false);
            TreeListNode node = this.m_grid.Rows[e.RowIndex].Tag as TreeListNode;
            this.RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(e.Button, clicks, rect.X + e.X, rect.Y + e.Y, e.Delta), node));
        }

        void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || this.CustomDrawNodeCell == null) return;
            TreeListNode node = this.m_grid.Rows[e.RowIndex].Tag as TreeListNode;
            TreeListColumn column = ColumnOf(e.ColumnIndex);
            if (node == null || column == null) return;
            try
            {
                bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
                GraphicsCache cache = new GraphicsCache(e.Graphics);
                AppearanceObject appearance = new AppearanceObject();
                appearance.Font = e.CellStyle.Font;
                appearance.ForeColor = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
                appearance.TextOptions.HAlignment = column.AppearanceCell.TextOptions.HAlignment;
                appearance.TextOptions.VAlignment = VertAlignment.Center;
                e.PaintBackground(e.ClipBounds, selected);
                // Mono paints the plain background even for a selected cell: fill the selection colour.
                if (selected)
                {
                    using (SolidBrush brush = new SolidBrush(e.CellStyle.SelectionBackColor)) e.Graphics.FillRectangle(brush, Rectangle.Inflate(e.CellBounds, 0, -1));
                }
                Rectangle bounds = e.CellBounds;
                if (e.ColumnIndex == (this.m_check_column == null ? 0 : 1))
                {
                    int indent = node.Level * 12;
                    bounds = new Rectangle(bounds.X + indent, bounds.Y, Math.Max(0, bounds.Width - indent), bounds.Height);
                }
                CustomDrawNodeCellEventArgs args = new CustomDrawNodeCellEventArgs(cache, bounds, appearance, node, column, node.GetValue(column.FieldName), Convert.ToString(e.FormattedValue).TrimStart(' '));
                this.CustomDrawNodeCell(this, args);
                if (!args.Handled) appearance.DrawString(cache, args.CellText ?? string.Empty, Rectangle.Inflate(bounds, -2, 0));
                e.Handled = true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("tree custom draw: " + ex.Message);
            }
        }

        #endregion
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
    }

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, TreeListNode node) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            this.Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            this.OldNode = oldNode;
            this.Node = node;
        }

        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(TreeListNode node, TreeListColumn column, object value, string displayText)
        {
            this.Node = node;
            this.Column = column;
            this.Value = value;
            this.DisplayText = displayText;
        }

        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListNode node, TreeListColumn column, object cellValue, string cellText)
        {
            this.Cache = cache;
            this.Bounds = bounds;
            this.Appearance = appearance;
            this.Node = node;
            this.Column = column;
            this.CellValue = cellValue;
            this.CellText = cellText;
        }

        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return this.Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string CellText { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
}

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class TreeListOptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    /// <summary>A column filter: a criteria string such as "[state_cd] in (1,2)".</summary>
    public class TreeListColumnFilterInfo
    {
        public TreeListColumnFilterInfo(string filterString)
        {
            this.FilterString = filterString ?? string.Empty;
        }

        public string FilterString { get; private set; }

        public override string ToString() { return this.FilterString; }
    }

    public class TreeListColumn
    {
        TreeList m_tree;
        string m_caption = string.Empty;
        string m_field_name = string.Empty;
        int m_width = 75;
        bool m_visible;
        int m_visible_index = -1;
        TreeListColumnFilterInfo m_filter_info;

        public TreeListColumn()
        {
            this.Name = string.Empty;
            this.AppearanceCell = new AppearanceObjectEx();
            this.AppearanceHeader = new AppearanceObjectEx();
            this.OptionsColumn = new TreeListOptionsColumn();
            this.OptionsFilter = new TreeListOptionsColumnFilter();
            this.Format = new FormatInfo();
        }

        public TreeList TreeList { get { return this.m_tree; } internal set { this.m_tree = value; } }

        public string Name { get; set; }

        public string Caption { get { return this.m_caption; } set { this.m_caption = value ?? string.Empty; Changed(); } }

        public string FieldName { get { return this.m_field_name; } set { this.m_field_name = value ?? string.Empty; Changed(); } }

        public int Width { get { return this.m_width; } set { this.m_width = value; Changed(); } }

        public bool Visible
        {
            get { return this.m_visible; }
            set
            {
                if (this.m_visible == value) return;
                this.m_visible = value;
                if (value && this.m_visible_index < 0 && this.m_tree != null) this.m_visible_index = this.m_tree.Columns.NextVisibleIndex(this);
                if (!value) this.m_visible_index = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return this.m_visible ? this.m_visible_index : -1; }
            set
            {
                this.m_visible_index = value;
                this.m_visible = value >= 0;
                Changed();
            }
        }

        public FixedStyle Fixed { get; set; }

        public object Tag { get; set; }

        public FormatInfo Format { get; private set; }

        public AppearanceObjectEx AppearanceCell { get; private set; }

        public AppearanceObjectEx AppearanceHeader { get; private set; }

        public TreeListOptionsColumn OptionsColumn { get; private set; }

        public TreeListOptionsColumnFilter OptionsFilter { get; private set; }

        /// <summary>
        /// ColumnEdit is only stored in this stub and cells are always plain text. The library
        /// shows and edits the cells through the given repository item.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

        /// <summary>
        /// SummaryFooter and SummaryFooterStrFormat are never computed or shown in this stub. The
        /// library shows the summary in the footer when ShowSummaryFooter is on.
        /// </summary>
        public SummaryItemType SummaryFooter { get; set; } = SummaryItemType.None;

        public string SummaryFooterStrFormat { get; set; }

        public TreeListColumnFilterInfo FilterInfo
        {
            get { return this.m_filter_info; }
            set
            {
                this.m_filter_info = value;
                if (this.m_tree != null) this.m_tree.OnColumnFilterChanged();
            }
        }

        public string GetCaption() { return string.IsNullOrEmpty(this.m_caption) ? this.m_field_name : this.m_caption; }

        public override string ToString() { return GetCaption(); }

        void Changed()
        {
            if (this.m_tree != null) this.m_tree.OnColumnsChanged();
        }
    }

    public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        readonly TreeList m_tree;

        public TreeListColumnCollection(TreeList tree) { this.m_tree = tree; }

        public TreeListColumn this[int index] { get { return (TreeListColumn)this.List[index]; } }

        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }

        public TreeListColumn ColumnByFieldName(string fieldName)
        {
            foreach (TreeListColumn column in this.List)
            {
                if (string.Equals(column.FieldName, fieldName, StringComparison.Ordinal)) return column;
            }
            return null;
        }

        public TreeListColumn ColumnByName(string name)
        {
            foreach (TreeListColumn column in this.List)
            {
                if (string.Equals(column.Name, name, StringComparison.Ordinal)) return column;
            }
            return null;
        }

        public int Add(TreeListColumn column)
        {
            if (this.List.Contains(column)) return this.List.IndexOf(column);
            return this.List.Add(column);
        }

        public TreeListColumn Add()
        {
            TreeListColumn column = new TreeListColumn();
            Add(column);
            return column;
        }

        public TreeListColumn AddField(string fieldName)
        {
            TreeListColumn column = new TreeListColumn { FieldName = fieldName, Name = fieldName };
            Add(column);
            return column;
        }

        public TreeListColumn AddVisible(string fieldName)
        {
            TreeListColumn column = AddField(fieldName);
            column.Caption = fieldName;
            column.Visible = true;
            return column;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns) Add(column);
        }

        public void Remove(TreeListColumn column) { this.List.Remove(column); }

        public int IndexOf(TreeListColumn column) { return this.List.IndexOf(column); }

        internal int NextVisibleIndex(TreeListColumn except)
        {
            int max = -1;
            foreach (TreeListColumn column in this.List)
            {
                if (column != except && column.Visible) max = Math.Max(max, column.VisibleIndex);
            }
            return max + 1;
        }

        IEnumerator<TreeListColumn> IEnumerable<TreeListColumn>.GetEnumerator() { return this.InnerList.Cast<TreeListColumn>().GetEnumerator(); }

        protected override void OnInsertComplete(int index, object value)
        {
            TreeListColumn column = (TreeListColumn)value;
            column.TreeList = this.m_tree;
            if (column.Visible && column.VisibleIndex < 0) column.VisibleIndex = NextVisibleIndex(column);
            this.m_tree.OnColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((TreeListColumn)value).TreeList = null;
            this.m_tree.OnColumnsChanged();
        }

        protected override void OnClear()
        {
            foreach (TreeListColumn column in this.List) column.TreeList = null;
        }

        protected override void OnClearComplete() { this.m_tree.OnColumnsChanged(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly TreeList m_tree;
        readonly TreeListNodes m_nodes;
        bool m_visible = true;
        bool m_checked;

        public TreeListNode(TreeList treeList, int id)
        {
            this.m_tree = treeList;
            this.Id = id;
            this.m_nodes = new TreeListNodes(treeList, this);
            this.Expanded = true;
        }

        public int Id { get; private set; }

        public TreeList TreeList { get { return this.m_tree; } }

        public TreeListNode ParentNode { get; internal set; }

        public TreeListNodes Nodes { get { return this.m_nodes; } }

        public bool HasChildren { get { return this.m_nodes.Count > 0; } }

        public int Level { get { int level = 0; for (TreeListNode parent = this.ParentNode; parent != null; parent = parent.ParentNode) level++; return level; } }

        /// <summary>
        /// Expanded can only be changed from inside the stub: every node starts expanded and
        /// ExpandAll keeps it that way. In the library the property can be set publicly, and
        /// setting it collapses or expands the node.
        /// </summary>
        public bool Expanded { get; private set; }

        public bool Checked
        {
            get { return this.m_checked; }
            set
            {
                this.m_checked = value;
                this.m_tree.OnNodeChecked(this);
            }
        }

        /// <summary>
        /// Selected is a plain stored flag in this stub. It neither follows nor changes the grid's
        /// selection, unlike the library, where it reflects and sets whether the node is selected.
        /// </summary>
        public bool Selected { get; set; }

        public object Tag { get; set; }

        /// <summary>Whether the node may be shown (an operation can hide it).</summary>
        public bool Visible
        {
            get { return this.m_visible; }
            set
            {
                if (this.m_visible == value) return;
                this.m_visible = value;
                this.m_tree.RefreshShown();
            }
        }

        internal bool FilterMatch { get; set; } = true;

        /// <summary>Shown by the filters: it matches, or one of its children does.</summary>
        internal bool IsShownByFilter()
        {
            if (this.FilterMatch) return true;
            foreach (TreeListNode child in this.m_nodes)
            {
                if (child.Visible && child.IsShownByFilter()) return true;
            }
            return false;
        }

        internal void SetExpanded(bool expanded) { this.Expanded = expanded; }

        public object GetValue(string fieldName) { return this.m_tree.GetNodeValue(this, fieldName); }

        public object GetValue(DevExpress.XtraTreeList.Columns.TreeListColumn column) { return column == null ? null : GetValue(column.FieldName); }

        public object GetValue(int columnIndex) { return columnIndex >= 0 && columnIndex < this.m_tree.Columns.Count ? GetValue(this.m_tree.Columns[columnIndex]) : null; }

        public void SetValue(string fieldName, object value) { this.m_tree.SetNodeValue(this, fieldName, value); }

        public void SetValue(DevExpress.XtraTreeList.Columns.TreeListColumn column, object value)
        {
            if (column != null) SetValue(column.FieldName, value);
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList m_tree;
        readonly TreeListNode m_owner;
        readonly List<TreeListNode> m_items = new List<TreeListNode>();

        internal TreeListNodes(TreeList tree, TreeListNode owner)
        {
            this.m_tree = tree;
            this.m_owner = owner;
        }

        public TreeListNode this[int index] { get { return this.m_items[index]; } }

        public int Count { get { return this.m_items.Count; } }

        internal void AddInternal(TreeListNode node)
        {
            node.ParentNode = this.m_owner;
            this.m_items.Add(node);
        }

        internal void ClearInternal() { this.m_items.Clear(); }

        public IEnumerator<TreeListNode> GetEnumerator() { return this.m_items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return this.m_items.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>An action run on each node by TreeList.NodesIterator.DoOperation.</summary>
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);

        public virtual bool NeedsVisitChildren(TreeListNode node) { return true; }

        public virtual bool CanContinueIteration(TreeListNode node) { return true; }
    }

    public class TreeListNodesIterator
    {
        readonly TreeList m_tree;

        internal TreeListNodesIterator(TreeList tree) { this.m_tree = tree; }

        /// <summary>Every node of the tree, parents before their children.</summary>
        public IEnumerable<TreeListNode> All { get { return this.m_tree.AllNodes.ToList(); } }

        public void DoOperation(TreeListOperation operation)
        {
            this.m_tree.BeginUpdate();
            try { Visit(this.m_tree.Nodes, operation); }
            finally { this.m_tree.EndUpdate(); }
        }

        bool Visit(TreeListNodes nodes, TreeListOperation operation)
        {
            foreach (TreeListNode node in nodes.ToList())
            {
                if (!operation.CanContinueIteration(node)) return false;
                operation.Execute(node);
                if (operation.NeedsVisitChildren(node) && !Visit(node.Nodes, operation)) return false;
            }
            return true;
        }
    }
}
