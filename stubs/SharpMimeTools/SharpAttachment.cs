// Stand-in for anmar.SharpMimeTools.SharpAttachment (one attached file of a mail): only the
// members the program calls. The content is decoded by NuGet MimeKit.
using System.IO;
using MimeKit;

namespace anmar.SharpMimeTools
{
    public class SharpAttachment
    {
        private MimePart part;

        internal SharpAttachment(MimePart part)
        {
            this.part = part;
        }

        /// <summary>The decoded file name of the attachment ("" when it has none).</summary>
        public string Name
        {
            get { return part.FileName ?? ""; }
        }

        /// <summary>
        /// Writes the decoded content to folder\Name, creating the folder if needed. Returns the
        /// file, or null when it exists already and overwrite is false.
        /// </summary>
        public FileInfo Save(string folder, bool overwrite)
        {
            folder = folder.Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(folder);
            FileInfo file = new FileInfo(Path.Combine(folder, Name));
            if (file.Exists && !overwrite) return null;
            using (FileStream stream = file.Create())
            {
                part.Content.DecodeTo(stream);
            }
            file.Refresh();
            return file;
        }
    }
}
