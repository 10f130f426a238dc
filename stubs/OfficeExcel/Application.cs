// Stand-in for Office's Excel interop: the Excel application. A plain class, no COM; it only
// holds the workbooks the program makes.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; } = true;
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
            Workbooks.clear();
        }
    }
}
