// Stand-in for DevExpress (DevExpress.XtraBars): an item that shows an editor (text box or combo
// box, after its repository item) in the ribbon and keeps the edited value in EditValue.
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        private object m_edit_value;

        /// <summary>Raised when EditValue is set, so a shown editor shows the new value.</summary>
        internal event EventHandler EditValueSet;

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }

        public object EditValue
        {
            get { return this.m_edit_value; }
            set
            {
                this.m_edit_value = value;
                this.EditValueSet?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Makes the editor control for a ribbon group: a combo box for a combo repository item, else a text box.</summary>
        internal Control CreateEditor()
        {
            int width = this.EditWidth > 0 ? this.EditWidth : 120;
            if (this.Edit is RepositoryItemComboBox)
            {
                ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = width };
                bool filling = false;
                Action fill = () =>
                {
                    filling = true;
                    combo.Items.Clear();
                    foreach (object o in (IEnumerable)((RepositoryItemComboBox)this.Edit).Items)
                        combo.Items.Add(o);
                    if (this.m_edit_value != null && !combo.Items.Contains(this.m_edit_value))
                        combo.Items.Add(this.m_edit_value);
                    combo.SelectedItem = this.m_edit_value;
                    filling = false;
                };
                fill();
                combo.DropDown += (s, e) => fill();
                combo.SelectedIndexChanged += (s, e) =>
                {
                    if (filling) return;
                    if (this.Edit.ReadOnly) { fill(); return; }
                    this.m_edit_value = combo.SelectedItem;
                };
                this.EditValueSet += (s, e) => fill();
                return combo;
            }

            TextBox text = new TextBox { Width = width, Text = this.m_edit_value?.ToString() ?? "" };
            bool setting = false;
            text.TextChanged += (s, e) =>
            {
                if (setting) return;
                if (this.Edit != null && this.Edit.ReadOnly)
                {
                    setting = true;
                    text.Text = this.m_edit_value?.ToString() ?? "";
                    setting = false;
                    return;
                }
                this.m_edit_value = text.Text;
            };
            this.EditValueSet += (s, e) =>
            {
                setting = true;
                text.Text = this.m_edit_value?.ToString() ?? "";
                setting = false;
            };
            return text;
        }
    }
}
