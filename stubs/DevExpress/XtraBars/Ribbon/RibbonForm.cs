// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): a form that carries a ribbon and a
// status bar. Both are ordinary controls the form's designer adds to its Controls; a key that is
// the shortcut of a ribbon item clicks that item.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.Ribbon != null)
            {
                foreach (BarItem item in this.Ribbon.Items)
                {
                    if (item.ItemShortcut == null || item.ItemShortcut.Key != keyData) continue;
                    if (!item.Enabled || !item.IsShown) continue;
                    item.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
