using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using MELNEMEX.CRM.UI;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.Notify.UI
{
    /// <summary>
    /// The one-line helpers through which MyRichEdit reaches the editor, its host window and the screen capture.
    /// </summary>
    public partial class MyRichEdit
    {
        /// <summary>
        /// 是否显示字体工具栏（只在控件加载时生效）
        /// </summary>
        public bool ShowFontBar { get; set; }

        /// <summary>
        /// 当前的截图窗体
        /// </summary>
        private ScreenCutterForm cutterForm;

        // the obfuscator's start-up calls (instance and type); nothing to start without it
        internal static void StartUpInstance() { }
        internal static void StartUpType() { }

        internal static void AddDocumentCreated(object target, EventHandler value) { ((RichEditControl)target).DocumentCreated += value; }
        internal static void CreateNewDocument(object target) { ((RichEditControl)target).CreateNewDocument(); }
        internal static Document GetDocument(object target) { return ((RichEditControl)target).Document; }
        internal static object GetDocumentRange(object target) { return ((Document)target).Range; }
        internal static object BeginUpdateCharacters(object target, DocumentRange range) { return ((Document)target).BeginUpdateCharacters(range); }
        internal static void SetFontName(object target, string value) { ((CharacterProperties)target).FontName = value; }
        internal static void EndUpdateCharacters(object target, CharacterProperties value) { ((Document)target).EndUpdateCharacters(value); }
        internal static void SetBarVisible(object target, bool value) { ((DevExpress.XtraBars.Bar)target).Visible = value; }

        internal static Form FindHostForm(object target) { return ((Control)target).FindForm(); }
        internal static Form GetParentForm(object target) { return ((Form)target).ParentForm; }
        internal static void HideControl(object target) { ((Control)target).Hide(); }
        internal static void ShowControl(object target) { ((Control)target).Show(); }
        internal static void SetTopMost(object target, bool value) { ((Form)target).TopMost = value; }
        internal static void DisposeCutterForm(object target) { ((IDisposable)target).Dispose(); }
        internal static void AddCaptureFinished(object target, EventHandler value) { ((ScreenCutterForm)target).CaptureFinished += value; }
        internal static void RemoveCaptureFinished(object target, EventHandler value) { ((ScreenCutterForm)target).CaptureFinished -= value; }
        internal static Point GetStartPoint(object target) { return ((ScreenCutterForm)target).StartPoint; }
        internal static Point GetEndPoint(object target) { return ((ScreenCutterForm)target).EndPoint; }
        internal static bool PointsDiffer(Point left, Point right) { return left != right; }
        internal static Bitmap GetScreenImage(object target) { return ((ScreenCutterForm)target).ScreenImage; }
        internal static DocumentImageSource ImageSourceFromImage(Image image) { return DocumentImageSource.FromImage(image); }
        internal static DocumentPosition GetCaretPosition(object target) { return ((Document)target).CaretPosition; }
        internal static void InsertImage(object target, DocumentPosition pos, DocumentImageSource image) { ((Document)target).Images.Insert(pos, image); }

        internal static object AskOpenFileName(string title, string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Title = title, Filter = filter })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
        }
        internal static bool IsNullOrEmpty(string value) { return string.IsNullOrEmpty(value); }
        internal static object GetDirectoryName(string path) { return System.IO.Path.GetDirectoryName(path); }
        internal static object GetExtension(string path) { return System.IO.Path.GetExtension(path); }
        internal static object ToLower(string value) { return value.ToLower(); }
        internal static bool StringEquals(string left, string right) { return left == right; }
        internal static void LoadDocument(object target, string fileName, DocumentFormat format, string sourceUri) { ((Document)target).LoadDocument(fileName, format, sourceUri); }
        internal static string GetText(object target) { return ((Control)target).Text; }
        internal static int GetLength(string value) { return value.Length; }
        internal static DialogResult AskYesNo(string message) { return MessageDxUtil.ShowYesNoAndTips(message); }
    }
}
