// Stand-in for DevExpress (DevExpress.XtraWaitForm, DevExpress.Utils.Animation): a wait panel that shows
// its Caption, Description and a running bar.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Bar, Ring, Line }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Control
    {
        readonly Label m_caption;
        readonly Label m_description;
        readonly ProgressBar m_bar;

        public ProgressPanel()
        {
            // These appearances are only held, and their fonts and colours reach neither label,
            // unlike DevExpress, where AppearanceCaption and AppearanceDescription style the
            // caption and description.
            this.Appearance = new AppearanceObject();
            this.AppearanceCaption = new AppearanceObject();
            this.AppearanceDescription = new AppearanceObject();
            this.m_bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom, Height = 8 };
            this.m_description = new Label { Dock = DockStyle.Top, Height = 18, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "Loading ..." };
            this.m_caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "Please Wait", Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
            this.Controls.Add(this.m_bar);
            this.Controls.Add(this.m_description);
            this.Controls.Add(this.m_caption);
            this.Size = new Size(246, 66);
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public AppearanceObject AppearanceDescription { get; private set; }
        public string Caption { get { return this.m_caption.Text; } set { this.m_caption.Text = value; } }
        public string Description { get { return this.m_description.Text; } set { this.m_description.Text = value; } }
        public bool ShowCaption { get { return this.m_caption.Visible; } set { this.m_caption.Visible = value; } }
        public bool ShowDescription { get { return this.m_description.Visible; } set { this.m_description.Visible = value; } }
        /// <summary>
        /// The settings from here down are only stored and change nothing shown, and the bar is
        /// always a marquee; DevExpress uses them to lay out and animate the panel.
        /// </summary>
        public System.Drawing.ContentAlignment ContentAlignment { get; set; }
        public int BarAnimationElementThickness { get; set; }
        public int ImageHorzOffset { get; set; }
        public int AnimationToTextDistance { get; set; }
        public DevExpress.Utils.Animation.WaitingAnimatorType WaitAnimationType { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }
}
