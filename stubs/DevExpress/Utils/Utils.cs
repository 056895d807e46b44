// Stand-in for DevExpress.Utils (DevExpress WinForms, not served by any registry): appearance, format and
// image-list helpers, with only the members that the suite calls. Appearance settings are kept and read
// back by the stand-in controls where Windows Forms has a counterpart; skin-only settings do nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>Colours, font and alignment of a part of a control.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BorderColor { get; set; }
        public Font Font { get => font; set { font = value; Options.UseFont = value != null; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image Image { get; set; }

        /// <summary>Applies what is set here to a Windows Forms control.</summary>
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font != null) c.Font = font;
        }

        internal static ContentAlignment ToContentAlignment(HorzAlignment h)
        {
            switch (h) { case HorzAlignment.Center: return ContentAlignment.MiddleCenter; case HorzAlignment.Far: return ContentAlignment.MiddleRight; default: return ContentAlignment.MiddleLeft; }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>How a value is turned into display text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return value.ToString();
            var f = value as IFormattable;
            if (f == null) return value.ToString();
            string fs = FormatString;
            if (fs.Contains("{0")) return string.Format(fs, value);
            return f.ToString(fs, null);
        }
    }

    /// <summary>An image list (on ImageList).</summary>
    public partial class ImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        Images images;
        public Images Images => images ?? (images = new Images(list));
        public Size ImageSize { get => list.ImageSize; set => list.ImageSize = value; }
        /// <summary>Designer-serialized image stream: images of the original build are not carried; blank images stand in.</summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageList ImageList => list;
        public static implicit operator ImageList(ImageCollection c) => c?.list;
    }

    /// <summary>The images of an ImageCollection (on ImageList.ImageCollection).</summary>
    public class Images : System.Collections.IEnumerable
    {
        readonly ImageList list;
        internal Images(ImageList list) { this.list = list; }
        public int Count => list.Images.Count;
        public Image this[int index] => index >= 0 && index < list.Images.Count ? list.Images[index] : null;
        public Image this[string key] => list.Images[key];
        public int Add(Image image) { list.Images.Add(image); return list.Images.Count - 1; }
        public void Add(Image image, string key) { list.Images.Add(key, image); }
        public void AddImage(Image image) { Add(image); }
        public void AddRange(Image[] images) { list.Images.AddRange(images); }
        public void Clear() { list.Images.Clear(); }
        public void SetKeyName(int index, string name) { if (index >= 0 && index < list.Images.Count) list.Images.SetKeyName(index, name); }
        public System.Collections.IEnumerator GetEnumerator() => list.Images.GetEnumerator();
    }

    /// <summary>Stands for the designer-serialized images of an ImageCollection; it carries none.</summary>
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(IComponent owner) { }
    }

    public class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public static KeyShortcut Empty { get; } = new KeyShortcut(Keys.None);
    }

    public class BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
        public Image Image { get; set; }
    }
    public class ToolTipItem : BaseToolTipItem { }
    public class ToolTipTitleItem : BaseToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem> { public new int Add(BaseToolTipItem item) { base.Add(item); return Count - 1; } }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
    }
}

namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode { Normal, Inverted }
}

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Look-and-feel settings: skins are not drawn, so these only keep what is set.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }

    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    /// <summary>Skins are not drawn by the stand-in.</summary>
    public class SkinManager
    {
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
        public static SkinManager Default { get; } = new SkinManager();
    }
}

namespace DevExpress.UserSkins
{
    public class BonusSkins { public static void Register() { } }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
}
