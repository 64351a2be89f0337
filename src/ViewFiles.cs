/*
 * Downloads a zipped Word or Excel file by name from the job service and shows it as HTML in a
 * borderless window with a hand-drawn title bar. Load starts a worker thread (downfile) that
 * empties temp_file_directory and starts the async download. js_DownLoadFileCompleted writes the
 * zip, unpacks it, and converts the unpacked file to HTML through Office automation (WordToHtml or
 * Excel plus killExcel). It then points the hidden WebBrowser at the result and removes the
 * loading control. The title-bar handlers share isMouseDown and startPoint to drag the window, and
 * each caption button redraws a 28×28 slice of a sprite strip on mouse events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;
using ZIPCS;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
namespace VELNOLIA
{
    public partial class ViewFiles : Form
    {
        /// <summary>
        /// 标题拖动
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// Holds the negated click offset inside the pressed control, so that adding it to the
        /// screen cursor position gives that control's screen origin while dragging.
        /// </summary>
        private Point startPoint = new Point(0, 0);        //开始点
        /// <summary>
        /// Win32 call that returns the thread id owning a window and writes the owning process id
        /// to ID; killExcel uses it to find the Excel process.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd,out int ID);
        /// <summary>
        /// File name from the constructor. It is the download key passed to the service and also
        /// the name joined onto the temp folder for the zip and the unpack folder.
        /// </summary>
        private string path = "";
        /// <summary>
        /// Set in the completion handler to the last path that Directory.GetFiles returns for the
        /// unpack folder. It stays "" if that folder has no files.
        /// </summary>
        private string filename = "";
        /// <summary>
        /// Created on the worker thread in downfile and used again in the completion handler to
        /// report errors.
        /// </summary>
        private JobService js;
        private ZIPCs zc = new ZIPCs();
        /// <summary>
        /// Sets up only the layout; path stays "", so the string overload is the one that gives the
        /// form something to load.
        /// </summary>
        public ViewFiles()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to paneltop and paneltitlebr. The cursor plus startPoint gives the pressed
        /// control's screen origin, and subtracting paneltitle.Width (123) shifts back over the
        /// title block to its left. Example: a press at (10,5) in paneltitlebr with the cursor at
        /// (500,300) gives (490,295), so Location becomes (367,295).
        /// </summary>
        private void panel_Head_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isMouseDown)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(this.startPoint);
                Location = new Point(mousePos.X - this.paneltitle.Width, mousePos.Y);
            }
        }

        /// <summary>
        /// Starts a drag; isMouseDown is shared with the pictitle handlers, so either pair can end
        /// it.
        /// </summary>
        private void panel_Head_MouseDown(object sender, MouseEventArgs e)
        {
            this.isMouseDown = true;
            this.startPoint = new Point(-e.X, -e.Y);
        }

        private void panel_Head_MouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDown = false;
        }
        /// <summary>
        /// Same drag math as panel_Head_MouseMove, but for pictitle, so it subtracts piclogo.Width
        /// (28) instead of the title-block width.
        /// </summary>
        private void panel_titHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isMouseDown)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(this.startPoint);
                Location = new Point(mousePos.X - this.piclogo.Width, mousePos.Y);
            }
        }

        private void panel_tit_MouseDown(object sender, MouseEventArgs e)
        {
            this.isMouseDown = true;
            this.startPoint = new Point(-e.X, -e.Y);
        }

        private void panel_tit_MouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDown = false;
        }
        /// <summary>
        /// Hover image for Close. The 118-pixel-wide strip is drawn shifted 42 pixels left into a
        /// 28×28 bitmap, so columns 42–69 show. MouseDown uses offset -84 (columns 84–111), and
        /// MouseLeave and MouseUp use 0 (columns 0–27). The previous Image is disposed after the
        /// swap, because this handler fires on every mouse move.
        /// </summary>
        private void picClose_MouseMove(object sender, MouseEventArgs e)
        {
            Image sourceImg = null;
            sourceImg = Image.FromFile(Application.StartupPath + "/image/close.png");
            Rectangle destRect = new Rectangle(-42, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            g.Dispose();
            sourceImg.Dispose();
            picClose.SizeMode = PictureBoxSizeMode.Normal;
            Image oldImage = picClose.Image;
            picClose.Image = bmp;
            if (oldImage != null) oldImage.Dispose();
        }
        /// <summary>
        /// Draws the offset-0 slice of the strip, the image shown when the pointer leaves.
        /// </summary>
        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            Image sourceImg = null;
            sourceImg = Image.FromFile(Application.StartupPath + "/image/close.png");
            Rectangle destRect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            picClose.SizeMode = PictureBoxSizeMode.Normal;
            picClose.Image = bmp;
        }
        /// <summary>
        /// Draws the offset -84 slice while the button is pressed.
        /// </summary>
        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            Image sourceImg = null;
            sourceImg = Image.FromFile(Application.StartupPath + "/image/close.png");
            Rectangle destRect = new Rectangle(-84, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            picClose.SizeMode = PictureBoxSizeMode.Normal;
            picClose.Image = bmp;
        }
        private void picClose_MouseUp(object sender, MouseEventArgs e)
        {
            Image sourceImg = null;
            sourceImg = Image.FromFile(Application.StartupPath + "/image/close.png");
            Rectangle destRect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            picClose.SizeMode = PictureBoxSizeMode.Normal;
            picClose.Image = bmp;
        }
        /// <summary>
        /// Picks max.png in the Normal state and max1.png otherwise, so the icon follows the window
        /// state. It then draws the hover slice at offset -42, the same way picClose_MouseMove
        /// does.
        /// </summary>
        private void picMax_MouseMove(object sender, MouseEventArgs e)
        {
            Image sourceImg = null;
            if (this.WindowState == FormWindowState.Normal)
                sourceImg = Image.FromFile(Application.StartupPath + "/image/max.png");
            else
                sourceImg = Image.FromFile(Application.StartupPath + "/image/max1.png");
            Rectangle destRect = new Rectangle(-42, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            g.Dispose();
            sourceImg.Dispose();
            picMax.SizeMode = PictureBoxSizeMode.Normal;
            Image oldImage = picMax.Image;
            picMax.Image = bmp;
            if (oldImage != null) oldImage.Dispose();
        }
        /// <summary>
        /// Offset-0 slice of whichever max strip matches the current window state.
        /// </summary>
        private void picMax_MouseLeave(object sender, EventArgs e)
        {
            Image sourceImg = null;
            if (this.WindowState == FormWindowState.Normal)
                sourceImg = Image.FromFile(Application.StartupPath + "/image/max.png");
            else
                sourceImg = Image.FromFile(Application.StartupPath + "/image/max1.png");
            Rectangle destRect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            picMax.SizeMode = PictureBoxSizeMode.Normal;
            picMax.Image = bmp;
        }
        private void picMax_MouseDown(object sender, MouseEventArgs e)
        {
            Image sourceImg = null;
            if (this.WindowState == FormWindowState.Normal)
                sourceImg = Image.FromFile(Application.StartupPath + "/image/max.png");
            else
                sourceImg = Image.FromFile(Application.StartupPath + "/image/max1.png");
            Rectangle destRect = new Rectangle(-84, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            picMax.SizeMode = PictureBoxSizeMode.Normal;
            picMax.Image = bmp;
        }
        private void picMax_MouseUp(object sender, MouseEventArgs e)
        {
            Image sourceImg = null;
            if (this.WindowState == FormWindowState.Normal)
                sourceImg = Image.FromFile(Application.StartupPath + "/image/max.png");
            else
                sourceImg = Image.FromFile(Application.StartupPath + "/image/max1.png");
            Rectangle destRect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            picMax.SizeMode = PictureBoxSizeMode.Normal;
            picMax.Image = bmp;
        }
        /// <summary>
        /// Hover slice at offset -42 of the min strip; like the other MouseMove handlers, it
        /// disposes the image it replaces.
        /// </summary>
        private void picMin_MouseMove(object sender, MouseEventArgs e)
        {
            Image sourceImg = null;
            sourceImg = Image.FromFile(Application.StartupPath + "/image/min.png");
            Rectangle destRect = new Rectangle(-42, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            g.Dispose();
            sourceImg.Dispose();
            picMin.SizeMode = PictureBoxSizeMode.Normal;
            Image oldImage = picMin.Image;
            picMin.Image = bmp;
            if (oldImage != null) oldImage.Dispose();
        }
        private void picMin_MouseUp(object sender, MouseEventArgs e)
        {
            Image sourceImg = null;
            sourceImg = Image.FromFile(Application.StartupPath + "/image/min.png");
            Rectangle destRect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            picMin.SizeMode = PictureBoxSizeMode.Normal;
            picMin.Image = bmp;
        }
        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            Image sourceImg = null;
            sourceImg = Image.FromFile(Application.StartupPath + "/image/min.png");
            Rectangle destRect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            picMin.SizeMode = PictureBoxSizeMode.Normal;
            picMin.Image = bmp;
        }
        private void picMin_MouseDown(object sender, MouseEventArgs e)
        {
            Image sourceImg = null;
            sourceImg = Image.FromFile(Application.StartupPath + "/image/min.png");
            Rectangle destRect = new Rectangle(-84, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            picMin.SizeMode = PictureBoxSizeMode.Normal;
            picMin.Image = bmp;
        }
        /// <summary>
        /// Constructor the viewer needs; p is the file name that is downloaded and unpacked.
        /// </summary>
        public ViewFiles(string p)
        {
            InitializeComponent();
            // Turns off the cross-thread check. downfile runs on a separate thread and calls Close
            // and MessageBoxEx, and the completion handler also touches controls.
            Control.CheckForIllegalCrossThreadCalls = false;
            path = p;
        }
        /// <summary>
        /// Runs the download work off the UI thread so the form can paint the loading control at
        /// once.
        /// </summary>
        private void ViewFiles_Load(object sender, EventArgs e)
        {
            Thread t = new Thread(new ThreadStart(downfile));
            t.Start();
            VELNOLIA.UserControls.OthersUC.LoadUC loaduc = new UserControls.OthersUC.LoadUC();
            // Centres the loader horizontally; its top edge sits at the panel's vertical midpoint.
            loaduc.Location = new Point(panelmiddle.Width / 2 - loaduc.Size.Width / 2, panelmiddle.Height / 2 );
            // The completion handler finds this control by the name "loaduc" to remove it, so the
            // two must match.
            loaduc.Name = "loaduc";
            panelmiddle.Controls.Add(loaduc);
        }
        /// <summary>
        /// Runs on the thread started in Load. If JobService cannot be built, the user is told and
        /// the form closes before any folder work.
        /// </summary>
        private void downfile()
        {
            try
            {
                js = new JobService();
            }
            catch (Exception ee)
            {

                MessageBoxEx.Show("数据访问异常，请检查您的网络连接是否正常！");
                this.Close();
                return;
            }
            // temp_file_directory is the workspace for every download, and it is created here on
            // first use.
            if (!Directory.Exists(Application.StartupPath + "\\temp_file_directory"))
                Directory.CreateDirectory(Application.StartupPath + "\\temp_file_directory");
            // Deletes every file and subfolder left from earlier views. Any failure, such as a
            // file still in use, is ignored so that the download still starts.
            try
            {
                string[] files = Directory.GetFiles(Application.StartupPath + "\\temp_file_directory");
                foreach (string s in files)
                {
                    File.Delete(s);
                }
                string[] dirs = Directory.GetDirectories(Application.StartupPath + "\\temp_file_directory");
                foreach (string dir in dirs)
                {
                    Directory.Delete(dir, true);
                }
            }
            catch
            {
                ;
            }
            // The handler is attached before the async call starts.
            js.DownLoadFileCompleted += new DownLoadFileCompletedEventHandler(js_DownLoadFileCompleted);
            js.DownLoadFileAsync(path,Program.UserName,Program.UserPwd);
        }
        private void picMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Toggles between Maximized and Normal; the title-bar double-click is wired here too. It
        /// redraws the button with the offset-0 slice of the strip that matches the new state.
        /// </summary>
        private void picMax_Click(object sender, System.EventArgs e)
        {
            Image sourceImg = null;
            if (this.WindowState == FormWindowState.Normal)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                // Caps the maximized size at the primary screen's working area, so a borderless
                // maximized form keeps to that area.
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
                sourceImg = Image.FromFile(Application.StartupPath + "/image/max1.png");
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                sourceImg = Image.FromFile(Application.StartupPath + "/image/max.png");
            }
            Rectangle destRect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(sourceImg, destRect);
            picMax.SizeMode = PictureBoxSizeMode.Normal;
            picMax.Image = bmp;
        }
        private void picClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Opens the file in a hidden Word instance through reflection and saves it as filtered
        /// HTML next to the source. It returns that path, or "" if any step throws, and the caller
        /// treats "" as "nothing to show". Word is always told to quit in finally.
        /// </summary>
        public string WordToHtml(object wordFileName) //把word转换成html
        {
            Microsoft.Office.Interop.Word.ApplicationClass currentWord = new Microsoft.Office.Interop.Word.ApplicationClass();
            #region 通过反射实现调用dll文件
            currentWord.Visible = false;
            Type wordType = currentWord.GetType();
            try
            {
                Microsoft.Office.Interop.Word.Documents docs = currentWord.Documents;
                Type docsType = docs.GetType();
                // Documents.Open with FileName, ConfirmConversions = true and ReadOnly = true; the
                // source is opened read-only.
                Microsoft.Office.Interop.Word.Document currentDoc = (Microsoft.Office.Interop.Word.Document)docsType.InvokeMember("Open", System.Reflection.BindingFlags.InvokeMethod, null, docs, new Object[] { wordFileName, true, true });
                Type currentDocType = currentDoc.GetType();
                // Dropping the last three characters and appending "htm" turns "D:\t\cv.doc" into
                // "D:\t\cv.htm". Replace then changes "doc" in the file name only, and the folders
                // are kept.
                string wordStr = Path.Combine(Path.GetDirectoryName(wordFileName.ToString()), Path.GetFileName(wordFileName.ToString().Substring(0, wordFileName.ToString().Length - 3) + "htm").Replace("doc", "html"));          //存放转换的结果
                object outPutFileName = wordStr;   //这个变数是转成 html 的时候存放的档名，
                // wdFormatFilteredHTML writes HTML that the WebBrowser then loads from the
                // returned path.
                currentDocType.InvokeMember("SaveAs", System.Reflection.BindingFlags.InvokeMethod, null, currentDoc, new object[] { outPutFileName, Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatFilteredHTML });
                currentDocType.InvokeMember("Close", System.Reflection.BindingFlags.InvokeMethod, null, currentDoc, null);
                return outPutFileName.ToString();
            }
            catch (Exception e)
            {
                // The empty string is the failure signal the caller checks.
                return "";
            }
            finally
            {
                try
                {
                    // Quit runs on success and on failure; any error from it is swallowed so it
                    // cannot mask the return value.
                    wordType.InvokeMember("Quit", System.Reflection.BindingFlags.InvokeMethod, null, currentWord, null);
                }
                catch
                {
                }
            }
            #endregion
        }
        /// <summary>
        /// 强制关闭进程
        /// </summary>
        /// <param name="excel"></param>
        private static void killExcel(Microsoft.Office.Interop.Excel._Application excel)
        {
            // Finds the process that owns this Excel instance's main window and kills it only if
            // its name is "excel". Matching by process id leaves other Excel processes running.
            // All errors are swallowed.
            try
            {
                System.Diagnostics.Process[] Processes = System.Diagnostics.Process.GetProcesses();
                // Hwnd is Excel's main window handle, and GetWindowThreadProcessId maps it to the
                // process id in k.
                IntPtr t = new IntPtr(excel.Hwnd);
                int k = 0;
                GetWindowThreadProcessId(t,out k);
                foreach (System.Diagnostics.Process p in Processes)
                {
                    if (p.ProcessName.ToLower().Equals("excel") && p.Id == k)
                    {
                        p.Kill();
                    }
                }
            }
            catch(Exception ex)
            { 
            
            }
        }
        /// <summary>
        /// True only when target, after full resolution, lies under baseDir. Any exception, such as
        /// from an invalid path, counts as outside.
        /// </summary>
        private static bool IsInsideDirectory(string baseDir, string target)
        {
            try
            {
                // The trailing separator keeps a sibling such as "temp_file_directory2" from
                // passing the prefix test. The comparison ignores case, as Windows paths do.
                string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // GetFullPath resolves "..", so with baseDir C:\app\temp_file_directory the target
                // C:\app\temp_file_directory\..\x.zip becomes C:\app\x.zip and fails the test.
                return Path.GetFullPath(target).StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }
        //下载完成时
        private void js_DownLoadFileCompleted(object sender, DownLoadFileCompletedEventArgs e)
        {
            byte[] fileContent = null;
            try
            {
                // Reading Result can throw when the call failed; any exception here shows a
                // network message and returns.
                fileContent = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("下载文件异常，请检查您的网络是否正常！");
                return;
            }
            // A null result means the service sent no content, so there is nothing to unpack and
            // the form closes.
            if (fileContent == null)
            {
                MessageBoxEx.Show("服务异常：文件不存在或已被删除，请稍后与管理员联系！");
                this.Close();
                return;
            }
            string tempDir = Application.StartupPath + "\\temp_file_directory";
            // For path "cv.zip" the zip goes to temp_file_directory\cv.zip and unpacks into
            // temp_file_directory\cv.
            string zipFile = tempDir + "\\" + path;
            // The extension is stripped whatever its case. For "a.ZIP" the zip is written to
            // temp\a.ZIP and unpacked into temp\a.
            string unzipDir = tempDir + "\\" + Path.ChangeExtension(path, null);
            // The name in path comes from the caller and is joined onto the temp folder, so both
            // derived paths must resolve inside it. Otherwise nothing is written or unpacked
            // and the window closes.
            if (!IsInsideDirectory(tempDir, zipFile) || !IsInsideDirectory(tempDir, unzipDir))
            {
                MessageBoxEx.Show("文件路径无效，请稍后与管理员联系！");
                this.Close();
                return;
            }
            try
            {
                //写入文件
                FileStream fs = new FileStream(zipFile, FileMode.OpenOrCreate);
                // Writes the whole downloaded byte array in one call.
                fs.Write(fileContent, 0, fileContent.Length);
                fs.Close();
                //解压
                Directory.CreateDirectory(unzipDir);
                // Unpacks into the folder created just above; the unpacked files are then listed
                // to pick the one to show.
                zc.UnZIP(zipFile, unzipDir);
                // Only the last path returned is kept. With an empty folder, filename stays "" and
                // neither branch below runs.
                string[] files = Directory.GetFiles(unzipDir);
                foreach (string s in files)
                {
                    filename = s;
                }
                try
                {
                    // The test is a case-sensitive suffix match: ".xls" and ".doc" go to Office
                    // conversion, and any other name leaves the browser blank.
                    if (filename.EndsWith(".xls"))//Excel
                    {
                        Excel.Application app = new Excel.ApplicationClass();
                        string path1;
                        try
                        {
                            app.Visible = false;
                            object missing2 = System.Reflection.Missing.Value;
                            Excel._Workbook workbook1 = app.Workbooks.Open(filename, missing2, missing2, missing2, missing2, missing2, missing2, missing2, missing2, missing2, missing2, missing2, missing2, missing2, missing2);
                            // Replaces everything after the last dot: "…\cv\book.xls" becomes
                            // "…\cv\book.html".
                            path1 = filename.Substring(0, filename.LastIndexOf(".")) + ".html";
                            object missing = Excel.XlFileFormat.xlHtml;
                            workbook1.SaveAs(path1, missing, missing2, missing2, missing2, missing2, Excel.XlSaveAsAccessMode.xlExclusive, missing2, missing2, missing2, missing2, missing2);
                        }
                        finally
                        {
                            // Runs in finally, so the Excel process is ended even when Open or
                            // SaveAs throws.
                            killExcel(app);
                        }
                        // A rooted local path becomes a file URI for the browser.
                        Uri uri = new Uri(path1);
                        this.webBrowser1.Url = uri;
                    }
                    else if (filename.EndsWith(".doc"))//WORD
                    {
                        // An empty result from WordToHtml means conversion failed, and the browser
                        // is left unchanged.
                        string filepath = this.WordToHtml(filename); ;
                        if (filepath != "")
                        {
                            Uri uri = new Uri(filepath);
                            this.webBrowser1.Url = uri;
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Conversion failures are only reported; the code still falls through to
                    // remove the loader below.
                    MessageBoxEx.Show("解析文件失败，您的计算机可能未安装Word或Excel程序！");
                }
                // Finds the loader added in Load by its name, shows the browser and disposes the
                // loader.
                foreach (Control c in panelmiddle.Controls)
                {
                    if (c.Name == "loaduc")
                    {
                        webBrowser1.Visible = true;
                        panelmiddle.Controls.Remove(c);
                        c.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Failures in writing or unpacking are reported to the service; a failure of
                    // that report is swallowed. The user is told and the window closes.
                    js.UpLoadErrorAsync("eDow人才智通系统-文件浏览异常：", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception eex)
                {
                }
                // Reached when writing, unpacking or listing fails; the form closes after the
                // message.
                MessageBoxEx.Show("文件解压失败，请稍后与管理员联系！");
                this.Close();
            }
        }
    }
}
