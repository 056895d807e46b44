#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable IDE0001 // Simplify Names
#pragma warning disable IDE1006 // Naming Styles

namespace MELNEMEX.Notify.UI
{
    public partial class MyRichEdit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELNEMEX.Notify.UI.MyRichEdit));
            richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            fontBar1 = new DevExpress.XtraRichEdit.UI.FontBar();
            changeFontNameItem1 = new DevExpress.XtraRichEdit.UI.ChangeFontNameItem();
            repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            changeFontSizeItem1 = new DevExpress.XtraRichEdit.UI.ChangeFontSizeItem();
            repositoryItemRichEditFontSizeEdit1 = new DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit();
            changeFontColorItem1 = new DevExpress.XtraRichEdit.UI.ChangeFontColorItem();
            changeFontBackColorItem1 = new DevExpress.XtraRichEdit.UI.ChangeFontBackColorItem();
            toggleFontBoldItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontBoldItem();
            toggleFontItalicItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontItalicItem();
            toggleFontUnderlineItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem();
            toggleFontDoubleUnderlineItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontDoubleUnderlineItem();
            toggleFontStrikeoutItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontStrikeoutItem();
            toggleFontDoubleStrikeoutItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontDoubleStrikeoutItem();
            toggleFontSuperscriptItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontSuperscriptItem();
            toggleFontSubscriptItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontSubscriptItem();
            fontSizeIncreaseItem1 = new DevExpress.XtraRichEdit.UI.FontSizeIncreaseItem();
            fontSizeDecreaseItem1 = new DevExpress.XtraRichEdit.UI.FontSizeDecreaseItem();
            clearFormattingItem1 = new DevExpress.XtraRichEdit.UI.ClearFormattingItem();
            showFontFormItem1 = new DevExpress.XtraRichEdit.UI.ShowFontFormItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            commonBar1 = new DevExpress.XtraRichEdit.UI.CommonBar();
            fileNewItem1 = new DevExpress.XtraRichEdit.UI.FileNewItem();
            fileOpenItem1 = new DevExpress.XtraRichEdit.UI.FileOpenItem();
            fileSaveAsItem1 = new DevExpress.XtraRichEdit.UI.FileSaveAsItem();
            printItem1 = new DevExpress.XtraRichEdit.UI.PrintItem();
            printPreviewItem1 = new DevExpress.XtraRichEdit.UI.PrintPreviewItem();
            undoItem1 = new DevExpress.XtraRichEdit.UI.UndoItem();
            redoItem1 = new DevExpress.XtraRichEdit.UI.RedoItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            images16x16 = new DevExpress.Utils.ImageCollection(components);
            cutItem1 = new DevExpress.XtraRichEdit.UI.CutItem();
            copyItem1 = new DevExpress.XtraRichEdit.UI.CopyItem();
            pasteItem1 = new DevExpress.XtraRichEdit.UI.PasteItem();
            pasteSpecialItem1 = new DevExpress.XtraRichEdit.UI.PasteSpecialItem();
            makeTextUpperCaseItem1 = new DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem();
            makeTextLowerCaseItem1 = new DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem();
            toggleTextCaseItem1 = new DevExpress.XtraRichEdit.UI.ToggleTextCaseItem();
            toggleParagraphAlignmentLeftItem1 = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentLeftItem();
            toggleParagraphAlignmentCenterItem1 = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentCenterItem();
            toggleParagraphAlignmentRightItem1 = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentRightItem();
            toggleParagraphAlignmentJustifyItem1 = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyItem();
            changeParagraphLineSpacingItem1 = new DevExpress.XtraRichEdit.UI.ChangeParagraphLineSpacingItem();
            setSingleParagraphSpacingItem1 = new DevExpress.XtraRichEdit.UI.SetSingleParagraphSpacingItem();
            setSesquialteralParagraphSpacingItem1 = new DevExpress.XtraRichEdit.UI.SetSesquialteralParagraphSpacingItem();
            setDoubleParagraphSpacingItem1 = new DevExpress.XtraRichEdit.UI.SetDoubleParagraphSpacingItem();
            showLineSpacingFormItem1 = new DevExpress.XtraRichEdit.UI.ShowLineSpacingFormItem();
            addSpacingBeforeParagraphItem1 = new DevExpress.XtraRichEdit.UI.AddSpacingBeforeParagraphItem();
            removeSpacingBeforeParagraphItem1 = new DevExpress.XtraRichEdit.UI.RemoveSpacingBeforeParagraphItem();
            addSpacingAfterParagraphItem1 = new DevExpress.XtraRichEdit.UI.AddSpacingAfterParagraphItem();
            removeSpacingAfterParagraphItem1 = new DevExpress.XtraRichEdit.UI.RemoveSpacingAfterParagraphItem();
            toggleBulletedListItem1 = new DevExpress.XtraRichEdit.UI.ToggleBulletedListItem();
            toggleNumberingListItem1 = new DevExpress.XtraRichEdit.UI.ToggleNumberingListItem();
            toggleMultiLevelListItem1 = new DevExpress.XtraRichEdit.UI.ToggleMultiLevelListItem();
            decreaseIndentItem1 = new DevExpress.XtraRichEdit.UI.DecreaseIndentItem();
            increaseIndentItem1 = new DevExpress.XtraRichEdit.UI.IncreaseIndentItem();
            toggleShowWhitespaceItem1 = new DevExpress.XtraRichEdit.UI.ToggleShowWhitespaceItem();
            showParagraphFormItem1 = new DevExpress.XtraRichEdit.UI.ShowParagraphFormItem();
            changeStyleItem1 = new DevExpress.XtraRichEdit.UI.ChangeStyleItem();
            repositoryItemRichEditStyleEdit1 = new DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit();
            findItem1 = new DevExpress.XtraRichEdit.UI.FindItem();
            replaceItem1 = new DevExpress.XtraRichEdit.UI.ReplaceItem();
            toolBarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemRichEditFontSizeEdit2 = new DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit();
            barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemRichEditStyleEdit2 = new DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit();
            richEditBarController1 = new DevExpress.XtraRichEdit.UI.RichEditBarController();
            clipboardBar1 = new DevExpress.XtraRichEdit.UI.ClipboardBar();
            makeTextUpperCaseItem2 = new DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem();
            makeTextLowerCaseItem2 = new DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem();
            toggleTextCaseItem2 = new DevExpress.XtraRichEdit.UI.ToggleTextCaseItem();
            paragraphBar1 = new DevExpress.XtraRichEdit.UI.ParagraphBar();
            changeParagraphBackColorItem1 = new DevExpress.XtraRichEdit.UI.ChangeParagraphBackColorItem();
            stylesBar1 = new DevExpress.XtraRichEdit.UI.StylesBar();
            showEditStyleFormItem1 = new DevExpress.XtraRichEdit.UI.ShowEditStyleFormItem();
            insertPageBreakItem1 = new DevExpress.XtraRichEdit.UI.InsertPageBreakItem();
            insertTableItem1 = new DevExpress.XtraRichEdit.UI.InsertTableItem();
            illustrationsBar1 = new DevExpress.XtraRichEdit.UI.IllustrationsBar();
            insertPictureItem1 = new DevExpress.XtraRichEdit.UI.InsertPictureItem();
            insertFloatingPictureItem1 = new DevExpress.XtraRichEdit.UI.InsertFloatingPictureItem();
            insertBookmarkItem1 = new DevExpress.XtraRichEdit.UI.InsertBookmarkItem();
            insertHyperlinkItem1 = new DevExpress.XtraRichEdit.UI.InsertHyperlinkItem();
            editPageHeaderItem1 = new DevExpress.XtraRichEdit.UI.EditPageHeaderItem();
            editPageFooterItem1 = new DevExpress.XtraRichEdit.UI.EditPageFooterItem();
            insertPageNumberItem1 = new DevExpress.XtraRichEdit.UI.InsertPageNumberItem();
            insertPageCountItem1 = new DevExpress.XtraRichEdit.UI.InsertPageCountItem();
            insertTextBoxItem1 = new DevExpress.XtraRichEdit.UI.InsertTextBoxItem();
            insertSymbolItem1 = new DevExpress.XtraRichEdit.UI.InsertSymbolItem();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemFontEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRichEditFontSizeEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)images16x16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRichEditStyleEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRichEditFontSizeEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRichEditStyleEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)richEditBarController1).BeginInit();
            SuspendLayout();
            //
            // richEditControl1
            //
            richEditControl1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            richEditControl1.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            richEditControl1.Appearance.Text.Options.UseFont = true;
            richEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            richEditControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            richEditControl1.Location = new System.Drawing.Point(0, 58);
            richEditControl1.MenuManager = barManager1;
            richEditControl1.Name = "richEditControl1";
            richEditControl1.Options.VerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Visible;
            richEditControl1.Size = new System.Drawing.Size(774, 100);
            richEditControl1.TabIndex = 0;
            //
            // barManager1
            //
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { fontBar1, commonBar1, clipboardBar1, paragraphBar1, stylesBar1, illustrationsBar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Images = images16x16;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { cutItem1, copyItem1, pasteItem1, pasteSpecialItem1, changeFontNameItem1, changeFontSizeItem1, changeFontColorItem1, changeFontBackColorItem1, toggleFontBoldItem1, toggleFontItalicItem1, toggleFontUnderlineItem1, toggleFontDoubleUnderlineItem1, toggleFontStrikeoutItem1, toggleFontDoubleStrikeoutItem1, toggleFontSuperscriptItem1, toggleFontSubscriptItem1, makeTextUpperCaseItem1, makeTextLowerCaseItem1, toggleTextCaseItem1, fontSizeIncreaseItem1, fontSizeDecreaseItem1, clearFormattingItem1, showFontFormItem1, toggleParagraphAlignmentLeftItem1, toggleParagraphAlignmentCenterItem1, toggleParagraphAlignmentRightItem1, toggleParagraphAlignmentJustifyItem1, changeParagraphLineSpacingItem1, setSingleParagraphSpacingItem1, setSesquialteralParagraphSpacingItem1, setDoubleParagraphSpacingItem1, showLineSpacingFormItem1, addSpacingBeforeParagraphItem1, removeSpacingBeforeParagraphItem1, addSpacingAfterParagraphItem1, removeSpacingAfterParagraphItem1, toggleBulletedListItem1, toggleNumberingListItem1, toggleMultiLevelListItem1, decreaseIndentItem1, increaseIndentItem1, toggleShowWhitespaceItem1, showParagraphFormItem1, changeStyleItem1, findItem1, replaceItem1, barButtonItem1, toolBarsListItem1, barEditItem1, barEditItem2, fileNewItem1, fileOpenItem1, fileSaveAsItem1, printItem1, printPreviewItem1, undoItem1, redoItem1, changeParagraphBackColorItem1, showEditStyleFormItem1, insertPageBreakItem1, insertTableItem1, insertPictureItem1, insertFloatingPictureItem1, insertBookmarkItem1, insertHyperlinkItem1, editPageHeaderItem1, editPageFooterItem1, insertPageNumberItem1, insertPageCountItem1, insertTextBoxItem1, insertSymbolItem1 });
            barManager1.MaxItemId = 78;
            barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemFontEdit1, repositoryItemRichEditFontSizeEdit1, repositoryItemRichEditStyleEdit1, repositoryItemRichEditFontSizeEdit2, repositoryItemRichEditStyleEdit2 });
            //
            // fontBar1
            //
            fontBar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            fontBar1.DockCol = 1;
            fontBar1.DockRow = 1;
            fontBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            fontBar1.FloatLocation = new System.Drawing.Point(82, 180);
            fontBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(changeFontNameItem1),
            new DevExpress.XtraBars.LinkPersistInfo(changeFontSizeItem1),
            new DevExpress.XtraBars.LinkPersistInfo(changeFontColorItem1),
            new DevExpress.XtraBars.LinkPersistInfo(changeFontBackColorItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleFontBoldItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleFontItalicItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleFontUnderlineItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleFontDoubleUnderlineItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleFontStrikeoutItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleFontDoubleStrikeoutItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleFontSuperscriptItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleFontSubscriptItem1),
            new DevExpress.XtraBars.LinkPersistInfo(fontSizeIncreaseItem1),
            new DevExpress.XtraBars.LinkPersistInfo(fontSizeDecreaseItem1),
            new DevExpress.XtraBars.LinkPersistInfo(clearFormattingItem1),
            new DevExpress.XtraBars.LinkPersistInfo(showFontFormItem1)});
            fontBar1.Offset = 224;
            //
            // changeFontNameItem1
            //
            changeFontNameItem1.Edit = repositoryItemFontEdit1;
            changeFontNameItem1.EditValue = "Tahoma";
            changeFontNameItem1.Id = 0;
            changeFontNameItem1.Name = "changeFontNameItem1";
            //
            // repositoryItemFontEdit1
            //
            repositoryItemFontEdit1.AutoHeight = false;
            repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            //
            // changeFontSizeItem1
            //
            changeFontSizeItem1.Edit = repositoryItemRichEditFontSizeEdit1;
            changeFontSizeItem1.EditValue = 12D;
            changeFontSizeItem1.Id = 1;
            changeFontSizeItem1.Name = "changeFontSizeItem1";
            //
            // repositoryItemRichEditFontSizeEdit1
            //
            repositoryItemRichEditFontSizeEdit1.AutoHeight = false;
            repositoryItemRichEditFontSizeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemRichEditFontSizeEdit1.Control = richEditControl1;
            repositoryItemRichEditFontSizeEdit1.Name = "repositoryItemRichEditFontSizeEdit1";
            //
            // changeFontColorItem1
            //
            changeFontColorItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("changeFontColorItem1.Glyph")));
            changeFontColorItem1.Id = 2;
            changeFontColorItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("changeFontColorItem1.LargeGlyph")));
            changeFontColorItem1.Name = "changeFontColorItem1";
            //
            // changeFontBackColorItem1
            //
            changeFontBackColorItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("changeFontBackColorItem1.Glyph")));
            changeFontBackColorItem1.Id = 3;
            changeFontBackColorItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("changeFontBackColorItem1.LargeGlyph")));
            changeFontBackColorItem1.Name = "changeFontBackColorItem1";
            //
            // toggleFontBoldItem1
            //
            toggleFontBoldItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleFontBoldItem1.Glyph")));
            toggleFontBoldItem1.Id = 4;
            toggleFontBoldItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleFontBoldItem1.LargeGlyph")));
            toggleFontBoldItem1.Name = "toggleFontBoldItem1";
            //
            // toggleFontItalicItem1
            //
            toggleFontItalicItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleFontItalicItem1.Glyph")));
            toggleFontItalicItem1.Id = 5;
            toggleFontItalicItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleFontItalicItem1.LargeGlyph")));
            toggleFontItalicItem1.Name = "toggleFontItalicItem1";
            //
            // toggleFontUnderlineItem1
            //
            toggleFontUnderlineItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleFontUnderlineItem1.Glyph")));
            toggleFontUnderlineItem1.Id = 6;
            toggleFontUnderlineItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleFontUnderlineItem1.LargeGlyph")));
            toggleFontUnderlineItem1.Name = "toggleFontUnderlineItem1";
            //
            // toggleFontDoubleUnderlineItem1
            //
            toggleFontDoubleUnderlineItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleFontDoubleUnderlineItem1.Glyph")));
            toggleFontDoubleUnderlineItem1.Id = 7;
            toggleFontDoubleUnderlineItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleFontDoubleUnderlineItem1.LargeGlyph")));
            toggleFontDoubleUnderlineItem1.Name = "toggleFontDoubleUnderlineItem1";
            //
            // toggleFontStrikeoutItem1
            //
            toggleFontStrikeoutItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleFontStrikeoutItem1.Glyph")));
            toggleFontStrikeoutItem1.Id = 8;
            toggleFontStrikeoutItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleFontStrikeoutItem1.LargeGlyph")));
            toggleFontStrikeoutItem1.Name = "toggleFontStrikeoutItem1";
            //
            // toggleFontDoubleStrikeoutItem1
            //
            toggleFontDoubleStrikeoutItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleFontDoubleStrikeoutItem1.Glyph")));
            toggleFontDoubleStrikeoutItem1.Id = 9;
            toggleFontDoubleStrikeoutItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleFontDoubleStrikeoutItem1.LargeGlyph")));
            toggleFontDoubleStrikeoutItem1.Name = "toggleFontDoubleStrikeoutItem1";
            //
            // toggleFontSuperscriptItem1
            //
            toggleFontSuperscriptItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleFontSuperscriptItem1.Glyph")));
            toggleFontSuperscriptItem1.Id = 10;
            toggleFontSuperscriptItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleFontSuperscriptItem1.LargeGlyph")));
            toggleFontSuperscriptItem1.Name = "toggleFontSuperscriptItem1";
            //
            // toggleFontSubscriptItem1
            //
            toggleFontSubscriptItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleFontSubscriptItem1.Glyph")));
            toggleFontSubscriptItem1.Id = 11;
            toggleFontSubscriptItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleFontSubscriptItem1.LargeGlyph")));
            toggleFontSubscriptItem1.Name = "toggleFontSubscriptItem1";
            //
            // fontSizeIncreaseItem1
            //
            fontSizeIncreaseItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("fontSizeIncreaseItem1.Glyph")));
            fontSizeIncreaseItem1.Id = 16;
            fontSizeIncreaseItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("fontSizeIncreaseItem1.LargeGlyph")));
            fontSizeIncreaseItem1.Name = "fontSizeIncreaseItem1";
            //
            // fontSizeDecreaseItem1
            //
            fontSizeDecreaseItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("fontSizeDecreaseItem1.Glyph")));
            fontSizeDecreaseItem1.Id = 17;
            fontSizeDecreaseItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("fontSizeDecreaseItem1.LargeGlyph")));
            fontSizeDecreaseItem1.Name = "fontSizeDecreaseItem1";
            //
            // clearFormattingItem1
            //
            clearFormattingItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("clearFormattingItem1.Glyph")));
            clearFormattingItem1.Id = 18;
            clearFormattingItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("clearFormattingItem1.LargeGlyph")));
            clearFormattingItem1.Name = "clearFormattingItem1";
            //
            // showFontFormItem1
            //
            showFontFormItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("showFontFormItem1.Glyph")));
            showFontFormItem1.Id = 19;
            showFontFormItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("showFontFormItem1.LargeGlyph")));
            showFontFormItem1.Name = "showFontFormItem1";
            //
            // barButtonItem1
            //
            barButtonItem1.Caption = "barButtonItem1";
            barButtonItem1.Id = 48;
            barButtonItem1.ImageIndex = 1;
            barButtonItem1.Name = "barButtonItem1";
            barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCapture_ItemClick);
            //
            // commonBar1
            //
            commonBar1.DockCol = 0;
            commonBar1.DockRow = 0;
            commonBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            commonBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(fileNewItem1),
            new DevExpress.XtraBars.LinkPersistInfo(fileOpenItem1),
            new DevExpress.XtraBars.LinkPersistInfo(fileSaveAsItem1),
            new DevExpress.XtraBars.LinkPersistInfo(printItem1),
            new DevExpress.XtraBars.LinkPersistInfo(printPreviewItem1),
            new DevExpress.XtraBars.LinkPersistInfo(undoItem1),
            new DevExpress.XtraBars.LinkPersistInfo(redoItem1)});
            //
            // fileNewItem1
            //
            fileNewItem1.Id = 54;
            fileNewItem1.Name = "fileNewItem1";
            //
            // fileOpenItem1
            //
            fileOpenItem1.Id = 55;
            fileOpenItem1.Name = "fileOpenItem1";
            //
            // fileSaveAsItem1
            //
            fileSaveAsItem1.Id = 57;
            fileSaveAsItem1.Name = "fileSaveAsItem1";
            //
            // printItem1
            //
            printItem1.Id = 59;
            printItem1.Name = "printItem1";
            //
            // printPreviewItem1
            //
            printPreviewItem1.Id = 60;
            printPreviewItem1.Name = "printPreviewItem1";
            //
            // undoItem1
            //
            undoItem1.Id = 61;
            undoItem1.Name = "undoItem1";
            //
            // redoItem1
            //
            redoItem1.Id = 62;
            redoItem1.Name = "redoItem1";
            //
            // barDockControlTop
            //
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(774, 58);
            //
            // barDockControlBottom
            //
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 158);
            barDockControlBottom.Size = new System.Drawing.Size(774, 0);
            //
            // barDockControlLeft
            //
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            barDockControlLeft.Size = new System.Drawing.Size(0, 100);
            //
            // barDockControlRight
            //
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(774, 58);
            barDockControlRight.Size = new System.Drawing.Size(0, 100);
            //
            // images16x16
            //
            images16x16.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images16x16.ImageStream"));
            images16x16.Images.SetKeyName(0, "copy.png");
            images16x16.Images.SetKeyName(1, "cut.png");
            images16x16.Images.SetKeyName(2, "paste.png");
            images16x16.Images.SetKeyName(3, "image3.png");
            //
            // cutItem1
            //
            cutItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("cutItem1.Glyph")));
            cutItem1.Id = 20;
            cutItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cutItem1.LargeGlyph")));
            cutItem1.Name = "cutItem1";
            //
            // copyItem1
            //
            copyItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("copyItem1.Glyph")));
            copyItem1.Id = 21;
            copyItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("copyItem1.LargeGlyph")));
            copyItem1.Name = "copyItem1";
            //
            // pasteItem1
            //
            pasteItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("pasteItem1.Glyph")));
            pasteItem1.Id = 22;
            pasteItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("pasteItem1.LargeGlyph")));
            pasteItem1.Name = "pasteItem1";
            //
            // pasteSpecialItem1
            //
            pasteSpecialItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("pasteSpecialItem1.Glyph")));
            pasteSpecialItem1.Id = 23;
            pasteSpecialItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("pasteSpecialItem1.LargeGlyph")));
            pasteSpecialItem1.Name = "pasteSpecialItem1";
            //
            // makeTextUpperCaseItem1
            //
            makeTextUpperCaseItem1.Id = 13;
            makeTextUpperCaseItem1.Name = "makeTextUpperCaseItem1";
            //
            // makeTextLowerCaseItem1
            //
            makeTextLowerCaseItem1.Id = 14;
            makeTextLowerCaseItem1.Name = "makeTextLowerCaseItem1";
            //
            // toggleTextCaseItem1
            //
            toggleTextCaseItem1.Id = 15;
            toggleTextCaseItem1.Name = "toggleTextCaseItem1";
            //
            // toggleParagraphAlignmentLeftItem1
            //
            toggleParagraphAlignmentLeftItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleParagraphAlignmentLeftItem1.Glyph")));
            toggleParagraphAlignmentLeftItem1.Id = 24;
            toggleParagraphAlignmentLeftItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleParagraphAlignmentLeftItem1.LargeGlyph")));
            toggleParagraphAlignmentLeftItem1.Name = "toggleParagraphAlignmentLeftItem1";
            //
            // toggleParagraphAlignmentCenterItem1
            //
            toggleParagraphAlignmentCenterItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleParagraphAlignmentCenterItem1.Glyph")));
            toggleParagraphAlignmentCenterItem1.Id = 25;
            toggleParagraphAlignmentCenterItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleParagraphAlignmentCenterItem1.LargeGlyph")));
            toggleParagraphAlignmentCenterItem1.Name = "toggleParagraphAlignmentCenterItem1";
            //
            // toggleParagraphAlignmentRightItem1
            //
            toggleParagraphAlignmentRightItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleParagraphAlignmentRightItem1.Glyph")));
            toggleParagraphAlignmentRightItem1.Id = 26;
            toggleParagraphAlignmentRightItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleParagraphAlignmentRightItem1.LargeGlyph")));
            toggleParagraphAlignmentRightItem1.Name = "toggleParagraphAlignmentRightItem1";
            //
            // toggleParagraphAlignmentJustifyItem1
            //
            toggleParagraphAlignmentJustifyItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleParagraphAlignmentJustifyItem1.Glyph")));
            toggleParagraphAlignmentJustifyItem1.Id = 27;
            toggleParagraphAlignmentJustifyItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleParagraphAlignmentJustifyItem1.LargeGlyph")));
            toggleParagraphAlignmentJustifyItem1.Name = "toggleParagraphAlignmentJustifyItem1";
            //
            // changeParagraphLineSpacingItem1
            //
            changeParagraphLineSpacingItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("changeParagraphLineSpacingItem1.Glyph")));
            changeParagraphLineSpacingItem1.Id = 28;
            changeParagraphLineSpacingItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("changeParagraphLineSpacingItem1.LargeGlyph")));
            changeParagraphLineSpacingItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(setSingleParagraphSpacingItem1),
            new DevExpress.XtraBars.LinkPersistInfo(setSesquialteralParagraphSpacingItem1),
            new DevExpress.XtraBars.LinkPersistInfo(setDoubleParagraphSpacingItem1),
            new DevExpress.XtraBars.LinkPersistInfo(showLineSpacingFormItem1),
            new DevExpress.XtraBars.LinkPersistInfo(addSpacingBeforeParagraphItem1),
            new DevExpress.XtraBars.LinkPersistInfo(removeSpacingBeforeParagraphItem1),
            new DevExpress.XtraBars.LinkPersistInfo(addSpacingAfterParagraphItem1),
            new DevExpress.XtraBars.LinkPersistInfo(removeSpacingAfterParagraphItem1)});
            changeParagraphLineSpacingItem1.Name = "changeParagraphLineSpacingItem1";
            //
            // setSingleParagraphSpacingItem1
            //
            setSingleParagraphSpacingItem1.Id = 29;
            setSingleParagraphSpacingItem1.Name = "setSingleParagraphSpacingItem1";
            //
            // setSesquialteralParagraphSpacingItem1
            //
            setSesquialteralParagraphSpacingItem1.Id = 30;
            setSesquialteralParagraphSpacingItem1.Name = "setSesquialteralParagraphSpacingItem1";
            //
            // setDoubleParagraphSpacingItem1
            //
            setDoubleParagraphSpacingItem1.Id = 31;
            setDoubleParagraphSpacingItem1.Name = "setDoubleParagraphSpacingItem1";
            //
            // showLineSpacingFormItem1
            //
            showLineSpacingFormItem1.Id = 32;
            showLineSpacingFormItem1.Name = "showLineSpacingFormItem1";
            //
            // addSpacingBeforeParagraphItem1
            //
            addSpacingBeforeParagraphItem1.Id = 33;
            addSpacingBeforeParagraphItem1.Name = "addSpacingBeforeParagraphItem1";
            //
            // removeSpacingBeforeParagraphItem1
            //
            removeSpacingBeforeParagraphItem1.Id = 34;
            removeSpacingBeforeParagraphItem1.Name = "removeSpacingBeforeParagraphItem1";
            //
            // addSpacingAfterParagraphItem1
            //
            addSpacingAfterParagraphItem1.Id = 35;
            addSpacingAfterParagraphItem1.Name = "addSpacingAfterParagraphItem1";
            //
            // removeSpacingAfterParagraphItem1
            //
            removeSpacingAfterParagraphItem1.Id = 36;
            removeSpacingAfterParagraphItem1.Name = "removeSpacingAfterParagraphItem1";
            //
            // toggleBulletedListItem1
            //
            toggleBulletedListItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleBulletedListItem1.Glyph")));
            toggleBulletedListItem1.Id = 37;
            toggleBulletedListItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleBulletedListItem1.LargeGlyph")));
            toggleBulletedListItem1.Name = "toggleBulletedListItem1";
            //
            // toggleNumberingListItem1
            //
            toggleNumberingListItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleNumberingListItem1.Glyph")));
            toggleNumberingListItem1.Id = 38;
            toggleNumberingListItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleNumberingListItem1.LargeGlyph")));
            toggleNumberingListItem1.Name = "toggleNumberingListItem1";
            //
            // toggleMultiLevelListItem1
            //
            toggleMultiLevelListItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleMultiLevelListItem1.Glyph")));
            toggleMultiLevelListItem1.Id = 39;
            toggleMultiLevelListItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleMultiLevelListItem1.LargeGlyph")));
            toggleMultiLevelListItem1.Name = "toggleMultiLevelListItem1";
            //
            // decreaseIndentItem1
            //
            decreaseIndentItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("decreaseIndentItem1.Glyph")));
            decreaseIndentItem1.Id = 40;
            decreaseIndentItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("decreaseIndentItem1.LargeGlyph")));
            decreaseIndentItem1.Name = "decreaseIndentItem1";
            //
            // increaseIndentItem1
            //
            increaseIndentItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("increaseIndentItem1.Glyph")));
            increaseIndentItem1.Id = 41;
            increaseIndentItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("increaseIndentItem1.LargeGlyph")));
            increaseIndentItem1.Name = "increaseIndentItem1";
            //
            // toggleShowWhitespaceItem1
            //
            toggleShowWhitespaceItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleShowWhitespaceItem1.Glyph")));
            toggleShowWhitespaceItem1.Id = 42;
            toggleShowWhitespaceItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleShowWhitespaceItem1.LargeGlyph")));
            toggleShowWhitespaceItem1.Name = "toggleShowWhitespaceItem1";
            //
            // showParagraphFormItem1
            //
            showParagraphFormItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("showParagraphFormItem1.Glyph")));
            showParagraphFormItem1.Id = 43;
            showParagraphFormItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("showParagraphFormItem1.LargeGlyph")));
            showParagraphFormItem1.Name = "showParagraphFormItem1";
            //
            // changeStyleItem1
            //
            changeStyleItem1.Edit = repositoryItemRichEditStyleEdit1;
            changeStyleItem1.Id = 44;
            changeStyleItem1.Name = "changeStyleItem1";
            //
            // repositoryItemRichEditStyleEdit1
            //
            repositoryItemRichEditStyleEdit1.AutoHeight = false;
            repositoryItemRichEditStyleEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemRichEditStyleEdit1.Control = richEditControl1;
            repositoryItemRichEditStyleEdit1.Name = "repositoryItemRichEditStyleEdit1";
            //
            // findItem1
            //
            findItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("findItem1.Glyph")));
            findItem1.Id = 45;
            findItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("findItem1.LargeGlyph")));
            findItem1.Name = "findItem1";
            //
            // replaceItem1
            //
            replaceItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("replaceItem1.Glyph")));
            replaceItem1.Id = 46;
            replaceItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("replaceItem1.LargeGlyph")));
            replaceItem1.Name = "replaceItem1";
            //
            // toolBarsListItem1
            //
            toolBarsListItem1.Caption = "Manage toolbars";
            toolBarsListItem1.Id = 51;
            toolBarsListItem1.Name = "toolBarsListItem1";
            //
            // barEditItem1
            //
            barEditItem1.Caption = "barEditItem1";
            barEditItem1.Edit = repositoryItemRichEditFontSizeEdit2;
            barEditItem1.Id = 52;
            barEditItem1.Name = "barEditItem1";
            //
            // repositoryItemRichEditFontSizeEdit2
            //
            repositoryItemRichEditFontSizeEdit2.AutoHeight = false;
            repositoryItemRichEditFontSizeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemRichEditFontSizeEdit2.Control = null;
            repositoryItemRichEditFontSizeEdit2.Name = "repositoryItemRichEditFontSizeEdit2";
            //
            // barEditItem2
            //
            barEditItem2.Caption = "barEditItem2";
            barEditItem2.Edit = repositoryItemRichEditStyleEdit2;
            barEditItem2.Id = 53;
            barEditItem2.Name = "barEditItem2";
            //
            // repositoryItemRichEditStyleEdit2
            //
            repositoryItemRichEditStyleEdit2.AutoHeight = false;
            repositoryItemRichEditStyleEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemRichEditStyleEdit2.Control = null;
            repositoryItemRichEditStyleEdit2.Name = "repositoryItemRichEditStyleEdit2";
            //
            // richEditBarController1
            //
            richEditBarController1.BarItems.Add(cutItem1);
            richEditBarController1.BarItems.Add(copyItem1);
            richEditBarController1.BarItems.Add(pasteItem1);
            richEditBarController1.BarItems.Add(pasteSpecialItem1);
            richEditBarController1.BarItems.Add(changeFontNameItem1);
            richEditBarController1.BarItems.Add(changeFontSizeItem1);
            richEditBarController1.BarItems.Add(changeFontColorItem1);
            richEditBarController1.BarItems.Add(changeFontBackColorItem1);
            richEditBarController1.BarItems.Add(toggleFontBoldItem1);
            richEditBarController1.BarItems.Add(toggleFontItalicItem1);
            richEditBarController1.BarItems.Add(toggleFontUnderlineItem1);
            richEditBarController1.BarItems.Add(toggleFontDoubleUnderlineItem1);
            richEditBarController1.BarItems.Add(toggleFontStrikeoutItem1);
            richEditBarController1.BarItems.Add(toggleFontDoubleStrikeoutItem1);
            richEditBarController1.BarItems.Add(toggleFontSuperscriptItem1);
            richEditBarController1.BarItems.Add(toggleFontSubscriptItem1);
            richEditBarController1.BarItems.Add(makeTextUpperCaseItem1);
            richEditBarController1.BarItems.Add(makeTextLowerCaseItem1);
            richEditBarController1.BarItems.Add(toggleTextCaseItem1);
            richEditBarController1.BarItems.Add(fontSizeIncreaseItem1);
            richEditBarController1.BarItems.Add(fontSizeDecreaseItem1);
            richEditBarController1.BarItems.Add(clearFormattingItem1);
            richEditBarController1.BarItems.Add(showFontFormItem1);
            richEditBarController1.BarItems.Add(toggleParagraphAlignmentLeftItem1);
            richEditBarController1.BarItems.Add(toggleParagraphAlignmentCenterItem1);
            richEditBarController1.BarItems.Add(toggleParagraphAlignmentRightItem1);
            richEditBarController1.BarItems.Add(toggleParagraphAlignmentJustifyItem1);
            richEditBarController1.BarItems.Add(changeParagraphLineSpacingItem1);
            richEditBarController1.BarItems.Add(setSingleParagraphSpacingItem1);
            richEditBarController1.BarItems.Add(setSesquialteralParagraphSpacingItem1);
            richEditBarController1.BarItems.Add(setDoubleParagraphSpacingItem1);
            richEditBarController1.BarItems.Add(showLineSpacingFormItem1);
            richEditBarController1.BarItems.Add(addSpacingBeforeParagraphItem1);
            richEditBarController1.BarItems.Add(removeSpacingBeforeParagraphItem1);
            richEditBarController1.BarItems.Add(addSpacingAfterParagraphItem1);
            richEditBarController1.BarItems.Add(removeSpacingAfterParagraphItem1);
            richEditBarController1.BarItems.Add(toggleBulletedListItem1);
            richEditBarController1.BarItems.Add(toggleNumberingListItem1);
            richEditBarController1.BarItems.Add(toggleMultiLevelListItem1);
            richEditBarController1.BarItems.Add(decreaseIndentItem1);
            richEditBarController1.BarItems.Add(increaseIndentItem1);
            richEditBarController1.BarItems.Add(toggleShowWhitespaceItem1);
            richEditBarController1.BarItems.Add(showParagraphFormItem1);
            richEditBarController1.BarItems.Add(changeStyleItem1);
            richEditBarController1.BarItems.Add(findItem1);
            richEditBarController1.BarItems.Add(replaceItem1);
            richEditBarController1.BarItems.Add(fileNewItem1);
            richEditBarController1.BarItems.Add(fileOpenItem1);
            richEditBarController1.BarItems.Add(fileSaveAsItem1);
            richEditBarController1.BarItems.Add(printItem1);
            richEditBarController1.BarItems.Add(printPreviewItem1);
            richEditBarController1.BarItems.Add(undoItem1);
            richEditBarController1.BarItems.Add(redoItem1);
            richEditBarController1.BarItems.Add(makeTextUpperCaseItem2);
            richEditBarController1.BarItems.Add(makeTextLowerCaseItem2);
            richEditBarController1.BarItems.Add(toggleTextCaseItem2);
            richEditBarController1.BarItems.Add(changeParagraphBackColorItem1);
            richEditBarController1.BarItems.Add(showEditStyleFormItem1);
            richEditBarController1.BarItems.Add(insertPageBreakItem1);
            richEditBarController1.BarItems.Add(insertTableItem1);
            richEditBarController1.BarItems.Add(insertPictureItem1);
            richEditBarController1.BarItems.Add(insertFloatingPictureItem1);
            richEditBarController1.BarItems.Add(insertBookmarkItem1);
            richEditBarController1.BarItems.Add(insertHyperlinkItem1);
            richEditBarController1.BarItems.Add(editPageHeaderItem1);
            richEditBarController1.BarItems.Add(editPageFooterItem1);
            richEditBarController1.BarItems.Add(insertPageNumberItem1);
            richEditBarController1.BarItems.Add(insertPageCountItem1);
            richEditBarController1.BarItems.Add(insertTextBoxItem1);
            richEditBarController1.BarItems.Add(insertSymbolItem1);
            richEditBarController1.Control = richEditControl1;
            //
            // clipboardBar1
            //
            clipboardBar1.DockCol = 1;
            clipboardBar1.DockRow = 0;
            clipboardBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            clipboardBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(pasteItem1),
            new DevExpress.XtraBars.LinkPersistInfo(cutItem1),
            new DevExpress.XtraBars.LinkPersistInfo(copyItem1),
            new DevExpress.XtraBars.LinkPersistInfo(pasteSpecialItem1)});
            //
            // makeTextUpperCaseItem2
            //
            makeTextUpperCaseItem2.Id = -1;
            makeTextUpperCaseItem2.Name = "makeTextUpperCaseItem2";
            //
            // makeTextLowerCaseItem2
            //
            makeTextLowerCaseItem2.Id = -1;
            makeTextLowerCaseItem2.Name = "makeTextLowerCaseItem2";
            //
            // toggleTextCaseItem2
            //
            toggleTextCaseItem2.Id = -1;
            toggleTextCaseItem2.Name = "toggleTextCaseItem2";
            //
            // paragraphBar1
            //
            paragraphBar1.DockCol = 3;
            paragraphBar1.DockRow = 0;
            paragraphBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            paragraphBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(toggleBulletedListItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleNumberingListItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleMultiLevelListItem1),
            new DevExpress.XtraBars.LinkPersistInfo(decreaseIndentItem1),
            new DevExpress.XtraBars.LinkPersistInfo(increaseIndentItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleParagraphAlignmentLeftItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleParagraphAlignmentCenterItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleParagraphAlignmentRightItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleParagraphAlignmentJustifyItem1),
            new DevExpress.XtraBars.LinkPersistInfo(toggleShowWhitespaceItem1),
            new DevExpress.XtraBars.LinkPersistInfo(changeParagraphLineSpacingItem1),
            new DevExpress.XtraBars.LinkPersistInfo(changeParagraphBackColorItem1),
            new DevExpress.XtraBars.LinkPersistInfo(showParagraphFormItem1)});
            //
            // changeParagraphBackColorItem1
            //
            changeParagraphBackColorItem1.Id = 64;
            changeParagraphBackColorItem1.Name = "changeParagraphBackColorItem1";
            //
            // stylesBar1
            //
            stylesBar1.DockCol = 2;
            stylesBar1.DockRow = 0;
            stylesBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            stylesBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(changeStyleItem1),
            new DevExpress.XtraBars.LinkPersistInfo(showEditStyleFormItem1)});
            //
            // showEditStyleFormItem1
            //
            showEditStyleFormItem1.Id = 65;
            showEditStyleFormItem1.Name = "showEditStyleFormItem1";
            //
            // insertPageBreakItem1
            //
            insertPageBreakItem1.Id = 70;
            insertPageBreakItem1.Name = "insertPageBreakItem1";
            //
            // insertTableItem1
            //
            insertTableItem1.Id = 69;
            insertTableItem1.Name = "insertTableItem1";
            //
            // illustrationsBar1
            //
            illustrationsBar1.DockCol = 0;
            illustrationsBar1.DockRow = 1;
            illustrationsBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            illustrationsBar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(insertPictureItem1),
            new DevExpress.XtraBars.LinkPersistInfo(insertFloatingPictureItem1),
            new DevExpress.XtraBars.LinkPersistInfo(insertTextBoxItem1),
            new DevExpress.XtraBars.LinkPersistInfo(insertTableItem1)});
            //
            // insertPictureItem1
            //
            insertPictureItem1.Id = 66;
            insertPictureItem1.Name = "insertPictureItem1";
            //
            // insertFloatingPictureItem1
            //
            insertFloatingPictureItem1.Id = 67;
            insertFloatingPictureItem1.Name = "insertFloatingPictureItem1";
            //
            // insertBookmarkItem1
            //
            insertBookmarkItem1.Id = 71;
            insertBookmarkItem1.Name = "insertBookmarkItem1";
            //
            // insertHyperlinkItem1
            //
            insertHyperlinkItem1.Id = 72;
            insertHyperlinkItem1.Name = "insertHyperlinkItem1";
            //
            // editPageHeaderItem1
            //
            editPageHeaderItem1.Id = 73;
            editPageHeaderItem1.Name = "editPageHeaderItem1";
            //
            // editPageFooterItem1
            //
            editPageFooterItem1.Id = 74;
            editPageFooterItem1.Name = "editPageFooterItem1";
            //
            // insertPageNumberItem1
            //
            insertPageNumberItem1.Id = 75;
            insertPageNumberItem1.Name = "insertPageNumberItem1";
            //
            // insertPageCountItem1
            //
            insertPageCountItem1.Id = 76;
            insertPageCountItem1.Name = "insertPageCountItem1";
            //
            // insertTextBoxItem1
            //
            insertTextBoxItem1.Id = 68;
            insertTextBoxItem1.Name = "insertTextBoxItem1";
            //
            // insertSymbolItem1
            //
            insertSymbolItem1.Id = 77;
            insertSymbolItem1.Name = "insertSymbolItem1";
            //
            // MyRichEdit
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(richEditControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            MinimumSize = new System.Drawing.Size(0, 64);
            Name = "MyRichEdit";
            Size = new System.Drawing.Size(774, 158);
            Load += new System.EventHandler(MyRichEdit_Load);
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemFontEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRichEditFontSizeEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)images16x16).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRichEditStyleEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRichEditFontSizeEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRichEditStyleEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)richEditBarController1).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraRichEdit.UI.FontBar fontBar1;
        private DevExpress.XtraRichEdit.UI.ChangeFontNameItem changeFontNameItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraRichEdit.UI.ChangeFontSizeItem changeFontSizeItem1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit repositoryItemRichEditFontSizeEdit1;
        private DevExpress.XtraRichEdit.UI.ChangeFontColorItem changeFontColorItem1;
        private DevExpress.XtraRichEdit.UI.ChangeFontBackColorItem changeFontBackColorItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontBoldItem toggleFontBoldItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontItalicItem toggleFontItalicItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem toggleFontUnderlineItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontDoubleUnderlineItem toggleFontDoubleUnderlineItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontStrikeoutItem toggleFontStrikeoutItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontDoubleStrikeoutItem toggleFontDoubleStrikeoutItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontSuperscriptItem toggleFontSuperscriptItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontSubscriptItem toggleFontSubscriptItem1;
        private DevExpress.XtraRichEdit.UI.FontSizeIncreaseItem fontSizeIncreaseItem1;
        private DevExpress.XtraRichEdit.UI.FontSizeDecreaseItem fontSizeDecreaseItem1;
        private DevExpress.XtraRichEdit.UI.ClearFormattingItem clearFormattingItem1;
        private DevExpress.XtraRichEdit.UI.ShowFontFormItem showFontFormItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraRichEdit.UI.CommonBar commonBar1;
        private DevExpress.XtraRichEdit.UI.FileNewItem fileNewItem1;
        private DevExpress.XtraRichEdit.UI.FileOpenItem fileOpenItem1;
        private DevExpress.XtraRichEdit.UI.FileSaveAsItem fileSaveAsItem1;
        private DevExpress.XtraRichEdit.UI.PrintItem printItem1;
        private DevExpress.XtraRichEdit.UI.PrintPreviewItem printPreviewItem1;
        private DevExpress.XtraRichEdit.UI.UndoItem undoItem1;
        private DevExpress.XtraRichEdit.UI.RedoItem redoItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection images16x16;
        private DevExpress.XtraRichEdit.UI.CutItem cutItem1;
        private DevExpress.XtraRichEdit.UI.CopyItem copyItem1;
        private DevExpress.XtraRichEdit.UI.PasteItem pasteItem1;
        private DevExpress.XtraRichEdit.UI.PasteSpecialItem pasteSpecialItem1;
        private DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem makeTextUpperCaseItem1;
        private DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem makeTextLowerCaseItem1;
        private DevExpress.XtraRichEdit.UI.ToggleTextCaseItem toggleTextCaseItem1;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentLeftItem toggleParagraphAlignmentLeftItem1;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentCenterItem toggleParagraphAlignmentCenterItem1;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentRightItem toggleParagraphAlignmentRightItem1;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyItem toggleParagraphAlignmentJustifyItem1;
        private DevExpress.XtraRichEdit.UI.ChangeParagraphLineSpacingItem changeParagraphLineSpacingItem1;
        private DevExpress.XtraRichEdit.UI.SetSingleParagraphSpacingItem setSingleParagraphSpacingItem1;
        private DevExpress.XtraRichEdit.UI.SetSesquialteralParagraphSpacingItem setSesquialteralParagraphSpacingItem1;
        private DevExpress.XtraRichEdit.UI.SetDoubleParagraphSpacingItem setDoubleParagraphSpacingItem1;
        private DevExpress.XtraRichEdit.UI.ShowLineSpacingFormItem showLineSpacingFormItem1;
        private DevExpress.XtraRichEdit.UI.AddSpacingBeforeParagraphItem addSpacingBeforeParagraphItem1;
        private DevExpress.XtraRichEdit.UI.RemoveSpacingBeforeParagraphItem removeSpacingBeforeParagraphItem1;
        private DevExpress.XtraRichEdit.UI.AddSpacingAfterParagraphItem addSpacingAfterParagraphItem1;
        private DevExpress.XtraRichEdit.UI.RemoveSpacingAfterParagraphItem removeSpacingAfterParagraphItem1;
        private DevExpress.XtraRichEdit.UI.ToggleBulletedListItem toggleBulletedListItem1;
        private DevExpress.XtraRichEdit.UI.ToggleNumberingListItem toggleNumberingListItem1;
        private DevExpress.XtraRichEdit.UI.ToggleMultiLevelListItem toggleMultiLevelListItem1;
        private DevExpress.XtraRichEdit.UI.DecreaseIndentItem decreaseIndentItem1;
        private DevExpress.XtraRichEdit.UI.IncreaseIndentItem increaseIndentItem1;
        private DevExpress.XtraRichEdit.UI.ToggleShowWhitespaceItem toggleShowWhitespaceItem1;
        private DevExpress.XtraRichEdit.UI.ShowParagraphFormItem showParagraphFormItem1;
        private DevExpress.XtraRichEdit.UI.ChangeStyleItem changeStyleItem1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit repositoryItemRichEditStyleEdit1;
        private DevExpress.XtraRichEdit.UI.FindItem findItem1;
        private DevExpress.XtraRichEdit.UI.ReplaceItem replaceItem1;
        private DevExpress.XtraBars.BarToolbarsListItem toolBarsListItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit repositoryItemRichEditFontSizeEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit repositoryItemRichEditStyleEdit2;
        private DevExpress.XtraRichEdit.UI.RichEditBarController richEditBarController1;
        private DevExpress.XtraRichEdit.UI.ClipboardBar clipboardBar1;
        private DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem makeTextUpperCaseItem2;
        private DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem makeTextLowerCaseItem2;
        private DevExpress.XtraRichEdit.UI.ToggleTextCaseItem toggleTextCaseItem2;
        private DevExpress.XtraRichEdit.UI.ParagraphBar paragraphBar1;
        private DevExpress.XtraRichEdit.UI.ChangeParagraphBackColorItem changeParagraphBackColorItem1;
        private DevExpress.XtraRichEdit.UI.StylesBar stylesBar1;
        private DevExpress.XtraRichEdit.UI.ShowEditStyleFormItem showEditStyleFormItem1;
        private DevExpress.XtraRichEdit.UI.InsertPageBreakItem insertPageBreakItem1;
        private DevExpress.XtraRichEdit.UI.InsertTableItem insertTableItem1;
        private DevExpress.XtraRichEdit.UI.IllustrationsBar illustrationsBar1;
        private DevExpress.XtraRichEdit.UI.InsertPictureItem insertPictureItem1;
        private DevExpress.XtraRichEdit.UI.InsertFloatingPictureItem insertFloatingPictureItem1;
        private DevExpress.XtraRichEdit.UI.InsertBookmarkItem insertBookmarkItem1;
        private DevExpress.XtraRichEdit.UI.InsertHyperlinkItem insertHyperlinkItem1;
        private DevExpress.XtraRichEdit.UI.EditPageHeaderItem editPageHeaderItem1;
        private DevExpress.XtraRichEdit.UI.EditPageFooterItem editPageFooterItem1;
        private DevExpress.XtraRichEdit.UI.InsertPageNumberItem insertPageNumberItem1;
        private DevExpress.XtraRichEdit.UI.InsertPageCountItem insertPageCountItem1;
        private DevExpress.XtraRichEdit.UI.InsertTextBoxItem insertTextBoxItem1;
        private DevExpress.XtraRichEdit.UI.InsertSymbolItem insertSymbolItem1;
    }
}

#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
#pragma warning restore IDE0001 // Simplify Names
#pragma warning restore IDE1006 // Naming Styles
