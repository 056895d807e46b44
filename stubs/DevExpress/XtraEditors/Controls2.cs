// Stand-in for the DevExpress.XtraEditors plain controls (DevExpress WinForms, not served by any registry):
// LabelControl on Label, SimpleButton on Button, GroupControl on GroupBox, PanelControl on Panel,
// ListBoxControl on ListBox, SplitContainerControl on SplitContainer, XtraForm on Form, XtraMessageBox on
// MessageBox, with only the members that the suite calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public partial class LabelControl : Label
    {
        readonly ToolTip tip = new ToolTip();
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; set => AutoSize = value != LabelAutoSizeMode.None; }
        public string ToolTip { get => tip.GetToolTip(this); set => tip.SetToolTip(this, value); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        void ApplyAppearance() { Appearance.ApplyTo(this); if (Appearance.Options.UseTextOptions) TextAlign = AppearanceObject.ToContentAlignment(Appearance.TextOptions.HAlignment); }
        protected override void OnCreateControl() { base.OnCreateControl(); ApplyAppearance(); }
    }

    public partial class SimpleButton : Button
    {
        readonly ToolTip tip = new ToolTip();
        public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); UseVisualStyleBackColor = true; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public string ToolTip { get => tip.GetToolTip(this); set => tip.SetToolTip(this, value); }
        public string ToolTipTitle { get => tip.ToolTipTitle; set => tip.ToolTipTitle = value; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public partial class GroupControl : GroupBox
    {
        public GroupControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); AppearanceCaption.Changed += (s, e) => { if (AppearanceCaption.Font != null) Font = AppearanceCaption.Font; }; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public Image CaptionImage { get; set; }
        public Locations CaptionLocation { get; set; }
        public bool ShowCaption { get; set; } = true;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public partial class XtraGroupBox : GroupControl { }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public partial class BaseListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public BaseListBoxControl() { Items = new ListBoxItemCollection { Owner = this }; }
        public new ListBoxItemCollection Items { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
    }

    public partial class ListBoxControl : BaseListBoxControl { }

    public partial class BaseCheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public BaseCheckedListBoxControl() { CheckOnClick = true; Items = new CheckedListBoxControlItemCollection { Owner = this }; }
        public new CheckedListBoxControlItemCollection Items { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
    }

    public partial class CheckedListBoxControl : BaseCheckedListBoxControl { }

    /// <summary>Two panels with a splitter. Horizontal (the default) puts the panels side by side.</summary>
    public partial class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public new void BeginInit() { }
        public new void EndInit() { }
        int splitterPosition = -1;
        bool horizontal = true;
        public SplitContainerControl() { Orientation = Orientation.Vertical; }
        public bool Horizontal { get => horizontal; set { horizontal = value; Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplySplitter(); } }
        public int SplitterPosition { get => splitterPosition >= 0 ? splitterPosition : SplitterDistance; set { splitterPosition = value; ApplySplitter(); } }
        public SplitCollapsePanel CollapsePanel { get; set; }
        public new SplitFixedPanel FixedPanel { get => (SplitFixedPanel)(int)base.FixedPanel; set => base.FixedPanel = (System.Windows.Forms.FixedPanel)(int)value; }
        public SplitPanelVisibility PanelVisibility
        {
            get => Panel1Collapsed ? SplitPanelVisibility.Panel2 : Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;
            set { Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        public bool Collapsed
        {
            get => CollapsePanel == SplitCollapsePanel.Panel2 ? Panel2Collapsed : Panel1Collapsed;
            set { if (CollapsePanel == SplitCollapsePanel.Panel2) Panel2Collapsed = value; else Panel1Collapsed = value; }
        }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        void ApplySplitter()
        {
            if (splitterPosition < 0) return;
            int total = Orientation == Orientation.Vertical ? Width : Height;
            if (total <= 0) return;
            int max = total - SplitterWidth - Panel2MinSize;
            int d = Math.Max(Panel1MinSize, Math.Min(splitterPosition, max));
            if (d <= 0 || SplitterDistance == d) return;
            // before the first showing the panels take their designed sizes: their children keep their designed places
            // (Mono anchors them to the panels' small default sizes otherwise)
            bool designing = !IsHandleCreated;
            if (designing) { Panel1.SuspendLayout(); Panel2.SuspendLayout(); }
            try { SplitterDistance = d; } catch (InvalidOperationException) { } catch (ArgumentException) { }
            if (designing) { Panel1.ResumeLayout(false); Panel2.ResumeLayout(false); }
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplySplitter(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplySplitter(); }
    }

    public partial class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Message boxes on MessageBox.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    /// <summary>Shared appearance of editors (kept, not drawn).</summary>
    public partial class StyleController : Component, IStyleController
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.XtraEditors.Container
{
    public partial class ComponentEditorContainer : Control
    {
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
    }
}
