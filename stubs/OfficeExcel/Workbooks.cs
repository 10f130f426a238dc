// Stand-in for Office's Excel interop: the open workbooks; Add makes a workbook of one sheet.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        private readonly List<Workbook> m_list = new List<Workbook>();

        public int Count
        {
            get { return m_list.Count; }
        }

        public Workbook Add(object Template = null)
        {
            Workbook workbook = new Workbook(this);
            m_list.Add(workbook);
            return workbook;
        }

        internal void remove(Workbook _workbook)
        {
            m_list.Remove(_workbook);
        }

        internal void clear()
        {
            m_list.Clear();
        }
    }
}
