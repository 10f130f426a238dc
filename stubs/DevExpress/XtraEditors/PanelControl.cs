// Stand-in for DevExpress (DevExpress.XtraEditors): panels (PanelControl : Panel; GroupControl with a caption bar).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        BorderStyles m_border_style;

        public PanelControl()
        {
            this.Appearance = new AppearanceObject();
            this.LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public bool AllowTouchScroll { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public bool UseDisabledStatePainter { get; set; }
        public bool ShowCaption { get; set; }
        public object ContentImage { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return this.m_border_style; }
            set
            {
                this.m_border_style = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (this.Appearance.Options.UseBackColor && !this.Appearance.BackColor.IsEmpty && this.BackColor != this.Appearance.BackColor) this.BackColor = this.Appearance.BackColor;
            base.OnPaintBackground(e);
        }
    }

    // A panel with its Text drawn in a caption bar at the top.
    public class GroupControl : PanelControl
    {
        /// <summary>
        /// The caption height is fixed and does not follow the caption font. DevExpress sizes the
        /// caption to its content.
        /// </summary>
        const int CaptionHeight = 21;

        public GroupControl()
        {
            this.AppearanceCaption = new AppearanceObject();
            this.ShowCaption = true;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public AppearanceObject AppearanceCaption { get; private set; }
        /// <summary>
        /// CaptionLocation is only stored. The caption bar is always drawn at the top, whereas
        /// DevExpress can place it on any side.
        /// </summary>
        public Locations CaptionLocation { get; set; }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                if (!this.ShowCaption) return r;
                return new Rectangle(r.X, r.Y + CaptionHeight, r.Width, Math.Max(0, r.Height - CaptionHeight));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this.ShowCaption) return;
            Rectangle caption = new Rectangle(0, 0, this.ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, caption);
            Font font = this.AppearanceCaption.Options.UseFont ? this.AppearanceCaption.Font : this.Font;
            Color fore = this.AppearanceCaption.Options.UseForeColor && !this.AppearanceCaption.ForeColor.IsEmpty ? this.AppearanceCaption.ForeColor : this.ForeColor;
            TextRenderer.DrawText(e.Graphics, this.Text, font, new Rectangle(4, 0, caption.Width - 8, CaptionHeight), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public enum Locations { Default, Top, Bottom, Left, Right }

    // A thin line that separates groups of controls.
    public class SeparatorControl : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public SeparatorControl()
        {
            this.LineColor = SystemColors.ControlDark;
            this.LineThickness = 1;
            this.Padding = new Padding(9);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color LineColor { get; set; }
        public int LineThickness { get; set; }
        public Orientation LineOrientation { get; set; }
        /// <summary>
        /// LineStyle is never applied to the pen, so the line is always solid, unlike DevExpress,
        /// which draws the chosen dash style.
        /// </summary>
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        public bool AutoSizeMode { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(this.LineColor, Math.Max(1, this.LineThickness)))
            {
                if (this.LineOrientation == Orientation.Horizontal) e.Graphics.DrawLine(pen, 0, this.Height / 2, this.Width, this.Height / 2);
                else e.Graphics.DrawLine(pen, this.Width / 2, 0, this.Width / 2, this.Height);
            }
        }
    }
}
