// Stand-in for Office's Excel interop: a workbook; SaveAs writes its sheets' cells to a plain
// .xlsx file (XlsxFile).
namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        private readonly Workbooks m_owner;

        internal Workbook(Workbooks _owner)
        {
            m_owner = _owner;
            Worksheets = new Sheets();
            Worksheets.add("Sheet1");
        }

        public Sheets Worksheets { get; }

        public Worksheet ActiveSheet
        {
            get { return Worksheets[1]; }
        }

        public void SaveAs(object Filename)
        {
            XlsxFile.write(Filename.ToString(), Worksheets);
        }

        public void Close(object SaveChanges = null)
        {
            m_owner.remove(this);
        }
    }
}
