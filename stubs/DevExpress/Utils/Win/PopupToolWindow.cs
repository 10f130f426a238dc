// Stand-in for DevExpress (DevExpress.Utils.Win): where and how a flyout panel pops up.
namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { Manual, Top, Bottom, Left, Right, TopLeft, TopRight, BottomLeft, BottomRight, Center }
    public enum PopupToolWindowAnimation { Fade, Slide }
}
