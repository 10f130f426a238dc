// Stand-in for DevExpress (DevExpress.XtraEditors): list boxes. ListBoxControl is a ListBox;
// CheckedListBoxControl holds a CheckedListBox that shows its CheckedListBoxItem items.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : ListBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public ListBoxControl()
        {
            this.Appearance = new AppearanceObject();
            this.IntegralHeight = false;
        }

        public AppearanceObject Appearance { get; private set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public int ItemCount { get { return this.Items.Count; } }

        // Without a ValueMember the selected value is the selected item itself.
        public new object SelectedValue
        {
            get { return string.IsNullOrEmpty(this.ValueMember) ? this.SelectedItem : base.SelectedValue; }
            set { if (string.IsNullOrEmpty(this.ValueMember)) this.SelectedItem = value; else base.SelectedValue = value; }
        }
    }

    public class CheckedListBoxControl : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        readonly CheckedListBox m_list;
        bool m_rebuilding;

        public CheckedListBoxControl()
        {
            this.Appearance = new AppearanceObject();
            this.Items = new CheckedListBoxItemCollection();
            this.Items.CollectionChanged += delegate { Rebuild(); };
            this.Items.ItemCheckStateChanged += OnItemCheckStateChanged;
            this.m_list = new CheckedListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            this.m_list.ItemCheck += OnListItemCheck;
            this.m_list.SelectedIndexChanged += delegate { OnSelectedIndexChanged(EventArgs.Empty); };
            this.Controls.Add(this.m_list);
            this.Size = new System.Drawing.Size(120, 95);
        }

        public event ItemCheckEventHandler ItemCheck;
        public event EventHandler SelectedIndexChanged;

        public AppearanceObject Appearance { get; private set; }
        public CheckedListBoxItemCollection Items { get; private set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool CheckOnClick { get { return this.m_list.CheckOnClick; } set { this.m_list.CheckOnClick = value; } }
        /// <summary>
        /// The setter ignores the value, so the height comes from the inner CheckedListBox.
        /// DevExpress applies an assigned ItemHeight.
        /// </summary>
        public int ItemHeight { get { return this.m_list.ItemHeight; } set { } }
        public int ItemCount { get { return this.Items.Count; } }
        public int SelectedIndex { get { return this.m_list.SelectedIndex; } set { this.m_list.SelectedIndex = value; } }
        public object SelectedItem { get { int i = this.m_list.SelectedIndex; return i >= 0 ? this.Items[i] : null; } }

        public void CheckAll() { foreach (CheckedListBoxItem item in this.Items) item.CheckState = CheckState.Checked; Rebuild(); }
        public void UnCheckAll() { foreach (CheckedListBoxItem item in this.Items) item.CheckState = CheckState.Unchecked; Rebuild(); }

        void Rebuild()
        {
            this.m_rebuilding = true;
            try
            {
                this.m_list.Items.Clear();
                foreach (CheckedListBoxItem item in this.Items) this.m_list.Items.Add(item, item.CheckState);
            }
            finally { this.m_rebuilding = false; }
        }

        void OnItemCheckStateChanged(object sender, EventArgs e)
        {
            int index = this.Items.IndexOf((CheckedListBoxItem)sender);
            if (this.m_rebuilding || index < 0 || index >= this.m_list.Items.Count) return;
            this.m_rebuilding = true;
            try { this.m_list.SetItemCheckState(index, ((CheckedListBoxItem)sender).CheckState); }
            finally { this.m_rebuilding = false; }
        }

        void OnListItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (this.m_rebuilding) return;
            this.m_rebuilding = true;
            try { this.Items[e.Index].CheckState = e.NewValue; }
            finally { this.m_rebuilding = false; }
            // DevExpress raises ItemCheck after the state changes, with its own event args. This
            // stub forwards the WinForms args from the inner list's ItemCheck, which runs before
            // the list applies NewValue. By then Items already holds the new state.
            if (this.ItemCheck != null) this.ItemCheck(this, e);
        }

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            if (this.SelectedIndexChanged != null) this.SelectedIndexChanged(this, e);
        }

    }
}
