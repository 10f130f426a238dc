// Stand-in for DevExpress (DevExpress.XtraEditors): two panels with a splitter, on a SplitContainer.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel() { this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder; }
        public bool ShowCaption { get; set; }
    }

    public class SplitContainerControl : Control, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so layout is not held back between them
        /// as DevExpress does while a control is being initialized.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        readonly SplitContainer m_split;
        SplitFixedPanel m_fixed_panel = SplitFixedPanel.Panel1;
        SplitPanelVisibility m_visibility;
        int m_splitter_position = 100;

        public SplitContainerControl()
        {
            this.m_split = new SplitContainer { Dock = DockStyle.Fill };
            this.Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            this.Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            this.m_split.Panel1.Controls.Add(this.Panel1);
            this.m_split.Panel2.Controls.Add(this.Panel2);
            this.m_split.SplitterMoved += delegate { this.m_splitter_position = this.m_fixed_panel == SplitFixedPanel.Panel2 ? RightDistance() : this.m_split.SplitterDistance; };
            this.Controls.Add(this.m_split);
            this.Size = new System.Drawing.Size(400, 300);
        }

        public SplitGroupPanel Panel1 { get; private set; }
        public SplitGroupPanel Panel2 { get; private set; }
        public bool Horizontal { get { return this.m_split.Orientation == Orientation.Vertical; } set { this.m_split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); } }
        public bool IsSplitterFixed { get { return this.m_split.IsSplitterFixed; } set { this.m_split.IsSplitterFixed = value; } }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        /// <summary>
        /// BorderStyle, like Appearance and the panels' ShowCaption, is only stored here and
        /// nothing is drawn from it, unlike DevExpress, which draws the border and panel captions.
        /// </summary>
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public SplitFixedPanel FixedPanel
        {
            get { return this.m_fixed_panel; }
            set { this.m_fixed_panel = value; this.m_split.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; ApplyPosition(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return this.m_visibility; }
            set { this.m_visibility = value; this.m_split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; this.m_split.Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }

        // The size of the fixed panel (of Panel2 when it is the fixed one).
        public int SplitterPosition
        {
            get { return this.m_splitter_position; }
            set { this.m_splitter_position = value; ApplyPosition(); }
        }

        int Extent { get { return this.m_split.Orientation == Orientation.Vertical ? this.m_split.Width : this.m_split.Height; } }
        int RightDistance() { return this.Extent - this.m_split.SplitterDistance - this.m_split.SplitterWidth; }

        void ApplyPosition()
        {
            int extent = this.Extent;
            int distance = this.m_fixed_panel == SplitFixedPanel.Panel2 ? extent - this.m_splitter_position - this.m_split.SplitterWidth : this.m_splitter_position;
            if (distance > this.m_split.Panel1MinSize && distance < extent - this.m_split.Panel2MinSize - this.m_split.SplitterWidth)
                this.m_split.SplitterDistance = distance;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.m_split != null) ApplyPosition();
        }
    }
}
