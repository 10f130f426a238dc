/*
 * Each extension forwards its receiver as the first argument and passes the remaining arguments
 * unchanged, in the same order, to the same-named KnDevexpressFunc function, returning whatever
 * that function returns. The class holds no state and adds no checks of its own, so null, empty
 * and failure handling is entirely KnDevexpressFunc's.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Lanlabex.Utility
{
    /// <summary>
    /// The KnDevexpressFunc functions that callers also write as extension calls
    /// (gridView.gridviewColumnAdd(...), cbx.ComboBoxAddItem(...), ...). They stay plain in
    /// KnDevexpressFunc because files that import it with "using static" call them by their bare
    /// name, which "using static" does not allow for extension methods.
    /// </summary>
    public static class KnDevexpressFuncExtension
    {
        public static void gridviewColumnClearAll(this GridView _view)
        {
            KnDevexpressFunc.gridviewColumnClearAll(_view);
        }

        /// <summary>
        /// These defaults are filled in at the extension call and always passed on explicitly, so
        /// any defaults declared on KnDevexpressFunc.gridviewColumnAdd never apply through this
        /// path.
        /// </summary>
        public static GridColumn gridviewColumnAdd(this GridView _view, string _caption, string _field_name, int _width,
            bool _editable = true, HorzAlignment _halign = HorzAlignment.Default, bool _allow_focus = true,
            bool _showButton = false, bool _readonly = false)
        {
            return KnDevexpressFunc.gridviewColumnAdd(_view, _caption, _field_name, _width, _editable, _halign, _allow_focus, _showButton, _readonly);
        }

        /// <summary>
        /// For a call with seven arguments after the receiver in the shape (string, string, int,
        /// bool, HorzAlignment, bool, bool), C# picks this overload over the one above, because
        /// that one would need _readonly filled from its default. The last two values then mean
        /// readOnly and allowReorder, not _allow_focus and _showButton.
        /// </summary>
        public static GridColumn gridviewColumnAdd(this GridView _view, string _caption, string _field_name, int minWidth,
            bool visible, HorzAlignment _halign, bool readOnly, bool allowReorder)
        {
            return KnDevexpressFunc.gridviewColumnAdd(_view, _caption, _field_name, minWidth, visible, _halign, readOnly, allowReorder);
        }

        /// <summary>
        /// The order differs from gridviewColumnAdd: visibility comes before alignment, and
        /// editability comes last.
        /// </summary>
        public static GridColumn gridviewCheckColumnAdd(this GridView _view, string _caption, string _field_name, int _width,
            bool _visible, HorzAlignment _halign, bool _allow_focus, bool _editable)
        {
            return KnDevexpressFunc.gridviewCheckColumnAdd(_view, _caption, _field_name, _width, _visible, _halign, _allow_focus, _editable);
        }

        public static void gridviewViewSummaryAdd(this GridView _view, string _field_name, DevExpress.Data.SummaryItemType _summary_type, string _display_format)
        {
            KnDevexpressFunc.gridviewViewSummaryAdd(_view, _field_name, _summary_type, _display_format);
        }

        public static void treelistSetCommonStyle(this TreeList _tree, Font _font)
        {
            KnDevexpressFunc.treelistSetCommonStyle(_tree, _font);
        }

        public static void treelistColumnClearAll(this TreeList _tree)
        {
            KnDevexpressFunc.treelistColumnClearAll(_tree);
        }

        /// <summary>
        /// Takes its arguments in the same order as gridviewCheckColumnAdd, so callers can switch
        /// between grid and tree columns without reordering them.
        /// </summary>
        public static TreeListColumn treelistColumnAdd(this TreeList _tree, string _caption, string _field_name, int _width,
            bool _visible, HorzAlignment _halign, bool _allow_focus, bool _editable)
        {
            return KnDevexpressFunc.treelistColumnAdd(_tree, _caption, _field_name, _width, _visible, _halign, _allow_focus, _editable);
        }

        public static KnDevexpressFunc.KnDevExpressComboItem ComboBoxAddItem(this ComboBoxEdit _cbx, object _key, object _value)
        {
            return KnDevexpressFunc.ComboBoxAddItem(_cbx, _key, _value);
        }

        /// <summary>
        /// The false default here is forwarded explicitly, so a missing key leaves the selection as
        /// KnDevexpressFunc handles it unless the caller asks for the first item.
        /// </summary>
        public static bool ComboBoxSetSelectByKey(this ComboBoxEdit _cbx, object _key, bool inCaseNotFoundSelectFirst = false)
        {
            return KnDevexpressFunc.ComboBoxSetSelectByKey(_cbx, _key, inCaseNotFoundSelectFirst);
        }

        public static string ComboBoxGetSelectedItemKey(this ComboBoxEdit _cbx)
        {
            return KnDevexpressFunc.ComboBoxGetSelectedItemKey(_cbx);
        }
    }
}
