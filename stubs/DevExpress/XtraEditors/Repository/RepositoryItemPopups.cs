// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): settings of the drop-down editors
// (ComboBoxEdit, CheckedComboBoxEdit, LookUpEdit, GridLookUpEdit, ColorPickEdit).
using System;
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event EventHandler Popup;
        public event EventHandler BeforePopup;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;

        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; }
        public bool ShowPopupShadow { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        public int DropDownRows { get; set; }

        internal void RaiseBeforePopup(object sender) { if (this.BeforePopup != null) this.BeforePopup(sender, EventArgs.Empty); }
        internal void RaisePopup(object sender) { if (this.Popup != null) this.Popup(sender, EventArgs.Empty); }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e)
        {
            if (this.CloseUp != null) this.CloseUp(sender, e);
            if (this.Closed != null) this.Closed(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            this.Items = new ComboBoxItemCollection();
            this.DropDownRows = 7;
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        public ComboBoxItemCollection Items { get; private set; }
        public bool Sorted { get; set; }
        public bool CycleOnDblClick { get; set; }
        public DevExpress.Utils.DefaultBoolean ImmediatePopup { get; set; }
        public bool AutoComplete { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool UseCtrlScroll { get; set; }

        internal void RaiseSelectedIndexChanged(object sender)
        {
            if (this.SelectedIndexChanged != null) this.SelectedIndexChanged(sender, EventArgs.Empty);
            if (this.SelectedValueChanged != null) this.SelectedValueChanged(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit()
        {
            this.Items = new CheckedListBoxItemCollection();
            this.SeparatorChar = ',';
            this.SelectAllItemVisible = true;
        }

        public CheckedListBoxItemCollection Items { get; private set; }
        public char SeparatorChar { get; set; }
        public string SelectAllItemCaption { get; set; }
        public bool SelectAllItemVisible { get; set; }
        public bool ShowButtons { get; set; }
        public bool ShowAllItemCaption { get; set; }
        public object DataSource { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public bool SynchronizeEditValueWithCheckedItems { get; set; }

        // Tells the owner editor to show the items again.
        public void RefreshDataSource() { OnPropertiesChanged(); }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object m_data_source;
        string m_value_member;
        string m_display_member;

        public object DataSource { get { return this.m_data_source; } set { this.m_data_source = value; OnPropertiesChanged(); } }
        public string ValueMember { get { return this.m_value_member; } set { this.m_value_member = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return this.m_display_member; } set { this.m_display_member = value; OnPropertiesChanged(); } }
        public PopupFilterMode PopupFilterMode { get; set; }
        public bool ShowFooter { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// These three are only stored: the LookUpEdit drop-down here is a plain list as wide as
        /// the editor, while in DevExpress they shape the drop-down.
        /// </summary>
        public bool ShowHeader { get; set; }
        public bool ShowLines { get; set; }
        public int PopupWidth { get; set; }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
        public bool ShowSystemColors { get; set; }
        public bool ShowWebColors { get; set; }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public Color AutomaticColor { get; set; }
        public bool ShowMoreColorsButton { get; set; }
        public bool ShowWebSafeColors { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public string KeyMember { get; set; }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get { return this.PopupView; } set { this.PopupView = value; } }
    }
}
