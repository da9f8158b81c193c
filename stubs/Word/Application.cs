// Stand-in for the Word host program (Microsoft.Office.Interop.Word.Application / ApplicationClass):
// no Word runs; an instance only keeps the documents opened through it. Only the members the
// program calls.
namespace Microsoft.Office.Interop.Word
{
    public interface Application
    {
        Documents Documents { get; }

        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class ApplicationClass : Application
    {
        private Documents documents = new Documents();

        /// <summary>The documents open in this instance.</summary>
        public Documents Documents
        {
            get { return documents; }
        }

        /// <summary>Ends the instance: every document still open is closed unsaved.</summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            documents.CloseAll();
        }
    }
}
