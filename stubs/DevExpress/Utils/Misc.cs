// Stand-in for DevExpress (DevExpress.Utils): small helper types (shortcut, tooltip, format info).
using System;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { this.Key = key; }
        public Keys Key { get; private set; }
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
    }

    public class SuperToolTip
    {
    }

    public class FormatInfo
    {
        string m_format_string;

        public FormatType FormatType { get; set; }

        public string FormatString
        {
            get { return this.m_format_string; }
            set { this.m_format_string = value; this.Changed?.Invoke(); }
        }

        // Set by the settings that hold this format: their editor shows its value in the new format.
        internal Action Changed;
        public IFormatProvider Format { get; set; }

        // Formats the value as the format string says (plain string.Format / IFormattable).
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (string.IsNullOrEmpty(this.FormatString)) return value.ToString();
            if (this.FormatString.Contains("{")) return string.Format(this.FormatString, value);
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(this.FormatString, this.Format) : value.ToString();
        }
    }
}
