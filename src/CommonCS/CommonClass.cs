/*
 * Provides three independent helpers: a list of recent years as strings, conversion of a Word file
 * to filtered HTML, and filling a Word resume template from string arrays. Both Word methods start
 * their own Word instance and quit it in a finally block, so no Word process or state is shared
 * between calls. WordToHtml drives Word through late-bound reflection calls. GenerateResume uses
 * the typed interop API instead: it copies a template, jumps to named bookmarks and types text at
 * each one, then saves and closes the copy.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace CommonCS
{
    public class CommonClass
    {
        public string[] getYear()
        {
            // Returns 70 entries, newest first: if the current year is Y, element 0 is Y and
            // element 69 is Y-69.
            string[] yearstr = new string[70];

            int yearnow = DateTime.Today.Year;
            for (int i = 0; i < 70; i++)
            {
                yearstr[i] = yearnow.ToString();
                yearnow--;
            }

            return yearstr;
        }

        public string WordToHtml(object wordFileName)
        {
            #region 将word转换为html
            // Word is started before the try, so a failure while creating it skips the finally and
            // no Quit is attempted.
            Microsoft.Office.Interop.Word.Application wordApplication = new Microsoft.Office.Interop.Word.ApplicationClass();
            Type wordApplicationType = wordApplication.GetType();
            object htmlFile = null;
            try
            {
            Object docs = wordApplication.Documents;
            Type docsType = docs.GetType();
            //打开文件
            object[] args = new object[3] { wordFileName, true, true };
            // The positional arguments map to Documents.Open's FileName, ConfirmConversions and
            // ReadOnly, so the source is opened read-only and is never modified.
            object doc = docsType.InvokeMember("Open", System.Reflection.BindingFlags.InvokeMethod, null, docs, args);

            Type _doc = doc.GetType();

            // Replaces the extension with "htm", so "C:\a\b.doc" or "C:\a\b.docx" becomes
            // "C:\a\b.htm"; the path is then passed to SaveAs and returned.
            htmlFile = Path.ChangeExtension(wordFileName.ToString(), "htm");

            // Filtered HTML saves the document as HTML without Word-specific markup; the HTML file
            // lands beside the source file.
            args = new object[] { htmlFile, Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatFilteredHTML };

            //将文档保存为htm格式
            _doc.InvokeMember("SaveAs", System.Reflection.BindingFlags.InvokeMethod, null, doc, args);
            //关闭文档
            _doc.InvokeMember("Close", System.Reflection.BindingFlags.InvokeMethod, null, doc, null);

            }
            finally
            {
                // Quit runs whether or not conversion succeeded. If Open or SaveAs throws, the
                // exception still propagates after Word is shut down.
                wordApplicationType.InvokeMember("Quit", System.Reflection.BindingFlags.InvokeMethod, null, wordApplication, null);
            }

            
            // Reached only when the try completed, so htmlFile has been set here.
            return htmlFile.ToString();
            #endregion
        }

        
        /// <summary>
        /// Expected array shapes, read from the indexing below: resumebody has at least 11 items,
        /// with 0–9 for the Label bookmarks and 10 for a photo path or "". Education entries are 6
        /// items each, up to 2 entries. Work entries are 7 items each, up to 3 entries.
        /// resumeIntention and resumeLanguage have at least 7 items.
        /// </summary>
        public void GenerateResume(string[] resumebody, string[] resumeEducation, string[] resumeWork,string[] resumeIntention,string[] resumeLanguage,string dotname,string resumename)
        {
            #region Word处理
            //在路径后面加\才是目录
            string sAppPath = Application.StartupPath;

            //编辑word  搜索替换关键词
            Microsoft.Office.Interop.Word.Application WordApp = new Microsoft.Office.Interop.Word.ApplicationClass();

            //app\bin\debug
            string dotpath = sAppPath + "\\Resume\\" + dotname;
            string wordpath = sAppPath + "\\Resume\\DownResume\\" + resumename + ".doc";
            // Overwrite is true, so an earlier output with the same resumename is replaced; the
            // template itself is only read.
            File.Copy(dotpath, wordpath, true);
            //实例化Document类
            Microsoft.Office.Interop.Word.Document wordDoc = null;
             object wordpath1 = wordpath;
            //兼容不同版本的word/用于保存方法的参数
            object missingValue1 = System.Reflection.Missing.Value;
            object oFalse = false;

            //调用application的Open 方法，打开模版文档
            wordDoc = WordApp.Documents.Open(ref wordpath1,ref missingValue1, ref oFalse, ref missingValue1,ref missingValue1,ref missingValue1, ref missingValue1,ref missingValue1, ref missingValue1, ref missingValue1,ref missingValue1, ref oFalse, ref missingValue1,ref missingValue1, ref missingValue1, ref missingValue1);
            // The copy was opened with ReadOnly false and Visible false. Activating it makes
            // ActiveWindow.Selection and WordApp.ActiveDocument below refer to this document.
            wordDoc.Activate();

            string str=null;
            try
            {
                object replaceObj=new object();
                object replaceObj1 = new object();
                for (int i = 0; i < 10; i++)
                {
                    //对书签进行替换
                    replaceObj ="Label"+i.ToString();
                    replaceObj1=Microsoft.Office.Interop.Word.WdGoToItem.wdGoToBookmark;
                    wordDoc.ActiveWindow.Selection.GoTo(ref replaceObj1,ref missingValue1, ref missingValue1,ref replaceObj);
                    // GoTo moves the selection onto the bookmark, and TypeText inserts there;
                    // bookmarks Label0 to Label9 take resumebody[0] to resumebody[9] in order.
                    wordDoc.ActiveWindow.Selection.TypeText(resumebody[i]);
                }

                //教育经历
                int n=0;
                //如果没有就不循环
                if (resumeEducation.Length> 0)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        // An empty first field ends the section. For example, if
                        // resumeEducation[6] is "", only one education entry is written.
                        if (resumeEducation[n] == "") break;
                        str = null;
                        replaceObj = "Education" + i.ToString();
                        replaceObj1 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToBookmark;
                        wordDoc.ActiveWindow.Selection.GoTo(ref replaceObj1, ref missingValue1, ref missingValue1, ref replaceObj);
                        str = resumeEducation[n];
                        wordDoc.ActiveWindow.Selection.TypeText(str);

                        str = null;
                        // Each entry uses two bookmarks, "EducationN" for the first field and
                        // "EducationNN" (for example "Education11") for the details.
                        replaceObj = "Education" + i.ToString() + i.ToString();
                        replaceObj1 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToBookmark;
                        wordDoc.ActiveWindow.Selection.GoTo(ref replaceObj1, ref missingValue1, ref missingValue1, ref replaceObj);
                        for (int j = 1; j < 5; j++)
                        {
                            if (j == 4)
                                str += "\n";

                            // For n = 0 with fields a, b, c, d, this builds "a b c \nd ", so a
                            // line break comes before the fourth field. The description from index
                            // n+5 is then appended after a label.
                            str += resumeEducation[j + n] + " ";
                        }
                        str += " 专业描述:" + resumeEducation[5 + n] + "\n";


                        wordDoc.ActiveWindow.Selection.TypeText(str);
                        // Fixed at 6 because there are at most two entries: the first uses indices
                        // 0–5 and the second uses 6–11.
                        n = 6;
                    }
                }
                if(resumeWork.Length>0)
                {
                    
                    n = 0;
                    for (int i = 0; i < 3; i++)
                    {
                        // Same stop rule as education: an empty title field ends the work list,
                        // and later entries are not written.
                        if (resumeWork[n] == "") break;
                        str = null;
                        replaceObj = "Work" + i.ToString();
                        replaceObj1 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToBookmark;
                        wordDoc.ActiveWindow.Selection.GoTo(ref replaceObj1, ref missingValue1, ref missingValue1, ref replaceObj);
                        str = resumeWork[n];
                        wordDoc.ActiveWindow.Selection.TypeText(str);

                        str = null;
                        replaceObj = "Work" + i.ToString() + i.ToString();
                        replaceObj1 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToBookmark;
                        wordDoc.ActiveWindow.Selection.GoTo(ref replaceObj1, ref missingValue1, ref missingValue1, ref replaceObj);
                        // Fields n+1 to n+5 are joined with spaces, and at j = 6 the description
                        // at n+6 is appended with a label. The loop breaks there, so j never
                        // reaches 7.
                        for (int j = 1; j < 7; j++)
                        {
                            if (j == 6)
                            {
                                str += " 描述:" + resumeWork[j + n] + " \n";
                                break;
                            }
                            str += resumeWork[j + n] + " ";
                        }
                        wordDoc.ActiveWindow.Selection.TypeText(str);
                        // Entries start at 0, 7 and 14, so three entries read up to index 20.
                        n = n + 7;
                    }
                }
                //填入联系方式
                for (int i = 0; i < 7; i++)
                {
                    //对书签进行替换
                    replaceObj = "Contact" + i.ToString();
                    replaceObj1 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToBookmark;
                    wordDoc.ActiveWindow.Selection.GoTo(ref replaceObj1, ref missingValue1, ref missingValue1, ref replaceObj);
                    // A null value at index 1 is replaced with a fixed default text before
                    // anything is typed.
                    if(resumeIntention[1] == null)resumeIntention[1] = "服务网点";
                    // Since index 6 does not change inside the loop, a null there stops the loop
                    // before any contact value is typed. Otherwise all seven Contact bookmarks are
                    // filled.
                    if (resumeIntention[6] == null)break;
                    wordDoc.ActiveWindow.Selection.TypeText(resumeIntention[i]);
                }

                //填入语言能力
                for (int i = 0; i < 7; i++)
                {
                    //对书签进行替换
                    replaceObj = "language" + i.ToString();
                    replaceObj1 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToBookmark;
                    wordDoc.ActiveWindow.Selection.GoTo(ref replaceObj1, ref missingValue1, ref missingValue1, ref replaceObj);
                    // The specific placeholder values at indices 0 and 3 are turned into empty
                    // strings, so those bookmarks receive no text. The input array is changed in
                    // place.
                    if (resumeLanguage[0] == "不详") resumeLanguage[0] = "";
                    if (resumeLanguage[3] == "熟练") resumeLanguage[3] = "";
                    // As with contacts, a null at index 6 stops the section before any language
                    // value is typed.
                    if (resumeLanguage[6] == null) break;
                    wordDoc.ActiveWindow.Selection.TypeText(resumeLanguage[i]);

                }

                //增加图片
                //对书签进行替换
                replaceObj = "photo";
                replaceObj1 = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToBookmark;
                wordDoc.ActiveWindow.Selection.GoTo(ref replaceObj1, ref missingValue1, ref missingValue1, ref replaceObj);
                // An empty path means no photo, and the photo bookmark is left as is.
                if (resumebody[10] != "")
                {
                    object link = false;
                    object saveWithDocument = true;
                    object Anchor = WordApp.Selection.Range;
                    // The picture is embedded, with link false and saveWithDocument true, so the
                    // saved file does not depend on the image file path.
                    WordApp.ActiveDocument.InlineShapes.AddPicture(resumebody[10], ref link, ref saveWithDocument, ref Anchor);
                    // The size is 90 by 100 points and is applied to the document's first inline
                    // shape. Converting it to a floating shape lets the tight wrap let text flow
                    // around it.
                    WordApp.ActiveDocument.InlineShapes[1].Width = 90f;
                    WordApp.ActiveDocument.InlineShapes[1].Height = 100f;
                    Microsoft.Office.Interop.Word.Shape shape = WordApp.ActiveDocument.InlineShapes[1].ConvertToShape();
                    shape.WrapFormat.Type = Microsoft.Office.Interop.Word.WdWrapType.wdWrapTight;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Saving happens in finally, so a failure partway through still saves whatever was
                // filled and quits Word; the catch passes the error on to the caller.
                object saveChanges = true;
                wordDoc.Close(ref saveChanges, ref missingValue1, ref missingValue1);
                saveChanges = false;
                // The document is already closed and saved by this point, so Word quits with
                // saveChanges false and nothing is prompted.
                WordApp.Quit(ref saveChanges, ref missingValue1, ref missingValue1);
            }
            #endregion
        }

        
    }


}
