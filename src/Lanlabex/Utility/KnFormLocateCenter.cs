using System.Windows.Forms;

namespace Lanlabex.Utility
{
    /// <summary>
    /// Places a form at the centre of its parent (or of the screen when there is no parent)
    /// before it is shown: new KnFormLocateCenter(parent, form); form.Show(...).
    /// </summary>
    public class KnFormLocateCenter
    {
        public KnFormLocateCenter(Form _parent, Form _form)
        {
            KnUtil.setDlgLocationParentCenter(_parent, _form);
        }
    }
}
