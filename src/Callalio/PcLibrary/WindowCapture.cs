using System.Drawing;
using System.Windows.Forms;

namespace Callalio.PcLibrary
{
    /// <summary>
    /// 화면 캡처
    /// </summary>
    public static class WindowCapture
    {
        /// <summary>
        /// Captures the open window of this program whose title equals _window_title, as it is
        /// drawn now. Returns null when no such window is open or it has no size (minimized).
        /// </summary>
        public static Bitmap CaptureWindow(string _window_title)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text != _window_title || form.Visible == false)
                {
                    continue;
                }
                if (form.Width <= 0 || form.Height <= 0 || form.WindowState == FormWindowState.Minimized)
                {
                    return null;
                }

                Bitmap bitmap = new Bitmap(form.Width, form.Height);
                form.DrawToBitmap(bitmap, new Rectangle(0, 0, form.Width, form.Height));
                return bitmap;
            }
            return null;
        }
    }
}
