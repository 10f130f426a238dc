// Stand-in for Office's Excel interop: a worksheet; keeps its cell values and merged areas for
// Workbook.SaveAs.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal readonly Dictionary<(int row, int col), object> m_cells = new Dictionary<(int row, int col), object>();
        internal readonly List<Range> m_merged = new List<Range>();

        internal Worksheet(string _name)
        {
            Name = _name;
        }

        public string Name { get; set; }

        /// <summary>
        /// Every cell of the sheet: Cells[row, column], both from 1.
        /// </summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); }
        }

        /// <summary>
        /// The rectangle between two cells (Range objects), corners in either order.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1;
            Range b = Cell2 == null ? a : (Range)Cell2;
            return new Range(this,
                System.Math.Min(a.m_row1, b.m_row1), System.Math.Min(a.m_col1, b.m_col1),
                System.Math.Max(a.m_row2, b.m_row2), System.Math.Max(a.m_col2, b.m_col2));
        }
    }
}
