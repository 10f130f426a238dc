// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): item collections of combo boxes, radio groups
// and checked lists, with the item types.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    // A collection that tells its editor when it changes.
    public class EditorItemCollection<T> : Collection<T>
    {
        int m_lock;

        public event EventHandler CollectionChanged;

        public void BeginUpdate() { this.m_lock++; }
        public void EndUpdate() { this.m_lock--; OnCollectionChanged(); }

        public void AddRange(ICollection items)
        {
            BeginUpdate();
            foreach (object item in items) Add((T)item);
            EndUpdate();
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnCollectionChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnCollectionChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnCollectionChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnCollectionChanged(); }

        protected void OnCollectionChanged()
        {
            if (this.m_lock == 0 && this.CollectionChanged != null) this.CollectionChanged(this, EventArgs.Empty);
        }
    }

    public class ComboBoxItemCollection : EditorItemCollection<object>
    {
    }

    public class ComboBoxItem
    {
        public ComboBoxItem() { }
        public ComboBoxItem(object value) { this.Value = value; }
        public object Value { get; set; }
        public override string ToString() { return this.Value == null ? string.Empty : this.Value.ToString(); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { this.Enabled = true; this.Visible = true; }
        public RadioGroupItem(object value, string description) : this() { this.Value = value; this.Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { this.Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { this.Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return this.Description; }
    }

    public class RadioGroupItemCollection : EditorItemCollection<RadioGroupItem>
    {
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < this.Count; i++) if (object.Equals(this[i].Value, value)) return i;
            return -1;
        }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { this.Enabled = true; }
        public CheckedListBoxItem(object value) : this() { this.Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { this.CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : this(value) { this.Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { this.CheckState = checkState; }
        public CheckedListBoxItem(object value, string description, object tag) : this(value, description) { this.Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        CheckState m_check_state;
        public CheckState CheckState
        {
            get { return this.m_check_state; }
            set { if (this.m_check_state == value) return; this.m_check_state = value; this.CheckStateChanged?.Invoke(this, EventArgs.Empty); }
        }
        // Tells the list that shows this item to show its new state.
        internal event EventHandler CheckStateChanged;
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return this.Description ?? (this.Value == null ? string.Empty : this.Value.ToString()); }
    }

    public class CheckedListBoxItemCollection : EditorItemCollection<CheckedListBoxItem>
    {
        public void Add(object value) { base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public void Add(object value, string description) { base.Add(new CheckedListBoxItem(value, description)); }
        public void Add(object value, bool isChecked) { base.Add(new CheckedListBoxItem(value, isChecked)); }

        // Raised with the item whose CheckState was set.
        internal event EventHandler ItemCheckStateChanged;

        void OnItemCheckStateChanged(object sender, EventArgs e) { this.ItemCheckStateChanged?.Invoke(sender, e); }

        protected override void InsertItem(int index, CheckedListBoxItem item)
        {
            if (item != null) item.CheckStateChanged += OnItemCheckStateChanged;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            if (this[index] != null) this[index].CheckStateChanged -= OnItemCheckStateChanged;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (CheckedListBoxItem item in this) if (item != null) item.CheckStateChanged -= OnItemCheckStateChanged;
            base.ClearItems();
        }

        // Values that are not items yet are wrapped in one, as Add(object) does.
        public new void AddRange(ICollection items)
        {
            BeginUpdate();
            foreach (object item in items) Add(item);
            EndUpdate();
        }
    }
}
