// Stand-in for DevExpress (DevExpress.XtraBars.Docking2010.Views.Tabbed): shows the MDI children
// of a form as tabs. Each child fills the MDI area; a strip above it has a tab
// per child (click activates it) and a close button for the active one.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        private readonly List<Form> m_documents = new List<Form>();
        private Form m_mdi_parent;
        private ToolStrip m_strip;

        public TabbedView() { }

        public TabbedView(IContainer container) : base(container) { }

        internal override void Attach(Form mdiParent)
        {
            if (this.m_mdi_parent == mdiParent) return;
            this.m_mdi_parent = mdiParent;
            this.m_strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
            mdiParent.Controls.Add(this.m_strip);
            // The strip docks after the ribbon and side panels, and the MDI area fills what is left.
            this.m_strip.BringToFront();
            foreach (Control c in mdiParent.Controls)
                if (c is MdiClient) c.BringToFront();
            mdiParent.MdiChildActivate += (s, e) => this.onChildActivate();
        }

        private void onChildActivate()
        {
            Form child = this.m_mdi_parent.ActiveMdiChild;
            if (child != null && !this.m_documents.Contains(child))
            {
                this.m_documents.Add(child);
                child.TextChanged += (s, e) => this.refreshTabs();
                child.FormClosed += (s, e) =>
                {
                    this.m_documents.Remove(child);
                    this.refreshTabs();
                };
                // Filling the MDI area without maximizing: a maximized child makes Mono put a menu
                // bar with its window buttons above the ribbon, which shifts the whole layout.
                child.FormBorderStyle = FormBorderStyle.None;
                child.Dock = DockStyle.Fill;
            }
            this.refreshTabs();
        }

        private void refreshTabs()
        {
            if (this.m_strip == null || this.m_strip.IsDisposed) return;
            Form active = this.m_mdi_parent.ActiveMdiChild;
            this.m_strip.SuspendLayout();
            while (this.m_strip.Items.Count > 0)
                this.m_strip.Items[0].Dispose();
            foreach (Form document in this.m_documents)
            {
                Form target = document;
                ToolStripButton tab = new ToolStripButton(target.Text) { Checked = target == active };
                tab.Click += (s, e) => target.Activate();
                this.m_strip.Items.Add(tab);
            }
            if (active != null)
            {
                ToolStripButton close = new ToolStripButton("✕") { Alignment = ToolStripItemAlignment.Right, ToolTipText = active.Text };
                close.Click += (s, e) => active.Close();
                this.m_strip.Items.Add(close);
            }
            this.m_strip.Visible = this.m_documents.Count > 0;
            this.m_strip.ResumeLayout();
        }
    }
}
