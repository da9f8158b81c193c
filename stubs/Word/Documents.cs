// Stand-in for the Word host program's document collection (Microsoft.Office.Interop.Word.Documents):
// Open and Add read the file's text (see DocumentText). Only the members the program calls.
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Office.Interop.Word
{
    public class Documents
    {
        private List<Document> open = new List<Document>();

        /// <summary>Opens the file FileName; the other arguments are accepted and ignored.</summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate,
            ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string file = (string)FileName;
            return Keep(new Document(this, file, DocumentText.Read(file)));
        }

        /// <summary>Creates a new document from the file Template (its text becomes the new document's).</summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            string file = (string)Template;
            return Keep(new Document(this, file, DocumentText.Read(file)));
        }

        private Document Keep(Document document)
        {
            open.Add(document);
            return document;
        }

        internal void Remove(Document document)
        {
            open.Remove(document);
        }

        internal void CloseAll()
        {
            object missing = Missing.Value;
            foreach (Document document in open.ToArray())
            {
                document.Close(ref missing, ref missing, ref missing);
            }
        }
    }
}
