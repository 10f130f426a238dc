// Stand-in for DevExpress (DevExpress.XtraEditors): a drop-down of check boxes (Properties.Items);
// EditValue is the checked items' values joined with the separator.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Keeps EditValue and the items' check states in step. Setting EditValue checks the items
    /// whose values it lists. Changing an item's check state rebuilds EditValue as the checked
    /// values joined by the separator and a space, and m_setting_items holds back the per-item
    /// rebuilds during bulk changes. The drop-down here is a Windows Forms CheckedListBox whose
    /// checks are copied to the items when it closes. The real editor shows its own popup list.
    /// </summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit()
        {
            this.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.Properties.Items.CollectionChanged += delegate { RefreshEditValue(); };
            this.Properties.Items.ItemCheckStateChanged += delegate { if (!this.m_setting_items) RefreshEditValue(); };
        }

        // True while this editor sets several items' check states, to refresh EditValue once after.
        bool m_setting_items;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }

        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        public void CheckAll() { SetAll(CheckState.Checked); }
        public void UnCheckAll() { SetAll(CheckState.Unchecked); }

        void SetAll(CheckState state)
        {
            this.m_setting_items = true;
            foreach (CheckedListBoxItem item in this.Properties.Items) item.CheckState = state;
            this.m_setting_items = false;
            RefreshEditValue();
        }

        public void SetEditValue(object value)
        {
            this.EditValue = value;
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                // The value lists the checked items: check them.
                string text = value == null || value == DBNull.Value ? string.Empty : value.ToString();
                List<string> values = new List<string>();
                foreach (string part in text.Split(this.Properties.SeparatorChar)) if (part.Trim().Length > 0) values.Add(part.Trim());
                this.m_setting_items = true;
                foreach (CheckedListBoxItem item in this.Properties.Items)
                    item.CheckState = values.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
                this.m_setting_items = false;
                base.EditValue = value;
            }
        }

        // Rebuilds EditValue from the check states of the items.
        public void RefreshEditValue()
        {
            List<string> values = new List<string>();
            foreach (CheckedListBoxItem item in this.Properties.Items)
                if (item.CheckState == CheckState.Checked) values.Add(Convert.ToString(item.Value));
            SetEditValue(string.Join(this.Properties.SeparatorChar + " ", values), true);
        }

        protected override string FormatEditValue(object value)
        {
            List<string> texts = new List<string>();
            foreach (CheckedListBoxItem item in this.Properties.Items)
                if (item.CheckState == CheckState.Checked) texts.Add(item.ToString());
            string text = string.Join(this.Properties.SeparatorChar + " ", texts);
            if (this.Properties.HasCustomDisplayTextHandlers)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
                this.Properties.RaiseCustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        protected override void OnEditorValueChangedByUser() { }

        protected override Control CreatePopupContent()
        {
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, Width = this.Width };
            bool selectAll = this.Properties.SelectAllItemVisible && this.Properties.Items.Count > 0;
            if (selectAll) list.Items.Add(string.IsNullOrEmpty(this.Properties.SelectAllItemCaption) ? "(Select All)" : this.Properties.SelectAllItemCaption);
            foreach (CheckedListBoxItem item in this.Properties.Items) list.Items.Add(item, item.CheckState);
            list.Height = Math.Min(20, Math.Max(1, list.Items.Count)) * 18 + 4;
            bool updating = false;
            list.ItemCheck += delegate (object sender, ItemCheckEventArgs e)
            {
                if (updating) return;
                updating = true;
                if (selectAll && e.Index == 0)
                    for (int i = 1; i < list.Items.Count; i++) list.SetItemCheckState(i, e.NewValue);
                updating = false;
            };
            return list;
        }

        protected override void OnPopupClosed(Control content)
        {
            CheckedListBox list = (CheckedListBox)content;
            this.m_setting_items = true;
            for (int i = 0; i < list.Items.Count; i++)
            {
                CheckedListBoxItem item = list.Items[i] as CheckedListBoxItem;
                if (item != null) item.CheckState = list.GetItemCheckState(i);
            }
            this.m_setting_items = false;
            RefreshEditValue();
        }
    }
}
