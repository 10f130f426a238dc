// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Grid): GridView, its options and events.
// Options are plain properties; row clicks and row styles come from the plain grid's events,
// the custom-draw events never fire.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the DevExpress GridView on top of a Windows Forms DataGridView. The option and
    /// appearance classes only hold values. GridView copies the indicator visibility, row height
    /// and indicator width onto the grid. It turns the grid's row clicks into RowCellClick and
    /// RowClick, its cell styling into RowStyle and RowCellStyle, and its cell painting into
    /// CustomDrawCell and CustomDrawRowIndicator. CustomDrawFooterCell, CustomColumnGroup and
    /// ShowFilterPopupCheckedListBox are never raised here, although DevExpress raises them.
    /// </summary>
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    [Flags]
    public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }

    public enum RowVisibleState { Hidden, Visible, Partially }

    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public enum GridBestFitMode { Default, Fast, Full }

    public class GridOptionsView : ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceOddRow { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public DevExpress.Utils.DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool ShowCheckBoxes { get; set; }
        public bool ShowSummaryFooter { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }

    public class GridOptionsFilter : ColumnViewOptionsFilter
    {
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
    }

    public class GridOptionsPrint : ColumnViewOptionsPrint
    {
    }

    /// <summary>The appearances of a view (only kept).</summary>
    public class GridViewAppearances : BaseAppearanceCollection
    {
        public GridViewAppearances()
        {
            this.Row = CreateAppearance();
            this.FocusedRow = CreateAppearance();
            this.SelectedRow = CreateAppearance();
            this.OddRow = CreateAppearance();
            this.HeaderPanel = CreateAppearance();
            this.FooterPanel = CreateAppearance();
            this.GroupRow = CreateAppearance();
            this.Empty = CreateAppearance();
        }

        public AppearanceObject Row { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
        public AppearanceObject GroupRow { get; private set; }
        public AppearanceObject Empty { get; private set; }
    }

    public class GridView : ColumnView
    {
        readonly GridGroupSummaryItemCollection m_group_summary;

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event CustomColumnSortEventHandler CustomColumnGroup;
        public event FilterPopupCheckedListBoxEventHandler ShowFilterPopupCheckedListBox;

        public GridView()
        {
            this.m_group_summary = new GridGroupSummaryItemCollection(this);
            this.OptionsView = new GridOptionsView();
            this.OptionsSelection = new GridOptionsSelection();
            this.OptionsMenu = new GridOptionsMenu();
            this.OptionsCustomization = new GridOptionsCustomization();
            this.OptionsNavigation = new GridOptionsNavigation();
            this.Appearance = new GridViewAppearances();
            this.RowHeight = -1;
            this.IndicatorWidth = -1;
        }

        public GridView(GridControl gridControl) : this()
        {
            this.GridControl = gridControl;
        }

        public GridOptionsView OptionsView { get; private set; }

        public GridOptionsSelection OptionsSelection { get; private set; }

        public new GridOptionsBehavior OptionsBehavior { get { return (GridOptionsBehavior)base.OptionsBehavior; } }

        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() { return new GridOptionsBehavior(); }

        public GridOptionsMenu OptionsMenu { get; private set; }

        public GridOptionsCustomization OptionsCustomization { get; private set; }

        public GridOptionsNavigation OptionsNavigation { get; private set; }

        public GridViewAppearances Appearance { get; private set; }

        public GridGroupSummaryItemCollection GroupSummary { get { return this.m_group_summary; } }

        public int RowHeight { get; set; }

        public int IndicatorWidth { get; set; }

        public int DetailHeight { get; set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public ScrollStyleFlags ScrollStyle { get; set; }

        public ScrollVisibility HorzScrollVisibility { get; set; }

        protected override bool IsMultiSelect { get { return this.OptionsSelection.MultiSelect; } }

        /// <summary>
        /// ExpandAllGroups has an empty body in this stub, while in DevExpress it expands every
        /// group row of the view.
        /// </summary>
        public void ExpandAllGroups() { }

        public bool IsGroupRow(int rowHandle) { return rowHandle < 0 && rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.NewItemRowHandle && rowHandle != GridControl.AutoFilterRowHandle; }

        public RowVisibleState IsRowVisible(int rowHandle)
        {
            DataGridView grid = this.Grid;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count) return RowVisibleState.Hidden;
            if (!grid.Rows[rowHandle].Displayed) return RowVisibleState.Hidden;
            Rectangle rect = grid.GetRowDisplayRectangle(rowHandle, true);
            Rectangle full = grid.GetRowDisplayRectangle(rowHandle, false);
            return rect.Height < full.Height ? RowVisibleState.Partially : RowVisibleState.Visible;
        }

        public void BestFitColumns()
        {
            if (this.Grid != null) this.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        /// <summary>
        /// The applyAutoWidth argument is ignored in this stub, and the call does the same as the
        /// overload without it; DevExpress takes the argument into account when fitting the
        /// columns.
        /// </summary>
        public void BestFitColumns(bool applyAutoWidth)
        {
            this.BestFitColumns();
        }

        /// <summary>
        /// UpdateSummary only repaints the grid in this stub; DevExpress recalculates the summary
        /// values.
        /// </summary>
        public void UpdateSummary()
        {
            if (this.Grid != null) this.Grid.Invalidate();
        }

        /// <summary>What is under a point of the grid (in grid coordinates).</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            // Only data cells, column headers and row headers are told apart here, and every other
            // point gives EmptyRow. DevExpress reports other kinds for other areas, such as
            // VScrollBar or HScrollBar for the scroll bars.
            GridHitInfo info = new GridHitInfo();
            info.HitPoint = point;
            info.View = this;
            DataGridView grid = this.Grid;
            if (grid == null) return info;
            DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
            info.Column = ColumnOf(hit.ColumnIndex);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = hit.RowIndex;
                    info.HitTest = GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.RowHandle = hit.RowIndex;
                    info.HitTest = GridHitTest.RowIndicator;
                    break;
                default:
                    info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        protected override void ApplyGridOptions(DataGridView grid)
        {
            base.ApplyGridOptions(grid);
            grid.RowHeadersVisible = this.OptionsView.ShowIndicator;
            if (this.RowHeight > 0) grid.RowTemplate.Height = this.RowHeight;
            if (this.IndicatorWidth > 0) grid.RowHeadersWidth = Math.Max(4, this.IndicatorWidth);
        }

        protected override void RaiseCustomSummary(CustomSummaryEventArgs e)
        {
            this.CustomSummaryCalculate?.Invoke(this, e);
        }

        protected override void OnGridRowClick(MouseEventArgs e, int rowHandle, GridColumn column)
        {
            GridHitInfo info = CalcHitInfo(e.Location);
            info.RowHandle = rowHandle;
            if (column != null) info.Column = column;
            if (e.Clicks < 2) this.RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, info, column));
            this.RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle, info));
        }

        /// <summary>Raises the custom-draw events of cells and row indicators while the plain grid paints.</summary>
        protected override void OnGridCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            GraphicsCache cache = new GraphicsCache(e.Graphics);
            if (e.ColumnIndex < 0)
            {
                if (this.CustomDrawRowIndicator == null) return;
                RowIndicatorCustomDrawEventArgs indicator = new RowIndicatorCustomDrawEventArgs(cache, e.RowIndex, e.CellBounds);
                this.CustomDrawRowIndicator(this, indicator);
                if (indicator.Handled || string.IsNullOrEmpty(indicator.Info.DisplayText)) return;
                e.PaintBackground(e.ClipBounds, false);
                indicator.Appearance.Font = e.CellStyle.Font;
                indicator.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                indicator.Appearance.DrawString(cache, indicator.Info.DisplayText, e.CellBounds);
                e.Handled = true;
                return;
            }
            GridColumn column = ColumnOf(e.ColumnIndex);
            if (column == null || this.CustomDrawCell == null) return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            // Mono may hand a cell style whose selection colours are empty: use the system ones.
            Color selection_back = e.CellStyle.SelectionBackColor.IsEmpty ? SystemColors.Highlight : e.CellStyle.SelectionBackColor;
            Color selection_fore = e.CellStyle.SelectionForeColor.IsEmpty ? SystemColors.HighlightText : e.CellStyle.SelectionForeColor;
            AppearanceObject appearance = new AppearanceObject();
            appearance.Font = e.CellStyle.Font;
            appearance.ForeColor = selected ? selection_fore : e.CellStyle.ForeColor;
            appearance.TextOptions.HAlignment = column.AppearanceCell.TextOptions.HAlignment;
            appearance.TextOptions.VAlignment = VertAlignment.Center;
            e.PaintBackground(e.ClipBounds, selected);
            // Mono paints the plain background even for a selected cell: fill the selection colour.
            if (selected)
            {
                using (SolidBrush brush = new SolidBrush(selection_back)) e.Graphics.FillRectangle(brush, Rectangle.Inflate(e.CellBounds, 0, -1));
            }
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(cache, e.CellBounds, appearance, e.RowIndex, column, GetRowCellValue(e.RowIndex, column), Convert.ToString(e.FormattedValue));
            this.CustomDrawCell(this, args);
            if (!args.Handled)
            {
                Rectangle inner = Rectangle.Inflate(e.CellBounds, -1, -1);
                if (!appearance.BackColor.IsEmpty)
                {
                    using (SolidBrush brush = new SolidBrush(appearance.BackColor)) e.Graphics.FillRectangle(brush, inner);
                }
                appearance.DrawString(cache, args.DisplayText ?? string.Empty, Rectangle.Inflate(inner, -2, 0));
            }
            e.Handled = true;
        }

        protected override void OnGridCellStyle(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            if (this.RowStyle == null && this.RowCellStyle == null) return;
            AppearanceObject appearance = new AppearanceObject();
            if (this.RowStyle != null)
            {
                RowStyleEventArgs row_args = new RowStyleEventArgs(rowHandle, appearance);
                this.RowStyle(this, row_args);
            }
            if (this.RowCellStyle != null)
            {
                this.RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, appearance, GetRowCellValue(rowHandle, column)));
            }
            if (!appearance.BackColor.IsEmpty) style.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) style.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont) style.Font = appearance.Font;
        }
    }

    #region event args and handlers

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : this(e, rowHandle, null) { }

        public RowClickEventArgs(MouseEventArgs e, int rowHandle, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            this.RowHandle = rowHandle;
            this.HitInfo = hitInfo;
        }

        public int RowHandle { get; private set; }
        public GridHitInfo HitInfo { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : DXMouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, GridHitInfo hitInfo, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            this.HitInfo = hitInfo;
            this.RowHandle = hitInfo == null ? GridControl.InvalidRowHandle : hitInfo.RowHandle;
            this.Column = column;
        }

        public GridHitInfo HitInfo { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get { return this.HitInfo == null || this.HitInfo.View == null ? null : this.HitInfo.View.GetRowCellValue(this.RowHandle, this.Column); } }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            this.RowHandle = rowHandle;
            this.Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object cellValue)
        {
            this.RowHandle = rowHandle;
            this.Column = column;
            this.Appearance = appearance;
            this.CellValue = cellValue;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public object CellValue { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>What a custom-drawn indicator cell shows.</summary>
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IndicatorKind Kind { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, int rowHandle, Rectangle bounds)
        {
            this.Cache = cache;
            this.RowHandle = rowHandle;
            this.Bounds = bounds;
            this.Info = new IndicatorObjectInfoArgs { Bounds = bounds, Kind = rowHandle >= 0 ? IndicatorKind.Row : IndicatorKind.Header };
        }

        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return this.Cache == null ? null : this.Cache.Graphics; } }
        public int RowHandle { get; private set; }
        public Rectangle Bounds { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
        public AppearanceObject Appearance { get { return this.Info.Appearance; } }
        public bool Handled { get; set; }
        /// <summary>
        /// DefaultDraw has an empty body in this stub, so calling it draws nothing; in DevExpress
        /// it paints the indicator cell the default way.
        /// </summary>
        public void DefaultDraw() { }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        public FooterCellCustomDrawEventArgs(GraphicsCache cache, int rowHandle, GridColumn column, Rectangle bounds, AppearanceObject appearance, object value, string text)
        {
            this.Cache = cache;
            this.RowHandle = rowHandle;
            this.Column = column;
            this.Bounds = bounds;
            this.Appearance = appearance;
            this.Info = new FooterCellInfoArgs { Value = value, DisplayText = text };
        }

        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return this.Cache == null ? null : this.Cache.Graphics; } }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public FooterCellInfoArgs Info { get; private set; }
        public bool Handled { get; set; }
        /// <summary>
        /// DefaultDraw has an empty body in this stub; in DevExpress it paints the footer cell the
        /// default way.
        /// </summary>
        public void DefaultDraw() { }
    }

    /// <summary>The value and text of a footer cell being drawn.</summary>
    public class FooterCellInfoArgs
    {
        public GridColumnSummaryItem SummaryItem { get; set; }
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }

    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    /// <summary>An entry of a column's filter popup.</summary>
    public class FilterItem
    {
        public FilterItem(string text, object value)
        {
            this.Text = text;
            this.Value = value;
        }

        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() { return this.Text; }
    }

    public class FilterPopupCheckedListBoxEventArgs : EventArgs
    {
        public FilterPopupCheckedListBoxEventArgs(GridColumn column, DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit checkedComboBox)
        {
            this.Column = column;
            this.CheckedComboBox = checkedComboBox;
        }

        public GridColumn Column { get; private set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit CheckedComboBox { get; private set; }
    }

    public delegate void FilterPopupCheckedListBoxEventHandler(object sender, FilterPopupCheckedListBoxEventArgs e);

    #endregion
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnButton, ColumnPanel, GroupPanel, Footer, RowFooter, EmptyRow, ColumnEdge, VScrollBar, HScrollBar }

    public class GridHitInfo
    {
        public GridHitInfo()
        {
            this.RowHandle = GridControl.InvalidRowHandle;
        }

        public Point HitPoint { get; set; }
        public GridView View { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public bool InRow { get { return this.HitTest == GridHitTest.RowCell || this.HitTest == GridHitTest.Row || this.HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return this.HitTest == GridHitTest.RowCell; } }
        public bool InDataRow { get { return this.InRow && this.RowHandle >= 0; } }
        public bool InColumn { get { return this.HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return this.HitTest == GridHitTest.Column || this.HitTest == GridHitTest.ColumnPanel; } }
    }
}
