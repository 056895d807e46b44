// Stand-in for DevExpress.XtraLayout (DevExpress WinForms, not served by any registry): a LayoutControl is a
// scrolling panel that places the controls of its items with a caption label beside (or above) each. Items
// placed by the designer (Location/Size) keep their places, stretched to the panel's width; items without a
// place are laid out one under another. Only the members that the suite calls are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutType { Vertical, Horizontal }

    public class BaseItemCollection : List<BaseLayoutItem>
    {
        internal LayoutGroup Owner;
        public new void Add(BaseLayoutItem item) { base.Add(item); Owner?.Adopt(item); }
        public new void AddRange(IEnumerable<BaseLayoutItem> items) { foreach (var i in items) Add(i); }
        public new bool Remove(BaseLayoutItem item) { bool r = base.Remove(item); Owner?.Changed(); return r; }
        public BaseLayoutItem FindByName(string name) => this.FirstOrDefault(i => i.Name == name);
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInLayoutControl }

    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject ControlReadOnly { get; } = new AppearanceObject();
        public AppearanceObject ControlDisabled { get; } = new AppearanceObject();
        public AppearanceObject ControlFocused { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
    }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
    }

    public class LayoutControlOptionsView
    {
        public bool HighlightFocusedItem { get; set; }
        public bool AllowHotTrackItems { get; set; }
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
    }

    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = "";
        bool textVisible = true;
        Point location;
        Size size, textSize, minSize, maxSize;
        LayoutVisibility visibility;
        internal LayoutControl OwnerControl;
        public BaseLayoutItem() { AppearanceItemCaption.Changed += (s, e) => Changed(); }

        internal void Changed() { OwnerControl?.RequestLayout(); }
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Changed(); } }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public Point Location { get => location; set { location = value; Changed(); } }
        public Size Size { get => size; set { size = value; Changed(); } }
        public int Width { get => size.Width; set => Size = new Size(value, size.Height); }
        public int Height { get => size.Height; set => Size = new Size(size.Width, value); }
        public Size MinSize { get => minSize; set { minSize = value; Changed(); } }
        public Size MaxSize { get => maxSize; set { maxSize = value; Changed(); } }
        public Size TextSize { get => textSize; set { textSize = value; Changed(); } }
        public int TextToControlDistance { get; set; } = 5;
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public bool AllowHotTrack { get; set; }
        public bool Visible => visibility != LayoutVisibility.Never && visibility != LayoutVisibility.OnlyInCustomization;
        public LayoutGroup Parent { get; internal set; }
        public object Tag { get; set; }
        public void BeginInit() { }
        public void EndInit() { Changed(); }
        public void HideToCustomization() { Visibility = LayoutVisibility.Never; }
        public void RestoreFromCustomization() { Visibility = LayoutVisibility.Always; }
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; layoutControl?.Root?.Items.Add(this); }
        public Control Control
        {
            get => control;
            set { control = value; if (value != null && OwnerControl != null && value.Parent != OwnerControl) OwnerControl.Controls.Add(value); Changed(); }
        }
        public bool FillControlToClientArea { get; set; } = true;
        public bool ContentVisible { get; set; } = true;
        public HorzAlignment ControlAlignment { get; set; }
    }

    public partial class EmptySpaceItem : BaseLayoutItem { public EmptySpaceItem() { TextVisible = false; } }
    public partial class SimpleSeparator : BaseLayoutItem { public SimpleSeparator() { TextVisible = false; } }
    public partial class SplitterItem : BaseLayoutItem { public SplitterItem() { TextVisible = false; } }

    public partial class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup() { Items = new BaseItemCollection { Owner = this }; }
        public BaseItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; } = true;
        public DevExpress.Utils.Controls.ExpandButtonMode ExpandButtonMode { get; set; }
        public GroupElementLocation ExpandButtonLocation { get; set; }
        public LayoutType DefaultLayoutType { get; set; }
        public Padding Padding { get; set; }
        public Padding Spacing { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();

        internal void Adopt(BaseLayoutItem item)
        {
            item.Parent = this;
            OwnerControl?.AttachItem(item);
            Changed();
        }

        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Items.Add(i); return i; }
        public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Items.Add(i); return i; }
        public LayoutControlGroup AddGroup(string text = "") { var g = new LayoutControlGroup { Text = text }; Items.Add(g); return g; }
    }

    public partial class LayoutControlGroup : LayoutGroup { }
    public partial class TabbedControlGroup : LayoutGroup { }

    /// <summary>The layout panel: places its items' controls and captions.</summary>
    public partial class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        LayoutControlGroup root;
        readonly Dictionary<LayoutControlItem, Label> labels = new Dictionary<LayoutControlItem, Label>();
        readonly List<Tuple<Rectangle, string>> frames = new List<Tuple<Rectangle, string>>();
        bool inLayout, initializing;

        public LayoutControl()
        {
            AutoScroll = true;
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public LayoutControlGroup Root
        {
            get => root;
            set { root = value; if (value != null) { value.OwnerControl = this; AttachItem(value); } RequestLayout(); }
        }

        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public LayoutControlOptionsView OptionsView { get; } = new LayoutControlOptionsView();
        public bool AllowCustomizationMenu { get; set; } = true;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public SizeF AutoScaleDimensions { get; set; }
        public AutoScaleMode AutoScaleMode { get; set; }
        public IEnumerable<BaseLayoutItem> Items => AllItems(root);

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RequestLayout(); }
        public void BeginUpdate() { initializing = true; }
        public void EndUpdate() { initializing = false; RequestLayout(); }
        public void BestFit() { RequestLayout(); }

        static IEnumerable<BaseLayoutItem> AllItems(LayoutGroup g)
        {
            if (g == null) yield break;
            foreach (var i in g.Items)
            {
                yield return i;
                if (i is LayoutGroup sub) foreach (var j in AllItems(sub)) yield return j;
            }
        }

        public LayoutControlItem GetItemByControl(Control control) => Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);

        internal void AttachItem(BaseLayoutItem item)
        {
            item.OwnerControl = this;
            if (item is LayoutControlItem li && li.Control != null && li.Control.Parent != this) Controls.Add(li.Control);
            if (item is LayoutGroup g) foreach (var i in g.Items) { i.Parent = g; AttachItem(i); }
        }

        internal void RequestLayout() { if (!initializing && !inLayout) PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (inLayout || initializing || root == null) return;
            inLayout = true;
            try
            {
                frames.Clear();
                var used = new HashSet<LayoutControlItem>();
                var area = new Rectangle(AutoScrollPosition.X + 2, AutoScrollPosition.Y + 2, Math.Max(10, ClientSize.Width - 4), Math.Max(10, ClientSize.Height - 4));
                int height = ArrangeGroup(root, area, used);
                foreach (var pair in labels.ToList()) if (!used.Contains(pair.Key)) pair.Value.Visible = false;
                AutoScrollMinSize = new Size(0, height + 4);
            }
            finally { inLayout = false; }
            Invalidate();
        }

        int LabelWidth(LayoutGroup g)
        {
            int w = 0;
            foreach (var li in g.Items.OfType<LayoutControlItem>())
            {
                if (!li.TextVisible || string.IsNullOrEmpty(li.Text)) continue;
                w = Math.Max(w, li.TextAlignMode == TextAlignModeItem.CustomSize && li.TextSize.Width > 0 ? li.TextSize.Width : TextRenderer.MeasureText(li.Text, Font).Width + 4);
            }
            return w;
        }

        int PreferredHeight(BaseLayoutItem item, int width, HashSet<LayoutControlItem> used)
        {
            int h;
            if (item is LayoutGroup g) h = MeasureGroup(g, width);
            else if (item is LayoutControlItem li && li.Control != null)
            {
                h = li.Control is DevExpress.XtraEditors.BaseEdit && !(li.Control is DevExpress.XtraEditors.MemoEdit) && !(li.Control is DevExpress.XtraEditors.PictureEdit) && !(li.Control is DevExpress.XtraEditors.RadioGroup) ? Math.Max(22, li.Control.PreferredSize.Height) : Math.Max(22, li.Control.Height);
                if (li.TextVisible && li.TextLocation == Locations.Top && !string.IsNullOrEmpty(li.Text)) h += Font.Height + 2;
            }
            else h = Math.Max(8, item.MinSize.Height > 0 ? Math.Min(item.MinSize.Height, 30) : 8);
            if (item.MinSize.Height > 0 && !(item is LayoutGroup)) h = Math.Max(h, Math.Min(item.MinSize.Height, 200));
            if (item.MaxSize.Height > 0) h = Math.Min(h, item.MaxSize.Height);
            return h + 4;
        }

        int MeasureGroup(LayoutGroup g, int width)
        {
            var items = g.Items.Where(i => i.Visible).ToList();
            int top = GroupTop(g);
            if (items.Any(i => !i.Size.IsEmpty)) return top + items.Max(i => i.Location.Y + Math.Max(i.Size.Height, 0)) + (g.GroupBordersVisible ? 6 : 0);
            return top + items.Sum(i => PreferredHeight(i, width, null)) + (g.GroupBordersVisible ? 6 : 0);
        }

        int GroupTop(LayoutGroup g) => g.GroupBordersVisible ? (g.TextVisible && !string.IsNullOrEmpty(g.Text) ? Font.Height + 6 : 6) : 0;

        /// <summary>Places the items of a group in an area; returns the height used.</summary>
        int ArrangeGroup(LayoutGroup g, Rectangle area, HashSet<LayoutControlItem> used)
        {
            if (g.GroupBordersVisible && g != root) frames.Add(Tuple.Create(area, g.TextVisible ? g.Text : ""));
            var inner = g.GroupBordersVisible ? new Rectangle(area.X + 6, area.Y + GroupTop(g), area.Width - 12, Math.Max(0, area.Height - GroupTop(g) - 6)) : area;
            var items = g.Items.ToList();
            int labelWidth = LabelWidth(g);
            int used_h;
            if (items.Any(i => !i.Size.IsEmpty))
            {
                int designWidth = Math.Max(1, items.Max(i => i.Location.X + i.Size.Width));
                // wider than designed: the items keep their places and the ones ending at the right edge take the
                // extra width (up to their maximum); narrower: all shrink in proportion
                double sx = inner.Width < designWidth ? Math.Max(0.5, (double)inner.Width / designWidth) : 1.0;
                int extra = Math.Max(0, inner.Width - designWidth);
                int bottom = 0;
                foreach (var item in items)
                {
                    var r = new Rectangle(inner.X + (int)(item.Location.X * sx), inner.Y + item.Location.Y, (int)Math.Round(item.Size.Width * sx), item.Size.Height);
                    if (extra > 0 && item.Location.X + item.Size.Width >= designWidth)
                    {
                        int w = r.Width + extra;
                        if (item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Width > 0) w = Math.Max(r.Width, Math.Min(w, item.MaxSize.Width));
                        r.Width = w;
                    }
                    if (item.Size.IsEmpty) r.Size = new Size(inner.Width, PreferredHeight(item, inner.Width, used));
                    Place(item, r, labelWidth, used);
                    if (item.Visible) bottom = Math.Max(bottom, r.Bottom - inner.Y);
                }
                used_h = bottom;
            }
            else
            {
                int y = inner.Y;
                foreach (var item in items)
                {
                    if (!item.Visible) { Place(item, Rectangle.Empty, labelWidth, used); continue; }
                    int h = PreferredHeight(item, inner.Width, used);
                    Place(item, new Rectangle(inner.X, y, inner.Width, h), labelWidth, used);
                    y += h;
                }
                used_h = y - inner.Y;
            }
            return used_h + (inner.Y - area.Y) + (g.GroupBordersVisible ? 6 : 0);
        }

        void Place(BaseLayoutItem item, Rectangle r, int labelWidth, HashSet<LayoutControlItem> used)
        {
            if (item is LayoutGroup g)
            {
                if (!item.Visible) { foreach (var li in AllItems(g).OfType<LayoutControlItem>()) if (li.Control != null) li.Control.Visible = false; return; }
                ArrangeGroup(g, r, used);
                return;
            }
            var ci = item as LayoutControlItem;
            if (ci == null) return;
            used.Add(ci);
            if (!labels.TryGetValue(ci, out var label))
            {
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                labels[ci] = label;
                Controls.Add(label);
            }
            bool visible = item.Visible;
            bool showText = visible && ci.TextVisible && !string.IsNullOrEmpty(ci.Text);
            label.Visible = showText;
            if (ci.Control != null) ci.Control.Visible = visible && ci.ContentVisible;
            if (!visible) return;
            var content = Rectangle.Inflate(r, -2, -2);
            if (showText)
            {
                label.Text = ci.Text;
                ci.AppearanceItemCaption.ApplyTo(label);
                if (ci.AppearanceItemCaption.Options.UseTextOptions) label.TextAlign = AppearanceObject.ToContentAlignment(ci.AppearanceItemCaption.TextOptions.HAlignment);
                if (ci.TextLocation == Locations.Top)
                {
                    label.Bounds = new Rectangle(content.X, content.Y, content.Width, Font.Height + 2);
                    content = new Rectangle(content.X, content.Y + Font.Height + 2, content.Width, content.Height - Font.Height - 2);
                }
                else
                {
                    int lw = ci.TextAlignMode == TextAlignModeItem.CustomSize && ci.TextSize.Width > 0 ? ci.TextSize.Width : labelWidth;
                    lw = Math.Min(lw, content.Width / 2);
                    label.Bounds = new Rectangle(content.X, content.Y, lw, Math.Min(content.Height, Math.Max(22, Font.Height + 6)));
                    content = new Rectangle(content.X + lw + 2, content.Y, Math.Max(10, content.Width - lw - 2), content.Height);
                }
            }
            if (ci.Control != null)
            {
                if (ci.Control.Parent != this) Controls.Add(ci.Control);
                ci.Control.Bounds = content;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var f in frames)
            {
                var r = f.Item1;
                int top = r.Y + Font.Height / 2;
                ControlPaint.DrawBorder(e.Graphics, new Rectangle(r.X + 1, top, r.Width - 2, Math.Max(4, r.Height - (top - r.Y) - 1)), SystemColors.ControlDark, ButtonBorderStyle.Solid);
                if (!string.IsNullOrEmpty(f.Item2))
                {
                    var sz = TextRenderer.MeasureText(f.Item2, Font);
                    var tr = new Rectangle(r.X + 8, r.Y, sz.Width, sz.Height);
                    using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, tr);
                    TextRenderer.DrawText(e.Graphics, f.Item2, Font, tr, ForeColor);
                }
            }
        }
    }

    /// <summary>A LayoutControl bound to a data source (laid out the same way).</summary>
    public partial class DataLayoutControl : LayoutControl
    {
        public object DataSource { get; set; }
    }
}
