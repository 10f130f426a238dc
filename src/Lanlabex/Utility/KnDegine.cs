/*
 * Gives a WinForms form a fixed dialog look: no maximize or minimize box, no automatic scaling, a
 * single fixed border, and centering on its parent. Both helpers apply the same settings, and each
 * sets the owner first when one is passed.
 */
using System.Windows.Forms;
namespace Lanlabex.Utility
{
    internal class KnDegine
    {
        public static void setFormFixedDlgStyle(Form _des_form, Form _owner = null)
        {
            // A null owner leaves any existing Owner in place.
            if (_owner != null)
            {
                _des_form.Owner = _owner;
            }
            _des_form.MaximizeBox = false;
            _des_form.MinimizeBox = false;
            _des_form.AutoScaleMode = AutoScaleMode.None;
            _des_form.FormBorderStyle = FormBorderStyle.FixedSingle;
            _des_form.StartPosition = FormStartPosition.CenterParent;
        }
        public static void setFormFixedPopupStyle(Form _des_form, Form _owner = null)
        {
            if (_owner != null)
            {
                _des_form.Owner = _owner;
            }
            _des_form.MaximizeBox = false;
            _des_form.MinimizeBox = false;
            _des_form.AutoScaleMode = AutoScaleMode.None;
            _des_form.FormBorderStyle = FormBorderStyle.FixedSingle;
            _des_form.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
