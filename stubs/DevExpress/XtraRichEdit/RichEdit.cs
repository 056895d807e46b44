// Stand-in for DevExpress.XtraRichEdit (DevExpress WinForms, not served by any registry): the rich text editor on
// RichTextBox with a small document API (whole-document range, character font, load/save as text, RTF or HTML,
// HTML export), and the ribbon/bar command items as bar buttons that run their command on the editor. Only the
// members that the suite calls are here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Office.Services;
using DevExpress.Utils;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht, Doc, WordML, OpenDocument, ePub }
    public enum RichEditViewType { PrintLayout, Draft, Simple }
    public enum RichEditScrollbarVisibility { Auto, Visible, Hidden }

    public class ScrollbarOptions { public RichEditScrollbarVisibility Visibility { get; set; } }
    public class RichEditControlOptions
    {
        public ScrollbarOptions HorizontalScrollbar { get; } = new ScrollbarOptions();
        public ScrollbarOptions VerticalScrollbar { get; } = new ScrollbarOptions();
    }
    public class RichEditAppearance { public AppearanceObject Text { get; } = new AppearanceObject(); }

    public class BeforeExportEventArgs : EventArgs
    {
        public BeforeExportEventArgs(DocumentFormat format, object options) { DocumentFormat = format; Options = options; }
        public DocumentFormat DocumentFormat { get; }
        public object Options { get; }
    }
    public delegate void BeforeExportEventHandler(object sender, BeforeExportEventArgs e);

    /// <summary>The rich text editor.</summary>
    public partial class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            Document = new DevExpress.XtraRichEdit.API.Native.Document(this);
            Options.VerticalScrollbar.Visibility = RichEditScrollbarVisibility.Auto;
            Appearance.Text.Changed += (s, e) => { if (Appearance.Text.Font != null) Font = Appearance.Text.Font; };
        }
        public DevExpress.XtraRichEdit.API.Native.Document Document { get; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditAppearance Appearance { get; } = new RichEditAppearance();
        public RichEditViewType ActiveViewType { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public event BeforeExportEventHandler BeforeExport;
        public event EventHandler DocumentCreated;
        public event EventHandler DocumentLoaded;
        public event EventHandler ContentChanged;

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ContentChanged?.Invoke(this, e); }

        /// <summary>The document as HTML (paragraphs of the plain text; the stand-in keeps no styling in HTML).</summary>
        public string HtmlText { get => Document.GetHtmlText(Document.Range, null); set => Document.SetHtmlText(value); }
        public string RtfText { get => Rtf; set => Rtf = value; }
        public bool Modified { get; set; }

        public void CreateNewDocument() { Clear(); DocumentCreated?.Invoke(this, EventArgs.Empty); }
        public void LoadDocument(string fileName) => Document.LoadDocument(fileName, FormatOf(fileName), fileName);
        public void LoadDocument(string fileName, DocumentFormat format) => Document.LoadDocument(fileName, format, fileName);
        public void SaveDocument(string fileName, DocumentFormat format) => Document.SaveDocument(fileName, format);
        public void ShowPrintPreview() { }
        public void Print() { }
        internal void RaiseLoaded() { DocumentLoaded?.Invoke(this, EventArgs.Empty); }
        internal void RaiseBeforeExport(DocumentFormat f, object options) { BeforeExport?.Invoke(this, new BeforeExportEventArgs(f, options)); }

        internal static DocumentFormat FormatOf(string fileName)
        {
            switch ((Path.GetExtension(fileName) ?? "").ToLowerInvariant())
            {
                case ".rtf": return DocumentFormat.Rtf;
                case ".htm": case ".html": return DocumentFormat.Html;
                case ".docx": return DocumentFormat.OpenXml;
                case ".doc": return DocumentFormat.Doc;
                default: return DocumentFormat.PlainText;
            }
        }
    }
}

namespace DevExpress.XtraRichEdit.Export
{
    public class HtmlDocumentExporterOptions { public Encoding Encoding { get; set; } = Encoding.UTF8; }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    using DevExpress.XtraRichEdit;

    public class DocumentRange
    {
        internal DocumentRange(int start, int length) { Start = start; Length = length; }
        internal int Start { get; }
        public int Length { get; }
    }

    public class CharacterProperties
    {
        internal DocumentRange Range;
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public bool? Bold { get; set; }
        public bool? Italic { get; set; }
        public Color? ForeColor { get; set; }
    }

    /// <summary>The editor's document.</summary>
    public partial class Document
    {
        readonly RichEditControl editor;
        internal Document(RichEditControl editor) { this.editor = editor; }
        public DocumentRange Range => new DocumentRange(0, editor.TextLength);
        public string Text { get => editor.Text; set => editor.Text = value; }
        public string RtfText { get => editor.Rtf; set => editor.Rtf = value; }
        public string HtmlText { get => GetHtmlText(Range, null); set => SetHtmlText(value); }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range) => new CharacterProperties { Range = range };
        public void EndUpdateCharacters(CharacterProperties p)
        {
            var r = p.Range ?? Range;
            int selStart = editor.SelectionStart, selLen = editor.SelectionLength;
            editor.Select(r.Start, r.Length);
            var f = editor.SelectionFont ?? editor.Font;
            var style = f.Style;
            if (p.Bold.HasValue) style = p.Bold.Value ? style | FontStyle.Bold : style & ~FontStyle.Bold;
            if (p.Italic.HasValue) style = p.Italic.Value ? style | FontStyle.Italic : style & ~FontStyle.Italic;
            var font = new Font(p.FontName ?? f.FontFamily.Name, p.FontSize ?? f.Size, style);
            if (r.Length == 0) editor.Font = font; else editor.SelectionFont = font;
            if (p.ForeColor.HasValue) editor.SelectionColor = p.ForeColor.Value;
            editor.Select(selStart, selLen);
        }

        public void InsertText(int position, string text) { editor.SelectionStart = position; editor.SelectionLength = 0; editor.SelectedText = text; }
        public void AppendText(string text) { editor.AppendText(text); }

        /// <summary>The text of a range as HTML: each line a paragraph, special characters escaped.</summary>
        public string GetHtmlText(DocumentRange range, IUriProvider provider)
        {
            editor.RaiseBeforeExport(DocumentFormat.Html, new DevExpress.XtraRichEdit.Export.HtmlDocumentExporterOptions());
            string text = editor.Text.Substring(Math.Min(range.Start, editor.TextLength), Math.Min(range.Length, Math.Max(0, editor.TextLength - range.Start)));
            var sb = new StringBuilder("<html><body>");
            foreach (var line in text.Replace("\r\n", "\n").Split('\n')) sb.Append("<p>").Append(WebUtility.HtmlEncode(line)).Append("</p>");
            return sb.Append("</body></html>").ToString();
        }

        public string GetText(DocumentRange range) => editor.Text.Substring(range.Start, Math.Min(range.Length, editor.TextLength - range.Start));

        internal void SetHtmlText(string html)
        {
            string t = Regex.Replace(html ?? "", @"<\s*(br|/p|/div|/li|/tr)\s*/?>", "\n", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, "<[^>]*>", "");
            editor.Text = WebUtility.HtmlDecode(t).Trim('\n');
        }

        public void LoadDocument(string fileName, DocumentFormat format) => LoadDocument(fileName, format, fileName);
        public void LoadDocument(string fileName, DocumentFormat format, string sourceUri)
        {
            switch (format)
            {
                case DocumentFormat.Rtf: editor.LoadFile(fileName, RichTextBoxStreamType.RichText); break;
                case DocumentFormat.Html: SetHtmlText(File.ReadAllText(fileName)); break;
                default: editor.Text = File.ReadAllText(fileName); break;
            }
            editor.RaiseLoaded();
        }
        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            using (var r = new StreamReader(stream))
            {
                string s = r.ReadToEnd();
                if (format == DocumentFormat.Rtf) editor.Rtf = s; else if (format == DocumentFormat.Html) SetHtmlText(s); else editor.Text = s;
            }
            editor.RaiseLoaded();
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            switch (format)
            {
                case DocumentFormat.Rtf: editor.SaveFile(fileName, RichTextBoxStreamType.RichText); break;
                case DocumentFormat.Html: File.WriteAllText(fileName, GetHtmlText(Range, null), Encoding.UTF8); break;
                default: File.WriteAllText(fileName, editor.Text, Encoding.UTF8); break;
            }
        }
        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            var bytes = Encoding.UTF8.GetBytes(format == DocumentFormat.Rtf ? editor.Rtf : format == DocumentFormat.Html ? GetHtmlText(Range, null) : editor.Text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}

namespace DevExpress.Office.Utils
{
    public enum OfficeImageFormat { None, Bmp, Emf, Exif, Gif, Icon, Jpeg, MemoryBmp, Png, Tiff, Wmf }

    public class OfficeImage
    {
        public OfficeImage(Image image) { NativeImage = image; }
        public Image NativeImage { get; }
        public OfficeImageFormat RawFormat => NativeImage == null ? OfficeImageFormat.None : NativeImage.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Png) ? OfficeImageFormat.Png : NativeImage.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg) ? OfficeImageFormat.Jpeg : NativeImage.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Gif) ? OfficeImageFormat.Gif : OfficeImageFormat.MemoryBmp;
        public byte[] GetImageBytes(OfficeImageFormat format)
        {
            using (var ms = new MemoryStream())
            {
                NativeImage.Save(ms, format == OfficeImageFormat.Jpeg ? System.Drawing.Imaging.ImageFormat.Jpeg : format == OfficeImageFormat.Gif ? System.Drawing.Imaging.ImageFormat.Gif : format == OfficeImageFormat.Bmp ? System.Drawing.Imaging.ImageFormat.Bmp : System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }
        public static string GetContentType(OfficeImageFormat format)
        {
            switch (format)
            {
                case OfficeImageFormat.Jpeg: return "image/jpeg";
                case OfficeImageFormat.Gif: return "image/gif";
                case OfficeImageFormat.Bmp: case OfficeImageFormat.MemoryBmp: return "image/bmp";
                case OfficeImageFormat.Tiff: return "image/tiff";
                default: return "image/png";
            }
        }
    }
}

namespace DevExpress.Office.Services
{
    public interface IUriProvider
    {
        string CreateCssUri(string rootUri, string styleText, string relativeUri);
        string CreateImageUri(string rootUri, DevExpress.Office.Utils.OfficeImage image, string relativeUri);
    }
}

namespace DevExpress.Utils
{
    public static class Guard
    {
        public static void ArgumentNotNull(object value, string name) { if (value == null) throw new ArgumentNullException(name); }
        public static void ArgumentIsNotNullOrEmpty(string value, string name) { if (string.IsNullOrEmpty(value)) throw new ArgumentException(name); }
    }
}
