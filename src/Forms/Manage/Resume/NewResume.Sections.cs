/*
 * Handles part of the new-resume form: two buttons open dialogs for picking expected industries
 * and positions, and the chosen names go into listJobindustry or listJobtype and appear on the
 * button joined by "+". When a button already shows a selection, its text is split on "+" to
 * pre-fill the dialog, so the button text is the only record of the earlier choice between clicks.
 * For positions, SetHashtable also rebuilds the grouped tables the dialog takes through HtClbox,
 * using several AccessService queries. The rest removes checked list entries and adds up to three
 * education or work-experience controls, re-enabling the add buttons whenever a control is
 * removed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using VELNOLIA.Forms.FormJob;
using VELNOLIA.UserControls.ManageUC.ResumeUC;

namespace VELNOLIA.Forms.Manage.Resume
{
    /// <summary>
    /// 新建简历界面
    /// </summary>
    public partial class NewResume : System.Windows.Forms.Form
    {
        /// <summary>
        /// The button text also serves as state: the placeholder text means nothing is chosen yet,
        /// and any other text is taken as a "+"-joined selection to pre-fill the dialog with.
        /// </summary>
        private void kryptonButton6_Click(object sender, EventArgs e)
        {

            FrmSelectedJobIndus frmJobType = new FrmSelectedJobIndus();
            if (this.kryptonButton6.Text == "选择期望从事的行业")
            {
                frmJobType.ShowDialog();
                if (frmJobType.DialogResult == DialogResult.OK)
                {
                    kryptonButton6.Text = string.Empty;
                    listJobindustry = new List<string>();
                    // The fresh list is replaced at once, so listJobindustry ends up referring to
                    // the dialog's own SelectedItems1 list.
                    listJobindustry = frmJobType.SelectedItems1;
                    // Joins the names with "+" after every item but the last, e.g. ["A","B","C"]
                    // gives "A+B+C".
                    for (int i = 0; i < listJobindustry.Count; i++)
                    {
                        if (i < listJobindustry.Count - 1)
                        {
                            kryptonButton6.Text += listJobindustry[i] + "+";
                        }
                        else
                        {
                            kryptonButton6.Text += listJobindustry[i];
                        }
                    }
                    // An OK with an empty selection puts the placeholder back so the next click
                    // takes the first branch.
                    if (listJobindustry.Count == 0)
                    {
                        this.kryptonButton6.Text = "选择期望从事的行业";
                    }
                }
                else
                {
                    // On cancel the button keeps its text unless the dialog's list is empty, in
                    // which case it shows the placeholder again.
                    frmJobType.Close();
                    if (frmJobType.SelectedItems1.Count == 0)
                        kryptonButton6.Text = "选择期望从事的行业";
                }

            }
            else
            {
                // Each "+"-separated piece of the current text is added to the dialog's list, so
                // "A+B" pre-selects A and B; CheckboxHide runs once per piece.
                for (int i = 0; i < kryptonButton6.Text.Split('+').Length; i++)
                {
                    frmJobType.SelectedItems1.Add(kryptonButton6.Text.Split('+')[i]);
                    frmJobType.CheckboxHide();
                }
                // checkSelect runs after seeding and before the dialog is shown.
                frmJobType.checkSelect();
                frmJobType.ShowDialog();
                if (frmJobType.DialogResult == DialogResult.OK)
                {
                    kryptonButton6.Text = string.Empty;
                    listJobindustry = new List<string>();
                    listJobindustry = frmJobType.SelectedItems1;
                    for (int i = 0; i < listJobindustry.Count; i++)
                    {
                        if (i < listJobindustry.Count - 1)
                        {
                            kryptonButton6.Text += listJobindustry[i] + "+";
                        }
                        else
                        {
                            kryptonButton6.Text += listJobindustry[i];
                        }
                    }
                    if (listJobindustry.Count == 0)
                    {
                        this.kryptonButton6.Text = "选择期望从事的行业";
                    }
                }
                else
                {
                    // SelectedItems1 was seeded above, so a cancel keeps the old text unless the
                    // dialog left that list empty.
                    frmJobType.Close();
                    if (frmJobType.SelectedItems1.Count == 0)
                        kryptonButton6.Text = "选择期望从事的行业";
                }
            }
        }

        /// <summary>
        /// Returns a Hashtable keyed by category name; each value is a one-column "jobvalue" table
        /// whose row 0 is that name and whose later rows are the strings AuthFind returns for the
        /// category's id. The first pass matches selected names against category names, and the
        /// second matches them against item names and then looks up the parent category.
        /// </summary>
        public Hashtable SetHashtable(List<string> lstItems)
        {
            Hashtable htJobtype = new Hashtable();
            DataTable dtCols = new DataTable();
            DataColumn colType = new DataColumn();
            colType.DataType = System.Type.GetType("System.String");
            colType.ColumnName = "jobvalue";
            dtCols.Columns.Add(colType);
            //查找全部大类数据 并储存在datatable中
            AccessService access = new AccessService();
            // Reads every (int id, string name) row into two parallel lists, so lstParentID[j] is
            // the id of lstInt[j].
            OleDbDataReader dr = access.AuthFindJobtypeName();
            List<int> lstParentID = new List<int>();
            List<string> lstInt = new List<string>();
            while (dr.Read())
            {
                lstParentID.Add(dr.GetInt32(0));
                lstInt.Add(dr.GetString(1));
            }
            dr.Close();
            //查找全部职位的值 存储在list中
            List<string> lstItemsName = _getItemsLst();

            //先找到父类 如果以具体项目循环 允许有相同名字的项目
            //比如销售的代表和直销的销售代表
            for (int i = 0; i < lstItems.Count; i++)
            {
                // Only the first category with a matching name is used; setting j to the count and
                // the break both end the inner loop.
                for (int j = 0; j < lstInt.Count; j++)
                {
                    List<string> lst = new List<string>();
                    if (lstItems[i] == lstInt[j])
                    {
                        // Clone copies only the column layout, so every table starts empty before
                        // its header row is added.
                        DataTable dts = dtCols.Clone();
                        DataRow drs = dts.NewRow();
                        drs["jobvalue"] = lstInt[j];
                        dts.Rows.Add(drs);
                        OleDbDataReader dr1 = access.AuthFind(lstParentID[j].ToString());
                        while (dr1.Read())
                        {
                            lst.Add(dr1.GetString(0));
                        }
                        dr1.Close();
                        for (int k = 0; k < lst.Count; k++)
                        {
                            DataRow drn = dts.NewRow();

                            // Any entry containing "不限" anywhere is stored as "|-不限" instead of
                            // its own text.
                            if (lst[k].ToString().Contains("不限"))
                                drn["jobvalue"] = "|-不限";
                            else
                                drn["jobvalue"] = lst[k].ToString();

                            dts.Rows.Add(drn);
                        }
                        // Hashtable.Add throws ArgumentException if the key already exists, e.g.
                        // if lstItems names the same category twice.
                        htJobtype.Add(lstInt[j], dts);
                        j = lstInt.Count;
                        break;
                    }
                }

            }



            //判断是否包含子类 
            //先找到子类的父类 如果不等于本身 就不放入hashtable
            for (int i = 0; i < lstItems.Count; i++)
            {
                // Second pass: a selected name that equals an item name is resolved to its parent
                // category, and that category's table is built.
                for (int j = 0; j < lstItemsName.Count; j++)
                {
                    if (lstItemsName[j] == lstItems[i])
                    {
                        //取得t_jobitemstag中的dwParentId值
                        string strDwPid = "";
                        AccessService AccTagName = new AccessService();
                        // If the reader returns several rows, the last id wins; if it returns
                        // none, strDwPid stays "" and is passed on as is.
                        OleDbDataReader drTagName = AccTagName.AuthFindJobtypeParentID(lstItems[i]);
                        while (drTagName.Read())
                        {
                            strDwPid = drTagName.GetInt32(0).ToString();
                        }
                        drTagName.Close();
                        //取得t_jobtype中的sJob值
                        string strSJob = "";
                        AccessService AccFindTag = new AccessService();
                        // Looks up the category name for that id; as above, the last row read
                        // wins.
                        OleDbDataReader drFindTag = AccFindTag.AuthFindJobname(strDwPid);
                        while (drFindTag.Read())
                        {
                            strSJob = drFindTag.GetString(0);
                        }
                        drFindTag.Close();

                        DataTable dts = dtCols.Clone();
                        DataRow drs = dts.NewRow();
                        drs["jobvalue"] = strSJob;
                        dts.Rows.Add(drs);
                        List<string> lst = new List<string>();
                        AccessService acc = new AccessService();
                        OleDbDataReader dr1 = acc.AuthFind(strDwPid);
                        while (dr1.Read())
                        {
                            lst.Add(dr1.GetString(0));
                        }
                        dr1.Close();
                        for (int k = 0; k < lst.Count; k++)
                        {
                            DataRow drn = dts.NewRow();
                            if (lst[k].ToString().Contains("不限"))
                                drn["jobvalue"] = "|-不限";
                            else
                                drn["jobvalue"] = lst[k].ToString();
                            dts.Rows.Add(drn);

                        }
                        // Skips the table when a stored table already has the same row-0 name, so
                        // a category added in the first pass or by an earlier item is not added
                        // again.
                        if (!_isInHstable(dts, htJobtype))
                        {
                            htJobtype.Add(strSJob, dts);
                            j = lstItemsName.Count;
                            // Once an item has matched, later item names with the same text are
                            // not checked; on the last selected item the method returns at once.
                            if (i == lstItems.Count - 1)
                            {
                                return htJobtype;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            if (i == lstItems.Count - 1)
                            {
                                return htJobtype;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }

            }
            // Reached when the last selected item matches no item name, or when lstItems is empty.
            return htJobtype;
        }

        /// <summary>
        /// Gathers the first column of every row from AuthFindJobitemsName, keeping duplicates and
        /// reader order.
        /// </summary>
        private List<string> _getItemsLst()
        {
            List<string> lstItemsName = new List<string>();
            AccessService access = new AccessService();
            OleDbDataReader dr = access.AuthFindJobitemsName();
            while (dr.Read())
            {
                lstItemsName.Add(dr.GetString(0));
            }
            dr.Close();
            return lstItemsName;
        }

        /// <summary>
        /// Compares only the first cell of dtis with the first cell of each stored table; both
        /// always have a row 0 because SetHashtable adds the header row first.
        /// </summary>
        private bool _isInHstable(DataTable dtis, Hashtable hsis)
        {
            bool blnR = false;
            // An empty table cannot hold a match, so the enumerator is skipped.
            if (hsis.Count == 0)
                return false;
            else
            {
                IDictionaryEnumerator etHash = hsis.GetEnumerator();
                while (etHash.MoveNext())
                {
                    if (dtis.Rows[0][0].ToString() == ((DataTable)etHash.Value).Rows[0][0].ToString())
                    {
                        return true;
                    }
                }
            }
            return blnR;
        }





        /// <summary>
        /// 职位类别的文本框 的单击事件 
        /// 功能是 弹出“增加期望职能”窗口
        /// 并且给listjobtype 赋值
        /// 判断是否的确选择职位类别 
        /// 如果没有选择保存默认提示文字“选择期望从事的职位”
        /// 如果选择就显示选择的职位类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kryptonButton7_Click(object sender, EventArgs e)
        {
            
            // Same flow as the industry button, but in the edit branch the dialog also gets a
            // grouped table built by SetHashtable.
            FrmSelectedJobType frmJobType = new FrmSelectedJobType();
            Hashtable htbItems = new Hashtable();

            if (this.kryptonButton7.Text == "选择期望从事的职位")
            {
                frmJobType.ShowDialog();
                if (frmJobType.DialogResult == DialogResult.OK)
                {
                    kryptonButton7.Text = string.Empty;
                    listJobtype = new List<string>();
                    listJobtype = frmJobType.ListItems;
                    htbItems = frmJobType.HtClbox;
                    for (int i = 0; i < listJobtype.Count; i++)
                    {
                        if (i < listJobtype.Count - 1)
                        {
                            kryptonButton7.Text += listJobtype[i] + "+";
                        }
                        else
                        {
                            kryptonButton7.Text += listJobtype[i];
                        }
                    }
                    if (listJobtype.Count == 0)
                    {
                        this.kryptonButton7.Text = "选择期望从事的职位";
                    }
                }
                else
                {
                    frmJobType.Close();
                    if (frmJobType.ListItems.Count == 0)
                        kryptonButton7.Text = "选择期望从事的职位";
                }

            }
            else
            {
                // Pre-fills the dialog's ListItems from the "+"-separated button text, e.g. "A+B"
                // adds A and B.
                for (int i = 0; i < kryptonButton7.Text.Split('+').Length; i++)
                {
                    frmJobType.ListItems.Add(kryptonButton7.Text.Split('+')[i]);
                    frmJobType.CheckboxHide();
                }
                List<string> chlItems = new List<string>();
                chlItems = frmJobType.ListItems;
                // The tables are built from the seeded list and must be assigned to HtClbox before
                // ShowDialog so the dialog opens with them.
                htbItems = SetHashtable(chlItems);
                frmJobType.HtClbox = htbItems;
                frmJobType.ShowDialog();
                if (frmJobType.DialogResult == DialogResult.OK)
                {
                    kryptonButton7.Text = string.Empty;
                    listJobtype = new List<string>();
                    listJobtype = frmJobType.ListItems;
                    htbItems = frmJobType.HtClbox;
                    for (int i = 0; i < listJobtype.Count; i++)
                    {
                        if (i < listJobtype.Count - 1)
                        {
                            kryptonButton7.Text += listJobtype[i] + "+";
                        }
                        else
                        {
                            kryptonButton7.Text += listJobtype[i];
                        }
                    }
                    if (listJobtype.Count == 0)
                    {
                        this.kryptonButton7.Text = "选择期望从事的职位";
                    }
                }
                else
                {
                    frmJobType.Close();
                    // ListItems was seeded above, so a cancel keeps the old text unless the dialog
                    // emptied that list.
                    if (frmJobType.ListItems.Count == 0)
                        kryptonButton7.Text = "选择期望从事的职位";
                }
            }

        }

        /// <summary>
        /// Each removal shrinks CheckedItems, so the count is taken once and index 0 is removed
        /// each time; with 3 checked, three passes remove the current first checked item.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            int checkedListBoxCount = checkedListBox1.CheckedItems.Count;
            for (int i = 0; i < checkedListBoxCount; i++)
            {
                checkedListBox1.Items.Remove((checkedListBox1.CheckedItems[0]));
            }
        }

        private void btnAddEdu_Click(object sender, EventArgs e)
        {
            // At most three controls are kept in panel_edu; the check counts every control in the
            // panel.
            if (panel_edu.Controls.Count < 3)
            {
                EducationUC edu = new EducationUC();
                panel_edu.Controls.Add(edu);
                // Both panels grow by one control's height so the new entry fits without clipping.
                panel_edu.Height += edu.Height;
                pnlEdu.Height += edu.Height;
                // With a control height of 100, the second control gets y = 100 * 1 + 15 = 115;
                // the bottom docking set next then decides its layout.
                edu.Location = new Point(10, (edu.Height * (panel_edu.Controls.Count - 1)) + 15);
                edu.Dock = System.Windows.Forms.DockStyle.Bottom;
            }
            // The button is disabled once exactly three controls are present.
            if (panel_edu.Controls.Count == 3)
                this.btnAddEdu.Enabled = false;
            else
                this.btnAddEdu.Enabled = true;
        }

        private void btnAddWork_Click(object sender, EventArgs e)
        {
            // Same rule as the education section: at most three controls in panel_work.
            if (panel_work.Controls.Count < 3)
            {
                WorkexperienceUC work = new WorkexperienceUC();
                panel_work.Controls.Add(work);
                panel_work.Height += work.Height;
                pnlWork.Height += work.Height;
                // The offset works the same way, using the work control's height and the count
                // after adding.
                work.Location = new Point(10, (work.Height * (panel_work.Controls.Count - 1)) + 15);
                work.Dock = System.Windows.Forms.DockStyle.Bottom;
            }
            if (panel_work.Controls.Count == 3)
                this.btnAddWork.Enabled = false;
            else
                this.btnAddWork.Enabled = true;
        }

        /// <summary>
        /// Any removal drops the count below the limit, so adding is allowed again.
        /// </summary>
        private void panel_edu_ControlRemoved(object sender, ControlEventArgs e)
        {
            this.btnAddEdu.Enabled = true;
        }

        /// <summary>
        /// Matches the education handler: a removed work entry frees a slot, so the add button is
        /// enabled.
        /// </summary>
        private void panel_work_ControlRemoved(object sender, ControlEventArgs e)
        {
            this.btnAddWork.Enabled = true;
        }

    }
}
