// Stand-in for DevExpress.XtraTab and DevExpress.XtraTabbedMdi (DevExpress WinForms, not served by any registry):
// XtraTabControl on TabControl (a page can be hidden with PageVisible; a middle click or double click on a
// header raises CloseButtonClick), and the tabbed MDI manager as a strip of tabs over the MDI children of its
// parent form. Only the members that the suite calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InActiveTabPageHeaderAndOnMouseHover, InAllTabPageHeaders, InAllTabPagesAndTabControlHeader, InTabControlHeader }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabPageImagePosition { None, Near, Far, Center }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(object page) { Page = page; PrevPage = page; }
        public object Page { get; }
        public object PrevPage { get; }
    }

    public partial class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal int HomeIndex = -1;
        internal XtraTabControl Home;
        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }
        public AppearanceObject Appearance => Header;
        public AppearanceObject Header { get; } = new AppearanceObject();
        public Image Image { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }

        /// <summary>Hides the page's tab (Windows Forms can't hide a tab, so the page leaves its control and comes back at its place).</summary>
        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                if (!value)
                {
                    Home = Parent as XtraTabControl ?? Home;
                    if (Home != null) { HomeIndex = Home.BaseTabPages.IndexOf(this); Home.BaseTabPages.Remove(this); }
                }
                else if (Home != null && !Home.BaseTabPages.Contains(this))
                {
                    int at = Math.Min(Math.Max(0, HomeIndex), Home.BaseTabPages.Count);
                    Home.BaseTabPages.Insert(at, this);
                }
            }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        TabControl.TabPageCollection Pages => owner.BaseTabPages;
        public int Count => Pages.Count;
        public XtraTabPage this[int index] => (XtraTabPage)Pages[index];
        public XtraTabPage Add() { var p = new XtraTabPage(); Add(p); return p; }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void Add(XtraTabPage page) { page.Home = owner; Pages.Add(page); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int index, XtraTabPage page) { page.Home = owner; Pages.Insert(index, page); }
        public void Remove(XtraTabPage page) { Pages.Remove(page); }
        public void RemoveAt(int index) { Pages.RemoveAt(index); }
        public void Clear() { Pages.Clear(); }
        public bool Contains(XtraTabPage page) => Pages.Contains(page);
        public int IndexOf(XtraTabPage page) => Pages.IndexOf(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => Pages.Cast<XtraTabPage>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage lastSelected;
        object images;
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SelectedIndexChanged += (s, e) =>
            {
                var now = SelectedTabPage;
                var prev = lastSelected;
                lastSelected = now;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
            };
            MouseUp += (s, e) => { if (e.Button == MouseButtons.Middle && HeaderAt(e.Location) is TabPage p) { SelectedTab = p; RaiseClose(p); } };
            MouseDoubleClick += (s, e) => { if (HeaderAt(e.Location) is TabPage p && ClosePageButtonShowMode != ClosePageButtonShowMode.Default) RaiseClose(p); };
        }

        TabPage HeaderAt(Point pt) { for (int i = 0; i < base.TabPages.Count; i++) if (GetTabRect(i).Contains(pt)) return base.TabPages[i]; return null; }
        void RaiseClose(TabPage p) { CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(p)); }

        internal TabPageCollection BaseTabPages => base.TabPages;
        public new XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabHeaderLocation HeaderLocation { get => Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : Alignment == TabAlignment.Left ? TabHeaderLocation.Left : Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top; set => Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        public DevExpress.XtraTab.Buttons.CustomHeaderButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraTab.Buttons.CustomHeaderButtonCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public DefaultBoolean ShowTabHeader { get; set; }
        public object Images { get => images; set { images = value; if (value is ImageCollection c) ImageList = c.ImageList; else if (value is ImageList l) ImageList = l; } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event EventHandler CloseButtonClick;
        public event DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; } }
        public int SelectedTabPageIndex { get => SelectedIndex; set { if (value >= 0 && value < base.TabPages.Count) SelectedIndex = value; } }
        public void BeginInit() { }
        public void EndInit() { }
        internal void RaiseCustomHeaderButtonClick(DevExpress.XtraTab.Buttons.CustomHeaderButton b) { CustomHeaderButtonClick?.Invoke(this, new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs(b, SelectedTabPage)); }
    }
}

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton
    {
        public CustomHeaderButton() { }
        public CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines kind) { Kind = kind; }
        public CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines kind, string caption, int width, bool enabled, bool visible, DevExpress.XtraEditors.ImageLocation imageLocation, Image image, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        { Kind = kind; Caption = caption; ToolTip = toolTip; Tag = tag; Image = image; }
        public DevExpress.XtraEditors.Controls.ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
    }

    public class CustomHeaderButtonCollection : List<CustomHeaderButton> { }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(DevExpress.XtraTab.Buttons.CustomHeaderButton button, XtraTabPage activePage) { Button = button; ActivePage = activePage; }
        public DevExpress.XtraTab.Buttons.CustomHeaderButton Button { get; }
        public XtraTabPage ActivePage { get; }
    }
    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}

namespace DevExpress.XtraTabbedMdi
{
    using DevExpress.XtraTab;

    /// <summary>The tab of one MDI child.</summary>
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form child) { MdiChild = child; }
        public Form MdiChild { get; }
        public string Text => MdiChild.Text;
        public Image Image { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public object Tag { get; set; }
    }

    public class XtraMdiTabPageCollection : IEnumerable<XtraMdiTabPage>
    {
        internal readonly List<XtraMdiTabPage> List = new List<XtraMdiTabPage>();
        public int Count => List.Count;
        public XtraMdiTabPage this[int index] => List[index];
        public XtraMdiTabPage this[Form child] => List.FirstOrDefault(p => p.MdiChild == child);
        public IEnumerator<XtraMdiTabPage> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    /// <summary>Shows the MDI children of its parent form maximized, one tab each; choosing a tab activates its child,
    /// a middle click on a tab closes it.</summary>
    public partial class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        Form parent;
        readonly TabControl strip = new TabControl { Dock = DockStyle.Top, Height = 24 };
        bool syncing;

        public XtraTabbedMdiManager() { Init(); }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); Init(); }

        void Init()
        {
            strip.SelectedIndexChanged += (s, e) =>
            {
                if (syncing || strip.SelectedIndex < 0 || strip.SelectedIndex >= Pages.Count) return;
                var child = Pages[strip.SelectedIndex].MdiChild;
                if (parent != null && parent.ActiveMdiChild != child) child.Activate();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            };
            strip.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            strip.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Middle) return;
                for (int i = 0; i < strip.TabCount; i++) if (strip.GetTabRect(i).Contains(e.Location)) { Pages[i].MdiChild.Close(); break; }
            };
        }

        public XtraMdiTabPageCollection Pages { get; } = new XtraMdiTabPageCollection();
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public TabPageImagePosition PageImagePosition { get; set; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public object Images { get; set; }
        public DefaultBoolean ShowToolTips { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public event MouseEventHandler MouseDown;
        public event EventHandler SelectedPageChanged;
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public void BeginInit() { }
        public void EndInit() { }

        public XtraMdiTabPage SelectedPage
        {
            get => strip.SelectedIndex >= 0 && strip.SelectedIndex < Pages.Count ? Pages[strip.SelectedIndex] : null;
            set { if (value != null) value.MdiChild.Activate(); }
        }

        /// <summary>The tab under a point of the strip (client coordinates), or null.</summary>
        public XtraMdiTabPage PageAt(Point pt) { for (int i = 0; i < strip.TabCount; i++) if (strip.GetTabRect(i).Contains(pt)) return Pages[i]; return null; }

        public Form MdiParent
        {
            get => parent;
            set
            {
                if (parent == value) return;
                if (parent != null) { parent.MdiChildActivate -= OnChildActivate; parent.Controls.Remove(strip); }
                parent = value;
                if (parent != null)
                {
                    parent.MdiChildActivate += OnChildActivate;
                    parent.Controls.Add(strip);
                    strip.Visible = false;
                }
            }
        }

        void OnChildActivate(object sender, EventArgs e)
        {
            var child = parent.ActiveMdiChild;
            if (child == null) return;
            if (Pages[child] == null)
            {
                var page = new XtraMdiTabPage(child);
                Pages.List.Add(page);
                child.FormClosed += (s, a) => Remove(page);
                child.TextChanged += (s, a) => Sync();
                // a tab shows the child without a frame of its own, filling the MDI area
                child.FormBorderStyle = FormBorderStyle.None;
                if (child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized;
                // and keeps filling it while it is the shown tab: the restore and minimize buttons that Mono shows for the maximized child would set it back to its own bounds
                child.Resize += (s, a) => { if (child == parent.ActiveMdiChild && child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized; };
                PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
            }
            Sync();
        }

        void Remove(XtraMdiTabPage page)
        {
            Pages.List.Remove(page);
            PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
            Sync();
        }

        void Sync()
        {
            syncing = true;
            try
            {
                while (strip.TabCount > Pages.Count) strip.TabPages.RemoveAt(strip.TabCount - 1);
                while (strip.TabCount < Pages.Count) strip.TabPages.Add(new TabPage());
                for (int i = 0; i < Pages.Count; i++) if (strip.TabPages[i].Text != Pages[i].Text) strip.TabPages[i].Text = Pages[i].Text;
                int active = Pages.List.FindIndex(p => p.MdiChild == parent?.ActiveMdiChild);
                if (active >= 0 && strip.SelectedIndex != active) strip.SelectedIndex = active;
                strip.Visible = Pages.Count > 0;
                if (strip.Visible) strip.Height = strip.ItemSize.Height + 4;
                // docked after the other top bars (the ribbon), just above the MDI client area
                if (strip.Visible) strip.BringToFront();
            }
            finally { syncing = false; }
        }
    }
}
