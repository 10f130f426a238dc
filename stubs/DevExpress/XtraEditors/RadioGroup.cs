// Stand-in for DevExpress (DevExpress.XtraEditors): a group of radio buttons built from Properties.Items;
// EditValue is the Value of the checked item.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel m_table;
        readonly List<RadioButton> m_buttons = new List<RadioButton>();
        int m_selected_index = -1;

        public RadioGroup()
        {
            this.m_table = new TableLayoutPanel();
            SetInnerControl(this.m_table);
            this.Properties.Items.CollectionChanged += delegate { BuildButtons(); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged { add { this.Properties.SelectedIndexChanged += value; } remove { this.Properties.SelectedIndexChanged -= value; } }

        public int SelectedIndex
        {
            get { return this.m_selected_index; }
            set { this.EditValue = value >= 0 && value < this.Properties.Items.Count ? this.Properties.Items[value].Value : null; }
        }

        void BuildButtons()
        {
            this.m_table.SuspendLayout();
            this.m_table.Controls.Clear();
            foreach (RadioButton old in this.m_buttons) old.Dispose();
            this.m_buttons.Clear();
            int count = this.Properties.Items.Count;
            int columns = this.Properties.Columns > 0 ? this.Properties.Columns : Math.Max(1, count);
            int rows = Math.Max(1, (count + columns - 1) / columns);
            this.m_table.ColumnStyles.Clear();
            this.m_table.RowStyles.Clear();
            this.m_table.ColumnCount = columns;
            this.m_table.RowCount = rows;
            for (int c = 0; c < columns; c++) this.m_table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            for (int r = 0; r < rows; r++) this.m_table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            for (int i = 0; i < count; i++)
            {
                RadioGroupItem item = this.Properties.Items[i];
                int index = i;
                RadioButton button = new RadioButton { Text = item.Description, Enabled = item.Enabled, Visible = item.Visible, Dock = DockStyle.Fill, AutoCheck = !this.Properties.ReadOnly };
                button.CheckedChanged += delegate
                {
                    if (button.Checked && !this.IsUpdatingInner) SetEditValue(this.Properties.Items[index].Value, false);
                };
                this.m_buttons.Add(button);
                this.m_table.Controls.Add(button, i % columns, i / columns);
            }
            this.m_table.ResumeLayout();
            SetEditValue(this.EditValue, true);
        }

        protected override void UpdateInnerFromValue()
        {
            int index = this.Properties.Items.GetItemIndexByValue(this.EditValue);
            for (int i = 0; i < this.m_buttons.Count; i++) this.m_buttons[i].Checked = i == index;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            UpdateSelectedIndex();
        }

        void UpdateSelectedIndex()
        {
            int index = this.Properties.Items.GetItemIndexByValue(this.EditValue);
            if (index == this.m_selected_index) return;
            this.m_selected_index = index;
            this.Properties.RaiseSelectedIndexChanged(this);
        }

        protected internal override void OnPropertiesChanged()
        {
            if (this.m_table == null || this.Properties == null) return;
            // A change to Properties.Columns ends here and only resets AutoCheck and the font, so
            // the buttons stay where BuildButtons placed them; only a change to Properties.Items
            // rebuilds the layout in this stub, whereas DevExpress rearranges the items when
            // Columns changes.
            foreach (RadioButton button in this.m_buttons) button.AutoCheck = !this.Properties.ReadOnly;
            if (this.Properties.Appearance.Options.UseFont) this.m_table.Font = this.Properties.Appearance.Font;
        }
    }
}
