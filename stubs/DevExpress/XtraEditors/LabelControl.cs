// Stand-in for DevExpress (DevExpress.XtraEditors): a Label that draws its text with its Appearance.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        LabelAutoSizeMode m_auto_size_mode;

        public LabelControl()
        {
            this.Appearance = new AppearanceObject();
            this.AppearanceDisabled = new AppearanceObject();
            this.AppearanceHovered = new AppearanceObject();
            this.AppearancePressed = new AppearanceObject();
            this.ImageOptions = new LabelControlImageOptions();
            this.LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
            this.AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceHovered { get; private set; }
        public AppearanceObject AppearancePressed { get; private set; }
        public LabelControlImageOptions ImageOptions { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        /// <summary>
        /// AllowHtmlString is only stored. OnPaint draws Text as plain text, so tags appear
        /// literally instead of being rendered as DevExpress renders them.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        /// <summary>
        /// LineVisible, LineColor and ShowLineShadow draw nothing in this stub. DevExpress draws a
        /// horizontal line beside the text when LineVisible is set.
        /// </summary>
        public bool LineVisible { get; set; }
        public Color LineColor { get; set; }
        public bool ShowLineShadow { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return this.m_auto_size_mode; }
            set { this.m_auto_size_mode = value; this.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        public override Font Font
        {
            get { return this.Appearance != null && this.Appearance.Options.UseFont ? this.Appearance.Font : base.Font; }
            set { base.Font = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            AppearanceObject a = this.Appearance;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty)
                using (Brush back = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(back, this.ClientRectangle);
            Rectangle bounds = this.ClientRectangle;
            Image image = this.ImageOptions.Image;
            if (image != null)
            {
                e.Graphics.DrawImage(image, bounds.X, bounds.Y + (bounds.Height - image.Height) / 2, image.Width, image.Height);
                bounds = new Rectangle(bounds.X + image.Width + 2, bounds.Y, Math.Max(0, bounds.Width - image.Width - 2), bounds.Height);
            }
            Color fore = this.Enabled ? (a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : this.ForeColor) : SystemColors.GrayText;
            using (Brush brush = new SolidBrush(fore))
            using (StringFormat format = a.TextOptions.GetStringFormat())
            {
                if (a.TextOptions.HAlignment == HorzAlignment.Default) format.Alignment = StringAlignment.Near;
                if (a.TextOptions.VAlignment == VertAlignment.Default) format.LineAlignment = StringAlignment.Center;
                if (this.AutoSizeMode == LabelAutoSizeMode.Vertical || a.TextOptions.WordWrap == WordWrap.Wrap) format.FormatFlags &= ~StringFormatFlags.NoWrap;
                e.Graphics.DrawString(this.Text, this.Font, brush, bounds, format);
            }
        }
    }

    public class LabelControlImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
        public object Images { get; set; }
        public System.Drawing.ContentAlignment Alignment { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }
}
