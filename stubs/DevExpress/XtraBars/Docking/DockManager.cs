// Stand-in for DevExpress (DevExpress.XtraBars.Docking): dock panels are plain panels docked at an
// edge of the form, with their caption on top; the dock manager only keeps the list of them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }

        public DockManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ContainerControl Form { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class DockPanel : Panel
    {
        private readonly Label m_caption;
        private DockingStyle m_dock = DockingStyle.Float;
        private DockVisibility m_visibility = DockVisibility.Visible;

        public DockPanel()
        {
            this.m_caption = new Label
            {
                Dock = DockStyle.Top,
                Height = 22,
                TextAlign = ContentAlignment.MiddleLeft,
                BackColor = SystemColors.ActiveCaption,
                ForeColor = SystemColors.ActiveCaptionText,
            };
            this.Controls.Add(this.m_caption);
        }

        public Guid ID { get; set; }
        public bool FloatVertical { get; set; }
        public Size OriginalSize { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; this.m_caption.Text = value; }
        }

        public new DockingStyle Dock
        {
            get { return this.m_dock; }
            set
            {
                this.m_dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    // A Float panel only loses its docking here and stays inside the form;
                    // DevExpress moves a floating panel into a window of its own.
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }

        public DockVisibility Visibility
        {
            get { return this.m_visibility; }
            set
            {
                this.m_visibility = value;
                // AutoHide leaves the panel fully shown here, while DevExpress folds an
                // auto-hidden panel into a tab at the form's edge that slides it out on demand.
                this.Visible = value != DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// A control added to the panel goes into its control container when it has one;
        /// otherwise it is kept under the caption.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == this.m_caption) return;
            if (!(e.Control is ControlContainer))
            {
                foreach (Control c in this.Controls)
                {
                    if (c is ControlContainer)
                    {
                        c.Controls.Add(e.Control);
                        return;
                    }
                }
            }
            e.Control.BringToFront();
        }
    }

    /// <summary>The client area of a dock panel: fills the panel under its caption.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            base.Dock = DockStyle.Fill;
        }
    }
}
