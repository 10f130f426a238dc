// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon): the ribbon, its pages and groups.
// Shown plainly: an application button that opens the application menu, and a TabControl with a
// tab per visible page; each tab holds a row of group boxes with a button per item link
// (caption, image, enabled, visible), whose click raises the item's ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, MacOffice, TabletOffice, OfficeUniversal }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly Button m_app_button;
        private readonly TabControl m_tabs;
        private readonly Dictionary<RibbonPage, TabPage> m_page_tabs = new Dictionary<RibbonPage, TabPage>();
        private readonly List<KeyValuePair<BarItem, EventHandler>> m_item_handlers = new List<KeyValuePair<BarItem, EventHandler>>();
        private readonly ToolTip m_tooltip = new ToolTip();
        private RibbonPage m_selected_page;
        private bool m_initializing;
        private bool m_syncing;

        public RibbonControl()
        {
            this.Dock = DockStyle.Top;
            this.Height = 130;

            this.m_tabs = new TabControl { Dock = DockStyle.Fill };
            this.m_tabs.SelectedIndexChanged += (s, e) => this.onTabSelected();

            this.m_app_button = new Button { Dock = DockStyle.Left, Width = 48, Text = "☰", BackgroundImageLayout = ImageLayout.Zoom };
            this.m_app_button.Click += (s, e) => this.showApplicationMenu();

            this.Controls.Add(this.m_tabs);
            this.Controls.Add(this.m_app_button);

            this.Pages = new RibbonPageCollection(this);
            this.ApplicationButtonImageOptions = new BarItemImageOptions();
        }

        public event EventHandler SelectedPageChanged;

        public BarItems Items { get; } = new BarItems();
        public RibbonPageCollection Pages { get; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>
        /// This stub never draws a quick access toolbar, so this toolbar's settings and
        /// ShowQatLocationSelector have no effect; DevExpress shows that toolbar with the ribbon
        /// and lets the user choose where it goes when the selector is on.
        /// </summary>
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItemImageOptions ApplicationButtonImageOptions { get; }
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public DefaultBoolean DrawGroupCaptions { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// The style is only stored, and the ribbon always looks the same here; in DevExpress it
        /// changes how the ribbon is painted and laid out.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public RibbonPage SelectedPage
        {
            get { return this.m_selected_page; }
            set
            {
                if (value == null || !this.m_page_tabs.ContainsKey(value)) return;
                this.m_tabs.SelectedTab = this.m_page_tabs[value];
            }
        }

        public void BeginInit()
        {
            this.m_initializing = true;
        }

        public void EndInit()
        {
            this.m_initializing = false;
            this.rebuild();
        }

        /// <summary>Groups or links changed: build every page again.</summary>
        internal void OnStructureChanged()
        {
            if (this.m_initializing) return;
            this.rebuild();
        }

        /// <summary>A page was shown, hidden or renamed: set the tabs again.</summary>
        internal void OnPagesChanged()
        {
            if (this.m_initializing) return;
            this.syncTabs();
        }

        private void rebuild()
        {
            foreach (KeyValuePair<BarItem, EventHandler> pair in this.m_item_handlers)
                pair.Key.Changed -= pair.Value;
            this.m_item_handlers.Clear();
            this.m_page_tabs.Clear();
            this.syncTabs();
        }

        private void syncTabs()
        {
            RibbonPage selected = this.m_selected_page;
            this.m_syncing = true;
            try
            {
                this.m_tabs.TabPages.Clear();
                foreach (RibbonPage page in this.Pages)
                {
                    if (!page.Visible) continue;
                    TabPage tab;
                    if (!this.m_page_tabs.TryGetValue(page, out tab))
                    {
                        tab = this.buildPage(page);
                        this.m_page_tabs[page] = tab;
                    }
                    tab.Text = page.Text;
                    this.m_tabs.TabPages.Add(tab);
                }
                if (selected != null && selected.Visible && this.m_page_tabs.ContainsKey(selected))
                    this.m_tabs.SelectedTab = this.m_page_tabs[selected];
            }
            finally
            {
                this.m_syncing = false;
            }
            this.onTabSelected();
        }

        private void onTabSelected()
        {
            if (this.m_syncing) return;
            RibbonPage page = null;
            TabPage tab = this.m_tabs.SelectedTab;
            if (tab != null) page = tab.Tag as RibbonPage;
            if (page == this.m_selected_page) return;
            bool first = this.m_selected_page == null;
            this.m_selected_page = page;
            if (!first) this.SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        private TabPage buildPage(RibbonPage page)
        {
            TabPage tab = new TabPage(page.Text) { Tag = page };
            FlowLayoutPanel row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
            foreach (RibbonPageGroup group in page.Groups)
            {
                // A group: its caption over a row of its links, in a bordered box that fits them.
                FlowLayoutPanel box = new FlowLayoutPanel
                {
                    FlowDirection = FlowDirection.TopDown,
                    WrapContents = false,
                    AutoSize = true,
                    AutoSizeMode = AutoSizeMode.GrowAndShrink,
                    BorderStyle = BorderStyle.FixedSingle,
                    Visible = group.Visible,
                    Tag = group,
                };
                if (this.DrawGroupCaptions != DefaultBoolean.False)
                    box.Controls.Add(new Label { AutoSize = true, Text = group.Text });
                FlowLayoutPanel links = new FlowLayoutPanel { WrapContents = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = Padding.Empty };
                foreach (BarItemLink link in group.ItemLinks)
                {
                    Control c = this.buildLink(link);
                    if (link.BeginGroup && links.Controls.Count > 0)
                        c.Margin = new Padding(c.Margin.Left + 12, c.Margin.Top, c.Margin.Right, c.Margin.Bottom);
                    links.Controls.Add(c);
                }
                box.Controls.Add(links);
                row.Controls.Add(box);
            }
            tab.Controls.Add(row);
            return tab;
        }

        private Control buildLink(BarItemLink link)
        {
            BarItem item = link.Item;
            Control control;
            Action update;
            if (item is BarEditItem)
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
                Label label = new Label { AutoSize = true, Text = item.Caption, Anchor = AnchorStyles.Left };
                Control editor = ((BarEditItem)item).CreateEditor();
                panel.Controls.Add(label);
                panel.Controls.Add(editor);
                control = panel;
                update = () => { label.Text = item.Caption; editor.Enabled = item.Enabled; };
            }
            else if (item is BarStaticItem)
            {
                Label label = new Label { AutoSize = true, Text = item.Caption };
                control = label;
                update = () => label.Text = item.Caption;
            }
            else if (item is BarCheckItem)
            {
                CheckBox check = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true };
                check.Click += (s, e) => item.PerformClick(link);
                control = check;
                update = () => { check.Text = item.Caption; check.Checked = ((BarCheckItem)item).Checked; check.Image = item.ImageOptions.Image; };
            }
            else
            {
                // Every plain item becomes a large button with its image over its text, whatever
                // its RibbonStyle says; DevExpress shows SmallWithText and SmallWithoutText items
                // as small icons, with or without their caption beside them.
                Button button = new Button
                {
                    AutoSize = true,
                    AutoSizeMode = AutoSizeMode.GrowAndShrink,
                    TextImageRelation = TextImageRelation.ImageAboveText,
                    MinimumSize = new Size(item.LargeWidth, 0),
                };
                if (item is BarSubItem)
                    button.Click += (s, e) => showSubMenu((BarSubItem)item, button);
                else
                    button.Click += (s, e) => item.PerformClick(link);
                control = button;
                update = () =>
                {
                    button.Text = item.Caption;
                    button.Image = item.ImageOptions.LargeImage ?? item.ImageOptions.Image;
                    this.m_tooltip.SetToolTip(button, item.Hint ?? item.Description);
                };
            }

            EventHandler changed = (s, e) =>
            {
                update();
                control.Enabled = item.Enabled;
                control.Visible = item.IsShown;
            };
            changed(item, EventArgs.Empty);
            item.Changed += changed;
            this.m_item_handlers.Add(new KeyValuePair<BarItem, EventHandler>(item, changed));
            return control;
        }

        private static void showSubMenu(BarSubItem item, Control under)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            BarMenuBuilder.Fill(menu.Items, item.ItemLinks);
            if (menu.Items.Count > 0) menu.Show(under, new Point(0, under.Height));
        }

        private void showApplicationMenu()
        {
            PopupMenu menu = this.ApplicationButtonDropDownControl as PopupMenu;
            if (menu == null) return;
            menu.ShowPopup(this.m_app_button.PointToScreen(new Point(0, this.m_app_button.Height)));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The application button's image is read only once, when the ribbon's handle is made,
            // so an image set later does not appear here; DevExpress shows the new image.
            if (this.ApplicationButtonImageOptions.Image != null)
            {
                this.m_app_button.BackgroundImage = this.ApplicationButtonImageOptions.Image;
                this.m_app_button.Text = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (KeyValuePair<BarItem, EventHandler> pair in this.m_item_handlers)
                    pair.Key.Changed -= pair.Value;
                this.m_item_handlers.Clear();
                this.m_tooltip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class RibbonPage : Component
    {
        private string m_text = "";
        private bool m_visible = true;

        public RibbonPage()
        {
            this.Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPage(string text) : this()
        {
            this.m_text = text ?? "";
        }

        public string Name { get; set; }
        /// <summary>
        /// Key tips are only stored in this stub, for pages and links alike; DevExpress shows them
        /// over the ribbon when Alt is pressed and lets the user pick a page or item by key.
        /// </summary>
        public string KeyTip { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }

        /// <summary>Place of the page in the ribbon's page collection, hidden pages counted.</summary>
        public int PageIndex
        {
            get { return this.Ribbon == null ? -1 : this.Ribbon.Pages.IndexOf(this); }
        }

        public string Text
        {
            get { return this.m_text; }
            set { this.m_text = value ?? ""; this.Ribbon?.OnPagesChanged(); }
        }

        public bool Visible
        {
            get { return this.m_visible; }
            set
            {
                if (this.m_visible == value) return;
                this.m_visible = value;
                this.Ribbon?.OnPagesChanged();
            }
        }
    }

    public class RibbonPageGroup : Component
    {
        private bool m_visible = true;

        public RibbonPageGroup()
        {
            this.ItemLinks = new BarItemLinkCollection();
            this.ItemLinks.Changed += (s, e) => this.Page?.Ribbon?.OnStructureChanged();
        }

        public RibbonPageGroup(string text) : this()
        {
            this.Text = text;
        }

        public string Name { get; set; }
        /// <summary>
        /// Setting Text does not notify the ribbon, so a caption changed after the page is built
        /// stays as it was until the next rebuild; DevExpress shows the new caption at once.
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// This stub never draws a caption button; DevExpress shows a small button in the group's
        /// corner when this is true.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }

        public bool Visible
        {
            get { return this.m_visible; }
            set
            {
                if (this.m_visible == value) return;
                this.m_visible = value;
                this.Page?.Ribbon?.OnStructureChanged();
            }
        }
    }

    public class RibbonPageCollection : IEnumerable<RibbonPage>
    {
        private readonly RibbonControl m_ribbon;
        private readonly List<RibbonPage> m_pages = new List<RibbonPage>();

        internal RibbonPageCollection(RibbonControl ribbon) { this.m_ribbon = ribbon; }

        public int Count { get { return this.m_pages.Count; } }

        public RibbonPage this[int index] { get { return this.m_pages[index]; } }

        public int IndexOf(RibbonPage page) { return this.m_pages.IndexOf(page); }

        public void Add(RibbonPage page)
        {
            page.Ribbon = this.m_ribbon;
            this.m_pages.Add(page);
            this.m_ribbon.OnStructureChanged();
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
            {
                page.Ribbon = this.m_ribbon;
                this.m_pages.Add(page);
            }
            this.m_ribbon.OnStructureChanged();
        }

        public IEnumerator<RibbonPage> GetEnumerator() { return this.m_pages.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return this.m_pages.GetEnumerator(); }
    }

    public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
    {
        private readonly RibbonPage m_page;
        private readonly List<RibbonPageGroup> m_groups = new List<RibbonPageGroup>();

        internal RibbonPageGroupCollection(RibbonPage page) { this.m_page = page; }

        public int Count { get { return this.m_groups.Count; } }

        public RibbonPageGroup this[int index] { get { return this.m_groups[index]; } }

        public void Add(RibbonPageGroup group)
        {
            this.AddRange(new[] { group });
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
            {
                group.Page = this.m_page;
                this.m_groups.Add(group);
            }
            this.m_page.Ribbon?.OnStructureChanged();
        }

        public IEnumerator<RibbonPageGroup> GetEnumerator() { return this.m_groups.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return this.m_groups.GetEnumerator(); }
    }
}
