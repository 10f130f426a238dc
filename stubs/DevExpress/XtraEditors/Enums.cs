// Stand-in for DevExpress (DevExpress.XtraEditors): plain enums.
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum VistaCalendarViewStyle { Default = 0, MonthView = 1, YearView = 2, YearsGroupView = 4, CenturyView = 8 }
    public enum VistaCalendarInitialViewStyle { MonthView, YearView, YearsGroupView, CenturyView }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum RadioItemHorzAlignment { Default, Near, Center, Far }
    public enum RadioGroupItemsLayout { Default, Columns, Flow }
    public enum PopupWidthMode { Default, ContentWidth, UseEditorWidth }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum PopupCloseMode { Normal, Immediate, Cancel, CloseUpKey, ButtonClick }
    public enum HighlightStyle { Default, Standard, Skinned }
}
