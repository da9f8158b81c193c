// Stand-in for OpenMail.Smtp.MailUtil (sends one System.Net.Mail.MailMessage over SMTP): only the
// members the program calls. The message is converted by NuGet MimeKit and sent by NuGet MailKit.
using System.Net.Mail;
using MailKit.Security;
using MimeKit;

namespace OpenMail.Smtp
{
    public class MailUtil
    {
        private MailMessage message;
        private string host;
        private int port;
        private bool ssl;
        private bool auth;
        private string user;
        private string pwd;

        public MailUtil(MailMessage message, string host, int port, bool ssl, bool auth, string user, string pwd)
        {
            this.message = message;
            this.host = host;
            this.port = port;
            this.ssl = ssl;
            this.auth = auth;
            this.user = user;
            this.pwd = pwd;
        }

        /// <summary>Sends the message; throws when the server cannot be reached or refuses it.</summary>
        public void Send()
        {
            using (MailKit.Net.Smtp.SmtpClient client = new MailKit.Net.Smtp.SmtpClient())
            {
                client.Connect(host, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
                if (auth) client.Authenticate(user, pwd);
                client.Send(MimeMessage.CreateFromMailMessage(message));
                client.Disconnect(true);
            }
        }
    }
}
