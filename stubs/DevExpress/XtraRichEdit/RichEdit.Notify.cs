// Stand-in for DevExpress.XtraRichEdit (DevExpress WinForms, not served by any registry): the caret position and
// the picture collection of the editor's document, which the Notify mail editor uses to put a screen capture at
// the caret. A picture goes into the RichTextBox as an RTF picture (PNG data).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>A position in the document, in characters from its start.</summary>
    public class DocumentPosition
    {
        readonly int position;
        internal DocumentPosition(int position) { this.position = position; }
        public int ToInt() => position;
    }

    /// <summary>A picture to put into the document.</summary>
    public class DocumentImageSource
    {
        DocumentImageSource(Image image) { Image = image; }
        internal Image Image { get; }
        public static DocumentImageSource FromImage(Image image) => new DocumentImageSource(image);
    }

    /// <summary>The inline pictures of the document.</summary>
    public class DocumentImageCollection
    {
        readonly RichEditControl editor;
        internal DocumentImageCollection(RichEditControl editor) { this.editor = editor; }

        public void Insert(DocumentPosition pos, DocumentImageSource imageSource)
        {
            Image image = imageSource.Image;
            byte[] png;
            using (var ms = new MemoryStream()) { image.Save(ms, ImageFormat.Png); png = ms.ToArray(); }
            var rtf = new StringBuilder(@"{\rtf1{\pict\pngblip\picw").Append(image.Width).Append(@"\pich").Append(image.Height)
                .Append(@"\picwgoal").Append(image.Width * 15).Append(@"\pichgoal").Append(image.Height * 15).Append(' ');
            foreach (byte b in png) rtf.Append(b.ToString("x2"));
            editor.Select(Math.Min(pos.ToInt(), editor.TextLength), 0);
            editor.SelectedRtf = rtf.Append("}}").ToString();
        }
    }

    public partial class Document
    {
        public DocumentPosition CaretPosition => new DocumentPosition(editor.SelectionStart);
        public DocumentImageCollection Images => new DocumentImageCollection(editor);
    }
}
