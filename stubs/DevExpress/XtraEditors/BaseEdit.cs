// Stand-in for DevExpress (DevExpress.XtraEditors): the base of every editor. A Control that holds one
// Windows Forms control (the inner editor), passes its keyboard and mouse events on, and keeps EditValue.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        readonly RepositoryItem m_properties;
        object m_edit_value;
        int m_updating_inner;
        Control m_inner;

        public BaseEdit()
        {
            this.m_properties = CreateRepositoryItem();
            this.m_properties.OwnerEdit = this;
            this.Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public RepositoryItem Properties { get { return this.m_properties; } }
        public object OldEditValue { get; private set; }
        /// <summary>
        /// ErrorText is only stored in this stub, while in DevExpress a non-empty ErrorText shows
        /// an error icon beside the editor.
        /// </summary>
        public bool IsModified { get; set; }
        public string ErrorText { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool ShowToolTips { get; set; }
        public string ToolTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { this.m_properties.CustomDisplayText += value; } remove { this.m_properties.CustomDisplayText -= value; } }

        public virtual bool ReadOnly { get { return this.m_properties.ReadOnly; } set { this.m_properties.ReadOnly = value; } }
        public bool IsEditorActive { get { return this.ContainsFocus; } }
        public BorderStyles BorderStyle { get { return this.m_properties.BorderStyle; } set { this.m_properties.BorderStyle = value; } }

        public virtual object EditValue
        {
            get { return this.m_edit_value; }
            set { SetEditValue(value, true); }
        }

        // The Windows Forms control that shows the value.
        protected Control InnerControl { get { return this.m_inner; } }

        protected bool IsUpdatingInner { get { return this.m_updating_inner > 0; } }

        protected void SetInnerControl(Control inner)
        {
            this.m_inner = inner;
            inner.Dock = DockStyle.Fill;
            this.Controls.Add(inner);
            inner.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); };
            inner.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); };
            inner.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); };
            inner.Click += delegate (object s, EventArgs e) { OnClick(e); };
            inner.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); };
            inner.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
            inner.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); };
            inner.MouseClick += delegate (object s, MouseEventArgs e) { OnMouseClick(e); };
            inner.MouseDoubleClick += delegate (object s, MouseEventArgs e) { OnMouseDoubleClick(e); };
            inner.MouseEnter += delegate (object s, EventArgs e) { OnMouseEnter(e); };
            inner.MouseLeave += delegate (object s, EventArgs e) { OnMouseLeave(e); };
            inner.MouseHover += delegate (object s, EventArgs e) { OnMouseHover(e); };
            inner.MouseMove += delegate (object s, MouseEventArgs e) { OnMouseMove(e); };
        }

        // Sets the value; updateInner = false when the inner control already shows it (the user changed it).
        protected void SetEditValue(object value, bool updateInner)
        {
            if (object.Equals(this.m_edit_value, value))
            {
                if (updateInner) UpdateInner();
                return;
            }
            ChangingEventArgs changing = new ChangingEventArgs(this.m_edit_value, value);
            if (this.EditValueChanging != null) this.EditValueChanging(this, changing);
            if (!this.m_properties.RaiseEditValueChanging(this, changing) || changing.Cancel)
            {
                UpdateInner();
                return;
            }
            this.OldEditValue = this.m_edit_value;
            this.m_edit_value = changing.NewValue;
            if (updateInner || !object.Equals(changing.NewValue, value)) UpdateInner();
            this.IsModified = true;
            OnEditValueChanged();
        }

        void UpdateInner()
        {
            this.m_updating_inner++;
            try { UpdateInnerFromValue(); }
            finally { this.m_updating_inner--; }
        }

        protected virtual void UpdateInnerFromValue() { }

        protected virtual void OnEditValueChanged()
        {
            if (this.EditValueChanged != null) this.EditValueChanged(this, EventArgs.Empty);
            this.m_properties.RaiseEditValueChanged(this);
        }

        // Called by Properties when a setting changes: shows the settings on the inner control.
        protected internal virtual void OnPropertiesChanged() { }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (this.m_inner != null && this.m_inner.CanFocus) this.m_inner.Focus();
        }

        // Shows the value again (display text handlers may answer differently now).
        public override void Refresh()
        {
            if (this.m_inner != null) UpdateInner();
            base.Refresh();
        }

        public virtual void SelectAll() { }
        /// <summary>
        /// DoValidate returns true in this stub without validating anything, while DevExpress runs
        /// the editor's validation and returns false when it fails.
        /// </summary>
        public virtual bool DoValidate() { return true; }
        public virtual void Reset() { this.EditValue = null; }
        /// <summary>
        /// SendKey ignores its key in this stub, while DevExpress passes the keystroke on to the
        /// editor.
        /// </summary>
        public void SendKey(Keys key) { }
    }
}
