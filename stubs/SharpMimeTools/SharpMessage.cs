// Stand-in for anmar.SharpMimeTools.SharpMessage (a MIME message reader): only the members the
// program calls. The message is parsed by NuGet MimeKit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MimeKit;

namespace anmar.SharpMimeTools
{
    public class SharpMessage
    {
        private MimeMessage message;
        private List<SharpAttachment> attachments;

        /// <summary>
        /// Parses a whole raw message (headers and body). The text is turned back into bytes as
        /// UTF-8, the encoding the program reads .eml files with.
        /// </summary>
        public SharpMessage(string message)
            : this(MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(message))))
        {
        }

        internal SharpMessage(MimeMessage message)
        {
            this.message = message;
            attachments = new List<SharpAttachment>();
            foreach (MimeEntity entity in message.BodyParts)
            {
                MimePart part = entity as MimePart;
                if (part != null && (part.IsAttachment || !string.IsNullOrEmpty(part.FileName)))
                    attachments.Add(new SharpAttachment(part));
            }
        }

        private MailboxAddress Sender
        {
            get
            {
                foreach (MailboxAddress m in message.From.Mailboxes) return m;
                return null;
            }
        }

        /// <summary>Display name of the sender, or the address when the mail gives no name.</summary>
        public string From
        {
            get
            {
                MailboxAddress m = Sender;
                if (m == null) return "";
                return string.IsNullOrEmpty(m.Name) ? m.Address : m.Name;
            }
        }

        /// <summary>Mail address of the sender.</summary>
        public string FromAddress
        {
            get
            {
                MailboxAddress m = Sender;
                return m == null ? "" : m.Address;
            }
        }

        public string Subject
        {
            get { return message.Subject ?? ""; }
        }

        /// <summary>The Date header in local time (DateTime.MinValue when the mail has none).</summary>
        public DateTime Date
        {
            get { return message.Date == DateTimeOffset.MinValue ? DateTime.MinValue : message.Date.LocalDateTime; }
        }

        /// <summary>The HTML body, else the plain text body, else "".</summary>
        public string Body
        {
            get { return message.HtmlBody ?? message.TextBody ?? ""; }
        }

        public List<SharpAttachment> Attachments
        {
            get { return attachments; }
        }
    }
}
