// Stand-in for the Outlook Express host program's folder store (OESTORE.OEFolderManager /
// OEFolderManagerClass): no Outlook Express runs. Its store is a folder tree of .eml files:
// - the root folder is named by the environment variable ELSAVIA_OE_STORE, and defaults to the
//   folder OEStore in the user's home folder; it is the one top-level folder (a missing root is
//   a store without mail folders);
// - each sub-folder is a mail folder (its name is the folder's name), and may hold sub-folders;
// - each .eml file in a folder is one message (OEMessage), parsed with NuGet MimeKit.
// Folder IDs are given out by the manager (the root is 0). Only the members the program calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace OESTORE
{
    public interface OEFolderManager
    {
        OEFolder GetFolder(int folderId);

        OEFolder GetFirstFolder();

        OEFolder GetNextFolder();
    }

    public class OEFolderManagerClass : OEFolderManager
    {
        private List<string> folderPaths = new List<string>();
        private int nextTopFolder;

        public OEFolderManagerClass()
        {
            string root = Environment.GetEnvironmentVariable("ELSAVIA_OE_STORE");
            if (string.IsNullOrEmpty(root))
            {
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "OEStore");
            }
            folderPaths.Add(root);
        }

        /// <summary>The folder with this ID, or null when there is none.</summary>
        public OEFolder GetFolder(int folderId)
        {
            if (folderId < 0 || folderId >= folderPaths.Count)
            {
                return null;
            }
            return new OEFolder(this, folderPaths[folderId]);
        }

        /// <summary>The first top-level folder: the store's root.</summary>
        public OEFolder GetFirstFolder()
        {
            nextTopFolder = 0;
            return GetNextFolder();
        }

        /// <summary>The next top-level folder; past the last one a folder whose IsNull() is 0.</summary>
        public OEFolder GetNextFolder()
        {
            if (nextTopFolder == 0)
            {
                nextTopFolder++;
                return new OEFolder(this, folderPaths[0]);
            }
            return new OEFolder(this, null);
        }

        internal int GetID(string path)
        {
            int id = folderPaths.IndexOf(path);
            if (id == -1)
            {
                folderPaths.Add(path);
                id = folderPaths.Count - 1;
            }
            return id;
        }
    }
}
