/*
 * Handles the search control's header icons, its pop-up lists and its job-type button. Two mapping
 * methods turn free-text company-nature and recruitment-type strings into fixed category labels.
 * The icon handlers redraw one slice of a sprite image on hover and press, and the icon clicks
 * switch which sibling view in the parent container is shown. Three header labels each toggle a
 * pop-up panel filled from search history, followed jobs or saved searches. The panels share the
 * blnFirstclick1..3 flags, and opening one panel hides the other two. The job-type button passes
 * the current selection back and forth between its own text and a selection dialog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using VELNOLIA.Forms.FormJob;
using System.Drawing;
using VELNOLIA.Forms;
using System.Collections;
using System.Data;
using System.Data.OleDb;

namespace VELNOLIA.UserControls.SearchUC
{
    public partial class PositionSearchUC : UserControl
    {
        #region picHanghead2,3盗版图片处理,1删除

        #region 判断企业性质

        /// <summary>
        /// Tests run in order and the first match wins, so a string holding both 跨国 and 外商独 maps to
        /// 跨国公司. 合作 and 合资 are excluded when 外商 is present so that those strings fall through to
        /// the 外商 branches. A string containing 政府机关 returns null, and any unmatched string returns
        /// 其他. A null str throws NullReferenceException from Contains.
        /// </summary>
        public string SetComNature(string str)
        {
            if (str.Contains("私营"))
            {
                return "私营";
            }
            else if (str.Contains("国家机关"))
            {
                return "国家机关";
            }
            else if (str.Contains("事业单位"))
            {
                return "事业单位";
            }
            else if (str.Contains("营独"))
            {
                return "独资经营";
            }
            else if (str.Contains("合作") && !str.Contains("外商"))
            {
                return "合作经营";
            }
            else if (str.Contains("合资") && !str.Contains("外商"))
            {
                return "合资经营";
            }
            else if (str.Contains("跨国"))
            {
                return "跨国公司";
            }
            else if (str.Contains("外商独"))
            {
                return "外商独资";
            }
            else if (str.Contains("外商合作"))
            {
                return "外商合作";
            }
            else if (str.Contains("外商合资"))
            {
                return "外商合资";
            }
            else if (str.Contains("政府机关"))
            {
                return null;
            }
            else
            {
                return "其他";
            }
        }
        #endregion

        #region 判断主业

        /// <summary>
        /// The first match wins, in the order 贵州省专, 常规, 社会. Unlike SetComNature, an unmatched
        /// string returns null rather than a fallback label, so callers must handle null.
        /// </summary>
        public string SetJobStyle(string str)
        {
            if (str.Contains("贵州省专"))
            {
                return "专场招聘";
            }
            else if (str.Contains("常规"))
            {
                return "常规招聘";
            }
            else if (str.Contains("社会"))
            {
                return "社会招聘";
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 重新给盗版标志图片赋值
        /// <summary>
        /// Pressed state: the 273-wide sprite is drawn at x = -184 into a 90x31 bitmap, so roughly
        /// columns 184 to 273 of the strip are visible. MouseMove uses -92 (columns 92 to 181) and
        /// MouseLeave uses 0 (columns 0 to 89).
        /// </summary>
        private void picHanghead2_MouseDown(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/Icons/pirate1.png");
            // DrawImage with a Rectangle scales the source image to 273x32, so the sprite is
            // assumed to be laid out at that size. The bitmap is only 31 high, so the bottom row
            // is cut off.
            Rectangle cloneRect = new Rectangle(-184, 0, 273, 32);
            Bitmap cloneBitmap = new Bitmap(90, 31);

            using (Graphics g = Graphics.FromImage(cloneBitmap))
            {
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);

                // Normal mode shows the 90x31 bitmap unscaled at the top-left, which keeps the
                // slice aligned with the box.
                picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
                picHanghead2.Image = cloneBitmap;
            }
        }

        /// <summary>
        /// Restores the first slice (offset 0) when the pointer leaves, undoing the hover or
        /// pressed slice.
        /// </summary>
        private void picHanghead2_MouseLeave(object sender, EventArgs e)
        {
            Image img = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/Icons/pirate1.png");
            Rectangle cloneRect = new Rectangle(0, 0, 273, 32);
            Bitmap cloneBitmap = new Bitmap(90, 31);

            using (Graphics g = Graphics.FromImage(cloneBitmap))
            {
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);

                picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
                picHanghead2.Image = cloneBitmap;
            }
        }

        /// <summary>
        /// Hover state shows the middle slice. The file is reloaded from disk on every move event.
        /// </summary>
        private void picHanghead2_MouseMove(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/Icons/pirate1.png");
            //做图片处理
            Rectangle cloneRect = new Rectangle(-92, 0, 273, 32);
            Bitmap cloneBitmap = new Bitmap(90, 31);

            using (Graphics g = Graphics.FromImage(cloneBitmap))
            {
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);

                picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
                picHanghead2.Image = cloneBitmap;
            }
        }
        #endregion

        #region 重新给盗版标志图片赋值
        /// <summary>
        /// Same three-slice scheme as picHanghead2, applied to pirate2.png. This handler shows the
        /// pressed slice at offset -184.
        /// </summary>
        private void picHanghead3_MouseDown(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/Icons/pirate2.png");
            //做图片处理
            Rectangle cloneRect = new Rectangle(-184, 0, 273, 32);
            Bitmap cloneBitmap = new Bitmap(90, 31);

            using (Graphics g = Graphics.FromImage(cloneBitmap))
            {
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);

                picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
                picHanghead3.Image = cloneBitmap;
            }
        }

        /// <summary>
        /// Restores the first slice of pirate2.png when the pointer leaves.
        /// </summary>
        private void picHanghead3_MouseLeave(object sender, EventArgs e)
        {
            Image img = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/Icons/pirate2.png");
            //做图片处理
            Rectangle cloneRect = new Rectangle(0, 0, 273, 32);
            Bitmap cloneBitmap = new Bitmap(90, 31);

            using (Graphics g = Graphics.FromImage(cloneBitmap))
            {
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);

                picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
                picHanghead3.Image = cloneBitmap;
            }
        }

        /// <summary>
        /// Hover slice of pirate2.png at offset -92.
        /// </summary>
        private void picHanghead3_MouseMove(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/Icons/pirate2.png");
            //做图片处理
            Rectangle cloneRect = new Rectangle(-92, 0, 273, 32);
            Bitmap cloneBitmap = new Bitmap(90, 31);

            using (Graphics g = Graphics.FromImage(cloneBitmap))
            {
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);

                picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
                picHanghead3.Image = cloneBitmap;
            }
        }
        #endregion

        #region 删除
        private void picHanghead1_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #endregion

        #region 弹出关注职位历史记录列表
        /// <summary>
        /// Shows the followed-jobs view in place of this control. It refuses with a message when
        /// the user is not logged in or when MainForm.intFlag is 0.
        /// </summary>
        public void picHanghead2_Click(object sender, EventArgs e)
        {
            if (Program.State == "notlogin")
            {
                MessageBoxEx.Show("您还没有登陆,请登陆. . .");
                return;
            }

            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("没有下载的职位信息. . .");
                return;
            }

            Boolean isExistFrm = false;
            // Every sibling except the one named MyJobAttentionUC is hidden, so only one view
            // shows at a time.
            foreach (Control con in this.Parent.Controls)
            {
                // The cast assumes any sibling with this name is a MyJobAttentionUC; a different
                // type with the same name would throw InvalidCastException. An existing view is
                // reset here: the settings panel is hidden, the selection and select-all box are
                // cleared and the list header is moved to (1,0). The list is then rebuilt through
                // showJobattentionInfor, and blnFirstclick is set to true afterwards.
                if (con.Name == "MyJobAttentionUC")
                {
                    ((MyJobAttentionUC)con).DtblNewsearchConditions = dtblNewsearchConditions;
                    ((MyJobAttentionUC)con).pnlAttentionSetting.Visible = false;
                    ((MyJobAttentionUC)con).dtblUCjobattention = Program.dtblMyjobAttention;
                    ((MyJobAttentionUC)con).dtblSelectedJobinfo.Clear();
                    ((MyJobAttentionUC)con).pnlListhead2.Location = new Point(1, 0);
                    ((MyJobAttentionUC)con).chkSelectAllItems.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    ((MyJobAttentionUC)con).showJobattentionInfor();
                    ((MyJobAttentionUC)con).blnFirstclick = true;
                    con.Visible = true;
                    isExistFrm = true;
                }
                else
                {
                    // This control is itself one of the parent's children, so it is hidden here as
                    // well.
                    con.Visible = false;
                }
            }

            //如果MyJobAttention页面没有，那么添加
            if (!isExistFrm)
            {
                // The view is created only after the loop, so the parent's collection is not
                // changed while it is being enumerated. Unlike the reuse path, only the
                // search-conditions table is passed in.
                MyJobAttentionUC myjobattention = new MyJobAttentionUC();
                myjobattention.Dock = DockStyle.Fill;
                myjobattention.DtblNewsearchConditions = dtblNewsearchConditions;
                this.Parent.Controls.Add(myjobattention);
                myjobattention.Visible = true;
            }
        }
        #endregion

        #region 弹出搜索历史记录列表
        /// <summary>
        /// This works like the followed-jobs switch, but reuses the sibling named SearhHistoryUC
        /// and has no login or data checks.
        /// </summary>
        public void picHanghead3_Click(object sender, EventArgs e)
        {
            // Same pattern as the followed-jobs switch: the parent's children are scanned by Name,
            // the match is refreshed and shown, and every other child, including this control, is
            // hidden.
            Boolean isExistFrm = false;
            foreach (Control con in this.Parent.Controls)
            {
                if (con.Name == "SearhHistoryUC")
                {
                    ((SearhHistoryUC)con).DtblNewsearchConditions = dtblNewsearchConditions;
                    ((SearhHistoryUC)con)._showSearchHistoryList();
                    con.Visible = true;
                    isExistFrm = true;
                }
                else
                {
                    con.Visible = false;
                }
            }

            //如果SearhHistoryUC页面没有，那么添加
            if (!isExistFrm)
            {
                // A new history view is added only when no sibling carries that name. It gets the
                // current search-conditions table before it becomes visible.
                SearhHistoryUC searhHistoryUC = new SearhHistoryUC();
                searhHistoryUC.Dock = DockStyle.Fill;
                searhHistoryUC.DtblNewsearchConditions = dtblNewsearchConditions;
                this.Parent.Controls.Add(searhHistoryUC);
                searhHistoryUC.Visible = true;
            }
        }
        #endregion

        #region 弹出搜索历史列表
        /// <summary>
        /// Toggles the search-history panel. blnFirstclick1 true means the panel is closed, so the
        /// click opens it, and false means the click closes it.
        /// </summary>
        private void lblMsg1_Click(object sender, EventArgs e)
        {
            if (blnFirstclick1)
            {
                picyline1.Visible = false;

                // Every history label is hidden first so that entries from an earlier, longer list
                // do not linger. Label 1 is then re-shown, either for the newest entry or for the
                // placeholder text when the table is empty.
                foreach (Control lbl in pnlNewJobsearch.Controls)
                {
                    if (lbl.Name.Contains("llblNewresearch"))
                    {
                        lbl.Visible = false;
                    }
                }
                llblNewresearch1.Visible = true;
                if (dtblNewsearchConditions.Rows.Count == 0)
                {
                    llblNewresearch1.Text = "暂无历史记录";
                    llblNewresearch1.Tag = null;
                }

                // 搜索框历史搜索记录只显示10组信息
                int i = 1;
                // i counts labels from 1 to 10 while j walks rows from the last one backwards, so
                // the newest row goes to label 1. For example, with 12 rows, labels 1 to 10 show
                // rows 12 down to 3. With 0 rows the loop does not run.
                for (int j = dtblNewsearchConditions.Rows.Count; j >= 1 && i <= 10; i++, j--)
                {
                    string x = i.ToString();
                    foreach (Control lbl in pnlNewJobsearch.Controls)
                    {
                        if (lbl.Name == "llblNewresearch" + x)
                        {
                            string str1 = "";
                            // SearchName is '+'-joined, and empty parts are dropped before
                            // rejoining with a full-width comma. For example, Java++北京 becomes
                            // Java，北京. The raw SearchConditions string goes into Tag for use when
                            // the label is clicked.
                            string str = dtblNewsearchConditions.Rows[j - 1]["SearchName"].ToString();
                            string[] arr = str.Split('+');
                            foreach (string s in arr)
                            {
                                if (s != "")
                                {
                                    str1 = str1 + s + "，";
                                }
                            }
                            if (str1 != "")
                            {
                                str1 = str1.Substring(0, str1.Length - 1);
                            }
                            lbl.Text = str1;
                            lbl.Tag = dtblNewsearchConditions.Rows[j - 1]["SearchConditions"].ToString();
                            lbl.Visible = true;
                            break;
                        }
                    }                    
                }
                // After display, the table is capped at 30 rows by removing from the front, so the
                // oldest rows go first. For example, 35 rows lose rows 0 to 4. The ten newest rows
                // just shown are never affected.
                if (dtblNewsearchConditions.Rows.Count > 30)
                {
                    int count = dtblNewsearchConditions.Rows.Count - 30;
                    for (int j = 0; j < count; j++)
                    {
                        dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[0]);
                    }
                }
                // All three panels open at the same point, so the other two are hidden. Their
                // flags are set to true so that their next click opens them instead of trying to
                // close them.
                pnlNewJobsearch.Location = new System.Drawing.Point(473, 82);
                pnlNewJobsearch.Visible = true;
                pnlNewAttention.Visible = false;
                pnlMyJobsearch.Visible = false;
                blnFirstclick1 = false;
                blnFirstclick2 = true;
                blnFirstclick3 = true;
            }
            else
            {
                // Closing resets all three flags, so the next click on any header label opens its
                // panel.
                pnlNewJobsearch.Visible = false;
                blnFirstclick1 = true;
                blnFirstclick2 = true;
                blnFirstclick3 = true;
            }
        }
        #endregion

        #region 弹出收藏职位历史列表
        private void lblMsg2_Click(object sender, EventArgs e)
        {
            if (blnFirstclick2)
            {
                picyline2.Visible = false;

                // Contains("lblNewatt") also matches the llblNewatt1..N labels, because the longer
                // names contain that substring.
                foreach (Control lbl in pnlNewAttention.Controls)
                {
                    if (lbl.Name.Contains("lblNewatt"))
                    {
                        lbl.Visible = false;
                    }
                }
                llblNewatt1.Visible = true;
                if (Program.dtblMyjobAttention.Rows.Count == 0)
                {
                    llblNewatt1.Text = "您还没有关注职位";
                    llblNewatt1.Tag = null;
                }
                //只显示10组信息
                int i = 1;
                // Labels 1 to 10 show followed jobs newest first, each with its Jobid in its Tag.
                // This table is not trimmed.
                for (int j = Program.dtblMyjobAttention.Rows.Count; j >= 1 && i <= 10; i++, j--)
                {
                    string x = i.ToString();
                    foreach (Control lbl in pnlNewAttention.Controls)
                    {
                        if (lbl.Name == "llblNewatt" + x)
                        {
                            // Title is shown as the text, and Jobid is stored as the tag.
                            string str = Program.dtblMyjobAttention.Rows[j - 1]["Title"].ToString();
                            lbl.Text = str;
                            lbl.Tag = Program.dtblMyjobAttention.Rows[j - 1]["Jobid"].ToString();
                            lbl.Visible = true;
                            break;
                        }
                    }
                }

                // Opening this panel hides the history and saved-search panels and re-arms their
                // flags, mirroring lblMsg1_Click.
                pnlNewAttention.Location = new System.Drawing.Point(473, 82);
                pnlNewAttention.Visible = true;
                pnlNewJobsearch.Visible = false;
                pnlMyJobsearch.Visible = false;
                blnFirstclick2 = false;
                blnFirstclick1 = true;
                blnFirstclick3 = true;
            }
            else
            {
                pnlNewAttention.Visible = false;
                blnFirstclick2 = true;
                blnFirstclick1 = true;
                blnFirstclick3 = true;
            }
        }
        #endregion

        #region 弹出我的职位历史列表
        /// <summary>
        /// Toggles the saved-search panel. It is guarded by the same login and MainForm.intFlag
        /// checks as the followed-jobs view. When Program.State is "false", the click does nothing
        /// at all.
        /// </summary>
        private void lblMsg3_Click(object sender, EventArgs e)
        {
            if (Program.State == "notlogin")
            {
                MessageBoxEx.Show("您还没有登陆,请登陆. . .");
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("没有下载的职位信息. . .");
                return;
            }
            if (Program.State != "false")
            {
                AccessService service = new AccessService();
                // The saved searches are queried on every click, including clicks that only close
                // the panel. Column 0 fills the label text and column 1 fills the tag, held as
                // parallel lists at the same index. GetString throws if either column is DBNull or
                // not a string.
                OleDbDataReader odbdr = service.AuthFindSavedSearchCon(Program.UserID);
                List<string> listM = new List<string>();
                List<string> listN = new List<string>();
                while (odbdr.Read())
                {
                    listM.Add(odbdr.GetString(0));
                    listN.Add(odbdr.GetString(1));
                }
                odbdr.Close();
                // Labels are hidden before the open/close decision, so both paths start from a
                // blank panel.
                foreach (Control lbl in pnlMyJobsearch.Controls)
                {
                    if (lbl.Name.Contains("llblSearchname"))
                    {
                        lbl.Visible = false;
                    }
                }
                if (blnFirstclick3)
                {
                    picyline3.Visible = false;

                    // Unlike the other two lists there is no 10-item cap. A row whose
                    // llblSearchnameN label does not exist matches nothing in the inner loop and
                    // is not shown.
                    for (int i = 0; i < listM.Count; i++)
                    {
                        string x = (i + 1).ToString();
                        foreach (Control lbl in pnlMyJobsearch.Controls)
                        {
                            if (lbl.Name == "llblSearchname" + x)
                            {
                                lbl.Text = listM[i];
                                lbl.Tag = listN[i];
                                lbl.Visible = true;
                                break;
                            }
                        }
                    }
                    // With no saved searches, label 1 shows a placeholder with a null tag.
                    if (listM.Count == 0)
                    {
                        llblSearchname1.Visible = true;
                        llblSearchname1.Text = "您还没有任何搜索条件";
                        llblSearchname1.Tag = null;
                    }
                    pnlMyJobsearch.Location = new System.Drawing.Point(473, 82);
                    pnlMyJobsearch.Visible = true;
                    pnlNewAttention.Visible = false;
                    pnlNewJobsearch.Visible = false;
                    blnFirstclick3 = false;
                    blnFirstclick2 = true;
                    blnFirstclick1 = true;
                }
                else
                {
                    // Closing re-arms all three flags, as in the other two lists.
                    pnlMyJobsearch.Visible = false;
                    blnFirstclick3 = true;
                    blnFirstclick2 = true;
                    blnFirstclick1 = true;
                }
            }
        }
        #endregion

        #region 图片随列表相应
        /// <summary>
        /// The picyline images act as hover underlines for the three header labels. Clicking a
        /// label to open its panel also hides its line.
        /// </summary>
        private void lblMsg1_MouseLeave(object sender, EventArgs e)
        {
            picyline1.Visible = false;
        }

        private void lblMsg1_MouseMove(object sender, MouseEventArgs e)
        {
            picyline1.Visible = true;
        }

        private void lblMsg2_MouseLeave(object sender, EventArgs e)
        {
            picyline2.Visible = false;
        }

        private void lblMsg2_MouseMove(object sender, MouseEventArgs e)
        {
            picyline2.Visible = true;
        }

        private void lblMsg3_MouseLeave(object sender, EventArgs e)
        {
            picyline3.Visible = false;
        }

        private void lblMsg3_MouseMove(object sender, MouseEventArgs e)
        {
            picyline3.Visible = true;
        }
        #endregion

        #region 结果页选择职位类别
        /// <summary>
        /// The button text doubles as stored state. The default prompt means nothing has been
        /// chosen yet. Otherwise the text is the '+'-joined selection, or 不限 when the selection is
        /// empty.
        /// </summary>
        private void btnSelectJobtype_Click(object sender, EventArgs e)
        {
            FrmJobtype frmJobtype = new FrmJobtype();
            Hashtable ht = new Hashtable();
            // First-time path: the dialog opens with nothing preloaded.
            if (btnSelectJobtype.Text == "选择职位类别")
            {
                frmJobtype.ShowDialog();
                if (frmJobtype.DialogResult == DialogResult.OK)
                {
                    btnSelectJobtype.Text = string.Empty;
                    listJobtype = frmJobtype.ListItems;
                    ht = frmJobtype.HtClbox;
                    // The selection is joined with '+' and no trailing separator. For example,
                    // [Java, 测试] becomes Java+测试, and that is what the split below reads back on
                    // the next click. An empty list becomes 不限.
                    for (int i = 0; i < listJobtype.Count; i++)
                    {
                        if (i < listJobtype.Count - 1)
                        {
                            btnSelectJobtype.Text = btnSelectJobtype.Text + listJobtype[i] + "+";
                        }
                        else
                        {
                            btnSelectJobtype.Text = btnSelectJobtype.Text + listJobtype[i];
                        }
                    }                  
                    if (listJobtype.Count == 0)
                    {
                        btnSelectJobtype.Text = "不限";
                    }
                    return;
                }
                else
                {
                    // On cancel the text becomes 不限 only if the dialog's list is empty; otherwise
                    // the prompt stays.
                    frmJobtype.Close();
                    if (frmJobtype.ListItems.Count == 0) btnSelectJobtype.Text = "不限";
                    return;
                }
            }

            // Reopen path: the button text is split back into items and preloaded into the dialog,
            // with CheckboxHide called once per item. For example, Java+测试 adds Java and 测试, and
            // 不限 adds the single item 不限.
            for (int i = 0; i < btnSelectJobtype.Text.Split('+').Length; i++)
            {
                frmJobtype.ListItems.Add(btnSelectJobtype.Text.Split('+')[i]);
                frmJobtype.CheckboxHide();
            }

            List<string> ListItems = new List<string>();
            ListItems = frmJobtype.ListItems;
            // The tick-state table for the dialog is built from the preloaded items and handed to
            // it before it is shown.
            ht = SetHashtable(ListItems);

            frmJobtype.HtClbox = ht;
            frmJobtype.ShowDialog();
            if (frmJobtype.DialogResult == DialogResult.OK)
            {
                // Same rebuild as the first-time path, so the text always stays in the '+'-joined
                // form that the split above expects.
                btnSelectJobtype.Text = string.Empty;
                listJobtype = frmJobtype.ListItems;
                ht = frmJobtype.HtClbox;
                for (int i = 0; i < listJobtype.Count; i++)
                {
                    if (i < listJobtype.Count - 1)
                    {
                        btnSelectJobtype.Text = btnSelectJobtype.Text + listJobtype[i] + "+";
                    }
                    else
                    {
                        btnSelectJobtype.Text = btnSelectJobtype.Text + listJobtype[i];
                    }
                }
                if (listJobtype.Count == 0)
                {
                    btnSelectJobtype.Text = "不限";
                }
                return;
            }
            else
            {
                // On cancel the earlier text is kept unless the dialog's list has been emptied, in
                // which case it becomes 不限.
                frmJobtype.Close();
                if (frmJobtype.ListItems.Count == 0) btnSelectJobtype.Text = "不限";
            }
        } 
        #endregion
    }
}
