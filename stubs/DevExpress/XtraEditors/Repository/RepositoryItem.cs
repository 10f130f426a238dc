// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): the settings object behind every editor
// (an editor's Properties, or a grid column's ColumnEdit).
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool m_read_only;

        public RepositoryItem()
        {
            this.Appearance = new AppearanceObject();
            this.AppearanceDisabled = new AppearanceObject();
            this.AppearanceFocused = new AppearanceObject();
            this.AppearanceReadOnly = new AppearanceObject();
            this.DisplayFormat = new FormatInfo();
            this.DisplayFormat.Changed = () => this.OwnerEdit?.Refresh();
            this.EditFormat = new FormatInfo();
            this.AutoHeight = true;
            this.AllowFocused = true;
            this.LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        // The editor this item belongs to (null for an item used by a grid column).
        public BaseEdit OwnerEdit { get; internal set; }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public bool AutoHeight { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; }
        public bool UseReadOnlyAppearance { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public string NullText { get; set; }
        public object Tag { get; set; }
        public string Name { get; set; }
        public string AccessibleName { get; set; }

        public bool Editable { get { return !this.ReadOnly; } }

        public bool ReadOnly
        {
            get { return this.m_read_only; }
            set { this.m_read_only = value; OnPropertiesChanged(); }
        }

        /// <summary>
        /// BeginInit and BeginUpdate do nothing in this stub, so each setter that notifies the
        /// owner editor still does so at once between the Begin and End calls, whereas DevExpress
        /// holds those updates back until EndInit or EndUpdate.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
        public void BeginUpdate() { }
        public void EndUpdate() { OnPropertiesChanged(); }

        // Tells the owner editor to show the changed settings.
        protected void OnPropertiesChanged()
        {
            if (this.OwnerEdit != null) this.OwnerEdit.OnPropertiesChanged();
        }

        // The text shown for a value: the display format, then the CustomDisplayText handlers.
        public virtual string GetDisplayText(object editValue)
        {
            string text = this.DisplayFormat.GetDisplayText(editValue);
            if (this.CustomDisplayText != null)
            {
                CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(editValue, text);
                this.CustomDisplayText(this.OwnerEdit ?? (object)this, e);
                text = e.DisplayText;
            }
            return text;
        }

        internal bool HasCustomDisplayTextHandlers { get { return this.CustomDisplayText != null; } }

        internal void RaiseCustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (this.CustomDisplayText != null) this.CustomDisplayText(sender, e);
        }

        internal void RaiseEditValueChanged(object sender)
        {
            if (this.EditValueChanged != null) this.EditValueChanged(sender, EventArgs.Empty);
        }

        internal bool RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (this.EditValueChanging != null) this.EditValueChanging(sender, e);
            return !e.Cancel;
        }
    }
}
