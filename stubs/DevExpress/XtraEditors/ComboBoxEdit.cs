// Stand-in for DevExpress (DevExpress.XtraEditors): a combo box editor holding a Windows Forms ComboBox;
// Properties.Items are its items, EditValue the selected item (or the typed text).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Hosts a Windows Forms ComboBox. Its selection and, in Standard style, its typed text are
    /// mapped to EditValue, and its items are rebuilt whenever Properties.Items changes. The real
    /// editor draws its own text box and Combo button, unlike this class, so ShowsButton here drops
    /// the Combo and DropDown buttons and leaves the ComboBox's own arrow.
    /// </summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit()
        {
            ComboBox combo = this.Combo;
            combo.SelectedIndexChanged += OnComboSelectedIndexChanged;
            combo.DropDown += delegate { this.Properties.RaiseBeforePopup(this); this.Properties.RaisePopup(this); };
            combo.DropDownClosed += delegate { this.Properties.RaiseCloseUp(this, new CloseUpEventArgs(this.EditValue)); };
            combo.Format += OnComboFormat;
            this.Properties.Items.CollectionChanged += delegate { RebuildItems(); };
        }

        protected override Control CreateEditor() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true, IntegralHeight = false }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        protected ComboBox Combo { get { return (ComboBox)this.InnerControl; } }

        public event EventHandler SelectedIndexChanged { add { this.Properties.SelectedIndexChanged += value; } remove { this.Properties.SelectedIndexChanged -= value; } }
        public event EventHandler SelectedValueChanged { add { this.Properties.SelectedValueChanged += value; } remove { this.Properties.SelectedValueChanged -= value; } }

        public int SelectedIndex
        {
            get { return this.Combo.SelectedIndex; }
            set { this.EditValue = value >= 0 && value < this.Properties.Items.Count ? this.Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int i = this.Combo.SelectedIndex; return i >= 0 && i < this.Properties.Items.Count ? this.Properties.Items[i] : null; }
            set { this.EditValue = value; }
        }

        public override bool IsPopupOpen { get { return this.Combo.DroppedDown; } }
        public override void ShowPopup() { if (!this.Properties.ReadOnly) this.Combo.DroppedDown = true; }
        public override void ClosePopup() { this.Combo.DroppedDown = false; }

        protected override bool ShowsButton(EditorButton button)
        {
            return base.ShowsButton(button) && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown;
        }

        void RebuildItems()
        {
            ComboBox combo = this.Combo;
            combo.BeginUpdate();
            try
            {
                this.m_rebuilding = true;
                combo.Items.Clear();
                foreach (object item in this.Properties.Items) combo.Items.Add(item);
            }
            finally
            {
                this.m_rebuilding = false;
                combo.EndUpdate();
            }
            SetEditValue(this.EditValue, true);
        }

        bool m_rebuilding;

        void OnComboSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_rebuilding || this.IsUpdatingInner) return;
            int index = this.Combo.SelectedIndex;
            SetEditValue(index >= 0 ? this.Properties.Items[index] : null, false);
            this.Properties.RaiseSelectedIndexChanged(this);
        }

        protected override void OnEditorValueChangedByUser()
        {
            // Typed text (Standard style); picking an item is handled by SelectedIndexChanged.
            if (this.m_rebuilding || this.Combo.DropDownStyle == ComboBoxStyle.DropDownList) return;
            if (this.Combo.SelectedIndex >= 0 && this.Combo.Text == this.Combo.GetItemText(this.Combo.SelectedItem)) return;
            SetEditValue(this.Combo.Text, false);
        }

        protected override void UpdateInnerFromValue()
        {
            ComboBox combo = this.Combo;
            int oldIndex = combo.SelectedIndex;
            int index = IndexOfValue(this.EditValue);
            combo.SelectedIndex = index;
            if (index < 0 && combo.DropDownStyle != ComboBoxStyle.DropDownList) combo.Text = this.EditValue == null ? string.Empty : FormatEditValue(this.EditValue);
            if (oldIndex != index) this.Properties.RaiseSelectedIndexChanged(this);
        }

        int IndexOfValue(object value)
        {
            if (value == null || value == DBNull.Value) return -1;
            int index = this.Properties.Items.IndexOf(value);
            if (index >= 0) return index;
            string text = value.ToString();
            for (int i = 0; i < this.Properties.Items.Count; i++)
                if (this.Properties.Items[i] != null && this.Properties.Items[i].ToString() == text) return i;
            return -1;
        }

        void OnComboFormat(object sender, ListControlConvertEventArgs e)
        {
            e.Value = this.Properties.GetDisplayText(e.ListItem);
        }

        protected internal override void OnPropertiesChanged()
        {
            ComboBox combo = this.InnerControl as ComboBox;
            if (combo == null || this.Properties == null) return;
            ComboBoxStyle style = this.Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (combo.DropDownStyle != style)
            {
                combo.DropDownStyle = style;
                SetEditValue(this.EditValue, true);
            }
            combo.Enabled = !this.Properties.ReadOnly;
            combo.MaxDropDownItems = Math.Max(1, this.Properties.DropDownRows);
            combo.Sorted = false;
            if (this.Properties.Appearance.Options.UseFont) combo.Font = this.Properties.Appearance.Font;
        }
    }
}
