// Stand-in for Office's Excel interop: a rectangle of cells of one worksheet. Values go to the
// sheet; formatting (font, alignment, borders) is kept on the object and not written.
namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private readonly Worksheet m_sheet;
        internal readonly int m_row1, m_col1, m_row2, m_col2;

        internal Range(Worksheet _sheet, int _row1, int _col1, int _row2, int _col2)
        {
            m_sheet = _sheet;
            m_row1 = _row1;
            m_col1 = _col1;
            m_row2 = _row2;
            m_col2 = _col2;
        }

        /// <summary>
        /// The cell at RowIndex, ColumnIndex counted from this range's top-left cell (from 1).
        /// Setting it sets that cell's value.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return cell(RowIndex, ColumnIndex); }
            set { cell(RowIndex, ColumnIndex).Value2 = value; }
        }

        private Range cell(object _row, object _col)
        {
            int row = m_row1 + System.Convert.ToInt32(_row) - 1;
            int col = m_col1 + System.Convert.ToInt32(_col) - 1;
            return new Range(m_sheet, row, col, row, col);
        }

        /// <summary>
        /// Get: the top-left cell's value. Set: an object[,] fills the cells from the top-left
        /// (its lower bounds taken as the first row and column); any other value goes to every
        /// cell of the range.
        /// </summary>
        public object Value2
        {
            get
            {
                object value;
                return m_sheet.m_cells.TryGetValue((m_row1, m_col1), out value) ? value : null;
            }
            set
            {
                if (value is object[,] values)
                {
                    int r0 = values.GetLowerBound(0), c0 = values.GetLowerBound(1);
                    for (int r = r0; r <= values.GetUpperBound(0); r++)
                    {
                        for (int c = c0; c <= values.GetUpperBound(1); c++)
                        {
                            setCell(m_row1 + r - r0, m_col1 + c - c0, values[r, c]);
                        }
                    }
                    return;
                }
                for (int r = m_row1; r <= m_row2; r++)
                {
                    for (int c = m_col1; c <= m_col2; c++)
                    {
                        setCell(r, c, value);
                    }
                }
            }
        }

        private void setCell(int _row, int _col, object _value)
        {
            if (_value == null || _value is System.DBNull)
            {
                m_sheet.m_cells.Remove((_row, _col));
            }
            else
            {
                m_sheet.m_cells[(_row, _col)] = _value;
            }
        }

        public void Merge(object Across = null)
        {
            m_sheet.m_merged.Add(this);
        }

        public Font Font { get; } = new Font();
        public object HorizontalAlignment { get; set; }
        public Borders Borders { get; } = new Borders();
    }
}
