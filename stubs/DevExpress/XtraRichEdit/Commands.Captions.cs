// Stand-in for DevExpress.XtraRichEdit.UI (DevExpress WinForms, not served by any registry): the captions that the
// editor's command items show on their bars (the original takes them, with images, from the command).
namespace DevExpress.XtraRichEdit.UI
{
    public partial class CutItem { public CutItem() { Caption = "Cut"; } }
    public partial class CopyItem { public CopyItem() { Caption = "Copy"; } }
    public partial class PasteItem { public PasteItem() { Caption = "Paste"; } }
    public partial class PasteSpecialItem { public PasteSpecialItem() { Caption = "Paste Special"; } }
    public partial class UndoItem { public UndoItem() { Caption = "Undo"; } }
    public partial class RedoItem { public RedoItem() { Caption = "Redo"; } }
    public partial class FileNewItem { public FileNewItem() { Caption = "New"; } }
    public partial class FileOpenItem { public FileOpenItem() { Caption = "Open"; } }
    public partial class FileSaveAsItem { public FileSaveAsItem() { Caption = "Save As"; } }
    public partial class PrintItem { public PrintItem() { Caption = "Print"; } }
    public partial class PrintPreviewItem { public PrintPreviewItem() { Caption = "Print Preview"; } }
    public partial class ToggleFontBoldItem { public ToggleFontBoldItem() { Caption = "B"; } }
    public partial class ToggleFontItalicItem { public ToggleFontItalicItem() { Caption = "I"; } }
    public partial class ToggleFontUnderlineItem { public ToggleFontUnderlineItem() { Caption = "U"; } }
    public partial class ToggleFontDoubleUnderlineItem { public ToggleFontDoubleUnderlineItem() { Caption = "UU"; } }
    public partial class ToggleFontStrikeoutItem { public ToggleFontStrikeoutItem() { Caption = "S"; } }
    public partial class ToggleFontDoubleStrikeoutItem { public ToggleFontDoubleStrikeoutItem() { Caption = "SS"; } }
    public partial class ToggleFontSuperscriptItem { public ToggleFontSuperscriptItem() { Caption = "x²"; } }
    public partial class ToggleFontSubscriptItem { public ToggleFontSubscriptItem() { Caption = "x₂"; } }
    public partial class FontSizeIncreaseItem { public FontSizeIncreaseItem() { Caption = "A+"; } }
    public partial class FontSizeDecreaseItem { public FontSizeDecreaseItem() { Caption = "A-"; } }
    public partial class ClearFormattingItem { public ClearFormattingItem() { Caption = "Clear Formatting"; } }
    public partial class ToggleParagraphAlignmentLeftItem { public ToggleParagraphAlignmentLeftItem() { Caption = "Left"; } }
    public partial class ToggleParagraphAlignmentCenterItem { public ToggleParagraphAlignmentCenterItem() { Caption = "Center"; } }
    public partial class ToggleParagraphAlignmentRightItem { public ToggleParagraphAlignmentRightItem() { Caption = "Right"; } }
    public partial class ToggleParagraphAlignmentJustifyItem { public ToggleParagraphAlignmentJustifyItem() { Caption = "Justify"; } }
    public partial class ToggleBulletedListItem { public ToggleBulletedListItem() { Caption = "Bullets"; } }
    public partial class ToggleNumberingListItem { public ToggleNumberingListItem() { Caption = "Numbering"; } }
    public partial class ToggleMultiLevelListItem { public ToggleMultiLevelListItem() { Caption = "Multilevel List"; } }
    public partial class IncreaseIndentItem { public IncreaseIndentItem() { Caption = "Indent"; } }
    public partial class DecreaseIndentItem { public DecreaseIndentItem() { Caption = "Outdent"; } }
    public partial class MakeTextUpperCaseItem { public MakeTextUpperCaseItem() { Caption = "UPPERCASE"; } }
    public partial class MakeTextLowerCaseItem { public MakeTextLowerCaseItem() { Caption = "lowercase"; } }
    public partial class ToggleTextCaseItem { public ToggleTextCaseItem() { Caption = "tOGGLE cASE"; } }
    public partial class InsertPageBreakItem { public InsertPageBreakItem() { Caption = "Page Break"; } }
    public partial class InsertSymbolItem { public InsertSymbolItem() { Caption = "Symbol"; } }
    public partial class InsertPictureItem { public InsertPictureItem() { Caption = "Picture"; } }
    public partial class InsertFloatingPictureItem { public InsertFloatingPictureItem() { Caption = "Floating Picture"; } }
    public partial class FindItem { public FindItem() { Caption = "Find"; } }
    public partial class ReplaceItem { public ReplaceItem() { Caption = "Replace"; } }
    public partial class ChangeParagraphLineSpacingItem { public ChangeParagraphLineSpacingItem() { Caption = "Line Spacing"; } }
    public partial class ChangeParagraphBackColorItem { public ChangeParagraphBackColorItem() { Caption = "Shading"; } }
    public partial class ChangeFontColorItem { public ChangeFontColorItem() { Caption = "Font Color"; } }
    public partial class ChangeFontBackColorItem { public ChangeFontBackColorItem() { Caption = "Highlight"; } }
    public partial class ShowFontFormItem { public ShowFontFormItem() { Caption = "Font..."; } }
    public partial class ShowParagraphFormItem { public ShowParagraphFormItem() { Caption = "Paragraph..."; } }
    public partial class ShowEditStyleFormItem { public ShowEditStyleFormItem() { Caption = "Styles..."; } }
    public partial class ToggleShowWhitespaceItem { public ToggleShowWhitespaceItem() { Caption = "¶"; } }
    public partial class InsertTableItem { public InsertTableItem() { Caption = "Table"; } }
    public partial class InsertTextBoxItem { public InsertTextBoxItem() { Caption = "Text Box"; } }
}
