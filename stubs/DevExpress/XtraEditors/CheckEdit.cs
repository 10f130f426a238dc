// Stand-in for DevExpress (DevExpress.XtraEditors): a check box editor holding a Windows Forms CheckBox;
// Properties.Caption is its text, Checked its state; a RadioGroupIndex makes it one of a radio group.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Wraps a Windows Forms CheckBox. Check changes made on the box become EditValue through
    /// SetEditValue, and EditValue is written back to the box through UpdateInnerFromValue. For
    /// radio-group items, checking one item unchecks its checked siblings that share the same
    /// RadioGroupIndex. The real DevExpress CheckEdit paints its own check glyph instead of hosting
    /// a standard CheckBox.
    /// </summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox m_box;

        public CheckEdit()
        {
            this.m_box = new CheckBox();
            SetInnerControl(this.m_box);
            this.m_box.CheckStateChanged += OnBoxCheckStateChanged;
            base.EditValue = false;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged { add { this.Properties.CheckedChanged += value; } remove { this.Properties.CheckedChanged -= value; } }
        public event EventHandler CheckStateChanged { add { this.Properties.CheckStateChanged += value; } remove { this.Properties.CheckStateChanged -= value; } }

        public bool Checked
        {
            get { return this.m_box != null && this.m_box.Checked; }
            set { this.CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return this.m_box.CheckState; }
            set { this.EditValue = value == CheckState.Checked ? this.Properties.ValueChecked : value == CheckState.Unchecked ? this.Properties.ValueUnchecked : this.Properties.ValueGrayed; }
        }

        public override string Text
        {
            get { return this.Properties != null ? this.Properties.Caption ?? string.Empty : base.Text; }
            set { if (this.Properties != null) this.Properties.Caption = value; else base.Text = value; }
        }

        void OnBoxCheckStateChanged(object sender, EventArgs e)
        {
            if (this.IsUpdatingInner) return;
            CheckState state = this.m_box.CheckState;
            if (state == CheckState.Unchecked && this.Properties.RadioGroupIndex != -1)
            {
                // A radio item is unchecked only by checking another one.
                this.m_box.CheckState = CheckState.Checked;
                return;
            }
            SetEditValue(state == CheckState.Checked ? this.Properties.ValueChecked : state == CheckState.Unchecked ? this.Properties.ValueUnchecked : this.Properties.ValueGrayed, false);
        }

        protected override void UpdateInnerFromValue()
        {
            object value = this.EditValue;
            CheckState state;
            if (object.Equals(value, this.Properties.ValueChecked) || (value is bool && (bool)value)) state = CheckState.Checked;
            else if (value == null || value == DBNull.Value || object.Equals(value, this.Properties.ValueGrayed)) state = this.Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            else state = CheckState.Unchecked;
            this.m_box.CheckState = state;
        }

        protected override void OnEditValueChanged()
        {
            if (this.Checked && this.Properties.RadioGroupIndex != -1 && this.Parent != null)
            {
                foreach (Control sibling in this.Parent.Controls)
                {
                    CheckEdit other = sibling as CheckEdit;
                    if (other != null && other != this && other.Properties.RadioGroupIndex == this.Properties.RadioGroupIndex && other.Checked) other.Checked = false;
                }
            }
            base.OnEditValueChanged();
            this.Properties.RaiseCheckedChanged(this);
        }

        protected internal override void OnPropertiesChanged()
        {
            if (this.m_box == null || this.Properties == null) return;
            RepositoryItemCheckEdit p = this.Properties;
            this.m_box.Text = p.Caption ?? string.Empty;
            this.m_box.AutoCheck = !p.ReadOnly;
            this.m_box.ThreeState = p.AllowGrayed;
            this.m_box.CheckAlign = p.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : p.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (p.Appearance.Options.UseFont) this.m_box.Font = p.Appearance.Font;
            if (p.Appearance.Options.UseForeColor && !p.Appearance.ForeColor.IsEmpty) this.m_box.ForeColor = p.Appearance.ForeColor;
            if (p.Appearance.Options.UseBackColor && !p.Appearance.BackColor.IsEmpty) this.m_box.BackColor = p.Appearance.BackColor;
        }
    }
}
