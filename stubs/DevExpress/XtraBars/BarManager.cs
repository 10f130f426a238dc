// Stand-in for DevExpress (DevExpress.XtraBars): the bar manager of a form and its dock controls.
// The program uses it only to own popup menu items; its bars would sit in the dock controls,
// which stay empty and take no room.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public BarItems Items { get; } = new BarItems();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }
}
