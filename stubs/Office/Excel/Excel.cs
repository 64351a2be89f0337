// Stand-in for the Microsoft Excel COM interop library (Microsoft.Office.Interop.Excel), written from the
// program's calls: Excel is a host program that can't run here. A workbook is a plain text file, one row a
// line with its cells split by tabs: Workbooks.Open reads it, SaveAs to HTML writes it as an HTML table.
// There is no Excel window, so Hwnd is 0.
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlHtml }

    public enum XlSaveAsAccessMode { xlExclusive }

    public class _Application
    {
        public int Hwnd { get { return 0; } }
    }

    public class Application : _Application
    {
        public bool Visible { get; set; }

        public Workbooks Workbooks { get; } = new Workbooks();
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        public _Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            return new Workbook { Lines = File.ReadAllLines(Filename) };
        }
    }

    public class _Workbook
    {
        internal string[] Lines = new string[0];

        /// <summary>HTML is the one format the program saves to: the rows as an HTML table.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, object AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">");
            foreach (string line in Lines)
            {
                html.Append("<tr>");
                foreach (string cell in line.Split('\t'))
                    html.Append("<td>").Append(Html(cell)).Append("</td>");
                html.Append("</tr>");
            }
            html.Append("</table></body></html>");
            File.WriteAllText(Filename.ToString(), html.ToString(), Encoding.UTF8);
        }

        private static string Html(string text)
        {
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }
    }

    public class Workbook : _Workbook
    {
    }

    public class Worksheet
    {
    }
}
