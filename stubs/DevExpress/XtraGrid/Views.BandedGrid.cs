// Stand-in for DevExpress (DevExpress.XtraGrid.Views.BandedGrid): a banded view keeps its bands,
// and shows its columns as plain grid columns (band headers are not drawn).
using System;
using System.Collections;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// Bands keep captions, widths, options and nesting, and a column put under a band is also
    /// added to that band's view, where it shows as a plain grid column. That happens through the
    /// band's Columns, the column's OwnerBand, or adding the band to a view. Band layout such as
    /// RowIndex, ColVIndex, RowCount, AutoFillDown and band Fixed arranges nothing here, unlike
    /// DevExpress.
    /// </summary>
    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridBand
    {
        readonly GridBandColumnCollection m_columns;
        readonly GridBandCollection m_children;

        public GridBand()
        {
            this.m_columns = new GridBandColumnCollection(this);
            this.m_children = new GridBandCollection(null, this);
            this.OptionsBand = new OptionsBand();
            this.AppearanceHeader = new AppearanceObjectEx();
            this.Visible = true;
            this.Width = 75;
            this.Name = string.Empty;
            this.Caption = string.Empty;
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public bool AutoFillDown { get; set; }
        public int RowCount { get; set; } = 1;
        public object Tag { get; set; }
        public FixedStyle Fixed { get; set; }
        public OptionsBand OptionsBand { get; private set; }
        public AppearanceObjectEx AppearanceHeader { get; private set; }
        public GridBandColumnCollection Columns { get { return this.m_columns; } }
        public GridBandCollection Children { get { return this.m_children; } }
        public bool HasChildren { get { return this.m_children.Count > 0; } }
        public GridBand ParentBand { get; internal set; }

        /// <summary>The view the band belongs to (set when it is added).</summary>
        public BandedGridView View { get; internal set; }

        public int Index { get { return this.View == null ? -1 : this.View.Bands.IndexOf(this); } }

        public string GetTextCaption() { return this.Caption; }

        public override string ToString() { return this.Caption; }
    }

    public class GridBandCollection : CollectionBase
    {
        readonly BandedGridView m_view;
        readonly GridBand m_owner_band;

        public GridBandCollection(BandedGridView view, GridBand ownerBand)
        {
            this.m_view = view;
            this.m_owner_band = ownerBand;
        }

        public GridBand this[int index] { get { return (GridBand)this.List[index]; } }

        /// <summary>The band with this name (searched in child bands too), or null.</summary>
        public GridBand this[string name]
        {
            get
            {
                foreach (GridBand band in this.List)
                {
                    if (string.Equals(band.Name, name, StringComparison.Ordinal)) return band;
                    GridBand child = band.Children[name];
                    if (child != null) return child;
                }
                return null;
            }
        }

        public GridBand Add(GridBand band)
        {
            if (!this.List.Contains(band)) this.List.Add(band);
            return band;
        }

        public GridBand AddBand(string caption)
        {
            return Add(new GridBand { Caption = caption });
        }

        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand band in bands) Add(band);
        }

        public void Remove(GridBand band) { this.List.Remove(band); }

        public bool Contains(GridBand band) { return this.List.Contains(band); }

        public int IndexOf(GridBand band) { return this.List.IndexOf(band); }

        protected override void OnInsertComplete(int index, object value)
        {
            GridBand band = (GridBand)value;
            band.ParentBand = this.m_owner_band;
            band.View = this.m_view ?? (this.m_owner_band == null ? null : this.m_owner_band.View);
            if (band.View != null)
            {
                foreach (BandedGridColumn column in band.Columns)
                {
                    if (!band.View.Columns.Contains(column)) band.View.Columns.Add(column);
                }
            }
        }
    }

    /// <summary>The columns under one band; adding one also adds it to the band's view.</summary>
    public class GridBandColumnCollection : CollectionBase
    {
        readonly GridBand m_band;

        internal GridBandColumnCollection(GridBand band) { this.m_band = band; }

        public BandedGridColumn this[int index] { get { return (BandedGridColumn)this.List[index]; } }

        public int Add(BandedGridColumn column)
        {
            if (this.List.Contains(column)) return this.List.IndexOf(column);
            return this.List.Add(column);
        }

        public void Remove(BandedGridColumn column) { this.List.Remove(column); }

        public bool Contains(BandedGridColumn column) { return this.List.Contains(column); }

        protected override void OnInsertComplete(int index, object value)
        {
            BandedGridColumn column = (BandedGridColumn)value;
            column.SetOwnerBand(this.m_band);
            if (this.m_band.View != null && !this.m_band.View.Columns.Contains(column)) this.m_band.View.Columns.Add(column);
        }
    }

    public class BandedGridColumn : GridColumn
    {
        GridBand m_owner_band;

        public GridBand OwnerBand
        {
            get { return this.m_owner_band; }
            set
            {
                if (this.m_owner_band == value) return;
                if (this.m_owner_band != null) this.m_owner_band.Columns.Remove(this);
                this.m_owner_band = value;
                if (value != null) value.Columns.Add(this);
            }
        }

        internal void SetOwnerBand(GridBand band) { this.m_owner_band = band; }

        public int RowIndex { get; set; }

        public int ColVIndex { get; set; }

        public bool AutoFillDown { get; set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        public BandedGridColumnCollection(ColumnView view) : base(view) { }

        public new BandedGridColumn this[int index] { get { return (BandedGridColumn)base[index]; } }

        public new BandedGridColumn this[string fieldName] { get { return base[fieldName] as BandedGridColumn; } }

        public new BandedGridColumn ColumnByFieldName(string fieldName) { return base.ColumnByFieldName(fieldName) as BandedGridColumn; }

        public new BandedGridColumn AddField(string fieldName) { return (BandedGridColumn)base.AddField(fieldName); }

        public new BandedGridColumn AddVisible(string fieldName, string caption) { return (BandedGridColumn)base.AddVisible(fieldName, caption); }

        protected override GridColumn CreateColumn() { return new BandedGridColumn(); }
    }

    public class BandedGridView : GridView
    {
        readonly GridBandCollection m_bands;

        public BandedGridView()
        {
            this.m_bands = new GridBandCollection(this, null);
        }

        public BandedGridView(GridControl gridControl) : this()
        {
            this.GridControl = gridControl;
        }

        public GridBandCollection Bands { get { return this.m_bands; } }

        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }

        public int BandPanelRowHeight { get; set; }

        public int MinBandPanelRowCount { get; set; }

        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }

        /// <summary>
        /// Band is taken from the owner band of the column under the point, so a hit on a band
        /// header, which this stub does not draw, is never reported.
        /// </summary>
        public new BandedGridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = base.CalcHitInfo(point);
            BandedGridColumn column = info.Column as BandedGridColumn;
            return new BandedGridHitInfo
            {
                HitPoint = info.HitPoint,
                View = this,
                RowHandle = info.RowHandle,
                Column = info.Column,
                HitTest = info.HitTest,
                Band = column == null ? null : column.OwnerBand
            };
        }

        public new BandedGridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }
    }

}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo
    {
        public GridBand Band { get; set; }
        /// <summary>
        /// Always false, unlike DevExpress, where it is true for points over the band headers.
        /// </summary>
        public bool InBandPanel { get { return false; } }
    }
}
