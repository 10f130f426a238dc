// Stand-in for DevExpress (DevExpress.XtraBars): bar items, their links and the click event.
// Plain classes: an item keeps its caption, state and click handlers; the ribbon, status bar and
// popup menus of this stand-in draw the items and call PerformClick when one is clicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            this.Item = item;
            this.Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { this.Key = key; }
        public Keys Key { get; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    /// <summary>An item of a bar, ribbon or popup menu.</summary>
    public class BarItem : Component
    {
        private string m_caption = "";
        private bool m_enabled = true;
        private BarItemVisibility m_visibility = BarItemVisibility.Always;

        /// <summary>Raised when caption, state or visibility change, so shown copies redraw.</summary>
        internal event EventHandler Changed;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public int LargeWidth { get; set; }
        /// <summary>
        /// This stub ignores the flag; in DevExpress, when it is true, clicking the item first
        /// validates the control that has focus.
        /// </summary>
        public bool CausesValidation { get; set; }
        /// <summary>
        /// The shortcut is only stored in this stub, and pressing the keys does nothing; DevExpress
        /// raises ItemClick when the item's shortcut is pressed in its form.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public string Caption
        {
            get { return this.m_caption; }
            set { this.m_caption = value ?? ""; this.OnChanged(); }
        }

        public bool Enabled
        {
            get { return this.m_enabled; }
            set { this.m_enabled = value; this.OnChanged(); }
        }

        public BarItemVisibility Visibility
        {
            get { return this.m_visibility; }
            set { this.m_visibility = value; this.OnChanged(); }
        }

        internal bool IsShown
        {
            get { return this.m_visibility == BarItemVisibility.Always || this.m_visibility == BarItemVisibility.OnlyInRuntime; }
        }

        protected void OnChanged()
        {
            this.Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Raises ItemClick as a click on the given link would.</summary>
        public virtual void PerformClick(BarItemLink link)
        {
            if (!this.m_enabled) return;
            this.ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        public void PerformClick()
        {
            this.PerformClick(null);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }

        /// <summary>With ButtonStyle DropDown, the menu whose items the button opens.</summary>
        public PopupMenu DropDownControl { get; set; }
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        private bool m_checked;

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return this.m_checked; }
            set
            {
                if (this.m_checked == value) return;
                this.m_checked = value;
                this.OnChanged();
                this.CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        /// <summary>A click toggles the check, then raises ItemClick.</summary>
        public override void PerformClick(BarItemLink link)
        {
            if (!this.Enabled) return;
            this.Checked = !this.m_checked;
            base.PerformClick(link);
        }
    }

    /// <summary>An item that holds a sub menu of links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            this.ItemLinks = new BarItemLinkCollection();
        }

        public BarItemLinkCollection ItemLinks { get; }

        public BarItemLink AddItem(BarItem item)
        {
            return this.ItemLinks.Add(item);
        }
    }

    /// <summary>A place of an item in a bar, ribbon group, status bar or menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            this.Item = item;
            this.BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string KeyTip { get; set; }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> m_links = new List<BarItemLink>();

        /// <summary>Raised when links are added or removed.</summary>
        internal event EventHandler Changed;

        public int Count { get { return this.m_links.Count; } }

        public BarItemLink this[int index] { get { return this.m_links[index]; } }

        public BarItemLink Add(BarItem item)
        {
            return this.Add(item, false, null);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            return this.Add(item, beginGroup, null);
        }

        public BarItemLink Add(BarItem item, string keyTip)
        {
            return this.Add(item, false, keyTip);
        }

        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip)
        {
            BarItemLink link = new BarItemLink(item, beginGroup) { KeyTip = keyTip };
            this.m_links.Add(link);
            this.Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }

        public void Clear()
        {
            this.m_links.Clear();
            this.Changed?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator<BarItemLink> GetEnumerator() { return this.m_links.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return this.m_links.GetEnumerator(); }
    }

    /// <summary>Designer form of a link: the item and whether a group begins before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            this.Item = item;
            this.BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>Adds designer links to a link collection.</summary>
    public class LinksInfo
    {
        private readonly BarItemLinkCollection m_links;

        internal LinksInfo(BarItemLinkCollection links) { this.m_links = links; }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
                this.m_links.Add(info.Item, info.BeginGroup);
        }
    }

    /// <summary>The items a bar manager or ribbon holds.</summary>
    public class BarItems : IEnumerable<BarItem>
    {
        private readonly List<BarItem> m_items = new List<BarItem>();

        public int Count { get { return this.m_items.Count; } }

        public BarItem this[int index] { get { return this.m_items[index]; } }

        public void Add(BarItem item) { this.m_items.Add(item); }

        public void AddRange(BarItem[] items) { this.m_items.AddRange(items); }

        public IEnumerator<BarItem> GetEnumerator() { return this.m_items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return this.m_items.GetEnumerator(); }
    }
}
