// Stand-in for DevExpress (DevExpress.XtraBars.Docking2010.Views): base of the document manager's views.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        protected BaseView() { }

        protected BaseView(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>Starts showing the MDI children of the given form.</summary>
        internal abstract void Attach(Form mdiParent);

        public void BeginInit() { }

        public void EndInit() { }
    }
}
