using System;
using System.Collections.Generic;

namespace Quavorio.Framework.Outlook
{
    /// <summary>
    /// Outlook邮件: one mail as OutlookManager reads it (Body is the HTML body; AttachmentPath
    /// holds the saved .htm/.html/.doc attachments).
    /// </summary>
    public class OutlookMailItem
    {
        private string subject;
        private string body;
        private string senderName;
        private string senderEmail;
        private DateTime recTime;
        private List<string> attachmentPath;

        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        public string Body
        {
            get { return body; }
            set { body = value; }
        }

        public string SenderName
        {
            get { return senderName; }
            set { senderName = value; }
        }

        public string SenderEmail
        {
            get { return senderEmail; }
            set { senderEmail = value; }
        }

        public DateTime RecTime
        {
            get { return recTime; }
            set { recTime = value; }
        }

        public List<string> AttachmentPath
        {
            get { return attachmentPath; }
            set { attachmentPath = value; }
        }
    }
}
