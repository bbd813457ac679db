// Stand-in for Word automation (Microsoft.Office.Interop.Word), the host program that can't be had
// here. It holds only the members the program calls and keeps its documents in memory: templates are
// not read, merges and saves write nothing, so the code around them runs.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public enum WdMailMergeMainDocType { wdFormLetters }

    public enum WdMailMergeDestination { wdSendToNewDocument }

    public enum WdSaveFormat { wdFormatDocument }

    public class Application
    {
        public Documents Documents { get; }
        public bool Visible { get; set; }
        /// <summary>
        /// Before any Documents.Add this gives null, while Word throws when no document is open.
        /// After that it is simply the last document added, because Activate changes nothing in
        /// this stub.
        /// </summary>
        public Document ActiveDocument { get { return Documents.Letztes; } }

        public Application()
        {
            Documents = new Documents(this);
        }

        public void Activate() { }
    }

    public class Documents
    {
        private readonly Application pApp;
        internal Document Letztes;

        internal Documents(Application App)
        {
            pApp = App;
        }

        public Document Add(object Template)
        {
            Letztes = new Document(pApp);
            return Letztes;
        }
    }

    public class Document
    {
        public MailMerge MailMerge { get; }
        public Bookmarks Bookmarks { get; } = new Bookmarks();

        internal Document(Application App)
        {
            MailMerge = new MailMerge(App);
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks) { }

        public void SaveAs2(object FileName, object FileFormat) { }

        public void Activate() { }
    }

    public class MailMerge
    {
        private readonly Application pApp;

        internal MailMerge(Application App)
        {
            pApp = App;
        }

        public WdMailMergeMainDocType MainDocumentType { get; set; }
        public WdMailMergeDestination Destination { get; set; }

        public void OpenDataSource(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly,
            ref object LinkToSource, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Connection,
            ref object SQLStatement, ref object SQLStatement1, ref object OpenExclusive, ref object SubType) { }

        /// <summary>The merge goes to a new document, which becomes the active one.</summary>
        public void Execute(ref object Pause)
        {
            pApp.Documents.Add(null);
        }
    }

    public class Bookmarks
    {
        /// <summary>
        /// Nothing ever fills this dictionary, so Exists is always false and the indexer throws
        /// KeyNotFoundException. In Word, a document made from a template carries that template's
        /// bookmarks.
        /// </summary>
        private readonly Dictionary<string, Bookmark> pListe = new Dictionary<string, Bookmark>();

        public bool Exists(string Name)
        {
            return pListe.ContainsKey(Name);
        }

        public Bookmark this[object Index]
        {
            get { return pListe[(string)Index]; }
        }
    }

    public class Bookmark
    {
        public Range Range { get; } = new Range();
    }

    public class Range
    {
        public string Text { get; set; }
    }
}
