// Stand-in for DevExpress (DevExpress.XtraGrid): writes the rows of a grid view to a plain CSV
// file (visible columns, display text or values, the CustomizeCell event applied).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Unlike DevExpress export, which writes an XLSX workbook, the output is CSV whatever the
    /// path: one header line of visible column captions, then one line per row handle from 0 to
    /// RowCount, with no group, summary or cell format data. Values replace display text only in
    /// Value mode outside WYSIWYG.
    /// </summary>
    internal static class GridExport
    {
        public static void Write(ColumnView view, string filePath, ExportOptionsBase options)
        {
            using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                Write(view, stream, options);
            }
        }

        public static void Write(ColumnView view, Stream stream, ExportOptionsBase options)
        {
            CsvFile.Write(stream, Rows(view, options));
        }

        static IEnumerable<IEnumerable<string>> Rows(ColumnView view, ExportOptionsBase options)
        {
            if (view == null) yield break;
            List<GridColumn> columns = view.GetVisibleColumnList();
            XlsxExportOptionsEx options_ex = options as XlsxExportOptionsEx;
            XlsxExportOptions xlsx = options as XlsxExportOptions;
            bool as_value = xlsx != null && xlsx.TextExportMode == TextExportMode.Value && (options_ex == null || options_ex.ExportType != ExportType.WYSIWYG);
            yield return columns.Select(c => c.GetCaption()).ToList();
            for (int row = 0; row < view.RowCount; row++)
            {
                List<string> cells = new List<string>();
                foreach (GridColumn column in columns)
                {
                    object value = view.GetRowCellValue(row, column);
                    string text = as_value ? ColumnView.FormatValue(null, value) : view.GetRowCellDisplayText(row, column);
                    if (options_ex != null)
                    {
                        CustomizeCellEventArgs e = new CustomizeCellEventArgs(SheetAreaType.DataArea, column.FieldName, row, value);
                        options_ex.RaiseCustomizeCell(e);
                        if (e.Handled) text = FormatCell(e.Value, e.Formatting);
                    }
                    cells.Add(text);
                }
                yield return cells;
            }
        }

        internal static string FormatCell(object value, XlFormattingObject formatting)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            string format = formatting.FormatString ?? formatting.NumberFormat;
            IFormattable formattable = value as IFormattable;
            if (!string.IsNullOrEmpty(format) && formattable != null)
            {
                try { return formattable.ToString(format, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
