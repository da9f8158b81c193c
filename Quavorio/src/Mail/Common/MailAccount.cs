namespace Quavorio.Mail.Common
{
    /// <summary>
    /// The settings of the mail account (stored by Account in mail\Account.xml).
    /// </summary>
    public class MailAccount
    {
        /// <summary>Mailbox address; also the name of the folder under mail\ that holds its mails.</summary>
        public string Email { get; set; } = "";
        /// <summary>Display name of the sender.</summary>
        public string Name { get; set; } = "";
        /// <summary>SMTP host.</summary>
        public string Smtp { get; set; } = "";
        /// <summary>POP3 host.</summary>
        public string Pop3 { get; set; } = "";
        public string Username { get; set; } = "";
        public string Pwd { get; set; } = "";
        /// <summary>Whether the SMTP server needs a login.</summary>
        public bool IsAuth { get; set; }
        /// <summary>Whether received mails stay on the POP3 server.</summary>
        public bool IsRetain { get; set; }
    }
}
