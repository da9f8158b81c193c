using System.Collections.Generic;

namespace Quavorio.Resume.OE
{
    /// <summary>
    /// Outlook Express邮件: one row of frmOE's grid (Body is the HTML body text; AttachmentPath
    /// holds the attachments saved to the temp folder).
    /// </summary>
    public class OEMail
    {
        private string from;
        private string to;
        private string subject;
        private string body;
        private List<string> attachmentPath;

        public string From
        {
            get { return from; }
            set { from = value; }
        }

        public string To
        {
            get { return to; }
            set { to = value; }
        }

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

        public List<string> AttachmentPath
        {
            get { return attachmentPath; }
            set { attachmentPath = value; }
        }
    }
}
