// Stand-in for DevExpress.XtraBars (DevExpress WinForms, not served by any registry): bar items shown as
// ToolStrip items (a click raises ItemClick), bars as ToolStrips in their BarDockControl, pop-up menus as
// ContextMenuStrips. Only the members that the suite calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Keys key1, Keys key2) { Key = key1 | key2; }
        public Keys Key { get; }
        public static BarShortcut Empty { get; } = new BarShortcut();
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>One place where a bar item is shown.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
        public bool Visible { get; set; } = true;
    }

    /// <summary>The links shown by a bar, a menu, a ribbon group.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        internal event EventHandler Changed;
        public int Count => links.Count;
        public BarItemLink this[int index] => links[index];
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, beginGroup); links.Add(l); Changed?.Invoke(this, EventArgs.Empty); return l; }
        public BarItemLink Add(BarItem item, string keyTip) => Add(item, false);
        public void AddRange(BarItem[] items) { foreach (var i in items) links.Add(new BarItemLink(i, false)); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(BarItemLink link) { links.Remove(link); Changed?.Invoke(this, EventArgs.Empty); }
        public void Clear() { links.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => links.GetEnumerator();

        /// <summary>Makes the ToolStrip items of the links.</summary>
        internal List<ToolStripItem> CreateToolStripItems(bool large, bool inMenu)
        {
            var result = new List<ToolStripItem>();
            foreach (var l in links)
            {
                if (l.BeginGroup && result.Count > 0) result.Add(new ToolStripSeparator());
                result.Add(l.Item.CreateToolStripItem(l, large, inMenu));
            }
            return result;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool userEnabled, int width, Image glyph, BarItemPaintStyle paintStyle)
        { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, Glyph = 8 }

    public class LinksInfo : List<LinkPersistInfo>
    {
        internal event EventHandler Changed;
        public new void Add(LinkPersistInfo info) { base.Add(info); Changed?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos) { base.AddRange(infos); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A command of a bar, menu or ribbon; shown as a ToolStrip item; a click raises ItemClick.</summary>
    public partial class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        Image glyph, largeGlyph;
        internal readonly List<ToolStripItem> Shown = new List<ToolStripItem>();
        public BarItem() { }
        public BarItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }

        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public string Description { get; set; }
        public string Hint { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public Image Glyph { get => glyph; set { glyph = value; Update(); } }
        public Image LargeGlyph { get => largeGlyph; set { largeGlyph = value; Update(); } }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public int LargeImageIndexDisabled { get; set; } = -1;
        public int Width { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public SuperToolTip SuperTip { get; set; }
        public Guid CategoryGuid { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get; internal set; }
        internal DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        public void PerformClick() => OnClick(null);
        internal void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
            Ribbon?.RaiseItemClick(e);
        }

        internal Image ImageFor(bool large)
        {
            if (large && largeGlyph != null) return largeGlyph;
            if (glyph != null) return glyph;
            Images list = large ? (Ribbon?.LargeImageList ?? Manager?.LargeImageList) : (Ribbon?.ImageList ?? Manager?.ImageList);
            int index = large && LargeImageIndex >= 0 ? LargeImageIndex : ImageIndex;
            return list != null && index >= 0 && index < list.Count ? list[index] : null;
        }

        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool large, bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            Prepare(t, link, large);
            t.Click += (s, e) => OnClick(link);
            return t;
        }

        protected void Prepare(ToolStripItem t, BarItemLink link, bool large)
        {
            t.Text = caption;
            t.Image = ImageFor(large);
            t.Enabled = enabled;
            t.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            t.ToolTipText = !string.IsNullOrEmpty(Hint) ? Hint : SuperTip?.ToString();
            t.Tag = this;
            if (large) { t.TextImageRelation = TextImageRelation.ImageAboveText; t.ImageScaling = ToolStripItemImageScaling.None; }
            if (!ItemAppearance.Normal.ForeColor.IsEmpty) t.ForeColor = ItemAppearance.Normal.ForeColor;
            if (ItemAppearance.Normal.Font != null) t.Font = ItemAppearance.Normal.Font;
            if (t is ToolStripMenuItem mi && ItemShortcut != null && ItemShortcut.Key != Keys.None) { try { mi.ShortcutKeys = ItemShortcut.Key; } catch (InvalidEnumArgumentException) { } }
            Shown.Add(t);
            t.Disposed += (s, e) => Shown.Remove(t);
        }

        protected virtual void Update()
        {
            foreach (var t in Shown.ToArray())
            {
                t.Text = caption;
                t.Enabled = enabled;
                t.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
                var img = ImageFor(t.TextImageRelation == TextImageRelation.ImageAboveText);
                if (img != null) t.Image = img;
            }
        }
    }

    public partial class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get => down; set { down = value; foreach (var t in Shown) if (t is ToolStripButton b) b.Checked = value; else if (t is ToolStripMenuItem m) m.Checked = value; } }
        public PopupMenu DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool large, bool inMenu)
        {
            var t = base.CreateToolStripItem(link, large, inMenu);
            if (ButtonStyle == BarButtonStyle.Check) t.Click += (s, e) => Down = !Down;
            return t;
        }
    }

    public partial class BarCheckItem : BarButtonItem
    {
        public bool Checked { get => Down; set => Down = value; }
    }

    public partial class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public StringAlignment TextAlignment { get; set; }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool large, bool inMenu)
        {
            var t = new ToolStripStatusLabel();
            Prepare(t, link, false);
            t.Spring = AutoSize == BarStaticItemSize.Spring;
            t.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            t.Click += (s, e) => OnClick(link);
            return t;
        }
    }

    /// <summary>An editor in a bar: a progress bar editor shows as a ToolStripProgressBar, others show their value.</summary>
    public partial class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public bool CanOpenEdit { get; set; } = true;
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                foreach (var t in Shown)
                {
                    if (t is ToolStripProgressBar pb) { int v; if (value != null && int.TryParse(value.ToString(), out v)) pb.Value = Math.Max(pb.Minimum, Math.Min(pb.Maximum, v)); }
                    else t.Text = Convert.ToString(value);
                }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool large, bool inMenu)
        {
            ToolStripItem t;
            if (Edit is RepositoryItemProgressBar p) t = new ToolStripProgressBar { Minimum = p.Minimum, Maximum = p.Maximum };
            else t = new ToolStripLabel();
            Prepare(t, link, false);
            if (t is ToolStripProgressBar pb) { if (Width > 0) pb.Width = Width; int v; if (editValue != null && int.TryParse(editValue.ToString(), out v)) pb.Value = Math.Max(pb.Minimum, Math.Min(pb.Maximum, v)); }
            else if (editValue != null) t.Text = (string.IsNullOrEmpty(Caption) ? "" : Caption + " ") + editValue;
            t.Click += (s, e) => OnClick(link);
            return t;
        }
    }

    /// <summary>A sub-menu: a drop-down button with its own links.</summary>
    public partial class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool large, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            Prepare(t, link, large);
            foreach (var info in LinksPersistInfo) if (!ItemLinks.Any(l => l.Item == info.Item)) ItemLinks.Add(info.Item, info.BeginGroup);
            t.DropDownItems.AddRange(ItemLinks.CreateToolStripItems(false, true).ToArray());
            return t;
        }
    }

    /// <summary>The list of the bars, shown as a sub-menu of check items.</summary>
    public partial class BarToolbarsListItem : BarSubItem { }

    public partial class BarLinkContainerItem : BarSubItem { }

    public class BarItems : List<BarItem>
    {
        internal BarManager Manager;
        internal DevExpress.XtraBars.Ribbon.RibbonControl Ribbon;
        public new void Add(BarItem item) { base.Add(item); Own(item); }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
        void Own(BarItem item) { if (Manager != null) item.Manager = Manager; if (Ribbon != null) item.Ribbon = Ribbon; }
        public BarItem FindById(int id) => this.FirstOrDefault(i => i.Id == id);
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool AllowRename { get; set; }
    }

    /// <summary>A toolbar: a ToolStrip placed in the manager's dock control of its DockStyle.</summary>
    public partial class Bar
    {
        bool visible = true;
        internal ToolStrip Strip;
        public Bar() { LinksPersistInfo.Changed += (s, e) => Manager?.Rebuild(); }
        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public int Offset { get; set; }
        public bool Visible { get => visible; set { visible = value; if (Strip != null) Strip.Visible = value; } }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarManager Manager { get; internal set; }
        public BarItemLink AddItem(BarItem item) { var l = ItemLinks.Add(item); Manager?.Rebuild(); return l; }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); Manager?.Rebuild(); }

        internal BarItemLinkCollection AllLinks()
        {
            var all = new BarItemLinkCollection();
            foreach (var info in LinksPersistInfo) all.Add(info.Item, info.BeginGroup);
            foreach (var l in ItemLinks) all.Add(l.Item, l.BeginGroup);
            return all;
        }
    }

    public class Bars : List<Bar>
    {
        internal BarManager Manager;
        public new void Add(Bar bar) { bar.Manager = Manager; base.Add(bar); Manager?.Rebuild(); }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (var b in bars) { b.Manager = Manager; base.Add(b); } Manager?.Rebuild(); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }

    /// <summary>The area at a form's edge where bars dock.</summary>
    public partial class BarDockControl : Control
    {
        public BarDockControl() { Height = 0; }
        public BarManager Manager { get; set; }
        public new bool CausesValidation { get => base.CausesValidation; set => base.CausesValidation = value; }
        internal void Arrange()
        {
            int h = 0;
            foreach (Control c in Controls) if (c.Visible) h += c.Height;
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = h;
        }
    }

    /// <summary>Keeps the bars and items of a form and shows the bars in its dock controls.</summary>
    public partial class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        Control form;
        bool initializing, built;
        public BarManager() { Bars = new Bars { Manager = this }; Items = new BarItems { Manager = this }; }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarItems Items { get; }
        public DevExpress.XtraBars.Helpers.Docking.BarDockControls DockControls { get; } = new DevExpress.XtraBars.Helpers.Docking.BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
        internal Images ImageList => (Images as ImageCollection)?.Images;
        internal Images LargeImageList => (LargeImages as ImageCollection)?.Images ?? ImageList;

        public Control Form
        {
            get => form;
            set { form = value; if (form != null) form.HandleCreated += (s, e) => { if (!built) Rebuild(); }; Rebuild(); }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }
        public void BeginUpdate() { initializing = true; }
        public void EndUpdate() { initializing = false; Rebuild(); }
        public void ForceInitialize() { Rebuild(); }

        /// <summary>Puts each bar as a ToolStrip in the dock control of its side.</summary>
        internal void Rebuild()
        {
            if (initializing || form == null) return;
            foreach (var item in Items) item.Manager = this;
            foreach (var bar in Bars)
            {
                foreach (var info in bar.LinksPersistInfo) info.Item.Manager = this;
                var dock = DockControls.FirstOrDefault(d => Side(d.Dock) == bar.DockStyle);
                Control host = dock ?? form;
                if (bar.Strip == null)
                {
                    bar.Strip = bar == StatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                    bar.Strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                }
                foreach (ToolStripItem old in bar.Strip.Items.Cast<ToolStripItem>().ToList()) old.Dispose();
                bar.Strip.Items.Clear();
                bar.Strip.Items.AddRange(bar.AllLinks().CreateToolStripItems(false, false).ToArray());
                bar.Strip.Visible = bar.Visible;
                if (bar.Strip.Parent != host) host.Controls.Add(bar.Strip);
            }
            foreach (var d in DockControls) d.Arrange();
            built = true;
        }

        static BarDockStyle Side(DockStyle d) => d == DockStyle.Top ? BarDockStyle.Top : d == DockStyle.Bottom ? BarDockStyle.Bottom : d == DockStyle.Left ? BarDockStyle.Left : d == DockStyle.Right ? BarDockStyle.Right : BarDockStyle.None;
    }

    public partial class PopupMenuBase : Component, ISupportInitialize
    {
        public PopupMenuBase() { }
        public PopupMenuBase(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public MenuDrawMode MenuDrawMode { get; set; }
        public int MinWidth { get; set; }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;

        /// <summary>The menu as a ContextMenuStrip.</summary>
        public ContextMenuStrip CreateMenu()
        {
            var menu = new ContextMenuStrip();
            foreach (var l in ItemLinks) { if (Manager != null && l.Item.Manager == null) l.Item.Manager = Manager; if (Ribbon != null && l.Item.Ribbon == null) l.Item.Ribbon = Ribbon; }
            menu.Items.AddRange(ItemLinks.CreateToolStripItems(MenuDrawMode == MenuDrawMode.LargeImagesText, true).ToArray());
            if (MinWidth > 0) menu.MinimumSize = new Size(MinWidth, 0);
            menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            return menu;
        }

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            CreateMenu().Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }
        public void HidePopup() { }
    }

    public partial class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) : base(container) { }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
    }
}

namespace DevExpress.XtraBars.Helpers.Docking
{
    public class BarDockControls : List<BarDockControl>
    {
        public new int Add(BarDockControl control) { base.Add(control); return Count - 1; }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
}
