// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): settings of DateEdit, TimeEdit, SpinEdit,
// CheckEdit and RadioGroup.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public enum TimeEditStyle { SpinButtons, TouchUI }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            this.CalendarTimeProperties = new RepositoryItemTimeEdit();
            this.MinValue = DateTime.MinValue;
            this.MaxValue = DateTime.MaxValue;
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public bool ShowClear { get; set; }
        public bool ShowToday { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public TimeEditStyle TimeEditStyle { get; set; }
        public bool ShowClear { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal m_min_value;
        decimal m_max_value;
        decimal m_increment = 1m;
        bool m_is_float_value = true;

        public event SpinEventHandler Spin;

        public decimal MinValue { get { return this.m_min_value; } set { this.m_min_value = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return this.m_max_value; } set { this.m_max_value = value; OnPropertiesChanged(); } }
        public decimal Increment { get { return this.m_increment; } set { this.m_increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get { return this.m_is_float_value; } set { this.m_is_float_value = value; OnPropertiesChanged(); } }

        internal void RaiseSpin(object sender, SpinEventArgs e) { if (this.Spin != null) this.Spin(sender, e); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string m_caption;
        CheckStyles m_check_style;

        public RepositoryItemCheckEdit() { this.ValueChecked = true; this.ValueUnchecked = false; this.RadioGroupIndex = -1; }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public string Caption { get { return this.m_caption; } set { this.m_caption = value; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get { return this.m_check_style; } set { this.m_check_style = value; OnPropertiesChanged(); } }
        public int RadioGroupIndex { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AllowGrayed { get; set; }
        public bool FullFocusRect { get; set; }
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }

        internal void RaiseCheckedChanged(object sender)
        {
            if (this.CheckedChanged != null) this.CheckedChanged(sender, EventArgs.Empty);
            if (this.CheckStateChanged != null) this.CheckStateChanged(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int m_columns;

        public RepositoryItemRadioGroup()
        {
            this.Items = new RadioGroupItemCollection();
        }

        public event EventHandler SelectedIndexChanged;

        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get { return this.m_columns; } set { this.m_columns = value; OnPropertiesChanged(); } }
        public RadioItemHorzAlignment ItemHorzAlignment { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public bool EnableFocusRect { get; set; }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }

        internal void RaiseSelectedIndexChanged(object sender) { if (this.SelectedIndexChanged != null) this.SelectedIndexChanged(sender, EventArgs.Empty); }
    }
}
