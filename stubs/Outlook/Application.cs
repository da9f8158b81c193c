// Stand-in for the Outlook host program (Microsoft.Office.Interop.Outlook.Application /
// ApplicationClass / NameSpace): no Outlook runs. Its one store is a folder tree of .eml files:
// - the root folder is named by the environment variable ELSAVIA_OUTLOOK_STORE, and defaults to
//   the folder OutlookStore in the user's home folder; it is the store, Folders[1] of the MAPI
//   namespace (a missing root is an empty store);
// - each sub-folder is a mail folder (its name is the folder's name), and may hold sub-folders;
// - each .eml file in a folder is one mail (MailItem), parsed with NuGet MimeKit.
// Only the members the program calls.
using System;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public interface Application
    {
        NameSpace GetNamespace(string Type);
    }

    public class ApplicationClass : Application
    {
        private NameSpace mapi;

        public ApplicationClass()
        {
            string root = Environment.GetEnvironmentVariable("ELSAVIA_OUTLOOK_STORE");
            if (string.IsNullOrEmpty(root))
            {
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "OutlookStore");
            }
            mapi = new NameSpace(new MAPIFolder(root));
        }

        /// <summary>The MAPI namespace, the only one there is.</summary>
        public NameSpace GetNamespace(string Type)
        {
            if (Type != "MAPI")
            {
                throw new ArgumentException("Unknown namespace: " + Type);
            }
            return mapi;
        }
    }

    public class NameSpace
    {
        private Folders folders;

        internal NameSpace(MAPIFolder store)
        {
            folders = new Folders(new MAPIFolder[] { store });
        }

        /// <summary>The stores: one, the store folder tree.</summary>
        public Folders Folders
        {
            get { return folders; }
        }
    }
}
