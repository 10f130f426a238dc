// Stand-in for DevExpress (DevExpress.Spreadsheet, DevExpress.XtraSpreadsheet): a workbook keeps its
// cell values in memory; SpreadsheetControl loads the first sheet of an .xlsx/.xls file (through
// ExcelDataReader) or a plain CSV/tab text file (the stand-in's own exports are such files).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;

namespace DevExpress.Spreadsheet
{
    public enum SpreadsheetHorizontalAlignment { General, Left, Center, Right, Fill, Justify, CenterContinuous, Distributed }

    public enum BorderLineStyle { None, Thin, Medium, Dashed, Dotted, Thick, Double, Hair }

    /// <summary>The value of a cell.</summary>
    public class CellValue
    {
        public static readonly CellValue Empty = new CellValue(null);

        public CellValue(object value) { this.Value = value; }

        public object Value { get; private set; }

        public bool IsEmpty { get { return this.Value == null || string.Empty.Equals(this.Value); } }

        public override string ToString() { return this.Value == null ? string.Empty : Convert.ToString(this.Value); }
    }

    public class Alignment
    {
        public SpreadsheetHorizontalAlignment Horizontal { get; set; }
    }

    public class SpreadsheetFont
    {
        public bool Bold { get; set; }
        public double Size { get; set; } = 11;
    }

    public class Borders
    {
        public Color Color { get; private set; }
        public BorderLineStyle LineStyle { get; private set; }

        public void SetAllBorders(Color color, BorderLineStyle style)
        {
            this.Color = color;
            this.LineStyle = style;
        }
    }

    /// <summary>A rectangle of cells of a worksheet.</summary>
    public class Range : IEnumerable<Cell>
    {
        /// <summary>
        /// Formatting set through a range stays on this range object and reaches none of its cells
        /// in this stub, unlike DevExpress, where setting a range's alignment, font or borders
        /// formats each cell in it.
        /// </summary>
        readonly Alignment m_alignment = new Alignment();
        readonly SpreadsheetFont m_font = new SpreadsheetFont();
        readonly Borders m_borders = new Borders();

        internal Range(Worksheet worksheet, int topRowIndex, int leftColumnIndex, int rowCount, int columnCount)
        {
            this.Worksheet = worksheet;
            this.TopRowIndex = topRowIndex;
            this.LeftColumnIndex = leftColumnIndex;
            this.RowCount = rowCount;
            this.ColumnCount = columnCount;
        }

        public Worksheet Worksheet { get; private set; }
        public int TopRowIndex { get; private set; }
        public int LeftColumnIndex { get; private set; }
        public int RowCount { get; private set; }
        public int ColumnCount { get; private set; }
        public int BottomRowIndex { get { return this.TopRowIndex + this.RowCount - 1; } }
        public int RightColumnIndex { get { return this.LeftColumnIndex + this.ColumnCount - 1; } }

        public virtual Alignment Alignment { get { return this.m_alignment; } }
        public virtual SpreadsheetFont Font { get { return this.m_font; } }
        public virtual Borders Borders { get { return this.m_borders; } }

        /// <summary>Sets the value of every cell of the range (of the first one when merged).</summary>
        public virtual void SetValue(object value)
        {
            foreach (Cell cell in this)
            {
                cell.SetValue(value);
                if (this.IsMerged) break;
            }
        }

        public bool IsMerged { get; private set; }

        /// <summary>
        /// Only flags this range object, and the worksheet keeps no merged area, so another Range
        /// over the same cells is not merged; in DevExpress, Merge joins the cells in the worksheet
        /// itself.
        /// </summary>
        public void Merge() { this.IsMerged = true; }

        public IEnumerator<Cell> GetEnumerator()
        {
            for (int row = this.TopRowIndex; row <= this.BottomRowIndex; row++)
            {
                for (int column = this.LeftColumnIndex; column <= this.RightColumnIndex; column++)
                {
                    yield return this.Worksheet.Cells[row, column];
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Cell : Range
    {
        readonly Alignment m_alignment = new Alignment();
        readonly SpreadsheetFont m_font = new SpreadsheetFont();
        readonly Borders m_borders = new Borders();

        internal Cell(Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex, 1, 1)
        {
            this.Value = CellValue.Empty;
        }

        public int RowIndex { get { return this.TopRowIndex; } }
        public int ColumnIndex { get { return this.LeftColumnIndex; } }
        public CellValue Value { get; set; }
        public override Alignment Alignment { get { return this.m_alignment; } }
        public override SpreadsheetFont Font { get { return this.m_font; } }
        public override Borders Borders { get { return this.m_borders; } }

        public override void SetValue(object value)
        {
            this.Value = new CellValue(value);
            this.Worksheet.Touch(this);
        }
    }

    public class CellCollection
    {
        readonly Worksheet m_worksheet;
        readonly Dictionary<long, Cell> m_cells = new Dictionary<long, Cell>();

        internal CellCollection(Worksheet worksheet) { this.m_worksheet = worksheet; }

        public Cell this[int rowIndex, int columnIndex]
        {
            get
            {
                long key = ((long)rowIndex << 20) | (uint)columnIndex;
                Cell cell;
                if (!this.m_cells.TryGetValue(key, out cell))
                {
                    cell = new Cell(this.m_worksheet, rowIndex, columnIndex);
                    this.m_cells.Add(key, cell);
                }
                return cell;
            }
        }

        internal IEnumerable<Cell> Filled { get { return this.m_cells.Values.Where(c => !c.Value.IsEmpty); } }
    }

    public class Worksheet
    {
        readonly CellCollection m_cells;
        int m_max_row = -1;
        int m_max_column = -1;

        internal Worksheet(string name)
        {
            this.Name = name;
            this.m_cells = new CellCollection(this);
        }

        public string Name { get; set; }

        public CellCollection Cells { get { return this.m_cells; } }

        /// <summary>The range from A1 to the last row and column that hold a value.</summary>
        public Range GetUsedRange()
        {
            return new Range(this, 0, 0, Math.Max(1, this.m_max_row + 1), Math.Max(1, this.m_max_column + 1));
        }

        internal void Touch(Cell cell)
        {
            if (cell.Value.IsEmpty) return;
            this.m_max_row = Math.Max(this.m_max_row, cell.RowIndex);
            this.m_max_column = Math.Max(this.m_max_column, cell.ColumnIndex);
        }

    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        readonly List<Worksheet> m_items = new List<Worksheet>();

        public Worksheet this[int index] { get { return this.m_items[index]; } }

        public int Count { get { return this.m_items.Count; } }

        public Worksheet Add(string name)
        {
            Worksheet worksheet = new Worksheet(name);
            this.m_items.Add(worksheet);
            return worksheet;
        }

        internal void Clear() { this.m_items.Clear(); }

        public IEnumerator<Worksheet> GetEnumerator() { return this.m_items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A workbook whose cells live in memory; files are plain CSV text (first sheet).</summary>
    public class Workbook : IDisposable
    {
        readonly WorksheetCollection m_worksheets = new WorksheetCollection();

        public Workbook()
        {
            this.m_worksheets.Add("Sheet1");
        }

        public WorksheetCollection Worksheets { get { return this.m_worksheets; } }

        /// <summary>
        /// Keeps only the values of the first sheet, under a sheet named after the file; DevExpress
        /// loads every sheet of a workbook file, with its own name and formatting.
        /// </summary>
        public void LoadDocument(string fileName)
        {
            this.m_worksheets.Clear();
            Worksheet worksheet = this.m_worksheets.Add(Path.GetFileNameWithoutExtension(fileName));
            byte[] head = new byte[2];
            using (FileStream stream = File.OpenRead(fileName))
            {
                // .xlsx (a zip, "PK") and .xls (a compound file, D0 CF): the first sheet's values.
                if (stream.Read(head, 0, 2) == 2 && ((head[0] == (byte)'P' && head[1] == (byte)'K') || (head[0] == 0xD0 && head[1] == 0xCF)))
                {
                    stream.Position = 0;
                    using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                    {
                        for (int row = 0; reader.Read(); row++)
                        {
                            for (int column = 0; column < reader.FieldCount; column++)
                            {
                                if (reader.GetValue(column) != null) worksheet.Cells[row, column].SetValue(reader.GetValue(column));
                            }
                        }
                    }
                    return;
                }
            }
            List<List<string>> rows = DevExpress.Export.CsvFile.Read(fileName);
            for (int row = 0; row < rows.Count; row++)
            {
                for (int column = 0; column < rows[row].Count; column++)
                {
                    if (rows[row][column].Length > 0) worksheet.Cells[row, column].SetValue(rows[row][column]);
                }
            }
        }

        public void Dispose() { }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    using DevExpress.Spreadsheet;

    /// <summary>Holds a workbook; shows nothing of it.</summary>
    public class SpreadsheetControl : Control
    {
        readonly Workbook m_document = new Workbook();

        public Workbook Document { get { return this.m_document; } }

        public void LoadDocument(string fileName) { this.m_document.LoadDocument(fileName); }

    }
}
