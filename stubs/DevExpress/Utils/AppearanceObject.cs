// Stand-in for DevExpress (DevExpress.Utils): appearance settings; plain properties, plus plain drawing helpers.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        public void Assign(TextOptions options)
        {
            this.HAlignment = options.HAlignment;
            this.VAlignment = options.VAlignment;
            this.WordWrap = options.WordWrap;
            this.Trimming = options.Trimming;
        }

        public StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat();
            format.Alignment = ToAlignment(this.HAlignment);
            format.LineAlignment = this.VAlignment == VertAlignment.Top ? StringAlignment.Near : this.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (this.WordWrap != WordWrap.Wrap) format.FormatFlags |= StringFormatFlags.NoWrap;
            return format;
        }

        static StringAlignment ToAlignment(HorzAlignment a)
        {
            return a == HorzAlignment.Center ? StringAlignment.Center : a == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
        }
    }

    public class AppearanceObject
    {
        readonly AppearanceOptions m_options = new AppearanceOptions();
        readonly TextOptions m_text_options = new TextOptions();
        Font m_font;

        public event EventHandler Changed;

        public AppearanceOptions Options { get { return this.m_options; } }
        public TextOptions TextOptions { get { return this.m_text_options; } }
        public Font Font { get { return this.m_font ?? Control_DefaultFont; } set { this.m_font = value; this.Options.UseFont = value != null; OnChanged(); } }
        /// <summary>
        /// Setting these neither sets the matching Options flag nor raises Changed here, as only
        /// Font does, unlike DevExpress, where setting an appearance property does both.
        /// </summary>
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public float FontSizeDelta { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }

        static Font Control_DefaultFont { get { return System.Windows.Forms.Control.DefaultFont; } }

        protected void OnChanged()
        {
            if (this.Changed != null) this.Changed(this, EventArgs.Empty);
        }

        public TextOptions GetTextOptions() { return this.m_text_options; }
        /// <summary>
        /// FontSizeDelta is ignored here, while DevExpress also applies it to the font size.
        /// </summary>
        public Font GetFont() { return this.FontStyleDelta == FontStyle.Regular ? this.Font : new Font(this.Font, this.Font.Style | this.FontStyleDelta); }
        public Color GetForeColor() { return this.ForeColor.IsEmpty ? SystemColors.ControlText : this.ForeColor; }
        public Color GetBackColor() { return this.BackColor; }
        public Brush GetForeBrush(GraphicsCache cache) { return new SolidBrush(GetForeColor()); }
        public Brush GetBackBrush(GraphicsCache cache) { return new SolidBrush(this.BackColor.IsEmpty ? SystemColors.Window : this.BackColor); }
        public StringFormat GetStringFormat() { return this.m_text_options.GetStringFormat(); }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using (Brush brush = GetForeBrush(cache))
            using (StringFormat format = GetStringFormat())
                cache.Graphics.DrawString(text, GetFont(), brush, bounds, format);
        }

        public void FillRectangle(GraphicsCache cache, Rectangle bounds)
        {
            using (Brush brush = GetBackBrush(cache))
                cache.Graphics.FillRectangle(brush, bounds);
        }

        public void Assign(AppearanceObject source)
        {
            this.m_font = source.m_font;
            this.ForeColor = source.ForeColor;
            this.BackColor = source.BackColor;
            this.BackColor2 = source.BackColor2;
            this.BorderColor = source.BorderColor;
            this.FontStyleDelta = source.FontStyleDelta;
            this.m_text_options.Assign(source.m_text_options);
        }

        /// <summary>
        /// Clears only the font and the two main colours; BackColor2, BorderColor, the text options
        /// and the Options flags stay, unlike DevExpress, whose Reset restores every setting.
        /// </summary>
        public void Reset()
        {
            this.m_font = null;
            this.ForeColor = Color.Empty;
            this.BackColor = Color.Empty;
        }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
