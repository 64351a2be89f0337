/*
 * Fills a two-column list with the position and company names of the current user's rows in the
 * local My_Favorites table when the control is built.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELNOLIA.Middle;

namespace VELNOLIA
{
    /// <summary>
    /// 职位收藏：本地 My_Favorites 中当前用户的收藏（登录时的收藏对比和“加入收藏”写入）
    /// </summary>
    public class MyFavoritesUC : UserControl
    {
        private ListView lvwFavorites;
        private ColumnHeader colJobName;
        private ColumnHeader colCompanyName;

        public MyFavoritesUC()
        {
            InitializeComponent();
            DataTable dt = new ResumeCS().Search(Program.UserID, "[USERID]", "[My_Favorites]", "[POSITION_NAME],[COMPANY_NAME]");
            // A null result from Search leaves the list empty; otherwise each row's later columns
            // become subitems of its first.
            if (dt == null) return;
            foreach (DataRow row in dt.Rows)
            {
                ListViewItem item = new ListViewItem(row[0].ToString());
                for (int i = 1; i < dt.Columns.Count; i++)
                    item.SubItems.Add(row[i].ToString());
                lvwFavorites.Items.Add(item);
            }
        }

        private void InitializeComponent()
        {
            this.lvwFavorites = new System.Windows.Forms.ListView();
            this.colJobName = new System.Windows.Forms.ColumnHeader();
            this.colCompanyName = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvwFavorites
            // 
            this.lvwFavorites.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colJobName,
            this.colCompanyName});
            this.lvwFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwFavorites.FullRowSelect = true;
            this.lvwFavorites.MultiSelect = false;
            this.lvwFavorites.Name = "lvwFavorites";
            this.lvwFavorites.TabIndex = 0;
            this.lvwFavorites.View = System.Windows.Forms.View.Details;
            // 
            // colJobName
            // 
            this.colJobName.Text = "职位名称";
            this.colJobName.Width = 180;
            // 
            // colCompanyName
            // 
            this.colCompanyName.Text = "公司名称";
            this.colCompanyName.Width = 220;
            // 
            // MyFavoritesUC
            // 
            this.Controls.Add(this.lvwFavorites);
            this.Name = "MyFavoritesUC";
            this.Size = new System.Drawing.Size(696, 431);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
