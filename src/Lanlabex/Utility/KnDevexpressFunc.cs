using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using BelleNor.CompanyUserPc.Extension;

namespace Lanlabex.Utility
{
    /// <summary>
    /// DevExpress helpers: message boxes, grid and tree list columns, key/value combo boxes and
    /// popup menus. Grid styling, summaries and layout files go through the program's own
    /// GridViewExtension, so both ways of calling them behave alike.
    /// </summary>
    public static class KnDevexpressFunc
    {
        private const string DEFAULT_CAPTION = "알림";

        #region combo items

        /// <summary>
        /// A combo entry with a key and the text shown for it. The list shows m_value. Both are
        /// properties, so a lookup can bind to them by the names "m_key" and "m_value".
        /// </summary>
        public class KnDevExpressComboItem
        {
            public string m_key { get; set; }
            public string m_value { get; set; }

            public KnDevExpressComboItem(string _key, string _value)
            {
                this.m_key = _key;
                this.m_value = _value;
            }

            public override string ToString()
            {
                return this.m_value ?? "";
            }
        }

        /// <summary>
        /// A checked-list entry: key, shown text, and a tag the caller reads back (for example a
        /// VAN's flag number).
        /// </summary>
        public class KnDevExpressCheckedListBoxItem
        {
            public string m_key { get; set; }
            public string m_value { get; set; }
            public string m_tag { get; set; }

            public KnDevExpressCheckedListBoxItem(string _key, string _value, string _tag)
            {
                this.m_key = _key;
                this.m_value = _value;
                this.m_tag = _tag;
            }

            public override string ToString()
            {
                return this.m_value ?? "";
            }
        }

        /// <summary>
        /// A popup button that remembers whether a separator goes before it, for setPopupmenuItems.
        /// </summary>
        private class KnPopupButtonItem : BarButtonItem
        {
            public bool m_begin_group;
        }

        #endregion

        #region message

        public static DialogResult showMessage(string _message)
        {
            return showMessage(_message, DEFAULT_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult showMessage(string _message, MessageBoxIcon _icon)
        {
            return showMessage(_message, DEFAULT_CAPTION, MessageBoxButtons.OK, _icon);
        }

        /// <summary>
        /// A titled question: the callers ask "…하시겠습니까?" and go on only on Yes.
        /// </summary>
        public static DialogResult showMessage(string _message, string _caption)
        {
            return showMessage(_message, _caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult showMessage(string _message, MessageBoxButtons _buttons, MessageBoxIcon _icon)
        {
            return showMessage(_message, DEFAULT_CAPTION, _buttons, _icon);
        }

        public static DialogResult showMessage(string _message, string _caption, MessageBoxButtons _buttons, MessageBoxIcon _icon)
        {
            return XtraMessageBox.Show(_message ?? "", _caption ?? "", _buttons, _icon);
        }

        /// <summary>
        /// Reports an exception's message from code that must not open a window (socket threads):
        /// it is appended to the log only.
        /// </summary>
        public static void detectException(string _message)
        {
            detectException(_message, false, true);
        }

        /// <summary>
        /// Reports an exception's message: shown when _isShow, appended to the log when _isSaveLog.
        /// The flags have no defaults: with defaults, a one-argument call in a file that imports
        /// both this class and AppCore statically would be ambiguous.
        /// </summary>
        public static void detectException(string _message, bool _isShow, bool _isSaveLog)
        {
            if (_isSaveLog)
            {
                KnLog.writeLog(_message);
            }
            if (_isShow)
            {
                showMessage(_message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reports an error the program found itself (no exception), like detectException.
        /// </summary>
        public static void detectError(string _message, bool _isShow = false, bool _isSaveLog = false)
        {
            if (_isSaveLog)
            {
                KnLog.writeLog(_message);
            }
            if (_isShow)
            {
                showMessage(_message, DEFAULT_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region grid view

        public static void gridviewSetCommonStyle(GridView _view, Font _font)
        {
            GridViewExtension.SetCommonStyle(_view, _font);
        }

        public static void gridviewColumnClearAll(GridView _view)
        {
            if (_view == null)
            {
                return;
            }
            _view.Columns.Clear();
        }

        /// <summary>
        /// Adds a text column (an existing column of that field is returned unchanged). The flag
        /// named _editable decides whether the column is shown: the callers pass false for helper
        /// columns (ids, codes, the area shares the cost cells print) that rows carry but the grid
        /// does not show. _readonly stops in-place editing when the view is made editable.
        /// </summary>
        public static GridColumn gridviewColumnAdd(GridView _view, string _caption, string _field_name, int _width,
            bool _editable = true, HorzAlignment _halign = HorzAlignment.Default, bool _allow_focus = true,
            bool _showButton = false, bool _readonly = false)
        {
            GridColumn column = GridViewExtension.AddColumn(_view, _caption, _field_name, _width, _halign, _editable, true, !_readonly, true, "", null);
            if (column != null)
            {
                column.OptionsColumn.AllowFocus = _allow_focus;
                column.OptionsColumn.ReadOnly = _readonly;
                column.ShowButtonMode = _showButton ? DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways : DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            }
            return column;
        }

        /// <summary>
        /// The form the excel upload grid uses: a minimum width, visibility, read-only and whether
        /// the user may drag the column elsewhere.
        /// </summary>
        public static GridColumn gridviewColumnAdd(GridView _view, string _caption, string _field_name, int minWidth,
            bool visible, HorzAlignment _halign, bool readOnly, bool allowReorder)
        {
            GridColumn column = GridViewExtension.AddColumn(_view, _caption, _field_name, minWidth, _halign, visible, true, !readOnly, true, "", null);
            if (column != null)
            {
                column.MinWidth = minWidth;
                column.OptionsColumn.FixedWidth = false;
                column.OptionsColumn.ReadOnly = readOnly;
                column.OptionsColumn.AllowMove = allowReorder;
            }
            return column;
        }

        /// <summary>
        /// The form with explicit options: whether the user may move, edit and sort the column,
        /// and a display format ("" keeps the default).
        /// </summary>
        public static GridColumn gridviewColumnAdd(GridView _view, string _caption, string _field_name, int _width,
            bool _visible, HorzAlignment _halign, bool isAllowMove, bool isAllowEdit, bool isAllowSort, string formatString = "")
        {
            GridColumn column = GridViewExtension.AddColumn(_view, _caption, _field_name, _width, _halign, _visible, isAllowSort, isAllowEdit, true, formatString, null);
            if (column != null)
            {
                column.OptionsColumn.AllowMove = isAllowMove;
            }
            return column;
        }

        /// <summary>
        /// Adds a check box column. _editable lets the user tick it when the view is editable.
        /// </summary>
        public static GridColumn gridviewCheckColumnAdd(GridView _view, string _caption, string _field_name, int _width,
            bool _visible, HorzAlignment _halign, bool _allow_focus, bool _editable)
        {
            GridColumn column = GridViewExtension.AddColumn(_view, _caption, _field_name, _width, _halign, _visible, true, _editable, true, "", new RepositoryItemCheckEdit());
            if (column != null)
            {
                column.OptionsColumn.AllowFocus = _allow_focus || _editable;
                column.OptionsColumn.ReadOnly = !_editable;
            }
            return column;
        }

        /// <summary>
        /// Adds a footer summary to the field's column and turns the footer on.
        /// </summary>
        public static void gridviewViewSummaryAdd(GridView _view, string _field_name, DevExpress.Data.SummaryItemType _summary_type, string _display_format)
        {
            if (_view == null)
            {
                return;
            }
            GridViewExtension.AddSummary(_view, _field_name, _summary_type, _display_format);
            _view.OptionsView.ShowFooter = true;
        }

        /// <summary>
        /// Shows only rows that contain the text, searched in the given columns (";"-separated
        /// field names; null or empty searches every column). Empty text shows every row again.
        /// </summary>
        public static void setGridViewFilter(GridView _view, string _find_text, string _find_columns)
        {
            if (_view == null)
            {
                return;
            }
            _view.OptionsFind.FindFilterColumns = string.IsNullOrEmpty(_find_columns) ? "*" : _find_columns;
            _view.ApplyFindFilter(_find_text ?? "");
        }

        /// <summary>
        /// Layout files go to the "layout" folder beside the exe, the folder the program setup
        /// clears.
        /// </summary>
        public static void gridviewLayoutSaveToXml(GridView _view, string _file_name)
        {
            GridViewExtension.SaveGridViewLayout(_view, _file_name);
        }

        public static void gridviewLayoutRestoreFromXml(GridView _view, string _file_name)
        {
            GridViewExtension.LoadGridViewLayout(_view, _file_name);
        }

        public static void bandedGridViewLayoutSaveToXml(BandedGridView _view, string _file_name)
        {
            GridViewExtension.SaveGridViewLayout(_view, _file_name);
        }

        #endregion

        #region tree list

        public static void treelistSetCommonStyle(TreeList _tree, Font _font)
        {
            if (_tree == null)
            {
                return;
            }
            _tree.OptionsBehavior.Editable = false;
            _tree.OptionsView.ShowIndicator = false;
            _tree.OptionsView.AutoWidth = false;
            _tree.OptionsView.EnableAppearanceOddRow = true;
            if (_font != null)
            {
                _tree.Font = _font;
            }
        }

        public static void treelistColumnClearAll(TreeList _tree)
        {
            if (_tree == null)
            {
                return;
            }
            _tree.Columns.Clear();
        }

        /// <summary>
        /// Adds a column bound to the field, its header centred and its cells aligned as asked.
        /// </summary>
        public static TreeListColumn treelistColumnAdd(TreeList _tree, string _caption, string _field_name, int _width,
            bool _visible, HorzAlignment _halign, bool _allow_focus, bool _editable)
        {
            if (_tree == null)
            {
                return null;
            }
            TreeListColumn column = _tree.Columns.Add();
            column.Name = _field_name;
            column.FieldName = _field_name;
            column.Caption = _caption;
            column.Width = _width;
            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            column.AppearanceCell.TextOptions.HAlignment = _halign;
            column.OptionsColumn.AllowFocus = _allow_focus;
            column.OptionsColumn.AllowEdit = _editable;
            column.Visible = _visible;
            if (_visible)
            {
                column.VisibleIndex = _tree.Columns.Count - 1;
            }
            return column;
        }

        /// <summary>
        /// Adds a footer summary to the field's column and turns the summary footer on.
        /// </summary>
        public static void treelistFooterColumnAdd(TreeList _tree, string _field_name, DevExpress.XtraTreeList.SummaryItemType _summary_type, string _display_format)
        {
            if (_tree == null)
            {
                return;
            }
            TreeListColumn column = _tree.Columns[_field_name];
            if (column == null)
            {
                return;
            }
            column.SummaryFooter = _summary_type;
            column.SummaryFooterStrFormat = _display_format;
            _tree.OptionsView.ShowSummaryFooter = true;
        }

        #endregion

        #region combo box

        /// <summary>
        /// Adds a key/value entry. Keys and values are kept as text; a null key stays null, so a
        /// null-key entry and a ""-key entry are different entries.
        /// </summary>
        public static KnDevExpressComboItem ComboBoxAddItem(ComboBoxEdit _cbx, object _key, object _value)
        {
            if (_cbx == null)
            {
                return null;
            }
            KnDevExpressComboItem item = new KnDevExpressComboItem(_key?.ToString(), _value?.ToString());
            _cbx.Properties.Items.Add(item);
            return item;
        }

        public static KnDevExpressComboItem RepositoryItemComboBoxAddItem(RepositoryItemComboBox _repository, object _key, object _value)
        {
            if (_repository == null)
            {
                return null;
            }
            KnDevExpressComboItem item = new KnDevExpressComboItem(_key?.ToString(), _value?.ToString());
            _repository.Items.Add(item);
            return item;
        }

        /// <summary>
        /// Selects the first entry whose key equals the key's text (a null key matches only a null
        /// key). When none matches, inCaseNotFoundSelectFirst selects the first entry; otherwise the
        /// selection stays. Returns whether an entry with the key was found.
        /// </summary>
        public static bool ComboBoxSetSelectByKey(ComboBoxEdit _cbx, object _key, bool inCaseNotFoundSelectFirst = false)
        {
            if (_cbx == null)
            {
                return false;
            }
            string key = _key?.ToString();
            for (int i = 0; i < _cbx.Properties.Items.Count; i++)
            {
                KnDevExpressComboItem item = _cbx.Properties.Items[i] as KnDevExpressComboItem;
                if (item != null && string.Equals(item.m_key, key))
                {
                    _cbx.SelectedIndex = i;
                    return true;
                }
            }
            if (inCaseNotFoundSelectFirst && 0 < _cbx.Properties.Items.Count)
            {
                _cbx.SelectedIndex = 0;
            }
            return false;
        }

        /// <summary>
        /// The selected entry's key; "" when nothing (or no key/value entry) is selected. A
        /// null-key entry gives null.
        /// </summary>
        public static string ComboBoxGetSelectedItemKey(ComboBoxEdit _cbx)
        {
            KnDevExpressComboItem item = (_cbx == null) ? null : _cbx.SelectedItem as KnDevExpressComboItem;
            return (item == null) ? "" : item.m_key;
        }

        /// <summary>
        /// The selected entry's shown text; "" when nothing is selected.
        /// </summary>
        public static string ComboBoxGetSelectedItemValue(ComboBoxEdit _cbx)
        {
            KnDevExpressComboItem item = (_cbx == null) ? null : _cbx.SelectedItem as KnDevExpressComboItem;
            return (item == null) ? "" : (item.m_value ?? "");
        }

        /// <summary>
        /// The shown text of the entry with this key, whatever is selected; "" when no entry has
        /// the key. The grids use it to print a code as its name.
        /// </summary>
        public static string ComboBoxGetSelectByValue(ComboBoxEdit _cbx, object _key)
        {
            if (_cbx == null)
            {
                return "";
            }
            string key = _key?.ToString();
            foreach (object obj in _cbx.Properties.Items)
            {
                KnDevExpressComboItem item = obj as KnDevExpressComboItem;
                if (item != null && string.Equals(item.m_key, key))
                {
                    return item.m_value ?? "";
                }
            }
            return "";
        }

        #endregion

        #region popup menu

        /// <summary>
        /// A popup menu button named _name (the click handlers switch on e.Item.Name).
        /// _begin_group puts a separator before it.
        /// </summary>
        public static BarButtonItem createPopupmenuButton(string _caption, string _name, Image _image, ItemClickEventHandler _handler, bool _begin_group = false)
        {
            KnPopupButtonItem item = new KnPopupButtonItem();
            item.Caption = _caption;
            item.Name = _name;
            item.ImageOptions.Image = _image;
            item.m_begin_group = _begin_group;
            if (_handler != null)
            {
                item.ItemClick += _handler;
            }
            return item;
        }

        /// <summary>
        /// A popup menu button without an image that opens _drop_down_menu as its drop-down when
        /// one is given (null gives a plain button).
        /// </summary>
        public static BarButtonItem createPopupmenuButton(string _caption, string _name, PopupMenu _drop_down_menu, ItemClickEventHandler _handler, bool _begin_group = false)
        {
            BarButtonItem item = createPopupmenuButton(_caption, _name, (Image)null, _handler, _begin_group);
            if (_drop_down_menu != null)
            {
                item.ButtonStyle = BarButtonStyle.DropDown;
                item.DropDownControl = _drop_down_menu;
            }
            return item;
        }

        public static BarCheckItem createPopupmenuCheck(string _caption, string _name, bool _checked, ItemClickEventHandler _handler)
        {
            BarCheckItem item = new BarCheckItem();
            item.Caption = _caption;
            item.Name = _name;
            item.Checked = _checked;
            if (_handler != null)
            {
                item.ItemClick += _handler;
            }
            return item;
        }

        public static BarSubItem createPopupmenuSubitem(string _caption, string _name, Image _image)
        {
            BarSubItem item = new BarSubItem();
            item.Caption = _caption;
            item.Name = _name;
            item.ImageOptions.Image = _image;
            return item;
        }

        /// <summary>
        /// Replaces the menu's entries with the given bar items, in order. Items are also handed to
        /// the menu's bar manager when it has one.
        /// </summary>
        public static void setPopupmenuItems(PopupMenu _popup, IEnumerable _items)
        {
            if (_popup == null)
            {
                return;
            }
            _popup.ItemLinks.Clear();
            if (_items == null)
            {
                return;
            }
            foreach (object obj in _items)
            {
                BarItem item = obj as BarItem;
                if (item == null)
                {
                    continue;
                }
                if (_popup.Manager != null)
                {
                    _popup.Manager.Items.Add(item);
                }
                KnPopupButtonItem button = item as KnPopupButtonItem;
                _popup.ItemLinks.Add(item, button != null && button.m_begin_group);
            }
        }

        #endregion
    }
}
