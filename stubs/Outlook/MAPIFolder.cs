// Stand-in for a folder of the Outlook host program (Microsoft.Office.Interop.Outlook.MAPIFolder,
// Folders, OlItemType): a folder of the .eml store tree (see Application.cs). Only the members
// the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public class MAPIFolder
    {
        private string path;
        private Folders folders;

        internal MAPIFolder(string path)
        {
            this.path = path;
        }

        /// <summary>The folder's name.</summary>
        public string Name
        {
            get { return Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar)); }
        }

        /// <summary>Every folder of the store holds mails.</summary>
        public OlItemType DefaultItemType
        {
            get { return OlItemType.olMailItem; }
        }

        /// <summary>The sub-folders, in name order.</summary>
        public Folders Folders
        {
            get
            {
                if (folders == null)
                {
                    List<MAPIFolder> list = new List<MAPIFolder>();
                    if (Directory.Exists(path))
                    {
                        string[] dirs = Directory.GetDirectories(path);
                        Array.Sort(dirs, StringComparer.Ordinal);
                        foreach (string dir in dirs)
                        {
                            list.Add(new MAPIFolder(dir));
                        }
                    }
                    folders = new Folders(list.ToArray());
                }
                return folders;
            }
        }

        /// <summary>The mails of this folder: its .eml files, in name order.</summary>
        public Items Items
        {
            get
            {
                string[] files = Directory.Exists(path) ? Directory.GetFiles(path, "*.eml") : new string[0];
                Array.Sort(files, StringComparer.Ordinal);
                return new Items(files);
            }
        }
    }

    public class Folders : IEnumerable
    {
        private MAPIFolder[] folders;

        internal Folders(MAPIFolder[] folders)
        {
            this.folders = folders;
        }

        public int Count
        {
            get { return folders.Length; }
        }

        /// <summary>The folder at a 1-based index.</summary>
        public MAPIFolder this[int index]
        {
            get { return folders[index - 1]; }
        }

        public IEnumerator GetEnumerator()
        {
            return folders.GetEnumerator();
        }
    }

    public enum OlItemType
    {
        olMailItem = 0
    }
}
