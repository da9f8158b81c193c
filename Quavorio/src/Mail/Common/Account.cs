// The mail account of the program, kept in <StartupPath>\mail\Account.xml. The file is the plain
// XmlSerializer form of MailAccount, one element per property (missing elements keep their
// defaults: "" and false):
//
//   <?xml version="1.0"?>
//   <MailAccount>
//     <Email>hr@example.com</Email>       mailbox address, also the folder name under mail\
//     <Name>HR</Name>                     sender's display name
//     <Smtp>smtp.example.com</Smtp>       SMTP host (port 25)
//     <Pop3>pop.example.com</Pop3>        POP3 host (port 110)
//     <Username>hr</Username>
//     <Pwd>secret</Pwd>
//     <IsAuth>true</IsAuth>               the SMTP server wants a login
//     <IsRetain>false</IsRetain>          keep received mails on the POP3 server
//   </MailAccount>
//
// Read it with GetAccount and write it with Save.
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Quavorio.Mail.Common
{
    public static class Account
    {
        private static string FilePath
        {
            get { return Path.Combine(Path.Combine(Application.StartupPath, "mail"), "Account.xml"); }
        }

        /// <summary>
        /// Reads mail\Account.xml; an account with empty settings when the file does not exist.
        /// </summary>
        public static MailAccount GetAccount()
        {
            if (!File.Exists(FilePath)) return new MailAccount();
            using (FileStream stream = File.OpenRead(FilePath))
            {
                return (MailAccount)new XmlSerializer(typeof(MailAccount)).Deserialize(stream);
            }
        }

        /// <summary>
        /// Writes the account to mail\Account.xml, creating the mail folder if needed.
        /// </summary>
        public static void Save(MailAccount account)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (FileStream stream = File.Create(FilePath))
            {
                XmlSerializerNamespaces none = new XmlSerializerNamespaces();
                none.Add("", "");
                new XmlSerializer(typeof(MailAccount)).Serialize(stream, account, none);
            }
        }
    }
}
