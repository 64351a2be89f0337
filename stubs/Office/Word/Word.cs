// Stand-in for the Microsoft Word COM interop library (Microsoft.Office.Interop.Word), written from the
// program's calls: Word is a host program that can't run here. A document is a plain text file: Open reads
// it, GoTo a bookmark puts the insertion point where the text holds the marker {name} (the marker is taken
// out; with no such marker, at the end), TypeText inserts there, Close with SaveChanges writes the text back,
// and SaveAs to filtered HTML writes the text (and added pictures) as a simple HTML page, leaving out the markers
// of bookmarks never gone to (a bookmark is not text).
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    public enum WdGoToItem { wdGoToBookmark }

    public enum WdSaveFormat { wdFormatFilteredHTML }

    public enum WdWrapType { wdWrapTight }

    public class Application
    {
        public Application() { Documents = new Documents(this); }

        public bool Visible { get; set; }

        public Documents Documents { get; }

        public Document ActiveDocument { get; internal set; }

        public Selection Selection { get { return ActiveDocument.ActiveWindow.Selection; } }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // Only a bool true saves here; Word also takes WdSaveOptions values such as
            // wdSaveChanges, which this stub treats as not saving.
            bool save = SaveChanges is bool && (bool)SaveChanges;
            foreach (Document doc in Documents.Items.ToArray())
                doc.Close(save);
        }

        public void Quit()
        {
            object save = false, missing = null;
            Quit(ref save, ref missing, ref missing);
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        private readonly Application application;
        internal readonly List<Document> Items = new List<Document>();

        internal Documents(Application application) { this.application = application; }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return Open(FileName, ConfirmConversions, ReadOnly);
        }

        public Document Open(object FileName, object ConfirmConversions, object ReadOnly)
        {
            string path = FileName.ToString();
            Document doc = new Document { Application = application, Path = path, Text = new StringBuilder(File.ReadAllText(path)) };
            Items.Add(doc);
            doc.Activate();
            return doc;
        }
    }

    public class Document
    {
        internal Application Application;
        internal string Path;
        internal StringBuilder Text = new StringBuilder();

        public Document() { ActiveWindow = new Window(this); }

        public Window ActiveWindow { get; }

        public InlineShapes InlineShapes { get; } = new InlineShapes();

        public void Activate()
        {
            if (Application != null) Application.ActiveDocument = this;
        }

        /// <summary>Filtered HTML is the one format the program saves to: the text as a simple HTML page.</summary>
        public void SaveAs(object FileName, object FileFormat)
        {
            string path = FileName.ToString();
            StringBuilder html = new StringBuilder();
            html.Append("<html><head><meta charset=\"utf-8\"></head><body><pre>")
                .Append(Html(Regex.Replace(Text.ToString(), @"\{[A-Za-z]+[0-9]*\}", ""))).Append("</pre>");
            foreach (InlineShape shape in InlineShapes.Items)
                html.AppendFormat("<img src=\"{0}\" width=\"{1}\" height=\"{2}\">", Html(shape.FileName), shape.Width, shape.Height);
            html.Append("</body></html>");
            File.WriteAllText(path, html.ToString(), Encoding.UTF8);
        }

        private static string Html(string text)
        {
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            Close(SaveChanges is bool && (bool)SaveChanges);
        }

        /// <summary>
        /// With no argument this stub discards changes, unlike Word, which asks the user whether to
        /// save.
        /// </summary>
        public void Close()
        {
            Close(false);
        }

        internal void Close(bool saveChanges)
        {
            if (saveChanges && Path != null) File.WriteAllText(Path, Text.ToString(), Encoding.UTF8);
            if (Application == null) return;
            Application.Documents.Items.Remove(this);
            if (Application.ActiveDocument == this) Application.ActiveDocument = null;
        }
    }

    public class DocumentClass : Document
    {
    }

    public class Window
    {
        internal Window(Document document) { Selection = new Selection(document); }

        public Selection Selection { get; }
    }

    public class Selection
    {
        private readonly Document document;
        /// <summary>
        /// A new selection types at the end of the text in this stub, unlike Word, which puts the
        /// insertion point at the start of an opened document.
        /// </summary>
        private int position = -1; // -1: the end of the text

        internal Selection(Document document) { this.document = document; }

        /// <summary>
        /// Range returns the Selection itself here, not a Word Range.
        /// </summary>
        public object Range { get { return this; } }

        public void GoTo(ref object What, ref object Which, ref object Count, ref object Name)
        {
            position = -1;
            if (!(What is WdGoToItem) || (WdGoToItem)What != WdGoToItem.wdGoToBookmark || Name == null) return;
            string marker = "{" + Name + "}";
            int at = document.Text.ToString().IndexOf(marker, System.StringComparison.Ordinal);
            if (at < 0) return;
            document.Text.Remove(at, marker.Length);
            position = at;
        }

        public void TypeText(string Text)
        {
            if (Text == null) return;
            if (position < 0)
            {
                document.Text.Append(Text);
                return;
            }
            document.Text.Insert(position, Text);
            position += Text.Length;
        }
    }

    public class InlineShapes
    {
        internal readonly List<InlineShape> Items = new List<InlineShape>();

        /// <summary>Pictures are numbered from 1.</summary>
        public InlineShape this[int index] { get { return Items[index - 1]; } }

        /// <summary>
        /// LinkToFile, SaveWithDocument and Range are ignored: SaveAs puts the picture after the
        /// text, where Word inserts it at the Range.
        /// </summary>
        public void AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
            Items.Add(new InlineShape { FileName = FileName });
        }
    }

    public class InlineShape
    {
        internal string FileName;

        /// <summary>
        /// Width and Height start at 0 here, where Word gives the picture's size.
        /// </summary>
        public float Width { get; set; }
        public float Height { get; set; }

        public Shape ConvertToShape()
        {
            return new Shape();
        }
    }

    public class Shape
    {
        public WrapFormat WrapFormat { get; } = new WrapFormat();
    }

    public class WrapFormat
    {
        public WdWrapType Type { get; set; }
    }
}
