// Stand-in for DevExpress (DevExpress.XtraBars.Docking2010): the document manager of an MDI form.
// The forms it hosts stay plain MDI children of MdiParent; its view (a TabbedView) shows them as
// tabs that activate and close them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }

    public class DocumentManager : Component, ISupportInitialize
    {
        private bool m_initializing;
        private Form m_mdi_parent;
        private BaseView m_view;

        public DocumentManager() { }

        public DocumentManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public object MenuManager { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public Form MdiParent
        {
            get { return this.m_mdi_parent; }
            set { this.m_mdi_parent = value; this.attach(); }
        }

        public BaseView View
        {
            get { return this.m_view; }
            set { this.m_view = value; this.attach(); }
        }

        public void BeginInit()
        {
            this.m_initializing = true;
        }

        public void EndInit()
        {
            this.m_initializing = false;
            this.attach();
        }

        private void attach()
        {
            if (this.m_initializing || this.m_view == null || this.m_mdi_parent == null) return;
            this.m_view.Attach(this.m_mdi_parent);
        }
    }
}
