// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): the menu of the ribbon's application
// button, a popup menu the ribbon shows under that button.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }

        public ApplicationMenu(IContainer container) : base(container) { }
    }
}
