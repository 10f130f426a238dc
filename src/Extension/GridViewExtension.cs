/*
 * Extension methods that set up DevExpress grid views. The common style makes a view read-only
 * with filtering turned off. It applies the font size and row height stored for the logged-in user
 * through ModelDevice, falling back to the constants below. A chain of AddColumn overloads fills
 * in defaults and passes them to one full overload, which builds, aligns and adds the column.
 * AddSummary attaches summary items to existing columns. Layouts are saved to and restored from
 * XML files in a folder beside the executable. ChangeAllFixedWidth clears or sets width locks on
 * columns and on bands. The style methods read AppCore.Instance.LoginUser, so a user must be
 * logged in before they are called.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System.Drawing;
using System.IO;
using System.Linq;

namespace BelleNor.CompanyUserPc.Extension
{
    public static class GridViewExtension
    {
        /// <summary>
        /// This is the row height passed as the fallback to readConfigInt for the grid_row_height
        /// setting.
        /// </summary>
        private const int DEFAULT_GRID_ROW_HEIGHT = 22;
        /// <summary>
        /// This is the font size passed as the fallback to readConfigInt for the grid_font_size
        /// setting.
        /// </summary>
        private const int DEFAULT_GRID_FONT_SIZE = 10;
        /// <summary>
        /// Name of the subfolder under Application.StartupPath where layout XML files are written
        /// and looked up.
        /// </summary>
        private const string LAYOUT_DIRECTORY_NM = "layout";

        /// <summary>
        /// 그리드 공통 스타일 설정
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        public static GridView gridviewSetCommonStyle(this GridView gridView, Font font)
        {
            // Applies the same settings as SetCommonStyle and returns the view so the call can be
            // chained. A null view comes back as null.
            if (gridView == null)
            {
                return gridView;
            }

            gridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            // Turns off in-place editing for the whole view, so a column made editable through
            // AddColumn stays read-only unless a caller sets Editable back to true.
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsFilter.AllowFilterEditor = false;
            gridView.OptionsView.ShowIndicator = false;
            gridView.OptionsView.ShowGroupPanel = false;
            // With auto width off, columns keep the widths given to AddColumn instead of being
            // stretched to fill the view. The horizontal scrollbar below is kept visible for the
            // overflow.
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView.OptionsSelection.EnableAppearanceHideSelection = true;
            // The focused row is highlighted as a whole, with no separate look for the focused
            // cell.
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.EnableAppearanceFocusedRow = true;
            gridView.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // From here on, the auto filter row, filter lists, incremental search and the find
            // panel are all switched off. This matches AddColumn, which disables filtering on each
            // new column.
            gridView.OptionsMenu.ShowAutoFilterRowItem = false;
            gridView.OptionsView.ShowAutoFilterRow = false;
            gridView.OptionsView.EnableAppearanceOddRow = true;
            gridView.OptionsFilter.AllowAutoFilterConditionChange = DefaultBoolean.False;
            gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            gridView.OptionsFilter.AllowFilterEditor = false;
            gridView.OptionsFilter.AllowFilterIncrementalSearch = false;
            gridView.OptionsFilter.AllowMRUFilterList = false;
            gridView.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;

            gridView.OptionsFind.AllowFindPanel = false;
            gridView.OptionsFind.AlwaysVisible = false;

            #region Grid Font Setup
            // Start from the defaults. readConfigInt replaces them with the values stored under
            // the PROGRAM_SETUP section for the current login id.
            long lnGridRowHeight = DEFAULT_GRID_ROW_HEIGHT;
            long lnGridFontSize = DEFAULT_GRID_FONT_SIZE;
            ModelDevice objDeviceModel = new ModelDevice();
            if (objDeviceModel != null)
            {
                lnGridFontSize = objDeviceModel.readConfigInt("PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "grid_font_size", DEFAULT_GRID_FONT_SIZE);
                lnGridRowHeight = objDeviceModel.readConfigInt("PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "grid_row_height", DEFAULT_GRID_ROW_HEIGHT);
            }

            // A size of zero or less leaves every font as it is, instead of building a Font with
            // an invalid size.
            if (0 < lnGridFontSize)
            {
                // Each appearance object of the view gets a new Font with the family of the
                // passed-in font and the configured size. For example, grid_font_size 12 gives
                // 12-point text everywhere. Font must not be null on this path.
                foreach (AppearanceObject apprObj in gridView.Appearance)
                {
                    apprObj.Font = new Font(font.Name, (int)lnGridFontSize);
                }
            }

            // Row height is applied only when it is positive. With the default of 22, rows are 22
            // pixels tall.
            if (0 < lnGridRowHeight)
            {
                gridView.RowHeight = (int)lnGridRowHeight;
            }
            #endregion

            return gridView;
        }

        /// <summary>
        /// 그리드 컬럼 추가 
        /// </summary>
        /// <param name="caption">제목</param>
        /// <param name="fieldName">필드명</param>
        /// <param name="width"></param>
        /// <param name="horzAlign"></param>
        /// <param name="cellItemType"></param>
        /// <returns></returns>
        public static GridColumn AddColumn(
        this GridView gridView,
        string caption,
        string fieldName,
        int width,
        DevExpress.Utils.HorzAlignment horzAlign,
        RepositoryItem cellItemType)
        {
            // Defaults: visible, sortable, not editable, shown in the customization form, and no
            // format string. The given repository editor is used for the cells.
            return AddColumn(gridView, caption, fieldName, width, horzAlign, true, true, false, true, "", cellItemType);
        }

        /// <summary>
        /// 그리드 컬럼 추가 
        /// </summary>
        /// <param name="caption">제목</param>
        /// <param name="fieldName">필드명</param>
        /// <param name="width"></param>
        /// <param name="horzAlign"></param>
        /// <returns></returns>
        public static GridColumn AddColumn(
            this GridView gridView,
            string caption,
            string fieldName,
            int width,
            DevExpress.Utils.HorzAlignment horzAlign)
        {
            // Same defaults with no editor, so the grid keeps its own editor for the field type.
            return AddColumn(gridView, caption, fieldName, width, horzAlign, true, true, false, true, "", null);
        }

        /// <summary>
        /// 그리드 컬럼 추가 
        /// </summary>
        /// <param name="caption">제목</param>
        /// <param name="fieldName">필드명</param>
        /// <param name="width"></param>
        /// <param name="horzAlign"></param>
        /// <param name="formatString"></param>
        /// <returns></returns>
        public static GridColumn AddColumn(
            this GridView gridView,
            string caption,
            string fieldName,
            int width,
            DevExpress.Utils.HorzAlignment horzAlign,
            string formatString)
        {
            // Same defaults, with the format string applied to both the display text and the group
            // row text.
            return AddColumn(gridView, caption, fieldName, width, horzAlign, true, true, false, true, formatString, null);
        }

        /// <summary>
        /// 그리드 컬럼 추가
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="caption"></param>
        /// <param name="fieldName"></param>
        /// <param name="width"></param>
        /// <param name="horzAlign"></param>
        /// <param name="visible"></param>
        /// <returns></returns>
        public static GridColumn AddColumn(
            this GridView gridView,
            string caption,
            string fieldName,
            int width,
            DevExpress.Utils.HorzAlignment horzAlign,
            bool visible)
        {
            // Only visibility is chosen by the caller. Everything else uses the common defaults.
            return AddColumn(gridView, caption, fieldName, width, horzAlign, visible, true, false, true, "", null);
        }

        /// <summary>
        /// 그리드 컬럼 추가
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="caption"></param>
        /// <param name="fieldName"></param>
        /// <param name="width"></param>
        /// <param name="horzAlign"></param>
        /// <param name="visible"></param>
        /// <param name="isSortable"></param>
        /// <returns></returns>
        public static GridColumn AddColumn(
            this GridView gridView,
            string caption,
            string fieldName,
            int width,
            DevExpress.Utils.HorzAlignment horzAlign,
            bool visible,
            bool isSortable)
        {
            // The caller chooses visibility and sorting. The column stays read-only and appears in
            // the customization form.
            return AddColumn(gridView, caption, fieldName, width, horzAlign, visible, isSortable, false, true, "", null);
        }

        /// <summary>
        /// 그리드 컬럼 추가
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="caption"></param>
        /// <param name="fieldName"></param>
        /// <param name="width"></param>
        /// <param name="horzAlign"></param>
        /// <param name="visible"></param>
        /// <param name="isEditable"></param>
        /// <returns></returns>
        public static GridColumn AddColumn(
            this GridView gridView,
            string caption,
            string fieldName,
            int width,
            DevExpress.Utils.HorzAlignment horzAlign,
            bool visible,
            bool isSortable,
            bool isEditable)
        {
            // The caller also chooses editing, which only takes effect if the view itself is
            // editable.
            return AddColumn(gridView, caption, fieldName, width, horzAlign, visible, isSortable, isEditable, true, "", null);
        }

        /// <summary>
        /// 그리드 컬럼 추가
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="caption"></param>
        /// <param name="fieldName"></param>
        /// <param name="width"></param>
        /// <param name="horzAlign"></param>
        /// <param name="visible"></param>
        /// <param name="isCustomization"></param>
        /// <returns></returns>
        public static GridColumn AddColumn(
            this GridView gridView,
            string caption,
            string fieldName,
            int width,
            DevExpress.Utils.HorzAlignment horzAlign,
            bool visible,
            bool isSortable,
            bool isEditable,
            bool isCustomization)
        {
            // The caller also chooses whether the column appears in the customization form. No
            // format string and no editor are set.
            return AddColumn(gridView, caption, fieldName, width, horzAlign, visible, isSortable, isEditable, isCustomization, "", null);
        }

        /// <summary>
        /// 그리드 컬럼 추가
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="caption"></param>
        /// <param name="fieldName"></param>
        /// <param name="width"></param>
        /// <param name="horzAlign"></param>
        /// <param name="visible"></param>
        /// <param name="isSortable"></param>
        /// <param name="isEditable"></param>
        /// <param name="isCustomization"></param>
        /// <param name="formatString"></param>
        /// <returns></returns>
        public static GridColumn AddColumn(
            this GridView gridView,
            string caption,
            string fieldName,
            int width,
            DevExpress.Utils.HorzAlignment horzAlign,
            bool visible,
            bool isSortable,
            bool isEditable,
            bool isCustomization,
            string formatString)
        {
            // Every option except the editor, which is left unset.
            return AddColumn(gridView, caption, fieldName, width, horzAlign, visible, isSortable, isEditable, isCustomization, formatString, null);
        }

        /// <summary>
        /// 그리드 컬럼 추가
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="caption"></param>
        /// <param name="fieldName"></param>
        /// <param name="width"></param>
        /// <param name="horzAlign"></param>
        /// <param name="visible"></param>
        /// <param name="isCustomization"></param>
        /// <param name="cellItemType"></param>
        /// <returns></returns>
        public static GridColumn AddColumn(
            this GridView gridView,
            string caption,
            string fieldName,
            int width,
            DevExpress.Utils.HorzAlignment horzAlign,
            bool visible,
            bool isSortable,
            bool isEditable,
            bool isCustomization,
            string formatString,
            RepositoryItem cellItemType)
        {
            // A null view returns null, so callers chaining on the result must check it.
            if (gridView == null)
            {
                return null;
            }

            // If a column is already bound to fieldName, it is returned unchanged and every other
            // argument of this call is ignored. Repeated setup therefore never adds a duplicate.
            GridColumn column = gridView.Columns[fieldName];
            if (column != null)
            {
                return column;
            }

            // Name and FieldName both take fieldName, so the column can be found by either one.
            column = new GridColumn()
            {
                Name = fieldName,
                Caption = caption,
                FieldName = fieldName,
                Width = width,
                Visible = visible
            };
            // A null or empty format string leaves both the display format and the group format at
            // their defaults.
            if (!string.IsNullOrEmpty(formatString))
            {
                column.GroupFormat.FormatType = FormatType.Custom;
                column.GroupFormat.FormatString = formatString;
                column.DisplayFormat.FormatType = FormatType.Custom;
                column.DisplayFormat.FormatString = formatString;
            }
            // A null or empty caption hides the header text.
            column.OptionsColumn.ShowCaption = !string.IsNullOrEmpty(caption);
            // UseTextOptions must be set for the header and cell alignments below to override the
            // view's default appearance.
            column.AppearanceHeader.Options.UseTextOptions = true;
            column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            column.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = horzAlign;
            column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            // Every new column starts with a fixed width. ChangeAllFixedWidth clears this for all
            // columns at once.
            column.OptionsColumn.FixedWidth = true;
            column.OptionsFilter.AllowFilter = false;
            
            column.OptionsColumn.AllowEdit = isEditable;
            column.OptionsColumn.ShowInCustomizationForm = isCustomization;
            // Sorting is set explicitly to True or False, never to Default, so the view-level
            // setting does not decide it.
            column.OptionsColumn.AllowSort = isSortable ? DefaultBoolean.True : DefaultBoolean.False;

            // A null editor leaves ColumnEdit unset, so the grid picks its default editor.
            if (cellItemType != null)
            {
                column.ColumnEdit = cellItemType;
            }

            // The column is added before being returned, so the caller can keep adjusting the live
            // column.
            gridView.Columns.Add(column);
            return column;
        }

        public static GridColumnSummaryItem AddSummary(
            this GridView gridView,
            string fieldName,
            SummaryItemType summaryItemType,
            string displayFormat)
        {
            // Same as the tagged overload, with no tag.
            return AddSummary(gridView, fieldName, summaryItemType, displayFormat, null);
        }

        public static GridColumnSummaryItem AddSummary(
            this GridView gridView,
            string fieldName, 
            SummaryItemType summaryItemType,
            string displayFormat, 
            string tag)
        {
            if (gridView == null)
            {
                return null;
            }

            // If no column is bound to fieldName, null is returned and nothing is added. The
            // column must be added with AddColumn first.
            GridColumn column = gridView.Columns.ColumnByFieldName(fieldName);
            if (column == null)
            {
                return null;
            }

            // The tag goes into the item only when it is non-empty, which selects the
            // four-argument constructor.
            var newSummary = string.IsNullOrEmpty(tag) ?
                new GridColumnSummaryItem(summaryItemType, fieldName, displayFormat) :
                new GridColumnSummaryItem(summaryItemType, fieldName, displayFormat, tag);
            var isSummaryExist = (from GridSummaryItem gridSummaryItem in column.Summary where gridSummaryItem == newSummary select gridSummaryItem).FirstOrDefault();
            if (isSummaryExist == null)
            {
                // The item goes into the column's own Summary collection, not the view's group
                // summaries.
                column.Summary.Add(newSummary);
            }

            return newSummary;
        }

        public static void SetCommonStyle(this GridView gridView, Font font)
        {
            // Does the same configuration as gridviewSetCommonStyle but returns nothing. A null
            // view is ignored.
            if (gridView == null)
            {
                return;
            }

            gridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            // Read-only view: columns added later as editable still cannot be edited until
            // Editable is turned back on.
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsFilter.AllowFilterEditor = false;
            gridView.OptionsView.ShowIndicator = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView.OptionsSelection.EnableAppearanceHideSelection = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.EnableAppearanceFocusedRow = true;
            gridView.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView.OptionsMenu.ShowAutoFilterRowItem = false;
            gridView.OptionsView.ShowAutoFilterRow = false;
            gridView.OptionsView.EnableAppearanceOddRow = true;
            gridView.OptionsFilter.AllowAutoFilterConditionChange = DefaultBoolean.False;
            gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            gridView.OptionsFilter.AllowFilterEditor = false;
            gridView.OptionsFilter.AllowFilterIncrementalSearch = false;
            gridView.OptionsFilter.AllowMRUFilterList = false;
            gridView.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;

            gridView.OptionsFind.AllowFindPanel = false;
            gridView.OptionsFind.AlwaysVisible = false;

            #region Grid Font Setup
            // The configuration is read again on every call, so a changed user setting takes
            // effect the next time a grid is styled.
            long lnGridRowHeight = DEFAULT_GRID_ROW_HEIGHT;
            long lnGridFontSize = DEFAULT_GRID_FONT_SIZE;
            ModelDevice objDeviceModel = new ModelDevice();
            if (objDeviceModel != null)
            {
                lnGridFontSize = objDeviceModel.readConfigInt("PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "grid_font_size", DEFAULT_GRID_FONT_SIZE);
                lnGridRowHeight = objDeviceModel.readConfigInt("PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "grid_row_height", DEFAULT_GRID_ROW_HEIGHT);
            }

            // Font must not be null when the configured size is positive, because its Name is read
            // for every appearance object.
            if (0 < lnGridFontSize)
            {
                foreach (AppearanceObject apprObj in gridView.Appearance)
                {
                    apprObj.Font = new Font(font.Name, (int)lnGridFontSize);
                }
            }

            // A stored height of zero or less keeps the view's current row height.
            if (0 < lnGridRowHeight)
            {
                gridView.RowHeight = (int)lnGridRowHeight;
            }
            #endregion
        }

        /// <summary>
        /// 그리드 스타일 파일 저장
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="xmlFileName"></param>
        public static void SaveGridViewLayout(this GridView gridView, string xmlFileName)
        {
            // A null view saves nothing, and no directory is created.
            if (gridView == null)
            {
                return;
            }

            // Each character Windows forbids in file names becomes an underscore, so the result is
            // a single file name inside the layout folder. For example, "Main/Grid:1.xml" becomes
            // "Main_Grid_1.xml".
            string safeFileName = xmlFileName
                        .Replace("\\", "_")
                        .Replace("/", "_")
                        .Replace(":", "_")
                        .Replace("*", "_")
                        .Replace("?", "_")
                        .Replace("\"", "_")
                        .Replace("<", "_")
                        .Replace(">", "_")
                        .Replace("|", "_")
                        ;

            // The layout folder is created on first save. Later saves find it already present.
            string uiLayoutRoot = Path.Combine(System.Windows.Forms.Application.StartupPath, LAYOUT_DIRECTORY_NM);
            if (!Directory.Exists(uiLayoutRoot))
            {
                Directory.CreateDirectory(uiLayoutRoot);
            }

            string layoutFILE_FullName = Path.Combine(uiLayoutRoot, safeFileName);
            // Writes the view's current layout to the file, for LoadGridViewLayout to read back.
            gridView.SaveLayoutToXml(layoutFILE_FullName);
        }

        /// <summary>
        /// 그리드 스타일 파일 로드 
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="xmlFileName"></param>
        public static void LoadGridViewLayout(this GridView gridView, string xmlFileName)
        {
            // A null view loads nothing.
            if (gridView == null)
            {
                return;
            }

            string uiLayoutRoot = Path.Combine(System.Windows.Forms.Application.StartupPath, LAYOUT_DIRECTORY_NM);
            if (Directory.Exists(uiLayoutRoot))
            {
                Directory.CreateDirectory(uiLayoutRoot);
            }

            // The name is used as given. The caller must pass the already-safe name that
            // SaveGridViewLayout wrote, such as "Main_Grid_1.xml" rather than "Main/Grid:1.xml",
            // or the lookup misses the saved file.
            string layoutFILE_FullName = Path.Combine(uiLayoutRoot, xmlFileName);
            // If the file is missing, the call returns quietly and the view keeps the layout set
            // up in code.
            if (File.Exists(layoutFILE_FullName))
            {
                gridView.RestoreLayoutFromXml(layoutFILE_FullName);
            }
        }

        public static void ChangeAllFixedWidth(this GridView gridView, bool isFixed = false)
        {
            // isFixed defaults to false, so a call with no argument unlocks every column that
            // AddColumn fixed.
            if (gridView == null)
            {
                return;
            }

            foreach (var column in gridView.Columns.Cast<GridColumn>())
            {
                column.OptionsColumn.FixedWidth = isFixed;
            }

            // Banded views also hold width locks on their bands, which get the same value. Plain
            // grid views skip this step.
            var bandedGridView = gridView as BandedGridView;
            if (bandedGridView != null)
            {
                foreach (var band in bandedGridView.Bands.Cast<GridBand>())
                {
                    band.OptionsBand.FixedWidth = isFixed;
                }
            }
        }
    }
}
