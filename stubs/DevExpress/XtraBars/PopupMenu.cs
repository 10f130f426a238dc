// Stand-in for DevExpress (DevExpress.XtraBars): a popup menu of bar items, shown as a
// ContextMenuStrip whose entries raise the items' ItemClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip m_menu;

        public PopupMenu()
        {
            this.ItemLinks = new BarItemLinkCollection();
            this.LinksPersistInfo = new LinksInfo(this.ItemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item)
        {
            return this.ItemLinks.Add(item);
        }

        public void ClearLinks()
        {
            this.ItemLinks.Clear();
        }

        /// <summary>Shows the menu at a point in screen coordinates.</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (this.m_menu == null) this.m_menu = new ContextMenuStrip();
            this.m_menu.Items.Clear();
            BarMenuBuilder.Fill(this.m_menu.Items, this.ItemLinks);
            if (this.m_menu.Items.Count > 0)
                this.m_menu.Show(screenPoint);
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.m_menu != null)
            {
                this.m_menu.Dispose();
                this.m_menu = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Turns bar item links into menu entries.</summary>
    internal static class BarMenuBuilder
    {
        internal static void Fill(ToolStripItemCollection target, BarItemLinkCollection links)
        {
            foreach (BarItemLink link in links)
            {
                if (!link.Item.IsShown) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(CreateMenuItem(link));
            }
        }

        internal static ToolStripMenuItem CreateMenuItem(BarItemLink link)
        {
            BarItem item = link.Item;
            ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image)
            {
                Enabled = item.Enabled,
                ToolTipText = item.Hint,
            };
            if (item is BarCheckItem) menuItem.Checked = ((BarCheckItem)item).Checked;
            if (item is BarSubItem)
            {
                Fill(menuItem.DropDownItems, ((BarSubItem)item).ItemLinks);
                return menuItem;
            }
            BarButtonItem button = item as BarButtonItem;
            if (button != null && button.ButtonStyle == BarButtonStyle.DropDown && button.DropDownControl != null)
                Fill(menuItem.DropDownItems, button.DropDownControl.ItemLinks);
            if (!(item is BarStaticItem))
                menuItem.Click += (s, e) => item.PerformClick(link);
            return menuItem;
        }
    }
}
