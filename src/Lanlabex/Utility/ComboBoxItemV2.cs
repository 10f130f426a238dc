/*
 * Extension methods add, remove and select entries of a DevExpress ComboBoxEdit, and
 * ComboBoxItemV2 is the entry type that pairs a key with a value whose text the list shows.
 * AddItem wraps each pair and appends it to Properties.Items. The remove and select methods scan
 * those items in list order and act on the first match found with Equals. The removal scans skip
 * items of other types, while SelectByKey also matches KnDevexpressFunc.KnDevExpressComboItem
 * entries through their m_key field.
 */
using System;
using DevExpress.XtraEditors;
using System.Linq;

namespace Lanlabex.Utility
{
    public static class ComboBoxEditExtension
    {
        public static ComboBoxItemV2 AddItem(this ComboBoxEdit _ctrl, object _key, string _value)
        {
            // Passes a null tooltip, so no tooltip setting is touched.
            return AddItem(_ctrl, _key, _value, null);
        }

        public static ComboBoxItemV2 AddItem(this ComboBoxEdit _ctrl, object _key, string _value, string _tooltip)
        {
            // A null control yields null instead of an item, so callers must check the result
            // before using it.
            if (_ctrl == null)
            {
                return null;
            }
            var newitem = new ComboBoxItemV2(_key, _value);
            // Tooltips are turned on for both the item and the whole control, but only when text
            // is given; an empty string leaves both settings as they were.
            if (!string.IsNullOrEmpty(_tooltip))
            {
                newitem.ShowToolTips = true;
                newitem.ToolTip = _tooltip;

                _ctrl.ShowToolTips = true;
                _ctrl.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Default;
            }
            _ctrl.Properties.Items.Add(newitem);
            return newitem;
        }

        public static void RemoveItemByKey(this ComboBoxEdit _ctrl, object _removingKey)
        {
            if (_ctrl == null)
            {
                return;
            }
            // Removes only the first item whose Key matches and returns at once, which also keeps
            // i from running past the shortened list. Object.Equals is used, so two nulls match,
            // but a boxed int 1 does not match a long 1L.
            for (int i = 0, loopTo = _ctrl.Properties.Items.Count - 1; i <= loopTo; i++)
            {
                var checkingitem = _ctrl.Properties.Items[i] as ComboBoxItemV2;
                if (checkingitem != null)
                {
                    if (Equals(checkingitem.Key, _removingKey))
                    {
                        {
                            _ctrl.Properties.Items.RemoveAt(i);
                            return;
                        }
                    }
                }
            }
        }

        public static void RemoveItemByValue(this ComboBoxEdit _ctrl, object _removingValue)
        {
            if (_ctrl == null)
            {
                return;
            }
            // The stored Value object is compared, not the displayed text, so a value of 5 matches
            // 5 but not "5".
            for (int i = 0, loopTo = _ctrl.Properties.Items.Count - 1; i <= loopTo; i++)
            {
                var checkingitem = _ctrl.Properties.Items[i] as ComboBoxItemV2;
                if (checkingitem != null)
                {
                    if (Equals(checkingitem.Value, _removingValue))
                    {
                        {
                            _ctrl.Properties.Items.RemoveAt(i);
                            return;
                        }
                    }
                }
            }
        }

        public static bool SelectDefault(this ComboBoxEdit _ctrl)
        {
            if (_ctrl.Properties.Items.Count <= 0)
            {
                return false;
            }
            // Takes whatever item is first in list order, of any type.
            var defaultSelect = _ctrl.Properties.Items[0];
            _ctrl.SelectedItem = defaultSelect;
            return true;
        }

        public static bool SelectByKey(this ComboBoxEdit _ctrl, object _key)
        {
            if (_ctrl.Properties.Items.Count < 0)
            {
                return false;
            }

            // Each item is first tried as a KnDevExpressComboItem, and only when that cast fails
            // as a ComboBoxItemV2. If nothing matches, the method returns false and leaves the
            // selection unchanged.
            for (int i = 0, loopTo = _ctrl.Properties.Items.Count - 1; i <= loopTo; i++)
            {
                object checkitem = _ctrl.Properties.Items[i];
                var tag = checkitem as KnDevexpressFunc.KnDevExpressComboItem;
                if (tag != null)
                {
                    if (Equals(tag.m_key, _key))
                    {
                        {
                            _ctrl.SelectedItem = _ctrl.Properties.Items[i];
                            return true;
                        }
                    }
                }
                else
                {
                    var item = checkitem as ComboBoxItemV2;
                    if (item != null)
                    {
                        if (Equals(item.Key, _key))
                        {
                            _ctrl.SelectedItem = _ctrl.Properties.Items[i];
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }

    public class ComboBoxItemV2 : DevExpress.XtraEditors.BaseEdit
    {
        /// <summary>
        /// These hold the runtime types of the constructor arguments. They stay typeof(object) for
        /// a null argument and are not updated when Key or Value is reassigned later.
        /// </summary>
        public Type KeyType { get; private set; } = typeof(object);
        public Type ValueType { get; private set; } = typeof(object);

        public object Key { get; set; }
        public object Value { get; set; }
        public ComboBoxItemV2(object _Key, object _Value)
        {
            Key = _Key;
            Value = _Value;
            if (_Key != null)
            {
                KeyType = _Key.GetType();
            }
            if (_Value != null)
            {
                ValueType = _Value.GetType();
            }
        }

        public override string ToString()
        {
            // string.Format renders a null Value as an empty string, so a null value shows as
            // blank text.
            return string.Format("{0}", Value);
        }
    }
}
