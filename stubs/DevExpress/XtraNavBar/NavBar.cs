// Stand-in for DevExpress.XtraNavBar (DevExpress WinForms, not served by any registry): a navigation bar shown as a
// column of group headers (buttons); the active group shows its links (a click raises LinkClicked) or its control
// container. Only the members that the suite calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, SmallIconsList, LargeIconsList, SmallIconsText, LargeIconsText, ControlContainer }
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public partial class NavBarItem : Component
    {
        string caption = "";
        bool visible = true;
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; NavBar?.Rebuild(); } }
        public string Hint { get; set; }
        public bool Visible { get => visible; set { visible = value; NavBar?.Rebuild(); } }
        public bool Enabled { get; set; } = true;
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        internal NavBarControl NavBar;
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        internal void RaiseClicked(NavBarItemLink link) { LinkPressed?.Invoke(this, new NavBarLinkEventArgs(link)); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); NavBar?.RaiseLinkClicked(link); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public string Caption => Item.Caption;
        public NavBarGroup Group { get; internal set; }
        public bool Visible => Item.Visible;
    }

    public class NavLinkCollection : List<NavBarItemLink>
    {
        internal NavBarGroup Group;
        public new void Add(NavBarItemLink link) { link.Group = Group; base.Add(link); Group?.NavBar?.Rebuild(); }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
        public new void AddRange(IEnumerable<NavBarItemLink> links) { foreach (var l in links) { l.Group = Group; base.Add(l); } Group?.NavBar?.Rebuild(); }
    }

    public partial class NavBarGroup : Component
    {
        string caption = "";
        bool expanded;
        public NavBarGroup() { ItemLinks = new NavLinkCollection { Group = this }; }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; NavBar?.Rebuild(); } }
        public bool Expanded { get => expanded; set { expanded = value; if (value && NavBar != null) NavBar.ActiveGroup = this; } }
        public bool Visible { get; set; } = true;
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; }
        public bool NavigationPaneVisible { get; set; } = true;
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public Size SmallImageSize { get; set; }
        public Size LargeImageSize { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceBackground { get; } = new AppearanceObject();
        public NavLinkCollection ItemLinks { get; }
        internal NavBarControl NavBar;
        public NavBarItemLink AddItem() { var i = new NavBarItem(); var l = new NavBarItemLink(i); ItemLinks.Add(l); return l; }
    }

    public class NavGroupCollection : List<NavBarGroup>
    {
        internal NavBarControl Owner;
        public new void Add(NavBarGroup g) { g.NavBar = Owner; base.Add(g); Owner?.Rebuild(); }
        public NavBarGroup Add() { var g = new NavBarGroup(); Add(g); return g; }
        public new void AddRange(IEnumerable<NavBarGroup> groups) { foreach (var g in groups) { g.NavBar = Owner; base.Add(g); } Owner?.Rebuild(); }
    }

    public class NavItemCollection : List<NavBarItem>
    {
        internal NavBarControl Owner;
        public new void Add(NavBarItem i) { i.NavBar = Owner; base.Add(i); }
        public NavBarItem Add() { var i = new NavBarItem(); Add(i); return i; }
        public new void AddRange(IEnumerable<NavBarItem> items) { foreach (var i in items) Add(i); }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowOverflowPanel { get; set; } = true;
        public bool ShowExpandButton { get; set; } = true;
        public bool AllowOptionsMenuItem { get; set; }
    }

    public partial class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>The navigation bar: group headers as buttons; the active group's links or control fill the rest.</summary>
    public partial class NavBarControl : Panel, ISupportInitialize
    {
        NavBarGroup active;
        bool initializing;
        readonly Panel body = new Panel { Dock = DockStyle.Fill, AutoScroll = true };

        public NavBarControl()
        {
            Groups = new NavGroupCollection { Owner = this };
            Items = new NavItemCollection { Owner = this };
            Controls.Add(body);
        }

        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public object View { get; set; }
        public int NavigationPaneGroupClientHeight { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarGroupEventHandler ActiveGroupChanged;
        internal void RaiseLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }

        public NavBarGroup ActiveGroup
        {
            get => active;
            set { if (active == value) return; active = value; Rebuild(); ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value)); }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }
        public void BeginUpdate() { initializing = true; }
        public void EndUpdate() { initializing = false; Rebuild(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavBarGroupControlContainer) { e.Control.Visible = false; Rebuild(); }
        }

        internal void Rebuild()
        {
            if (initializing) return;
            SuspendLayout();
            foreach (var b in Controls.OfType<Button>().ToList()) { Controls.Remove(b); b.Dispose(); }
            foreach (var c in Controls.OfType<NavBarGroupControlContainer>()) c.Visible = false;
            body.Controls.Clear();
            if (active == null) active = Groups.FirstOrDefault(g => g.Expanded) ?? Groups.FirstOrDefault();
            // headers above and below the active group's body
            var visible = Groups.Where(g => g.Visible).ToList();
            int ai = visible.IndexOf(active);
            for (int i = visible.Count - 1; i >= 0; i--)
            {
                var g = visible[i];
                var btn = new Button { Text = g.Caption, Dock = i <= ai ? DockStyle.Top : DockStyle.Bottom, Height = 28, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold), Image = g.SmallImage, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
                btn.Click += (s, e) => ActiveGroup = g;
                Controls.Add(btn);
                if (i <= ai) btn.BringToFront(); else btn.SendToBack();
            }
            body.BringToFront();
            if (active != null)
            {
                if (!active.AppearanceBackground.BackColor.IsEmpty) body.BackColor = active.AppearanceBackground.BackColor;
                if (active.GroupStyle == NavBarGroupStyle.ControlContainer && active.ControlContainer != null)
                {
                    var cc = active.ControlContainer;
                    cc.Dock = DockStyle.Fill;
                    cc.Visible = true;
                    body.Controls.Add(cc);
                }
                else
                {
                    var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
                    foreach (var link in active.ItemLinks.Where(l => l.Visible))
                    {
                        var l = link;
                        var ll = new LinkLabel { Text = link.Caption, AutoSize = true, Margin = new Padding(12, 6, 6, 2), Enabled = link.Item.Enabled, Image = link.Item.SmallImage, ImageAlign = ContentAlignment.MiddleLeft };
                        ll.LinkClicked += (s, e) => l.Item.RaiseClicked(l);
                        flow.Controls.Add(ll);
                    }
                    body.Controls.Add(flow);
                }
            }
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>Names a drawing style of the navigation bar; the stand-in draws one plain style.</summary>
    public class StandardSkinNavigationPaneViewInfoRegistrator
    {
        public StandardSkinNavigationPaneViewInfoRegistrator() { }
        public StandardSkinNavigationPaneViewInfoRegistrator(string skinName) { SkinName = skinName; }
        public string SkinName { get; }
    }
}
