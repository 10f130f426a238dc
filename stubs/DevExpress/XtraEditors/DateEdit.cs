// Stand-in for DevExpress (DevExpress.XtraEditors): date and time editors. DateEdit shows the date as text
// with a MonthCalendar drop-down; TimeEdit holds a DateTimePicker; EditValue is a DateTime or null.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit()
        {
            this.InnerControl.Leave += delegate { SetEditValue(this.EditValue, true); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public event EventHandler DateTimeChanged { add { this.EditValueChanged += value; } remove { this.EditValueChanged -= value; } }

        public DateTime DateTime
        {
            get { return this.EditValue is DateTime ? (DateTime)this.EditValue : DateTime.MinValue; }
            set { this.EditValue = value; }
        }

        /// <summary>
        /// DevExpress exposes a System.DateTimeOffset here. This stub's property is a DateTime that
        /// repeats the DateTime value, so code that relies on an offset gets none.
        /// </summary>
        public DateTime DateTimeOffset { get { return this.DateTime; } }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string)
                {
                    DateTime parsed;
                    value = DateTime.TryParse((string)value, out parsed) ? (object)parsed : null;
                }
                base.EditValue = value;
            }
        }

        string DisplayFormatString
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Properties.DisplayFormat.FormatString)) return this.Properties.DisplayFormat.FormatString;
                if (this.Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(this.Properties.Mask.EditMask)) return this.Properties.Mask.EditMask;
                // With neither a display format nor a mask format set, this stub shows dates as
                // year-month-day. DevExpress falls back to the current culture's short date
                // pattern instead.
                return "yyyy-MM-dd";
            }
        }

        protected override string FormatEditValue(object value)
        {
            if (!(value is DateTime)) return value == null || value == DBNull.Value ? string.Empty : value.ToString();
            string format = this.DisplayFormatString;
            string text;
            try { text = format.Contains("{") ? string.Format(format, value) : ((DateTime)value).ToString(format, CultureInfo.CurrentCulture); }
            catch (FormatException) { text = ((DateTime)value).ToString("yyyy-MM-dd"); }
            return this.Properties.HasCustomDisplayTextHandlers ? this.Properties.GetDisplayText(value) : text;
        }

        protected override void OnEditorValueChangedByUser()
        {
            string text = this.InnerControl.Text.Trim();
            DateTime parsed;
            if (text.Length == 0) SetEditValue(null, false);
            else if (DateTime.TryParseExact(text, this.DisplayFormatString, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed) || DateTime.TryParse(text, out parsed)) SetEditValue(parsed, false);
        }

        protected override Control CreatePopupContent()
        {
            MonthCalendar calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            if (this.EditValue is DateTime) calendar.SetDate((DateTime)this.EditValue);
            calendar.DateSelected += delegate (object sender, DateRangeEventArgs e)
            {
                DateTime old = this.EditValue is DateTime ? (DateTime)this.EditValue : DateTime.MinValue;
                this.EditValue = e.Start.Date + old.TimeOfDay;
                ClosePopup();
            };
            return calendar;
        }
    }

    public class BaseSpinEdit : ButtonEdit
    {
    }

    public class TimeEdit : BaseSpinEdit
    {
        public TimeEdit()
        {
            DateTimePicker picker = (DateTimePicker)this.InnerControl;
            picker.ValueChanged += delegate { if (!this.IsUpdatingInner) SetEditValue(picker.Value, false); };
        }

        /// <summary>
        /// The picker starts with hours and minutes only. DevExpress's TimeEdit defaults to the
        /// culture's long time pattern, which includes seconds, until OnPropertiesChanged copies in
        /// a mask or display format.
        /// </summary>
        protected override Control CreateEditor() { return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }

        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        public event EventHandler TimeChanged { add { this.EditValueChanged += value; } remove { this.EditValueChanged -= value; } }

        public DateTime Time
        {
            get { return this.EditValue is DateTime ? (DateTime)this.EditValue : DateTime.MinValue; }
            set { this.EditValue = value; }
        }

        protected override void OnEditorValueChangedByUser() { }

        // The picker spins the time itself: no arrow beside it.
        protected override bool ShowsButton(EditorButton button)
        {
            return base.ShowsButton(button) && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown;
        }

        protected override void UpdateInnerFromValue()
        {
            DateTimePicker picker = (DateTimePicker)this.InnerControl;
            DateTime shown;
            // A null or DBNull value returns early, so the picker keeps showing whatever time it
            // had before. A DevExpress TimeEdit shows empty text for null.
            if (this.EditValue is DateTime) shown = (DateTime)this.EditValue;
            else if (this.EditValue is TimeSpan) shown = DateTime.Today + (TimeSpan)this.EditValue;
            else return;
            // The picker holds no date before its MinDate (DateTime.MinValue is "no time"): show the time of day only.
            if (shown < picker.MinDate || shown > picker.MaxDate) shown = picker.MinDate.Date + shown.TimeOfDay;
            picker.Value = shown;
        }

        protected internal override void OnPropertiesChanged()
        {
            DateTimePicker picker = this.InnerControl as DateTimePicker;
            if (picker == null || this.Properties == null) return;
            string mask = this.Properties.Mask.EditMask;
            if (!string.IsNullOrEmpty(mask) && !mask.Contains("{")) picker.CustomFormat = mask;
            else if (!string.IsNullOrEmpty(this.Properties.DisplayFormat.FormatString) && !this.Properties.DisplayFormat.FormatString.Contains("{")) picker.CustomFormat = this.Properties.DisplayFormat.FormatString;
            // ReadOnly disables the picker here, which greys it out and blocks focus. A read-only
            // DevExpress editor stays enabled and only refuses edits.
            picker.Enabled = !this.Properties.ReadOnly;
        }
    }

    public class SpinEdit : BaseSpinEdit
    {
        sealed class SpinBox : NumericUpDown
        {
            public SpinEdit Owner;

            public override void UpButton() { if (!Owner.RaiseSpin(true)) base.UpButton(); }
            public override void DownButton() { if (!Owner.RaiseSpin(false)) base.DownButton(); }
        }

        public SpinEdit()
        {
            SpinBox box = (SpinBox)this.InnerControl;
            box.Owner = this;
            box.ValueChanged += delegate { if (!this.IsUpdatingInner) SetEditValue(box.Value, false); };
            base.EditValue = 0m;
            OnPropertiesChanged();
        }

        protected override Control CreateEditor() { return new SpinBox { Minimum = decimal.MinValue, Maximum = decimal.MaxValue }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public new event SpinEventHandler Spin { add { this.Properties.Spin += value; } remove { this.Properties.Spin -= value; } }

        public decimal Value
        {
            get { return ((NumericUpDown)this.InnerControl).Value; }
            set { this.EditValue = value; }
        }

        // Raises Spin; true when a handler handled it.
        bool RaiseSpin(bool up)
        {
            SpinEventArgs e = new SpinEventArgs(up);
            this.Properties.RaiseSpin(this, e);
            return e.Handled || this.Properties.ReadOnly;
        }

        protected override void OnEditorValueChangedByUser() { }

        protected override void UpdateInnerFromValue()
        {
            NumericUpDown box = (NumericUpDown)this.InnerControl;
            decimal value;
            if (this.EditValue == null || this.EditValue == DBNull.Value) value = 0m;
            else if (!decimal.TryParse(Convert.ToString(this.EditValue, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out value)) value = 0m;
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        protected internal override void OnPropertiesChanged()
        {
            NumericUpDown box = this.InnerControl as NumericUpDown;
            if (box == null || this.Properties == null) return;
            RepositoryItemSpinEdit p = this.Properties;
            bool limited = p.MinValue != 0m || p.MaxValue != 0m;
            box.Minimum = limited ? p.MinValue : decimal.MinValue;
            box.Maximum = limited ? Math.Max(p.MinValue, p.MaxValue) : decimal.MaxValue;
            box.Increment = p.Increment;
            box.DecimalPlaces = p.IsFloatValue ? 2 : 0;
            box.ThousandsSeparator = true;
            box.ReadOnly = p.ReadOnly;
            // Mono's NumericUpDown draws right- or centre-aligned text under its spin buttons
            // (the number disappears): the number stays left-aligned whatever the appearance says.
            box.TextAlign = HorizontalAlignment.Left;
        }
    }
}
