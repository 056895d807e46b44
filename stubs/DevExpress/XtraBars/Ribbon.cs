// Stand-in for DevExpress.XtraBars.Ribbon (DevExpress WinForms, not served by any registry): the ribbon is a strip
// at the top of the form with an application-menu button, a tab per page and, on each page, a ToolStrip holding
// the items of its groups (a click raises ItemClick). The status bar is a StatusStrip. Only the members that the
// suite calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice }

    public partial class RibbonPageGroup : Component
    {
        string text = "";
        bool visible = true;
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Page?.Ribbon?.Rebuild(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Page?.Ribbon?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Page?.Ribbon?.Rebuild(); } }
        public bool ShowCaptionButton { get; set; } = true;
        public Image Glyph { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPage Page { get; internal set; }
        public object Tag { get; set; }
    }

    public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
    {
        readonly List<RibbonPageGroup> list = new List<RibbonPageGroup>();
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public int Count => list.Count;
        public RibbonPageGroup this[int index] => list[index];
        public RibbonPageGroup this[string text] => list.FirstOrDefault(g => g.Text == text);
        public void Add(RibbonPageGroup group) { group.Page = page; list.Add(group); page.Ribbon?.Rebuild(); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) { g.Page = page; list.Add(g); } page.Ribbon?.Rebuild(); }
        public void Remove(RibbonPageGroup group) { list.Remove(group); page.Ribbon?.Rebuild(); }
        public void Clear() { list.Clear(); page.Ribbon?.Rebuild(); }
        public IEnumerator<RibbonPageGroup> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public partial class RibbonPage : Component
    {
        string text = "";
        bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Ribbon?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonPageCollection : IEnumerable<RibbonPage>
    {
        readonly List<RibbonPage> list = new List<RibbonPage>();
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public int Count => list.Count;
        public RibbonPage this[int index] => list[index];
        public RibbonPage this[string text] => list.FirstOrDefault(p => p.Text == text);
        public void Add(RibbonPage page) { page.Ribbon = ribbon; list.Add(page); ribbon.Rebuild(); }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) { p.Ribbon = ribbon; list.Add(p); } ribbon.Rebuild(); }
        public void Insert(int index, RibbonPage page) { page.Ribbon = ribbon; list.Insert(index, page); ribbon.Rebuild(); }
        public void Remove(RibbonPage page) { list.Remove(page); ribbon.Rebuild(); }
        public void Clear() { list.Clear(); ribbon.Rebuild(); }
        public int IndexOf(RibbonPage page) => list.IndexOf(page);
        public IEnumerator<RibbonPage> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public partial class RibbonMiniToolbar : Component
    {
        public RibbonMiniToolbar() { }
        public RibbonMiniToolbar(IContainer container) { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public ContentAlignment Alignment { get; set; }
        public PopupMenu PopupMenu { get; set; }
    }

    public class RibbonMiniToolbarCollection : List<RibbonMiniToolbar> { public new int Add(RibbonMiniToolbar t) { base.Add(t); return Count - 1; } }

    public partial class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        public bool ShowRightPane { get; set; }
        public Control RightPaneControlContainer { get; set; }
        public Control BottomPaneControlContainer { get; set; }
    }

    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { Image = image; Caption = caption; Description = description; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
    }

    public class GalleryItemCollection : List<GalleryItem> { }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : List<GalleryItemGroup> { }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    /// <summary>The Windows Forms ribbon of the stand-in: an application button, the pages as tabs, each page's
    /// groups as runs of buttons on a ToolStrip.</summary>
    public partial class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, RenderMode = ToolStripRenderMode.System };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool initializing, dirty;
        RibbonPage selectedPage;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new BarItems { Ribbon = this };
            Dock = DockStyle.Top;
            Height = 120;
            Controls.Add(tabs);
            Controls.Add(header);
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem", Visibility = BarItemVisibility.Never };
            tabs.SelectedIndexChanged += (s, e) =>
            {
                var p = tabs.SelectedTab?.Tag as RibbonPage;
                if (p != null && p != selectedPage) { selectedPage = p; SelectedPageChanged?.Invoke(this, EventArgs.Empty); }
            };
            Toolbar.ItemLinks.Changed += (s, e) => Rebuild();
            PageHeaderItemLinks.Changed += (s, e) => Rebuild();
        }

        public RibbonPageCollection Pages { get; }
        public BarItems Items { get; }
        public BarItem ExpandCollapseItem { get; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public RibbonMiniToolbarCollection MiniToolbars { get; } = new RibbonMiniToolbarCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public Image ApplicationIcon { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public bool ShowPageHeadersMode { get; set; }
        public bool Minimized { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public BarManager Manager { get; } = new BarManager();
        public event ItemClickEventHandler ItemClick;
        public event EventHandler SelectedPageChanged;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
        internal Images ImageList => (Images as ImageCollection)?.Images;
        internal Images LargeImageList => (LargeImages as ImageCollection)?.Images ?? ImageList;

        public RibbonPage SelectedPage
        {
            get => selectedPage;
            set { selectedPage = value; var tp = tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == value); if (tp != null) tabs.SelectedTab = tp; }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }
        public void ForceInitialize() { Rebuild(); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (dirty) Rebuild(); }

        /// <summary>Shows the pages, groups and items again.</summary>
        internal void Rebuild()
        {
            if (initializing || !IsHandleCreated) { dirty = true; return; }
            dirty = false;
            foreach (var item in Items) item.Ribbon = this;
            SuspendLayout();
            header.Items.Clear();
            var appMenu = ApplicationButtonDropDownControl as PopupMenuBase;
            if (appMenu != null && appMenu.ItemLinks.Count > 0)
            {
                foreach (var l in appMenu.ItemLinks) l.Item.Ribbon = this;
                var app = new ToolStripDropDownButton(string.IsNullOrEmpty(ApplicationButtonText) ? "\u2261" : ApplicationButtonText);
                app.DropDownItems.AddRange(appMenu.ItemLinks.CreateToolStripItems(false, true).ToArray());
                header.Items.Add(app);
            }
            foreach (var l in Toolbar.ItemLinks) l.Item.Ribbon = this;
            header.Items.AddRange(Toolbar.ItemLinks.CreateToolStripItems(false, false).ToArray());
            foreach (var l in PageHeaderItemLinks) l.Item.Ribbon = this;
            foreach (var t in PageHeaderItemLinks.CreateToolStripItems(false, false)) { t.Alignment = ToolStripItemAlignment.Right; header.Items.Add(t); }
            header.Visible = header.Items.Count > 0;

            var keep = selectedPage;
            tabs.TabPages.Clear();
            foreach (var page in Pages)
            {
                if (!page.Visible) continue;
                var tp = new TabPage(page.Text) { Tag = page };
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32), AutoSize = false };
                foreach (var g in page.Groups)
                {
                    if (!g.Visible) continue;
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (var l in g.ItemLinks) l.Item.Ribbon = this;
                    strip.Items.AddRange(g.ItemLinks.CreateToolStripItems(true, false).ToArray());
                }
                tp.Controls.Add(strip);
                tabs.TabPages.Add(tp);
            }
            if (keep != null) SelectedPage = keep;
            else if (tabs.TabPages.Count > 0) selectedPage = (RibbonPage)tabs.TabPages[0].Tag;
            Height = (header.Visible ? header.PreferredSize.Height : 0) + 96;
            ResumeLayout();
            StatusBar?.Rebuild();
        }

        public RibbonPage GetPageByText(string text) => Pages.FirstOrDefault(p => p.Text == text);
    }

    /// <summary>The status bar: a StatusStrip showing its links.</summary>
    public partial class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { ItemLinks.Changed += (s, e) => Rebuild(); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
        internal void Rebuild()
        {
            if (!IsHandleCreated) return;
            Items.Clear();
            foreach (var l in ItemLinks) if (Ribbon != null) l.Item.Ribbon = Ribbon;
            Items.AddRange(ItemLinks.CreateToolStripItems(false, false).ToArray());
        }
    }

    /// <summary>A form with a ribbon.</summary>
    public partial class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public class BaseGallery
    {
        public DevExpress.XtraBars.Ribbon.GalleryItemGroupCollection Groups { get; } = new DevExpress.XtraBars.Ribbon.GalleryItemGroupCollection();
        public int ColumnCount { get; set; }
        public bool ShowItemText { get; set; }
        public event DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler ItemClick;
        internal void RaiseItemClick(DevExpress.XtraBars.Ribbon.GalleryItem item) { ItemClick?.Invoke(this, new DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs(item)); }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>A gallery shown as a drop-down of its items.</summary>
    public partial class RibbonGalleryBarItem : BarItem
    {
        public DevExpress.XtraBars.Ribbon.Gallery.BaseGallery Gallery { get; } = new DevExpress.XtraBars.Ribbon.Gallery.BaseGallery();
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool large, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            Prepare(t, link, large);
            foreach (var g in Gallery.Groups)
                foreach (var gi in g.Items)
                {
                    var item = gi;
                    t.DropDownItems.Add(new ToolStripMenuItem(gi.Caption, gi.Image, (s, e) => Gallery.RaiseItemClick(item)));
                }
            return t;
        }
    }
}
