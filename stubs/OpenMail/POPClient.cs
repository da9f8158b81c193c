// Stand-in for OpenMail.POP3.POPClient (a POP3 mail client): only the members the program calls.
// The POP3 session is run by NuGet MailKit; saved messages are parsed by the SharpMimeTools stand-in.
using System.IO;
using anmar.SharpMimeTools;
using MailKit.Net.Pop3;
using MailKit.Security;
using MimeKit;

namespace OpenMail.POP3
{
    public class POPClient
    {
        private Pop3Client client = new Pop3Client();

        /// <summary>Connects without SSL.</summary>
        public void Connect(string host, int port)
        {
            client.Connect(host, port, SecureSocketOptions.None);
        }

        public void Authenticate(string user, string pwd)
        {
            client.Authenticate(user, pwd);
        }

        public int GetMessageCount()
        {
            return client.Count;
        }

        /// <summary>The server's unique id of message n (1-based), or null when the server gives none.</summary>
        public string GetMessageUID(int n)
        {
            if ((client.Capabilities & Pop3Capabilities.UIDL) == 0) return null;
            return client.GetMessageUid(n - 1);
        }

        /// <summary>
        /// Writes message n (1-based) as received to folder\fileName.eml, creating the folder if
        /// needed, and returns it parsed. An existing file is replaced only when overwrite is true.
        /// </summary>
        public SharpMessage SaveMessage(int n, string folder, string fileName, bool overwrite)
        {
            folder = folder.Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, fileName + ".eml");
            using (Stream source = client.GetStream(n - 1))
            using (FileStream file = new FileStream(path, overwrite ? FileMode.Create : FileMode.CreateNew))
            {
                source.CopyTo(file);
            }
            return new SharpMessage(MimeMessage.Load(path));
        }

        /// <summary>Marks message n (1-based) for deletion; the server removes it at Disconnect.</summary>
        public void DeleteMessage(int n)
        {
            client.DeleteMessage(n - 1);
        }

        /// <summary>Ends the session (QUIT) if one is open.</summary>
        public void Disconnect()
        {
            if (client.IsConnected) client.Disconnect(true);
        }
    }
}
