// Stand-in for Office's Excel interop: font, borders and the constants the program sets. They
// are plain values; the written file carries none of them.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Font
    {
        public object Bold { get; set; }
        public object Size { get; set; }
    }

    public class Border
    {
        public object LineStyle { get; set; }
    }

    public class Borders
    {
        private readonly Dictionary<XlBordersIndex, Border> m_list = new Dictionary<XlBordersIndex, Border>();

        public Border this[XlBordersIndex Index]
        {
            get
            {
                Border border;
                if (!m_list.TryGetValue(Index, out border))
                {
                    border = new Border();
                    m_list[Index] = border;
                }
                return border;
            }
        }

        public object Color { get; set; }
    }

    public enum XlBordersIndex
    {
        xlEdgeLeft = 7,
        xlEdgeTop = 8,
        xlEdgeBottom = 9,
        xlEdgeRight = 10,
    }

    public enum XlLineStyle
    {
        xlContinuous = 1,
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
    }
}
