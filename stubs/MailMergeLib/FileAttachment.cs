// Stand-in for MailMergeLib.FileAttachment (a file to attach to a MailMergeMessage): only the
// members the program calls.
namespace MailMergeLib
{
    public class FileAttachment
    {
        internal string Filename;
        internal string DisplayName;

        public FileAttachment(string filename, string displayName)
        {
            Filename = filename;
            DisplayName = displayName;
        }
    }
}
