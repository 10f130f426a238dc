// Stand-in for Office's Excel interop: a workbook's worksheets, numbered from 1.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Sheets
    {
        private readonly List<Worksheet> m_list = new List<Worksheet>();

        public int Count
        {
            get { return m_list.Count; }
        }

        public Worksheet this[object Index]
        {
            get
            {
                if (Index is string name)
                {
                    // A name no sheet has gives null in this stub, unlike Excel, which throws.
                    return m_list.Find(s => s.Name == name);
                }
                return m_list[System.Convert.ToInt32(Index) - 1];
            }
        }

        internal Worksheet add(string _name)
        {
            Worksheet sheet = new Worksheet(_name);
            m_list.Add(sheet);
            return sheet;
        }

        internal IEnumerable<Worksheet> all()
        {
            return m_list;
        }
    }
}
