// Stand-in for MailMergeLib.MailMergeMessage (describes one mail and builds it): only the members
// the program calls. GetMailMessage builds a System.Net.Mail.MailMessage.
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;

namespace MailMergeLib
{
    public class MailMergeMessage
    {
        public List<MailMergeAddress> MailMergeAddresses { get; set; } = new List<MailMergeAddress>();
        public List<FileAttachment> FileAttachments { get; set; } = new List<FileAttachment>();
        public Encoding CharacterEncoding { get; set; } = Encoding.UTF8;
        public TransferEncoding TextTransferEncoding { get; set; } = TransferEncoding.QuotedPrintable;
        public TransferEncoding BinaryTransferEncoding { get; set; } = TransferEncoding.Base64;
        public string Subject { get; set; } = "";
        public string HtmlText { get; set; } = "";

        /// <summary>
        /// Builds the mail: the addresses, the subject and the HTML body in CharacterEncoding (the
        /// body sent with TextTransferEncoding), and each file attached under its display name
        /// with BinaryTransferEncoding.
        /// </summary>
        public MailMessage GetMailMessage()
        {
            MailMessage mail = new MailMessage();
            foreach (MailMergeAddress a in MailMergeAddresses)
            {
                MailAddress address = new MailAddress(a.Address, a.DisplayName, a.DisplayNameCharacterEncoding);
                if (a.AddressType == MailAddressType.From) mail.From = address;
                else mail.To.Add(address);
            }
            mail.Subject = Subject;
            mail.SubjectEncoding = CharacterEncoding;
            // The HTML body is an alternate view, since Mono's MailMessage has no BodyTransferEncoding.
            AlternateView html = AlternateView.CreateAlternateViewFromString(HtmlText, CharacterEncoding, MediaTypeNames.Text.Html);
            html.TransferEncoding = TextTransferEncoding;
            mail.AlternateViews.Add(html);
            foreach (FileAttachment f in FileAttachments)
            {
                // The file is read at once, so it is not kept open while the mail lives.
                Attachment attachment = new Attachment(new MemoryStream(File.ReadAllBytes(f.Filename.Replace('\\', Path.DirectorySeparatorChar))), f.DisplayName);
                attachment.NameEncoding = CharacterEncoding;
                attachment.ContentDisposition.FileName = f.DisplayName;
                attachment.TransferEncoding = BinaryTransferEncoding;
                mail.Attachments.Add(attachment);
            }
            return mail;
        }
    }
}
