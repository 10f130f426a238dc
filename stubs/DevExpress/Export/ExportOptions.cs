// Stand-in for DevExpress (DevExpress.XtraPrinting, DevExpress.Export, DevExpress.Export.Xl): export
// options and the per-cell customize event; the grid writes a plain CSV text file with them.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// These option and formatting classes only hold values: nothing here writes, encrypts, groups
    /// or formats anything, and CustomizeCell fires only when RaiseCustomizeCell is called, whereas
    /// in DevExpress these options drive a real XLS or XLSX export.
    /// </summary>
    public enum XlsxExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public enum TextExportMode { Value, Text }

    public class ExportOptionsBase
    {
    }

    /// <summary>Kept only: the plain export writes no password.</summary>
    public class EncryptionOptions
    {
        public string Password { get; set; }
    }

    public class XlsxExportOptions : ExportOptionsBase
    {
        public EncryptionOptions EncryptionOptions { get; } = new EncryptionOptions();
        public XlsxExportMode ExportMode { get; set; }
        public TextExportMode TextExportMode { get; set; }
        public string SheetName { get; set; }
    }

    public class XlsExportOptions : ExportOptionsBase
    {
        public TextExportMode TextExportMode { get; set; }
        public string SheetName { get; set; }
    }

    public class XlsxExportOptionsEx : XlsxExportOptions
    {
        public XlsxExportOptionsEx()
        {
            this.ExportType = DevExpress.Export.ExportType.Default;
        }

        public DevExpress.Export.ExportType ExportType { get; set; }
        public DevExpress.Export.GroupState GroupState { get; set; }
        public DefaultBoolean AllowGrouping { get; set; }
        public DefaultBoolean ShowGroupSummaries { get; set; }
        public DefaultBoolean ShowTotalSummaries { get; set; }

        public event DevExpress.Export.CustomizeCellEventHandler CustomizeCell;

        internal void RaiseCustomizeCell(DevExpress.Export.CustomizeCellEventArgs e)
        {
            this.CustomizeCell?.Invoke(e);
        }
    }
}

namespace DevExpress.Export
{
    using DevExpress.Export.Xl;

    public enum ExportType { Default, DataAware, WYSIWYG }

    public enum GroupState { Default, ExpandAll, CollapseAll }

    public enum SheetAreaType { Header, GroupHeader, DataArea, GroupFooter, TotalFooter }

    /// <summary>How an exported cell is formatted (the plain export uses the format string).</summary>
    public class XlFormattingObject
    {
        public XlCellAlignment Alignment { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public string NumberFormat { get; set; }
    }

    public class CustomizeCellEventArgs
    {
        public CustomizeCellEventArgs(SheetAreaType areaType, string columnFieldName, int rowHandle, object value)
        {
            this.AreaType = areaType;
            this.ColumnFieldName = columnFieldName;
            this.RowHandle = rowHandle;
            this.Value = value;
            this.Formatting = new XlFormattingObject();
        }

        public SheetAreaType AreaType { get; private set; }
        public string ColumnFieldName { get; private set; }
        public int RowHandle { get; private set; }
        public object Value { get; set; }
        public bool Handled { get; set; }
        public XlFormattingObject Formatting { get; private set; }
    }

    public delegate void CustomizeCellEventHandler(CustomizeCellEventArgs e);
}

namespace DevExpress.Export.Xl
{
    public enum XlHorizontalAlignment { General, Left, Center, Right, Fill, Justify, CenterContinuous, Distributed }

    public enum XlVerticalAlignment { Top, Center, Bottom, Justify, Distributed }

    public class XlCellAlignment
    {
        public XlHorizontalAlignment HorizontalAlignment { get; set; }
        public XlVerticalAlignment VerticalAlignment { get; set; }
        public bool WrapText { get; set; }
    }
}
