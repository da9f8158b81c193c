// Stand-in for the mails of the Outlook host program (Microsoft.Office.Interop.Outlook.Items,
// MailItem, Attachments, Attachment): each mail is an .eml file of the store tree (see
// Application.cs), parsed with NuGet MimeKit. Only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using MimeKit;

namespace Microsoft.Office.Interop.Outlook
{
    public class Items : IEnumerable
    {
        private string[] files;

        internal Items(string[] files)
        {
            this.files = files;
        }

        /// <summary>Yields one MailItem per .eml file, parsed as it is reached.</summary>
        public IEnumerator GetEnumerator()
        {
            foreach (string file in files)
            {
                yield return new MailItem(file);
            }
        }
    }

    public class MailItem
    {
        private string file;
        private MimeMessage message;
        private Attachments attachments;

        internal MailItem(string file)
        {
            this.file = file;
            message = MimeMessage.Load(file);
            attachments = new Attachments(message);
        }

        public string Subject
        {
            get { return message.Subject ?? ""; }
        }

        /// <summary>The HTML body; a plain-text mail gives its text as HTML.</summary>
        public string HTMLBody
        {
            get
            {
                if (message.HtmlBody != null)
                {
                    return message.HtmlBody;
                }
                return "<html><body>" + WebUtility.HtmlEncode(message.TextBody ?? "").Replace("\r\n", "\n").Replace("\n", "<br>\r\n") + "</body></html>";
            }
        }

        /// <summary>The sender's display name, or the address when the mail gives no name.</summary>
        public string SenderName
        {
            get
            {
                MailboxAddress sender = Sender();
                if (sender == null)
                {
                    return "";
                }
                return string.IsNullOrEmpty(sender.Name) ? sender.Address : sender.Name;
            }
        }

        public string SenderEmailAddress
        {
            get
            {
                MailboxAddress sender = Sender();
                return sender == null ? "" : sender.Address;
            }
        }

        /// <summary>The mail's date in local time; the file's time when the mail has no date.</summary>
        public DateTime ReceivedTime
        {
            get
            {
                if (message.Date == DateTimeOffset.MinValue)
                {
                    return File.GetLastWriteTime(file);
                }
                return message.Date.LocalDateTime;
            }
        }

        public Attachments Attachments
        {
            get { return attachments; }
        }

        private MailboxAddress Sender()
        {
            foreach (MailboxAddress address in message.From.Mailboxes)
            {
                return address;
            }
            return null;
        }
    }

    public class Attachments : IEnumerable
    {
        private List<Attachment> list = new List<Attachment>();

        internal Attachments(MimeMessage message)
        {
            foreach (MimeEntity entity in message.Attachments)
            {
                list.Add(new Attachment(entity));
            }
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class Attachment
    {
        private MimeEntity entity;

        internal Attachment(MimeEntity entity)
        {
            this.entity = entity;
        }

        /// <summary>The attachment's file name ("" when it has none).</summary>
        public string FileName
        {
            get
            {
                MimePart part = entity as MimePart;
                if (part != null)
                {
                    return part.FileName ?? "";
                }
                return entity.ContentDisposition != null ? entity.ContentDisposition.FileName ?? "" : "";
            }
        }

        /// <summary>Writes the decoded attachment to the file Path, replacing it.</summary>
        public void SaveAsFile(string Path)
        {
            using (FileStream stream = File.Create(Path.Replace('\\', System.IO.Path.DirectorySeparatorChar)))
            {
                MimePart part = entity as MimePart;
                if (part != null)
                {
                    part.Content.DecodeTo(stream);
                }
                else
                {
                    ((MessagePart)entity).Message.WriteTo(stream);
                }
            }
        }
    }
}
