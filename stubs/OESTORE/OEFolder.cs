// Stand-in for a folder of the Outlook Express host program (OESTORE.OEFolder): a folder of the
// .eml store tree (see OEFolderManager.cs). IsNull() is 1 while the object stands for a folder
// and 0 past the last top-level folder, as the program's loop `while (folder.IsNull() == 1)`
// reads it. Children and messages come in name order; null follows the last one. Only the
// members the program calls.
using System;
using System.IO;

namespace OESTORE
{
    public class OEFolder
    {
        private OEFolderManagerClass manager;
        private string path;
        private string[] children;
        private int nextChild;
        private string[] messages;
        private int nextMessage;

        internal OEFolder(OEFolderManagerClass manager, string path)
        {
            this.manager = manager;
            this.path = path;
        }

        public int IsNull()
        {
            return path != null ? 1 : 0;
        }

        public string Name()
        {
            return Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar));
        }

        public int GetID()
        {
            return manager.GetID(path);
        }

        public OEFolder GetFirstChild()
        {
            children = Directory.Exists(path) ? Directory.GetDirectories(path) : new string[0];
            Array.Sort(children, StringComparer.Ordinal);
            nextChild = 0;
            return GetNextChild();
        }

        public OEFolder GetNextChild()
        {
            if (children == null || nextChild >= children.Length)
            {
                return null;
            }
            return new OEFolder(manager, children[nextChild++]);
        }

        public OEMessage GetFirstMessage()
        {
            messages = Directory.Exists(path) ? Directory.GetFiles(path, "*.eml") : new string[0];
            Array.Sort(messages, StringComparer.Ordinal);
            nextMessage = 0;
            return GetNextMessage();
        }

        public OEMessage GetNextMessage()
        {
            if (messages == null || nextMessage >= messages.Length)
            {
                return null;
            }
            return new OEMessage(messages[nextMessage++]);
        }
    }
}
