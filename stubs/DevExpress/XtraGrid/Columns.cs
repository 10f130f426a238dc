// Stand-in for DevExpress (DevExpress.XtraGrid.Columns): grid columns, their options and filters;
// plain properties, kept by the view that shows them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public enum FilterPopupMode { Default, List, CheckedList, DateSmart, Date, DateAlt }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean FilterBySortField { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
    }

    /// <summary>A column filter: a criteria string such as "[state_cd] in (1,2)".</summary>
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();

        public ColumnFilterInfo() : this(string.Empty, string.Empty) { }

        public ColumnFilterInfo(string filterString) : this(filterString, string.Empty) { }

        /// <summary>
        /// Only the two strings are kept; the filter string is neither parsed nor checked here,
        /// while DevExpress turns it into a criteria object.
        /// </summary>
        public ColumnFilterInfo(string filterString, string displayText)
        {
            this.FilterString = filterString ?? string.Empty;
            this.DisplayText = displayText ?? string.Empty;
        }

        public string FilterString { get; private set; }

        public string DisplayText { get; private set; }

        public override string ToString() { return this.FilterString; }
    }

    public class GridColumn
    {
        ColumnView m_view;
        string m_caption = string.Empty;
        string m_field_name = string.Empty;
        int m_width = 75;
        bool m_visible;
        int m_visible_index = -1;
        ColumnSortOrder m_sort_order = ColumnSortOrder.None;
        int m_group_index = -1;
        ColumnFilterInfo m_filter_info = ColumnFilterInfo.Empty;
        readonly GridColumnSummaryItemCollection m_summary;

        public GridColumn()
        {
            this.m_summary = new GridColumnSummaryItemCollection(this);
            this.OptionsColumn = new OptionsColumn();
            this.OptionsFilter = new OptionsColumnFilter();
            this.AppearanceCell = new AppearanceObjectEx();
            this.AppearanceHeader = new AppearanceObjectEx();
            this.DisplayFormat = new FormatInfo();
            this.GroupFormat = new FormatInfo();
            this.Name = string.Empty;
        }

        /// <summary>The view that holds the column (set when it is added).</summary>
        public ColumnView View
        {
            get { return this.m_view; }
            internal set
            {
                this.m_view = value;
                this.m_summary.SetView(value);
            }
        }

        public string Name { get; set; }

        public string Caption { get { return this.m_caption; } set { this.m_caption = value ?? string.Empty; Changed(); } }

        public string FieldName { get { return this.m_field_name; } set { this.m_field_name = value ?? string.Empty; Changed(); } }

        public int Width { get { return this.m_width; } set { this.m_width = value; Changed(); } }

        public int MinWidth { get; set; }

        public bool Visible
        {
            get { return this.m_visible; }
            set
            {
                if (this.m_visible == value) return;
                this.m_visible = value;
                if (value && this.m_visible_index < 0 && this.m_view != null) this.m_visible_index = this.m_view.NextVisibleIndex(this);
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

        public object Tag { get; set; }

        public FixedStyle Fixed { get; set; }

        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public RepositoryItem ColumnEdit { get; set; }

        public FormatInfo DisplayFormat { get; private set; }

        public FormatInfo GroupFormat { get; private set; }

        public OptionsColumn OptionsColumn { get; private set; }

        public OptionsColumnFilter OptionsFilter { get; private set; }

        public AppearanceObjectEx AppearanceCell { get; private set; }

        public AppearanceObjectEx AppearanceHeader { get; private set; }

        public GridColumnSummaryItemCollection Summary { get { return this.m_summary; } }

        /// <summary>The first footer summary of the column (made when first asked for).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (this.m_summary.Count == 0) this.m_summary.Add(new GridColumnSummaryItem(SummaryItemType.None, this.FieldName, null));
                return this.m_summary[0];
            }
        }

        public ColumnSortMode SortMode { get; set; }

        public ColumnFilterMode FilterMode { get; set; }

        public ColumnSortOrder SortOrder
        {
            get { return this.m_sort_order; }
            set
            {
                this.m_sort_order = value;
                if (value == ColumnSortOrder.None) this.SortIndex = -1;
                else if (this.SortIndex < 0 && this.m_view != null) this.SortIndex = this.m_view.NextSortIndex();
                if (this.m_view != null) this.m_view.ApplySortAndFilter();
            }
        }

        public int SortIndex { get; set; } = -1;

        public int GroupIndex
        {
            get { return this.m_group_index; }
            set
            {
                this.m_group_index = value;
                if (this.m_view != null) this.m_view.ApplySortAndFilter();
            }
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return this.m_filter_info; }
            set
            {
                this.m_filter_info = value ?? ColumnFilterInfo.Empty;
                if (this.m_view != null) this.m_view.ApplySortAndFilter();
            }
        }

        public void ClearFilter() { this.FilterInfo = ColumnFilterInfo.Empty; }

        public void Group() { this.GroupIndex = this.m_view == null ? 0 : this.m_view.NextGroupIndex(); }

        public string GetCaption() { return string.IsNullOrEmpty(this.m_caption) ? this.m_field_name : this.m_caption; }

        public override string ToString() { return GetCaption(); }

        void Changed()
        {
            if (this.m_view != null) this.m_view.OnColumnsChanged();
        }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView m_view;

        public GridColumnCollection(ColumnView view) { this.m_view = view; }

        public ColumnView View { get { return this.m_view; } }

        public GridColumn this[int index] { get { return (GridColumn)this.List[index]; } }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in this.List)
            {
                if (string.Equals(column.FieldName, fieldName, StringComparison.Ordinal)) return column;
            }
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn column in this.List)
            {
                if (string.Equals(column.Name, name, StringComparison.Ordinal)) return column;
            }
            return null;
        }

        public int Add(GridColumn column)
        {
            if (this.List.Contains(column)) return this.List.IndexOf(column);
            return this.List.Add(column);
        }

        public GridColumn Add() { GridColumn column = CreateColumn(); Add(column); return column; }

        public GridColumn AddField(string fieldName)
        {
            GridColumn column = CreateColumn();
            column.FieldName = fieldName;
            column.Name = fieldName;
            Add(column);
            return column;
        }

        public GridColumn AddVisible(string fieldName) { return AddVisible(fieldName, fieldName); }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn column = AddField(fieldName);
            column.Caption = caption;
            column.Visible = true;
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns) Add(column);
        }

        public void Remove(GridColumn column) { this.List.Remove(column); }

        public bool Contains(GridColumn column) { return this.List.Contains(column); }

        public int IndexOf(GridColumn column) { return this.List.IndexOf(column); }

        protected virtual GridColumn CreateColumn() { return new GridColumn(); }

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { return this.InnerList.Cast<GridColumn>().GetEnumerator(); }

        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn column = (GridColumn)value;
            column.View = this.m_view;
            if (column.Visible && column.VisibleIndex < 0 && this.m_view != null) column.VisibleIndex = this.m_view.NextVisibleIndex(column);
            if (this.m_view != null) this.m_view.OnColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            if (this.m_view != null) this.m_view.OnColumnsChanged();
        }

        protected override void OnClearComplete()
        {
            if (this.m_view != null) this.m_view.OnColumnsChanged();
        }

        protected override void OnClear()
        {
            foreach (GridColumn column in this.List) column.View = null;
        }
    }
}
