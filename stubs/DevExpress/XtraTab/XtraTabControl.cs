// Stand-in for DevExpress (DevExpress.XtraTab): a TabControl of XtraTabPage pages; a page with
// PageVisible = false is taken out of the shown tabs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { this.PrevPage = prevPage; this.Page = page; }
        public XtraTabPage Page { get; private set; }
        public XtraTabPage PrevPage { get; private set; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabPageImagePosition { Near, Center, Far, None }

    /// <summary>
    /// These appearance objects are created but never used for drawing in this stub. The library
    /// uses them to paint the tab headers and the page area.
    /// </summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    // All pages of the control, shown or not, in order.
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl m_owner;

        public XtraTabPageCollection(XtraTabControl owner) { this.m_owner = owner; }

        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage page in pages) Add(page); }

        public XtraTabPage Add(string text)
        {
            XtraTabPage page = new XtraTabPage { Text = text };
            Add(page);
            return page;
        }

        protected override void InsertItem(int index, XtraTabPage item) { base.InsertItem(index, item); item.Owner = this.m_owner; this.m_owner.SyncPages(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); this.m_owner.SyncPages(); }
        protected override void SetItem(int index, XtraTabPage item) { base.SetItem(index, item); item.Owner = this.m_owner; this.m_owner.SyncPages(); }
        protected override void ClearItems() { foreach (XtraTabPage page in this) page.Owner = null; base.ClearItems(); this.m_owner.SyncPages(); }
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub. The library's control uses them to hold
        /// off layout and updates while it is being set up, so here every property change takes
        /// effect at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        XtraTabPage m_prev_page;
        bool m_syncing;

        public XtraTabControl()
        {
            this.TabPages = new XtraTabPageCollection(this);
            this.AppearancePage = new PageAppearance();
            this.Appearance = new AppearanceObject();
            this.LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public new XtraTabPageCollection TabPages { get; private set; }
        public PageAppearance AppearancePage { get; private set; }
        public new AppearanceObject Appearance { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public int TabPageWidth { get; set; }
        /// <summary>The control's inner padding (TabControl's own Padding is the tab-text point).</summary>
        public new Padding Padding { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        /// <summary>
        /// HeaderLocation, ShowTabHeader, MultiLine, PageImagePosition and ShowHeaderFocus are only
        /// stored in this stub and change nothing on screen. In the library they place, hide or
        /// wrap the tab headers and set where header images and the focus cue go.
        /// </summary>
        public TabHeaderLocation HeaderLocation { get; set; }
        public DefaultBoolean ShowTabHeader { get; set; }
        public DefaultBoolean MultiLine { get; set; }
        public TabPageImagePosition PageImagePosition { get; set; }
        public bool ShowHeaderFocus { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return base.SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) base.SelectedTab = value; }
        }

        // The index of the selected page among all pages (shown or not).
        public int SelectedTabPageIndex
        {
            get { return this.SelectedTabPage == null ? -1 : this.TabPages.IndexOf(this.SelectedTabPage); }
            set { if (value >= 0 && value < this.TabPages.Count) this.SelectedTabPage = this.TabPages[value]; }
        }

        // Shows the pages whose PageVisible is true, in the collection's order.
        internal void SyncPages()
        {
            XtraTabPage selected = this.SelectedTabPage;
            this.m_syncing = true;
            try
            {
                List<TabPage> shown = new List<TabPage>();
                foreach (XtraTabPage page in this.TabPages) if (page.PageVisible) shown.Add(page);
                bool same = shown.Count == base.TabPages.Count;
                for (int i = 0; same && i < shown.Count; i++) same = base.TabPages[i] == shown[i];
                if (!same)
                {
                    base.TabPages.Clear();
                    foreach (TabPage page in shown) base.TabPages.Add(page);
                }
                if (selected != null && base.TabPages.Contains(selected)) base.SelectedTab = selected;
            }
            finally { this.m_syncing = false; }
            RaiseIfChanged();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            XtraTabPage page = e.TabPage as XtraTabPage;
            if (this.m_syncing) return;
            if (page != null && !page.PageEnabled) { e.Cancel = true; return; }
            if (this.SelectedPageChanging != null)
            {
                TabPageChangingEventArgs changing = new TabPageChangingEventArgs(this.SelectedTabPage, page);
                this.SelectedPageChanging(this, changing);
                e.Cancel = changing.Cancel;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!this.m_syncing) RaiseIfChanged();
        }

        void RaiseIfChanged()
        {
            XtraTabPage page = this.SelectedTabPage;
            if (page == this.m_prev_page) return;
            XtraTabPage prev = this.m_prev_page;
            this.m_prev_page = page;
            if (this.SelectedPageChanged != null) this.SelectedPageChanged(this, new TabPageChangedEventArgs(prev, page));
        }
    }

    public class XtraTabPage : TabPage
    {
        bool m_page_visible = true;
        bool m_page_enabled = true;

        public XtraTabPage()
        {
            this.Appearance = new PageAppearance();
            this.ImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.UseVisualStyleBackColor = true;
        }

        internal XtraTabControl Owner { get; set; }

        public PageAppearance Appearance { get; private set; }
        public DevExpress.XtraEditors.Controls.EditorButtonImageOptions ImageOptions { get; private set; }
        public int TabPageWidth { get; set; }
        public DefaultBoolean ShowCloseButton { get; set; }
        public string Tooltip { get; set; }

        public bool PageVisible
        {
            get { return this.m_page_visible; }
            set { this.m_page_visible = value; if (this.Owner != null) this.Owner.SyncPages(); }
        }

        public bool PageEnabled
        {
            get { return this.m_page_enabled; }
            set { this.m_page_enabled = value; this.Enabled = value; }
        }
    }
}
