// Stand-in for a document of the Word host program (Microsoft.Office.Interop.Word.Document, with
// Range and WdSaveOptions): Content.Text is the file's text; PrintOut hands the job to a printer
// stand-in that appends one line per job (time, file, number of characters) to the file
// word-printer.log in the temp folder. Only the members the program calls.
using System;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public class Document
    {
        private Documents owner;
        private string file;
        private Range content;

        internal Document(Documents owner, string file, string text)
        {
            this.owner = owner;
            this.file = file;
            content = new Range(text);
        }

        /// <summary>The whole main text of the document.</summary>
        public Range Content
        {
            get { return content; }
        }

        /// <summary>Prints the document: the printer stand-in records the job.</summary>
        public void PrintOut(ref object Background, ref object Append, ref object Range, ref object OutputFileName,
            ref object From, ref object To, ref object Item, ref object Copies, ref object Pages,
            ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX,
            ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow,
            ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight)
        {
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "word-printer.log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + file + "\t" + content.Text.Length + Environment.NewLine);
        }

        /// <summary>Closes the document (nothing is ever changed, so nothing is saved).</summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            owner.Remove(this);
        }
    }

    public class Range
    {
        private string text;

        internal Range(string text)
        {
            this.text = text;
        }

        /// <summary>The text, paragraphs ending in "\r" as Word gives them.</summary>
        public string Text
        {
            get { return text; }
        }
    }

    public enum WdSaveOptions
    {
        wdDoNotSaveChanges = 0
    }
}
