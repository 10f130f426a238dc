// Stand-in for DevExpress (DevExpress.Utils): mouse event args that a handler can mark Handled.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }

        public bool Handled { get; set; }

        // The args as DXMouseEventArgs: the same object when it is one, else a copy.
        public static DXMouseEventArgs GetMouseArgs(System.EventArgs e)
        {
            DXMouseEventArgs dx = e as DXMouseEventArgs;
            if (dx != null) return dx;
            MouseEventArgs mouse = e as MouseEventArgs;
            return mouse == null ? new DXMouseEventArgs(MouseButtons.None, 0, 0, 0, 0) : new DXMouseEventArgs(mouse.Button, mouse.Clicks, mouse.X, mouse.Y, mouse.Delta);
        }
    }
}
