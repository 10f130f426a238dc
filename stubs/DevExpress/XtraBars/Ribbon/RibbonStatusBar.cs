// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): the status bar under a ribbon form, a
// StatusStrip with a label per static item, a button per button item and a check button per
// check item; right-aligned links sit at the right end.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            this.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ItemLinks = new BarItemLinkCollection();
            this.ItemLinks.Changed += (s, e) => this.rebuild();
        }

        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }

        private void rebuild()
        {
            while (this.Items.Count > 0)
                this.Items[0].Dispose();
            foreach (BarItemLink link in this.ItemLinks)
            {
                ToolStripItemAlignment alignment = link.Item.Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                if (link.BeginGroup && this.Items.Count > 0)
                    this.Items.Add(new ToolStripSeparator { Alignment = alignment });
                this.Items.Add(this.createItem(link, alignment));
            }
        }

        private ToolStripItem createItem(BarItemLink link, ToolStripItemAlignment alignment)
        {
            BarItem item = link.Item;
            ToolStripItem shown;
            // A BarEditItem is shown only as a text label in this stub, while DevExpress hosts the
            // item's editor in the status bar.
            if (item is BarStaticItem || item is BarEditItem)
                shown = new ToolStripStatusLabel();
            else
            {
                ToolStripButton button = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
                button.Click += (s, e) => item.PerformClick(link);
                shown = button;
            }
            shown.Alignment = alignment;

            EventHandler changed = (s, e) =>
            {
                shown.Text = item.Caption;
                shown.Image = item.ImageOptions.Image;
                shown.ToolTipText = item.Hint;
                shown.Enabled = item.Enabled;
                shown.Visible = item.IsShown;
                if (shown is ToolStripButton && item is BarCheckItem)
                    ((ToolStripButton)shown).Checked = ((BarCheckItem)item).Checked;
            };
            changed(item, EventArgs.Empty);
            item.Changed += changed;
            shown.Disposed += (s, e) => item.Changed -= changed;
            return shown;
        }
    }
}
