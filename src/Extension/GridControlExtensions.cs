/*
 * Binds a DataTable to a DevExpress GridControl and reads it back. Before binding, every column is
 * made writable and allows DBNull, so grid edits are not rejected by the table's column
 * constraints.
 */
using System.Data;
using System.Linq;
using DevExpress.XtraGrid;

namespace BelleNor.CompanyUserPc.Extension
{
    public static class GridControlExtensions
    {
        public static void SetDataSourceAllowNullAndReadOnly(this GridControl gridControl, DataTable dataTable)
        {
            // A null grid returns before the table is touched.
            if (gridControl == null)
            {
                return;
            }

            foreach (var item in dataTable.Columns.OfType<DataColumn>())
            {
                item.ReadOnly = false;
                item.AllowDBNull = true;
            }

            gridControl.DataSource = dataTable;
        }

        public static DataTable GetDataSourceAsDataTable(this GridControl gridControl)
        {
            if (gridControl == null)
            {
                return null;
            }

            // The "as" cast returns null when DataSource is not a DataTable, and it does not
            // throw.
            return gridControl.DataSource as DataTable;
        }
    }
}
