// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): editor event args and handlers.
using System;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { this.Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
    public class SpinEventArgs : HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp) { this.IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; private set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { this.Value = value; this.DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { this.Value = value; this.AcceptValue = true; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public DevExpress.XtraEditors.PopupCloseMode CloseMode { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { this.OldValue = oldValue; this.NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
}
