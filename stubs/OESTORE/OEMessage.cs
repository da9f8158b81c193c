// Stand-in for a message of the Outlook Express host program (OESTORE.OEMessage,
// tagOEAPIBODYLOCATION): one .eml file of the store tree (see OEFolderManager.cs), parsed with
// NuGet MimeKit. Each MIME part has a body handle, its 1-based place in the message's part tree
// (depth first); 0 stands for none. Only the members the program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using MimeKit;

namespace OESTORE
{
    public enum tagOEAPIBODYLOCATION
    {
        OEAPIBODYLOCATION_CURRENT
    }

    public class OEMessage
    {
        private MimeMessage message;
        private List<MimeEntity> parts = new List<MimeEntity>();
        private List<int> attachments = new List<int>();
        private int nextAttachment;

        internal OEMessage(string file)
        {
            message = MimeMessage.Load(file);
            AddParts(message.Body);
            foreach (MimeEntity attachment in message.Attachments)
            {
                attachments.Add(parts.IndexOf(attachment) + 1);
            }
        }

        private void AddParts(MimeEntity entity)
        {
            if (entity == null)
            {
                return;
            }
            parts.Add(entity);
            Multipart multipart = entity as Multipart;
            if (multipart != null)
            {
                foreach (MimeEntity child in multipart)
                {
                    AddParts(child);
                }
            }
        }

        /// <summary>With OEAPIBODYLOCATION_CURRENT: the body itself; 0 stands for the root body.</summary>
        public int GetBodyHandle(int bodyHandle, tagOEAPIBODYLOCATION location)
        {
            if (bodyHandle == 0)
            {
                return parts.Count > 0 ? 1 : 0;
            }
            return bodyHandle;
        }

        /// <summary>The file name of the body ("" when it has none).</summary>
        public string GetBodyDisplayName(int bodyHandle)
        {
            return GetFilename(bodyHandle);
        }

        /// <summary>The senders as shown: each one's name, or the address when it has none.</summary>
        public string GetDisplayFrom()
        {
            return Display(message.From);
        }

        /// <summary>The recipients as shown: each one's name, or the address when it has none.</summary>
        public string GetDisplayTo()
        {
            return Display(message.To);
        }

        /// <summary>The subject without its reply or forward prefixes (Re:, Fw:, Fwd:).</summary>
        public string GetNormalSubject()
        {
            return Regex.Replace(message.Subject ?? "", @"^\s*((re|fw|fwd)\s*:\s*)+", "", RegexOptions.IgnoreCase);
        }

        /// <summary>The handle of the HTML body, or 0 when the message has none.</summary>
        public int GetHTMLBody()
        {
            for (int i = 0; i < parts.Count; i++)
            {
                TextPart text = parts[i] as TextPart;
                if (text != null && text.IsHtml && !text.IsAttachment)
                {
                    return i + 1;
                }
            }
            return 0;
        }

        /// <summary>The decoded text of a text body; "" for any other handle.</summary>
        public string GetBodyText(int bodyHandle)
        {
            TextPart text = Part(bodyHandle) as TextPart;
            return text == null ? "" : text.Text;
        }

        /// <summary>The handle of the first attachment, or 0 when there is none.</summary>
        public int GetFirstAttachment()
        {
            nextAttachment = 0;
            return GetNextAttachment();
        }

        /// <summary>The handle of the next attachment, or 0 after the last one.</summary>
        public int GetNextAttachment()
        {
            if (nextAttachment >= attachments.Count)
            {
                return 0;
            }
            return attachments[nextAttachment++];
        }

        /// <summary>The file name of a body ("" when it has none).</summary>
        public string GetFilename(int bodyHandle)
        {
            MimeEntity part = Part(bodyHandle);
            if (part == null)
            {
                return "";
            }
            MimePart mimePart = part as MimePart;
            if (mimePart != null)
            {
                return mimePart.FileName ?? "";
            }
            return part.ContentDisposition != null ? part.ContentDisposition.FileName ?? "" : "";
        }

        /// <summary>Writes the decoded body to the file path (replacing it); 1 on success, 0 on failure.</summary>
        public int SaveBodyToFile(int bodyHandle, string path, int flags)
        {
            MimeEntity part = Part(bodyHandle);
            if (part == null)
            {
                return 0;
            }
            try
            {
                using (FileStream stream = File.Create(path.Replace('\\', Path.DirectorySeparatorChar)))
                {
                    MimePart mimePart = part as MimePart;
                    if (mimePart != null)
                    {
                        mimePart.Content.DecodeTo(stream);
                    }
                    else if (part is MessagePart)
                    {
                        ((MessagePart)part).Message.WriteTo(stream);
                    }
                    else
                    {
                        part.WriteTo(stream, true);
                    }
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private MimeEntity Part(int bodyHandle)
        {
            if (bodyHandle < 1 || bodyHandle > parts.Count)
            {
                return null;
            }
            return parts[bodyHandle - 1];
        }

        private static string Display(InternetAddressList addresses)
        {
            List<string> names = new List<string>();
            foreach (MailboxAddress address in addresses.Mailboxes)
            {
                names.Add(string.IsNullOrEmpty(address.Name) ? address.Address : address.Name);
            }
            return string.Join("; ", names.ToArray());
        }
    }
}
