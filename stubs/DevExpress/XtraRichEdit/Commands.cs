// Stand-in for DevExpress.XtraRichEdit.UI (DevExpress WinForms, not served by any registry): the editor's bar and
// command items. Each is a bar button that runs its command on the RichEditControl of its bar controller.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraRichEdit.UI
{
    /// <summary>Ties command items to a rich edit control.</summary>
    public partial class RichEditBarController : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public RichEditControl Control { get; set; }
        public List<BarItem> BarItems { get; } = new List<BarItem>();
        public void BeginInit() { }
        public void EndInit() { foreach (var i in BarItems) if (i is RichEditCommandBarItem c) c.Controller = this; }
    }

    /// <summary>A bar button running an editor command.</summary>
    public partial class RichEditCommandBarItem : BarButtonItem
    {
        internal RichEditBarController Controller;
        public RichEditCommandBarItem() { ItemClick += (s, e) => { var ed = Controller?.Control; if (ed != null) Run(ed); }; }
        protected virtual void Run(RichEditControl editor) { }
        protected static void ToggleStyle(RichEditControl ed, FontStyle style)
        {
            var f = ed.SelectionFont ?? ed.Font;
            ed.SelectionFont = new Font(f, f.Style ^ style);
        }
        protected static void Resize(RichEditControl ed, float delta)
        {
            var f = ed.SelectionFont ?? ed.Font;
            ed.SelectionFont = new Font(f.FontFamily, Math.Max(4, f.Size + delta), f.Style);
        }
    }

    public partial class RichEditBarItemBase : RichEditCommandBarItem { }

    public partial class CutItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.Cut(); }
    public partial class CopyItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.Copy(); }
    public partial class PasteItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.Paste(); }
    public partial class PasteSpecialItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.Paste(DataFormats.GetFormat(DataFormats.Text)); }
    public partial class UndoItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.Undo(); }
    public partial class RedoItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.Redo(); }
    public partial class FileNewItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.CreateNewDocument(); }
    public partial class FileOpenItem : RichEditCommandBarItem
    {
        protected override void Run(RichEditControl ed)
        {
            using (var d = new OpenFileDialog { Filter = "Documents|*.rtf;*.txt;*.htm;*.html|All files|*.*" }) if (d.ShowDialog() == DialogResult.OK) ed.LoadDocument(d.FileName);
        }
    }
    public partial class FileSaveAsItem : RichEditCommandBarItem
    {
        protected override void Run(RichEditControl ed)
        {
            using (var d = new SaveFileDialog { Filter = "Rich text|*.rtf|Text|*.txt|HTML|*.html" }) if (d.ShowDialog() == DialogResult.OK) ed.SaveDocument(d.FileName, RichEditControl.FormatOf(d.FileName));
        }
    }
    public partial class PrintItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.Print(); }
    public partial class PrintPreviewItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.ShowPrintPreview(); }
    public partial class ToggleFontBoldItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ToggleStyle(ed, FontStyle.Bold); }
    public partial class ToggleFontItalicItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ToggleStyle(ed, FontStyle.Italic); }
    public partial class ToggleFontUnderlineItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ToggleStyle(ed, FontStyle.Underline); }
    public partial class ToggleFontDoubleUnderlineItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ToggleStyle(ed, FontStyle.Underline); }
    public partial class ToggleFontStrikeoutItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ToggleStyle(ed, FontStyle.Strikeout); }
    public partial class ToggleFontDoubleStrikeoutItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ToggleStyle(ed, FontStyle.Strikeout); }
    public partial class ToggleFontSuperscriptItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectionCharOffset = ed.SelectionCharOffset > 0 ? 0 : 4; }
    public partial class ToggleFontSubscriptItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectionCharOffset = ed.SelectionCharOffset < 0 ? 0 : -4; }
    public partial class FontSizeIncreaseItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => Resize(ed, 1); }
    public partial class FontSizeDecreaseItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => Resize(ed, -1); }
    public partial class ClearFormattingItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) { ed.SelectionFont = ed.Font; ed.SelectionColor = ed.ForeColor; ed.SelectionBackColor = ed.BackColor; } }
    public partial class ToggleParagraphAlignmentLeftItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectionAlignment = HorizontalAlignment.Left; }
    public partial class ToggleParagraphAlignmentCenterItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectionAlignment = HorizontalAlignment.Center; }
    public partial class ToggleParagraphAlignmentRightItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectionAlignment = HorizontalAlignment.Right; }
    public partial class ToggleParagraphAlignmentJustifyItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectionAlignment = HorizontalAlignment.Left; }
    public partial class ToggleBulletedListItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectionBullet = !ed.SelectionBullet; }
    public partial class ToggleNumberingListItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectionBullet = !ed.SelectionBullet; }
    public partial class ToggleMultiLevelListItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectionBullet = !ed.SelectionBullet; }
    public partial class IncreaseIndentItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectionIndent += 20; }
    public partial class DecreaseIndentItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectionIndent = Math.Max(0, ed.SelectionIndent - 20); }
    public partial class MakeTextUpperCaseItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectedText = ed.SelectedText.ToUpperInvariant(); }
    public partial class MakeTextLowerCaseItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectedText = ed.SelectedText.ToLowerInvariant(); }
    public partial class ToggleTextCaseItem : RichEditCommandBarItem
    {
        protected override void Run(RichEditControl ed)
        {
            var chars = ed.SelectedText.ToCharArray();
            for (int i = 0; i < chars.Length; i++) chars[i] = char.IsUpper(chars[i]) ? char.ToLowerInvariant(chars[i]) : char.ToUpperInvariant(chars[i]);
            ed.SelectedText = new string(chars);
        }
    }
    public partial class InsertPageBreakItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectedText = "\f"; }
    public partial class InsertSymbolItem : RichEditCommandBarItem { protected override void Run(RichEditControl ed) => ed.SelectedText = "\u00a9"; }
    public partial class InsertPictureItem : RichEditCommandBarItem
    {
        protected override void Run(RichEditControl ed)
        {
            using (var d = new OpenFileDialog { Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif" })
                if (d.ShowDialog() == DialogResult.OK) { Clipboard.SetImage(Image.FromFile(d.FileName)); ed.Paste(); }
        }
    }
    public partial class InsertFloatingPictureItem : InsertPictureItem { }
    public partial class FindItem : RichEditCommandBarItem
    {
        protected override void Run(RichEditControl ed)
        {
            string word = ed.SelectedText;
            if (word.Length == 0) return;
            int at = ed.Find(word, ed.SelectionStart + ed.SelectionLength, RichTextBoxFinds.None);
            if (at < 0) ed.Find(word, 0, RichTextBoxFinds.None);
        }
    }
    public partial class ReplaceItem : FindItem { }
    // Commands that need the original editor's dialogs or layout engine (tables, headers, fields, styles, spacing):
    // the stand-in shows them as buttons that do nothing.
    public partial class AddSpacingAfterParagraphItem : RichEditCommandBarItem { }
    public partial class AddSpacingBeforeParagraphItem : RichEditCommandBarItem { }
    public partial class RemoveSpacingAfterParagraphItem : RichEditCommandBarItem { }
    public partial class RemoveSpacingBeforeParagraphItem : RichEditCommandBarItem { }
    public partial class SetSingleParagraphSpacingItem : RichEditCommandBarItem { }
    public partial class SetSesquialteralParagraphSpacingItem : RichEditCommandBarItem { }
    public partial class SetDoubleParagraphSpacingItem : RichEditCommandBarItem { }
    public partial class ChangeParagraphLineSpacingItem : BarSubItem { }
    public partial class ChangeParagraphBackColorItem : RichEditCommandBarItem { }
    public partial class ChangeFontColorItem : RichEditCommandBarItem
    {
        protected override void Run(RichEditControl ed) { using (var d = new ColorDialog()) if (d.ShowDialog() == DialogResult.OK) ed.SelectionColor = d.Color; }
    }
    public partial class ChangeFontBackColorItem : RichEditCommandBarItem
    {
        protected override void Run(RichEditControl ed) { using (var d = new ColorDialog()) if (d.ShowDialog() == DialogResult.OK) ed.SelectionBackColor = d.Color; }
    }
    public partial class ChangeFontNameItem : BarEditItem { }
    public partial class ChangeFontSizeItem : BarEditItem { }
    public partial class ChangeStyleItem : BarEditItem { }
    public partial class ShowFontFormItem : RichEditCommandBarItem
    {
        protected override void Run(RichEditControl ed) { using (var d = new FontDialog { Font = ed.SelectionFont ?? ed.Font }) if (d.ShowDialog() == DialogResult.OK) ed.SelectionFont = d.Font; }
    }
    public partial class ShowParagraphFormItem : RichEditCommandBarItem { }
    public partial class ShowLineSpacingFormItem : RichEditCommandBarItem { }
    public partial class ShowEditStyleFormItem : RichEditCommandBarItem { }
    public partial class ToggleShowWhitespaceItem : RichEditCommandBarItem { }
    public partial class InsertTableItem : RichEditCommandBarItem { }
    public partial class InsertBookmarkItem : RichEditCommandBarItem { }
    public partial class InsertHyperlinkItem : RichEditCommandBarItem { }
    public partial class InsertTextBoxItem : RichEditCommandBarItem { }
    public partial class InsertPageNumberItem : RichEditCommandBarItem { }
    public partial class InsertPageCountItem : RichEditCommandBarItem { }
    public partial class EditPageHeaderItem : RichEditCommandBarItem { }
    public partial class EditPageFooterItem : RichEditCommandBarItem { }

    /// <summary>A bar of editor commands.</summary>
    public partial class CommonBar : Bar { }
    public partial class ClipboardBar : Bar { }
    public partial class FontBar : Bar { }
    public partial class ParagraphBar : Bar { }
    public partial class StylesBar : Bar { }
    public partial class IllustrationsBar : Bar { }
}

namespace DevExpress.XtraRichEdit.Design
{
    public partial class RepositoryItemRichEditFontSizeEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { public DevExpress.XtraRichEdit.RichEditControl Control { get; set; } }
    public partial class RepositoryItemRichEditStyleEdit : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { public DevExpress.XtraRichEdit.RichEditControl Control { get; set; } }
}
