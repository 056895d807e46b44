// Stand-in for LumiSoft.Net's MIME and mail classes (not served here): a message model that the code builds
// or parses, written and read through MimeKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;

namespace LumiSoft.Net.MIME
{
    public static class MIME_MediaTypes
    {
        public static class Multipart
        {
            public const string mixed = "multipart/mixed";
            public const string alternative = "multipart/alternative";
        }

        public static class Text
        {
            public const string plain = "text/plain";
            public const string html = "text/html";
        }
    }

    public static class MIME_TransferEncodings
    {
        public const string QuotedPrintable = "quoted-printable";
        public const string Base64 = "base64";
    }

    public enum MIME_EncodedWordEncoding
    {
        Q,
        B
    }

    public class MIME_Encoding_EncodedWord
    {
        public MIME_Encoding_EncodedWord(MIME_EncodedWordEncoding encoding, Encoding charset)
        {
        }
    }

    public static class MIME_Utils
    {
        public static string CreateMessageID()
        {
            return "<" + Guid.NewGuid().ToString("N") + "@" + Environment.MachineName + ">";
        }
    }

    public class MIME_h_ContentType
    {
        public MIME_h_ContentType(string mediaType)
        {
            MediaType = mediaType;
        }

        public string MediaType { get; private set; }

        public string Param_Boundary { get; set; }
    }

    public class MIME_h_ContentDisposition
    {
        public string Param_FileName { get; set; }
    }

    public class MIME_Entity
    {
        public MIME_b Body { get; set; }

        public MIME_h_ContentDisposition ContentDisposition { get; set; }

        internal MimeEntity ToMimeKit()
        {
            return Body.ToMimeKit(this);
        }

        internal static MIME_Entity FromMimeKit(MimeEntity entity)
        {
            MIME_Entity result = new MIME_Entity();
            Multipart multipart = entity as Multipart;
            MimePart part = entity as MimePart;
            if (multipart != null)
            {
                MIME_b_Multipart body = multipart.ContentType.MediaSubtype == "alternative"
                    ? (MIME_b_Multipart)new MIME_b_MultipartAlternative(new MIME_h_ContentType(MIME_MediaTypes.Multipart.alternative))
                    : new MIME_b_MultipartMixed(new MIME_h_ContentType(MIME_MediaTypes.Multipart.mixed));
                foreach (MimeEntity child in multipart)
                    body.BodyParts.Add(FromMimeKit(child));
                result.Body = body;
            }
            else if (part != null)
            {
                using (MemoryStream data = new MemoryStream())
                {
                    if (part.Content != null)
                        part.Content.DecodeTo(data);
                    TextPart text = part as TextPart;
                    MIME_b_SinglepartBase body = text != null ? new MIME_b_Text(part.ContentType.MimeType) : new MIME_b_SinglepartBase(part.ContentType.MimeType);
                    body.Data = data.ToArray();
                    if (text != null)
                        ((MIME_b_Text)body).Text = text.Text;
                    result.Body = body;
                }
                if (part.ContentDisposition != null || part.FileName != null)
                    result.ContentDisposition = new MIME_h_ContentDisposition { Param_FileName = part.FileName };
            }
            return result;
        }
    }

    public abstract class MIME_b
    {
        internal abstract MimeEntity ToMimeKit(MIME_Entity owner);
    }

    public abstract class MIME_b_Multipart : MIME_b
    {
        private readonly MIME_h_ContentType contentType;
        private readonly List<MIME_Entity> bodyParts = new List<MIME_Entity>();

        protected MIME_b_Multipart(MIME_h_ContentType contentType)
        {
            this.contentType = contentType;
        }

        public List<MIME_Entity> BodyParts
        {
            get { return bodyParts; }
        }

        internal override MimeEntity ToMimeKit(MIME_Entity owner)
        {
            Multipart multipart = new Multipart(contentType.MediaType.Substring(contentType.MediaType.IndexOf('/') + 1));
            if (!string.IsNullOrEmpty(contentType.Param_Boundary))
                multipart.Boundary = contentType.Param_Boundary;
            foreach (MIME_Entity part in bodyParts)
                multipart.Add(part.ToMimeKit());
            return multipart;
        }
    }

    public class MIME_b_MultipartMixed : MIME_b_Multipart
    {
        public MIME_b_MultipartMixed(MIME_h_ContentType contentType) : base(contentType) { }
    }

    public class MIME_b_MultipartAlternative : MIME_b_Multipart
    {
        public MIME_b_MultipartAlternative(MIME_h_ContentType contentType) : base(contentType) { }
    }

    public class MIME_b_SinglepartBase : MIME_b
    {
        private readonly string mediaType;

        public MIME_b_SinglepartBase(string mediaType)
        {
            this.mediaType = mediaType;
        }

        public byte[] Data { get; set; }

        internal override MimeEntity ToMimeKit(MIME_Entity owner)
        {
            string[] type = mediaType.Split('/');
            MimePart part = new MimePart(type[0], type.Length > 1 ? type[1] : "octet-stream");
            part.Content = new MimeContent(new MemoryStream(Data ?? new byte[0]));
            part.ContentTransferEncoding = ContentEncoding.Base64;
            if (owner.ContentDisposition != null)
            {
                part.ContentDisposition = new ContentDisposition(ContentDisposition.Attachment);
                part.FileName = owner.ContentDisposition.Param_FileName;
            }
            return part;
        }
    }

    public class MIME_b_Text : MIME_b_SinglepartBase
    {
        private readonly string subtype;

        public MIME_b_Text(string mediaType) : base(mediaType)
        {
            subtype = mediaType.Substring(mediaType.IndexOf('/') + 1);
        }

        public string Text { get; internal set; }

        public void SetText(string transferEncoding, Encoding charset, string text)
        {
            Text = text;
            Data = charset.GetBytes(text ?? "");
        }

        internal override MimeEntity ToMimeKit(MIME_Entity owner)
        {
            TextPart part = new TextPart(subtype);
            part.SetText(Encoding.UTF8, Text ?? "");
            part.ContentTransferEncoding = ContentEncoding.QuotedPrintable;
            return part;
        }
    }

    public static class MIME_Message
    {
        /// <summary>An attachment entity holding the stream's bytes under the given file name.</summary>
        public static MIME_Entity CreateAttachment(Stream stream, string fileName)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            MIME_b_SinglepartBase body = new MIME_b_SinglepartBase("application/octet-stream");
            body.Data = copy.ToArray();
            return new MIME_Entity { Body = body, ContentDisposition = new MIME_h_ContentDisposition { Param_FileName = fileName } };
        }
    }
}

namespace LumiSoft.Net.Mail
{
    using LumiSoft.Net.MIME;

    public class Mail_t_Mailbox
    {
        public Mail_t_Mailbox(string displayName, string address)
        {
            DisplayName = displayName;
            Address = address;
        }

        public string DisplayName { get; private set; }

        public string Address { get; private set; }
    }

    public class Mail_t_MailboxList : List<Mail_t_Mailbox>
    {
    }

    public class Mail_t_AddressList : List<Mail_t_Mailbox>
    {
        public Mail_t_Mailbox[] Mailboxes
        {
            get { return ToArray(); }
        }
    }

    /// <summary>A mail message: headers and a MIME body, written and parsed through MimeKit.</summary>
    public class Mail_Message : MIME_Entity, IDisposable
    {
        public string MimeVersion { get; set; }
        public string MessageID { get; set; }
        public DateTime Date { get; set; }
        public string Subject { get; set; }
        public Mail_t_MailboxList From { get; set; }
        public Mail_t_AddressList To { get; set; }
        public Mail_t_AddressList Cc { get; set; }
        public Mail_t_AddressList ReplyTo { get; set; }
        public Mail_t_MailboxList DispositionNotificationTo { get; set; }
        public string BodyText { get; private set; }
        public string BodyHtmlText { get; private set; }
        private MIME_Entity[] attachments = new MIME_Entity[0];

        public void ToStream(Stream stream, MIME_Encoding_EncodedWord headerWordEncoder, Encoding headerParmetersCharset)
        {
            MimeMessage message = new MimeMessage();
            if (!string.IsNullOrEmpty(MessageID))
                message.MessageId = MessageID.Trim('<', '>');
            message.Date = Date == DateTime.MinValue ? DateTimeOffset.Now : new DateTimeOffset(Date);
            message.Subject = Subject ?? "";
            Add(message.From, From);
            Add(message.To, To);
            Add(message.Cc, Cc);
            Add(message.ReplyTo, ReplyTo);
            if (DispositionNotificationTo != null && DispositionNotificationTo.Count > 0)
                message.Headers.Add("Disposition-Notification-To", DispositionNotificationTo[0].Address);
            message.Body = Body == null ? new TextPart("plain") { Text = "" } : Body.ToMimeKit(this);
            message.WriteTo(stream);
        }

        private static void Add(InternetAddressList target, IEnumerable<Mail_t_Mailbox> source)
        {
            if (source == null)
                return;
            foreach (Mail_t_Mailbox mailbox in source)
                target.Add(new MailboxAddress(mailbox.DisplayName ?? "", mailbox.Address));
        }

        public static Mail_Message ParseFromByte(byte[] data)
        {
            MimeMessage message = MimeMessage.Load(new MemoryStream(data));
            Mail_Message mail = new Mail_Message();
            mail.MessageID = message.MessageId;
            mail.Date = message.Date.LocalDateTime;
            mail.Subject = message.Subject;
            mail.From = List<Mail_t_MailboxList>(message.From);
            mail.To = List<Mail_t_AddressList>(message.To);
            mail.Cc = List<Mail_t_AddressList>(message.Cc);
            if (message.Body != null)
            {
                mail.Body = FromMimeKit(message.Body).Body;
                mail.BodyText = message.TextBody;
                mail.BodyHtmlText = message.HtmlBody;
                mail.attachments = message.Attachments.Select(FromMimeKit).ToArray();
            }
            return mail;
        }

        private static T List<T>(InternetAddressList addresses) where T : List<Mail_t_Mailbox>, new()
        {
            if (addresses.Count == 0)
                return null;
            T list = new T();
            foreach (MailboxAddress mailbox in addresses.Mailboxes)
                list.Add(new Mail_t_Mailbox(mailbox.Name, mailbox.Address));
            return list;
        }

        public MIME_Entity[] GetAttachments(bool includeInline, bool includeEmbbedMessage)
        {
            return attachments;
        }

        public void Dispose()
        {
        }
    }
}
