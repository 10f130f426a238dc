// Stand-in for DevExpress (DevExpress.XtraEditors.ButtonPanel, .ButtonsPanelControl): buttons of a panel header.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        string Caption { get; set; }
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions ImageOptions { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        bool Checked { get; set; }
        object Tag { get; set; }
    }

    public class BaseButtonCollection : Collection<IBaseButton>
    {
        public void AddRange(IBaseButton[] buttons) { foreach (IBaseButton button in buttons) Add(button); }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }
}
