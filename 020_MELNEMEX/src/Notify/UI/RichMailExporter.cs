/*
 * Exports the editor's document as UTF-8 HTML for a mail body, putting "cid:" references in place
 * of images and collecting each image as a linked attachment. Export hooks BeforeExport to set the
 * encoding and passes this object as the URI provider to GetHtmlText, which calls CreateImageUri
 * for each image. It then unhooks the handler. Export starts a new attachment list on each call,
 * but the content-id counter keeps counting across calls on one instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.Office.Services;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit;
using MELNEMEX.Notify.Entity;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.API.Native;

namespace MELNEMEX.Notify.UI
{
    public class RichMailExporter : IUriProvider
    {
        /// <summary>
        /// Next content id; it is not reset by Export, so ids stay unique per instance.
        /// </summary>
        private int uriIndex;
        private readonly RichEditControl editor;
        /// <summary>
        /// 内联附件列表
        /// </summary>
        List<LinkedAttachementInfo> attachments;
        public RichMailExporter(RichEditControl control)
        {
            Guard.ArgumentNotNull(control, "control");
            this.editor = control;
        }
        public virtual void Export(out string htmlBody, out List<LinkedAttachementInfo> attach)
        {
            attachments = new List<LinkedAttachementInfo>();
            this.editor.BeforeExport += new BeforeExportEventHandler(editor_BeforeExport);
            // While this call runs, CreateImageUri fills the attachments list.
            htmlBody = this.editor.Document.GetHtmlText(this.editor.Document.Range, this);
            // A new delegate still unsubscribes, because delegates compare equal when their target
            // and method match.
            this.editor.BeforeExport -= new BeforeExportEventHandler(editor_BeforeExport);
            attach = attachments;
        }
        void editor_BeforeExport(object sender, BeforeExportEventArgs e)
        {
            if (!(e.Options is HtmlDocumentExporterOptions))
                return;
            (e.Options as HtmlDocumentExporterOptions).Encoding = Encoding.UTF8;
        }
        #region IUriProvider Members

        public string CreateCssUri(string rootUri, string styleText, string relativeUri)
        {
            // Styles get no separate resource or attachment.
            return string.Empty;
        }

        public string CreateImageUri(string rootUri, OfficeImage image, string relativeUri)
        {
            // The first image gets id "0" and the HTML reference "cid:0"; the second gets "1".
            string cid = uriIndex.ToString();
            OfficeImageFormat imageFormat = GetActualImageFormat(image.RawFormat);
            Stream imageStream = new MemoryStream(image.GetImageBytes(imageFormat));
            string imageMediaType = OfficeImage.GetContentType(imageFormat);
            LinkedAttachementInfo attachement = new LinkedAttachementInfo(imageStream, imageMediaType, cid);
            attachments.Add(attachement);
            uriIndex++;
            string imageUri = "cid:" + cid;
            return imageUri;
        }

        #endregion

        private OfficeImageFormat GetActualImageFormat(OfficeImageFormat format)
        {
            // Exif and MemoryBmp images are re-encoded to PNG bytes before attaching; other
            // formats keep their own.
            if (format == OfficeImageFormat.Exif || format == OfficeImageFormat.MemoryBmp)
            {
                return OfficeImageFormat.Png;
            }
            return format;
        }
    }
}
