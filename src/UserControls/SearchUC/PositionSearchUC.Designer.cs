namespace VELNOLIA.UserControls.SearchUC
{
    partial class PositionSearchUC
    {
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.lblJobSearchTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtKeyword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblmsgtitle3 = new System.Windows.Forms.Label();
            this.btnSearch = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cbox_province = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbox_city = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbox_jobStyle = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbox_monthSalary = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbox_workYear = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbox_eduDegree = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbox_companyNature = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbox_publishedTime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnSelectJobindustry = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSelectJobtype = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblmsgtitle12 = new System.Windows.Forms.Label();
            this.lblmsgtitle9 = new System.Windows.Forms.Label();
            this.lblmsgtitle8 = new System.Windows.Forms.Label();
            this.lblmsgtitle7 = new System.Windows.Forms.Label();
            this.lblmsgtitle6 = new System.Windows.Forms.Label();
            this.lblmsgtitle5 = new System.Windows.Forms.Label();
            this.lblmsgtitle4 = new System.Windows.Forms.Label();
            this.lblmsgtitle2 = new System.Windows.Forms.Label();
            this.lblmsgtitle1 = new System.Windows.Forms.Label();
            this.txtSearchname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblmsgtitle10 = new System.Windows.Forms.Label();
            this.picLine2 = new System.Windows.Forms.PictureBox();
            this.lblMsg = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlHangtitle = new System.Windows.Forms.Panel();
            this.picyline3 = new System.Windows.Forms.PictureBox();
            this.picyline2 = new System.Windows.Forms.PictureBox();
            this.picyline1 = new System.Windows.Forms.PictureBox();
            this.lblMsg3 = new System.Windows.Forms.Label();
            this.lblMsg2 = new System.Windows.Forms.Label();
            this.lblMsg1 = new System.Windows.Forms.Label();
            this.picHanghead3 = new System.Windows.Forms.PictureBox();
            this.picHanghead2 = new System.Windows.Forms.PictureBox();
            this.picHanghead1 = new System.Windows.Forms.PictureBox();
            this.pnlNewJobsearch = new System.Windows.Forms.Panel();
            this.lblHide1 = new System.Windows.Forms.Label();
            this.llblMorenewsearch = new System.Windows.Forms.LinkLabel();
            this.llblNewresearch6 = new System.Windows.Forms.LinkLabel();
            this.llblNewresearch10 = new System.Windows.Forms.LinkLabel();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.llblNewresearch9 = new System.Windows.Forms.LinkLabel();
            this.llblNewresearch8 = new System.Windows.Forms.LinkLabel();
            this.llblNewresearch1 = new System.Windows.Forms.LinkLabel();
            this.llblNewresearch7 = new System.Windows.Forms.LinkLabel();
            this.llblNewresearch2 = new System.Windows.Forms.LinkLabel();
            this.llblNewresearch3 = new System.Windows.Forms.LinkLabel();
            this.llblNewresearch4 = new System.Windows.Forms.LinkLabel();
            this.llblNewresearch5 = new System.Windows.Forms.LinkLabel();
            this.lblNewsearchtitle = new System.Windows.Forms.Label();
            this.pnlNewAttention = new System.Windows.Forms.Panel();
            this.lblHide2 = new System.Windows.Forms.Label();
            this.llblMoreattention = new System.Windows.Forms.LinkLabel();
            this.llblNewatt6 = new System.Windows.Forms.LinkLabel();
            this.llblNewatt10 = new System.Windows.Forms.LinkLabel();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.llblNewatt9 = new System.Windows.Forms.LinkLabel();
            this.llblNewatt8 = new System.Windows.Forms.LinkLabel();
            this.llblNewatt1 = new System.Windows.Forms.LinkLabel();
            this.llblNewatt7 = new System.Windows.Forms.LinkLabel();
            this.llblNewatt2 = new System.Windows.Forms.LinkLabel();
            this.llblNewatt3 = new System.Windows.Forms.LinkLabel();
            this.llblNewatt4 = new System.Windows.Forms.LinkLabel();
            this.llblNewatt5 = new System.Windows.Forms.LinkLabel();
            this.lblNewAttention = new System.Windows.Forms.Label();
            this.pnlMyJobsearch = new System.Windows.Forms.Panel();
            this.lblHide3 = new System.Windows.Forms.Label();
            this.llblMoremysearchname = new System.Windows.Forms.LinkLabel();
            this.llblSearchname6 = new System.Windows.Forms.LinkLabel();
            this.llblSearchname10 = new System.Windows.Forms.LinkLabel();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.llblSearchname9 = new System.Windows.Forms.LinkLabel();
            this.llblSearchname8 = new System.Windows.Forms.LinkLabel();
            this.llblSearchname1 = new System.Windows.Forms.LinkLabel();
            this.llblSearchname7 = new System.Windows.Forms.LinkLabel();
            this.llblSearchname2 = new System.Windows.Forms.LinkLabel();
            this.llblSearchname3 = new System.Windows.Forms.LinkLabel();
            this.llblSearchname4 = new System.Windows.Forms.LinkLabel();
            this.llblSearchname5 = new System.Windows.Forms.LinkLabel();
            this.lblMysearchtitle = new System.Windows.Forms.Label();
            this.btnSaveAsPersonal = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_province)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_city)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_jobStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_monthSalary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_workYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_eduDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_companyNature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_publishedTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine2)).BeginInit();
            this.pnlHangtitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picyline3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picyline2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picyline1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead1)).BeginInit();
            this.pnlNewJobsearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.pnlNewAttention.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            this.pnlMyJobsearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            this.SuspendLayout();
            // 
            // picLine1
            // 
            this.picLine1.Image = global::VELNOLIA.Properties.Resources.分割线;
            this.picLine1.Location = new System.Drawing.Point(13, 58);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(670, 3);
            this.picLine1.TabIndex = 141;
            this.picLine1.TabStop = false;
            // 
            // lblJobSearchTitle
            // 
            this.lblJobSearchTitle.Location = new System.Drawing.Point(10, 25);
            this.lblJobSearchTitle.Name = "lblJobSearchTitle";
            this.lblJobSearchTitle.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.lblJobSearchTitle.Size = new System.Drawing.Size(90, 26);
            this.lblJobSearchTitle.StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lblJobSearchTitle.StateNormal.ShortText.Color2 = System.Drawing.Color.DimGray;
            this.lblJobSearchTitle.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.lblJobSearchTitle.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.Inherit;
            this.lblJobSearchTitle.TabIndex = 140;
            this.lblJobSearchTitle.Values.Text = "设置搜索";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(106, 263);
            this.txtKeyword.MaxLength = 20;
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.txtKeyword.Size = new System.Drawing.Size(410, 22);
            this.txtKeyword.TabIndex = 142;
            // 
            // lblmsgtitle3
            // 
            this.lblmsgtitle3.AutoSize = true;
            this.lblmsgtitle3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmsgtitle3.Location = new System.Drawing.Point(36, 268);
            this.lblmsgtitle3.Name = "lblmsgtitle3";
            this.lblmsgtitle3.Size = new System.Drawing.Size(63, 14);
            this.lblmsgtitle3.TabIndex = 164;
            this.lblmsgtitle3.Text = "关 键 词：";
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Location = new System.Drawing.Point(533, 262);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.OverrideDefault.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.btnSearch.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSteelBlue;
            this.btnSearch.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnSearch.Size = new System.Drawing.Size(90, 25);
            this.btnSearch.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSearch.StateNormal.Border.Rounding = 3;
            this.btnSearch.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnSearch.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnSearch.StateNormal.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnSearch.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnSearch.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSearch.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSearch.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSearch.StatePressed.Border.Rounding = 3;
            this.btnSearch.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSearch.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSearch.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSearch.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSearch.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSearch.StateTracking.Border.Rounding = 3;
            this.btnSearch.TabIndex = 163;
            this.btnSearch.Values.Text = "搜索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cbox_province
            // 
            this.cbox_province.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_province.DropDownWidth = 109;
            this.cbox_province.Location = new System.Drawing.Point(106, 137);
            this.cbox_province.Name = "cbox_province";
            this.cbox_province.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.cbox_province.Size = new System.Drawing.Size(95, 22);
            this.cbox_province.TabIndex = 162;
            this.cbox_province.SelectedIndexChanged += new System.EventHandler(this.cbox_province_SelectedIndexChanged);
            // 
            // cbox_city
            // 
            this.cbox_city.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_city.DropDownWidth = 109;
            this.cbox_city.Location = new System.Drawing.Point(211, 137);
            this.cbox_city.Name = "cbox_city";
            this.cbox_city.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.cbox_city.Size = new System.Drawing.Size(99, 22);
            this.cbox_city.TabIndex = 161;
            // 
            // cbox_jobStyle
            // 
            this.cbox_jobStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_jobStyle.DropDownWidth = 109;
            this.cbox_jobStyle.Items.AddRange(new object[] {
            "合同工",
            "临时工",
            "全职",
            "兼职实习"});
            this.cbox_jobStyle.Location = new System.Drawing.Point(514, 221);
            this.cbox_jobStyle.Name = "cbox_jobStyle";
            this.cbox_jobStyle.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.cbox_jobStyle.Size = new System.Drawing.Size(109, 22);
            this.cbox_jobStyle.TabIndex = 160;
            // 
            // cbox_monthSalary
            // 
            this.cbox_monthSalary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_monthSalary.DropDownWidth = 109;
            this.cbox_monthSalary.Items.AddRange(new object[] {
            "1000-1999",
            "2000-2999",
            "3000-3999",
            "4000-5999",
            "6000-7999",
            "8000-8999",
            "9000-9999",
            "10000-14999",
            "15000-19999",
            "20000-24999",
            "25000-29999",
            "30000-39999",
            "40000以上"});
            this.cbox_monthSalary.Location = new System.Drawing.Point(514, 179);
            this.cbox_monthSalary.Name = "cbox_monthSalary";
            this.cbox_monthSalary.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.cbox_monthSalary.Size = new System.Drawing.Size(109, 22);
            this.cbox_monthSalary.TabIndex = 159;
            // 
            // cbox_workYear
            // 
            this.cbox_workYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_workYear.DropDownWidth = 109;
            this.cbox_workYear.Items.AddRange(new object[] {
            "1年内",
            "1~2年",
            "2~4年",
            "5~9年",
            "10~14年",
            "15~19年",
            "20年以上",
            "无经验",
            "见习"});
            this.cbox_workYear.Location = new System.Drawing.Point(310, 179);
            this.cbox_workYear.Name = "cbox_workYear";
            this.cbox_workYear.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.cbox_workYear.Size = new System.Drawing.Size(109, 22);
            this.cbox_workYear.TabIndex = 158;
            // 
            // cbox_eduDegree
            // 
            this.cbox_eduDegree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_eduDegree.DropDownWidth = 109;
            this.cbox_eduDegree.Items.AddRange(new object[] {
            "初中及以下",
            "高中",
            "职高",
            "中技",
            "中专",
            "大专",
            "本科",
            "硕士",
            "博士",
            "MBA/EMBA"});
            this.cbox_eduDegree.Location = new System.Drawing.Point(310, 221);
            this.cbox_eduDegree.Name = "cbox_eduDegree";
            this.cbox_eduDegree.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.cbox_eduDegree.Size = new System.Drawing.Size(109, 22);
            this.cbox_eduDegree.TabIndex = 157;
            // 
            // cbox_companyNature
            // 
            this.cbox_companyNature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_companyNature.DropDownWidth = 109;
            this.cbox_companyNature.Items.AddRange(new object[] {
            "无限制",
            "合资(美资)",
            "合资(欧资)",
            "合资(其他外资)",
            "合资(港资)",
            "合资(澳资)",
            "国企",
            "私营",
            "外企(台资)",
            "民营",
            "事业单位"});
            this.cbox_companyNature.Location = new System.Drawing.Point(106, 221);
            this.cbox_companyNature.Name = "cbox_companyNature";
            this.cbox_companyNature.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.cbox_companyNature.Size = new System.Drawing.Size(109, 22);
            this.cbox_companyNature.TabIndex = 156;
            // 
            // cbox_publishedTime
            // 
            this.cbox_publishedTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_publishedTime.DropDownWidth = 109;
            this.cbox_publishedTime.Items.AddRange(new object[] {
            "不限",
            "三天",
            "一周",
            "两周",
            "一个月"});
            this.cbox_publishedTime.Location = new System.Drawing.Point(106, 179);
            this.cbox_publishedTime.Name = "cbox_publishedTime";
            this.cbox_publishedTime.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.cbox_publishedTime.Size = new System.Drawing.Size(109, 22);
            this.cbox_publishedTime.TabIndex = 155;
            // 
            // btnSelectJobindustry
            // 
            this.btnSelectJobindustry.Location = new System.Drawing.Point(423, 91);
            this.btnSelectJobindustry.Name = "btnSelectJobindustry";
            this.btnSelectJobindustry.OverrideDefault.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.btnSelectJobindustry.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSteelBlue;
            this.btnSelectJobindustry.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnSelectJobindustry.Size = new System.Drawing.Size(200, 26);
            this.btnSelectJobindustry.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSelectJobindustry.StateNormal.Border.Rounding = 3;
            this.btnSelectJobindustry.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnSelectJobindustry.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnSelectJobindustry.StateNormal.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectJobindustry.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnSelectJobindustry.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnSelectJobindustry.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSelectJobindustry.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSelectJobindustry.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSelectJobindustry.StatePressed.Border.Rounding = 3;
            this.btnSelectJobindustry.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSelectJobindustry.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSelectJobindustry.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSelectJobindustry.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSelectJobindustry.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSelectJobindustry.StateTracking.Border.Rounding = 3;
            this.btnSelectJobindustry.TabIndex = 154;
            this.btnSelectJobindustry.Values.Text = "选择招聘行业";
            this.btnSelectJobindustry.Click += new System.EventHandler(this.btnSelectJobindustry_Click);
            // 
            // btnSelectJobtype
            // 
            this.btnSelectJobtype.Location = new System.Drawing.Point(106, 91);
            this.btnSelectJobtype.Name = "btnSelectJobtype";
            this.btnSelectJobtype.OverrideDefault.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.btnSelectJobtype.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSteelBlue;
            this.btnSelectJobtype.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnSelectJobtype.Size = new System.Drawing.Size(200, 26);
            this.btnSelectJobtype.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSelectJobtype.StateNormal.Border.Rounding = 3;
            this.btnSelectJobtype.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnSelectJobtype.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnSelectJobtype.StateNormal.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectJobtype.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnSelectJobtype.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnSelectJobtype.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSelectJobtype.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSelectJobtype.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSelectJobtype.StatePressed.Border.Rounding = 3;
            this.btnSelectJobtype.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSelectJobtype.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSelectJobtype.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSelectJobtype.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSelectJobtype.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSelectJobtype.StateTracking.Border.Rounding = 3;
            this.btnSelectJobtype.TabIndex = 153;
            this.btnSelectJobtype.Values.Text = "选择职位类别";
            this.btnSelectJobtype.Click += new System.EventHandler(this.btnSelectJobtype_Click);
            // 
            // lblmsgtitle12
            // 
            this.lblmsgtitle12.AutoSize = true;
            this.lblmsgtitle12.CausesValidation = false;
            this.lblmsgtitle12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmsgtitle12.Location = new System.Drawing.Point(36, 142);
            this.lblmsgtitle12.Name = "lblmsgtitle12";
            this.lblmsgtitle12.Size = new System.Drawing.Size(63, 14);
            this.lblmsgtitle12.TabIndex = 151;
            this.lblmsgtitle12.Text = "地    区：";
            // 
            // lblmsgtitle9
            // 
            this.lblmsgtitle9.AutoSize = true;
            this.lblmsgtitle9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmsgtitle9.Location = new System.Drawing.Point(444, 226);
            this.lblmsgtitle9.Name = "lblmsgtitle9";
            this.lblmsgtitle9.Size = new System.Drawing.Size(63, 14);
            this.lblmsgtitle9.TabIndex = 150;
            this.lblmsgtitle9.Text = "工作性质：";
            // 
            // lblmsgtitle8
            // 
            this.lblmsgtitle8.AutoSize = true;
            this.lblmsgtitle8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmsgtitle8.Location = new System.Drawing.Point(240, 226);
            this.lblmsgtitle8.Name = "lblmsgtitle8";
            this.lblmsgtitle8.Size = new System.Drawing.Size(63, 14);
            this.lblmsgtitle8.TabIndex = 149;
            this.lblmsgtitle8.Text = "最低学历：";
            // 
            // lblmsgtitle7
            // 
            this.lblmsgtitle7.AutoSize = true;
            this.lblmsgtitle7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmsgtitle7.Location = new System.Drawing.Point(36, 226);
            this.lblmsgtitle7.Name = "lblmsgtitle7";
            this.lblmsgtitle7.Size = new System.Drawing.Size(63, 14);
            this.lblmsgtitle7.TabIndex = 148;
            this.lblmsgtitle7.Text = "公司性质：";
            // 
            // lblmsgtitle6
            // 
            this.lblmsgtitle6.AutoSize = true;
            this.lblmsgtitle6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmsgtitle6.Location = new System.Drawing.Point(444, 184);
            this.lblmsgtitle6.Name = "lblmsgtitle6";
            this.lblmsgtitle6.Size = new System.Drawing.Size(63, 14);
            this.lblmsgtitle6.TabIndex = 147;
            this.lblmsgtitle6.Text = "月 薪 范围：";
            // 
            // lblmsgtitle5
            // 
            this.lblmsgtitle5.AutoSize = true;
            this.lblmsgtitle5.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmsgtitle5.Location = new System.Drawing.Point(240, 184);
            this.lblmsgtitle5.Name = "lblmsgtitle5";
            this.lblmsgtitle5.Size = new System.Drawing.Size(63, 14);
            this.lblmsgtitle5.TabIndex = 146;
            this.lblmsgtitle5.Text = "工作经验：";
            // 
            // lblmsgtitle4
            // 
            this.lblmsgtitle4.AutoSize = true;
            this.lblmsgtitle4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmsgtitle4.Location = new System.Drawing.Point(36, 184);
            this.lblmsgtitle4.Name = "lblmsgtitle4";
            this.lblmsgtitle4.Size = new System.Drawing.Size(63, 14);
            this.lblmsgtitle4.TabIndex = 145;
            this.lblmsgtitle4.Text = "发布时间：";
            // 
            // lblmsgtitle2
            // 
            this.lblmsgtitle2.AutoSize = true;
            this.lblmsgtitle2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmsgtitle2.Location = new System.Drawing.Point(353, 98);
            this.lblmsgtitle2.Name = "lblmsgtitle2";
            this.lblmsgtitle2.Size = new System.Drawing.Size(63, 14);
            this.lblmsgtitle2.TabIndex = 144;
            this.lblmsgtitle2.Text = "招聘行业：";
            // 
            // lblmsgtitle1
            // 
            this.lblmsgtitle1.AutoSize = true;
            this.lblmsgtitle1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmsgtitle1.Location = new System.Drawing.Point(36, 98);
            this.lblmsgtitle1.Name = "lblmsgtitle1";
            this.lblmsgtitle1.Size = new System.Drawing.Size(63, 14);
            this.lblmsgtitle1.TabIndex = 143;
            this.lblmsgtitle1.Text = "职位类别：";
            // 
            // txtSearchname
            // 
            this.txtSearchname.Location = new System.Drawing.Point(136, 382);
            this.txtSearchname.MaxLength = 20;
            this.txtSearchname.Name = "txtSearchname";
            this.txtSearchname.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.txtSearchname.Size = new System.Drawing.Size(380, 22);
            this.txtSearchname.TabIndex = 167;
            // 
            // lblmsgtitle10
            // 
            this.lblmsgtitle10.AutoSize = true;
            this.lblmsgtitle10.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmsgtitle10.Location = new System.Drawing.Point(36, 387);
            this.lblmsgtitle10.Name = "lblmsgtitle10";
            this.lblmsgtitle10.Size = new System.Drawing.Size(91, 14);
            this.lblmsgtitle10.TabIndex = 165;
            this.lblmsgtitle10.Text = "保存为搜索名称：";
            // 
            // picLine2
            // 
            this.picLine2.Image = global::VELNOLIA.Properties.Resources.分割线;
            this.picLine2.Location = new System.Drawing.Point(13, 315);
            this.picLine2.Name = "picLine2";
            this.picLine2.Size = new System.Drawing.Size(670, 3);
            this.picLine2.TabIndex = 168;
            this.picLine2.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(36, 348);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.lblMsg.Size = new System.Drawing.Size(204, 19);
            this.lblMsg.StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lblMsg.StateNormal.ShortText.Color2 = System.Drawing.Color.DimGray;
            this.lblMsg.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.Inherit;
            this.lblMsg.TabIndex = 169;
            this.lblMsg.Values.Text = "您还未登录，不能使用此功能";
            // 
            // pnlHangtitle
            // 
            this.pnlHangtitle.BackgroundImage = global::VELNOLIA.Properties.Resources.投屏背景;
            this.pnlHangtitle.Controls.Add(this.picyline3);
            this.pnlHangtitle.Controls.Add(this.picyline2);
            this.pnlHangtitle.Controls.Add(this.picyline1);
            this.pnlHangtitle.Controls.Add(this.lblMsg3);
            this.pnlHangtitle.Controls.Add(this.lblMsg2);
            this.pnlHangtitle.Controls.Add(this.lblMsg1);
            this.pnlHangtitle.Location = new System.Drawing.Point(661, 82);
            this.pnlHangtitle.Name = "pnlHangtitle";
            this.pnlHangtitle.Size = new System.Drawing.Size(33, 265);
            this.pnlHangtitle.TabIndex = 170;
            // 
            // picyline3
            // 
            this.picyline3.BackColor = System.Drawing.Color.Goldenrod;
            this.picyline3.Location = new System.Drawing.Point(6, 189);
            this.picyline3.Name = "picyline3";
            this.picyline3.Size = new System.Drawing.Size(2, 60);
            this.picyline3.TabIndex = 10;
            this.picyline3.TabStop = false;
            this.picyline3.Visible = false;
            // 
            // picyline2
            // 
            this.picyline2.BackColor = System.Drawing.Color.Goldenrod;
            this.picyline2.Location = new System.Drawing.Point(6, 103);
            this.picyline2.Name = "picyline2";
            this.picyline2.Size = new System.Drawing.Size(2, 60);
            this.picyline2.TabIndex = 9;
            this.picyline2.TabStop = false;
            this.picyline2.Visible = false;
            // 
            // picyline1
            // 
            this.picyline1.BackColor = System.Drawing.Color.Goldenrod;
            this.picyline1.Location = new System.Drawing.Point(6, 17);
            this.picyline1.Name = "picyline1";
            this.picyline1.Size = new System.Drawing.Size(2, 60);
            this.picyline1.TabIndex = 8;
            this.picyline1.TabStop = false;
            this.picyline1.Visible = false;
            // 
            // lblMsg3
            // 
            this.lblMsg3.AutoSize = true;
            this.lblMsg3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMsg3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg3.ForeColor = System.Drawing.Color.Black;
            this.lblMsg3.Location = new System.Drawing.Point(7, 191);
            this.lblMsg3.Name = "lblMsg3";
            this.lblMsg3.Size = new System.Drawing.Size(21, 56);
            this.lblMsg3.TabIndex = 2;
            this.lblMsg3.Text = "搜索桥 ";
            this.lblMsg3.MouseLeave += new System.EventHandler(this.lblMsg3_MouseLeave);
            this.lblMsg3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblMsg3_MouseMove);
            this.lblMsg3.Click += new System.EventHandler(this.lblMsg3_Click);
            // 
            // lblMsg2
            // 
            this.lblMsg2.AutoSize = true;
            this.lblMsg2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMsg2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg2.ForeColor = System.Drawing.Color.Black;
            this.lblMsg2.Location = new System.Drawing.Point(7, 105);
            this.lblMsg2.Name = "lblMsg2";
            this.lblMsg2.Size = new System.Drawing.Size(21, 56);
            this.lblMsg2.TabIndex = 1;
            this.lblMsg2.Text = "新职位";
            this.lblMsg2.MouseLeave += new System.EventHandler(this.lblMsg2_MouseLeave);
            this.lblMsg2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblMsg2_MouseMove);
            this.lblMsg2.Click += new System.EventHandler(this.lblMsg2_Click);
            // 
            // lblMsg1
            // 
            this.lblMsg1.AutoSize = true;
            this.lblMsg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMsg1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg1.ForeColor = System.Drawing.Color.Black;
            this.lblMsg1.Location = new System.Drawing.Point(7, 19);
            this.lblMsg1.Name = "lblMsg1";
            this.lblMsg1.Size = new System.Drawing.Size(21, 56);
            this.lblMsg1.TabIndex = 0;
            this.lblMsg1.Text = "新搜索";
            this.lblMsg1.MouseLeave += new System.EventHandler(this.lblMsg1_MouseLeave);
            this.lblMsg1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblMsg1_MouseMove);
            this.lblMsg1.Click += new System.EventHandler(this.lblMsg1_Click);
            // 
            // picHanghead3
            // 
            this.picHanghead3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHanghead3.Image = global::VELNOLIA.Properties.Resources.我的求职桥初始;
            this.picHanghead3.Location = new System.Drawing.Point(590, 0);
            this.picHanghead3.Name = "picHanghead3";
            this.picHanghead3.Size = new System.Drawing.Size(90, 31);
            this.picHanghead3.TabIndex = 171;
            this.picHanghead3.TabStop = false;
            this.picHanghead3.MouseLeave += new System.EventHandler(this.picHanghead3_MouseLeave);
            this.picHanghead3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHanghead3_MouseMove);
            this.picHanghead3.Click += new System.EventHandler(this.picHanghead3_Click);
            this.picHanghead3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHanghead3_MouseDown);
            // 
            // picHanghead2
            // 
            this.picHanghead2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHanghead2.Image = global::VELNOLIA.Properties.Resources.当前关注的职位初始;
            this.picHanghead2.Location = new System.Drawing.Point(498, 0);
            this.picHanghead2.Name = "picHanghead2";
            this.picHanghead2.Size = new System.Drawing.Size(90, 31);
            this.picHanghead2.TabIndex = 172;
            this.picHanghead2.TabStop = false;
            this.picHanghead2.MouseLeave += new System.EventHandler(this.picHanghead2_MouseLeave);
            this.picHanghead2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHanghead2_MouseMove);
            this.picHanghead2.Click += new System.EventHandler(this.picHanghead2_Click);
            this.picHanghead2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHanghead2_MouseDown);
            // 
            // picHanghead1
            // 
            this.picHanghead1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHanghead1.Image = global::VELNOLIA.Properties.Resources.最新搜索初始;
            this.picHanghead1.Location = new System.Drawing.Point(406, 0);
            this.picHanghead1.Name = "picHanghead1";
            this.picHanghead1.Size = new System.Drawing.Size(90, 31);
            this.picHanghead1.TabIndex = 173;
            this.picHanghead1.TabStop = false;
            this.picHanghead1.Click += new System.EventHandler(this.picHanghead1_Click);
            // 
            // pnlNewJobsearch
            // 
            this.pnlNewJobsearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlNewJobsearch.BackgroundImage = global::VELNOLIA.Properties.Resources.最近搜索背景;
            this.pnlNewJobsearch.Controls.Add(this.lblHide1);
            this.pnlNewJobsearch.Controls.Add(this.llblMorenewsearch);
            this.pnlNewJobsearch.Controls.Add(this.llblNewresearch6);
            this.pnlNewJobsearch.Controls.Add(this.llblNewresearch10);
            this.pnlNewJobsearch.Controls.Add(this.pic1);
            this.pnlNewJobsearch.Controls.Add(this.llblNewresearch9);
            this.pnlNewJobsearch.Controls.Add(this.llblNewresearch8);
            this.pnlNewJobsearch.Controls.Add(this.llblNewresearch1);
            this.pnlNewJobsearch.Controls.Add(this.llblNewresearch7);
            this.pnlNewJobsearch.Controls.Add(this.llblNewresearch2);
            this.pnlNewJobsearch.Controls.Add(this.llblNewresearch3);
            this.pnlNewJobsearch.Controls.Add(this.llblNewresearch4);
            this.pnlNewJobsearch.Controls.Add(this.llblNewresearch5);
            this.pnlNewJobsearch.Controls.Add(this.lblNewsearchtitle);
            this.pnlNewJobsearch.Location = new System.Drawing.Point(258, 91);
            this.pnlNewJobsearch.Name = "pnlNewJobsearch";
            this.pnlNewJobsearch.Size = new System.Drawing.Size(188, 294);
            this.pnlNewJobsearch.TabIndex = 174;
            this.pnlNewJobsearch.Visible = false;
            // 
            // lblHide1
            // 
            this.lblHide1.AutoSize = true;
            this.lblHide1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHide1.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHide1.ForeColor = System.Drawing.Color.White;
            this.lblHide1.Location = new System.Drawing.Point(134, 3);
            this.lblHide1.Name = "lblHide1";
            this.lblHide1.Size = new System.Drawing.Size(38, 16);
            this.lblHide1.TabIndex = 27;
            this.lblHide1.Text = "隐藏↑";
            this.lblHide1.Click += new System.EventHandler(this.lblHide1_Click);
            // 
            // llblMorenewsearch
            // 
            this.llblMorenewsearch.AutoEllipsis = true;
            this.llblMorenewsearch.BackColor = System.Drawing.Color.Transparent;
            this.llblMorenewsearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblMorenewsearch.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblMorenewsearch.LinkColor = System.Drawing.Color.DarkOrange;
            this.llblMorenewsearch.Location = new System.Drawing.Point(116, 261);
            this.llblMorenewsearch.Name = "llblMorenewsearch";
            this.llblMorenewsearch.Size = new System.Drawing.Size(55, 15);
            this.llblMorenewsearch.TabIndex = 15;
            this.llblMorenewsearch.TabStop = true;
            this.llblMorenewsearch.Text = "更多搜索";
            this.llblMorenewsearch.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblMorenewsearch_LinkClicked);
            // 
            // llblNewresearch6
            // 
            this.llblNewresearch6.AutoEllipsis = true;
            this.llblNewresearch6.BackColor = System.Drawing.Color.Transparent;
            this.llblNewresearch6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewresearch6.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewresearch6.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewresearch6.Location = new System.Drawing.Point(17, 152);
            this.llblNewresearch6.Name = "llblNewresearch6";
            this.llblNewresearch6.Size = new System.Drawing.Size(136, 15);
            this.llblNewresearch6.TabIndex = 6;
            this.llblNewresearch6.TabStop = true;
            this.llblNewresearch6.Text = "IOS研发人员iOS研发人员";
            this.llblNewresearch6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewresearch1_LinkClicked);
            // 
            // llblNewresearch10
            // 
            this.llblNewresearch10.AutoEllipsis = true;
            this.llblNewresearch10.BackColor = System.Drawing.Color.Transparent;
            this.llblNewresearch10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewresearch10.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewresearch10.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewresearch10.Location = new System.Drawing.Point(17, 244);
            this.llblNewresearch10.Name = "llblNewresearch10";
            this.llblNewresearch10.Size = new System.Drawing.Size(136, 15);
            this.llblNewresearch10.TabIndex = 2;
            this.llblNewresearch10.TabStop = true;
            this.llblNewresearch10.Text = "Ios自动化软件架构师";
            this.llblNewresearch10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewresearch1_LinkClicked);
            // 
            // pic1
            // 
            this.pic1.BackColor = System.Drawing.Color.Gray;
            this.pic1.Location = new System.Drawing.Point(12, 279);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(150, 1);
            this.pic1.TabIndex = 13;
            this.pic1.TabStop = false;
            // 
            // llblNewresearch9
            // 
            this.llblNewresearch9.AutoEllipsis = true;
            this.llblNewresearch9.BackColor = System.Drawing.Color.Transparent;
            this.llblNewresearch9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewresearch9.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewresearch9.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewresearch9.Location = new System.Drawing.Point(17, 221);
            this.llblNewresearch9.Name = "llblNewresearch9";
            this.llblNewresearch9.Size = new System.Drawing.Size(136, 15);
            this.llblNewresearch9.TabIndex = 3;
            this.llblNewresearch9.TabStop = true;
            this.llblNewresearch9.Text = "IOS助理自动化工程师";
            this.llblNewresearch9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewresearch1_LinkClicked);
            // 
            // llblNewresearch8
            // 
            this.llblNewresearch8.AutoEllipsis = true;
            this.llblNewresearch8.BackColor = System.Drawing.Color.Transparent;
            this.llblNewresearch8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewresearch8.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewresearch8.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewresearch8.Location = new System.Drawing.Point(17, 198);
            this.llblNewresearch8.Name = "llblNewresearch8";
            this.llblNewresearch8.Size = new System.Drawing.Size(136, 15);
            this.llblNewresearch8.TabIndex = 4;
            this.llblNewresearch8.TabStop = true;
            this.llblNewresearch8.Text = "IOS高级自动化工程师";
            this.llblNewresearch8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewresearch1_LinkClicked);
            // 
            // llblNewresearch1
            // 
            this.llblNewresearch1.AutoEllipsis = true;
            this.llblNewresearch1.BackColor = System.Drawing.Color.Transparent;
            this.llblNewresearch1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewresearch1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewresearch1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewresearch1.Location = new System.Drawing.Point(17, 37);
            this.llblNewresearch1.Name = "llblNewresearch1";
            this.llblNewresearch1.Size = new System.Drawing.Size(136, 15);
            this.llblNewresearch1.TabIndex = 11;
            this.llblNewresearch1.TabStop = true;
            this.llblNewresearch1.Text = "python软件工程师";
            this.llblNewresearch1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewresearch1_LinkClicked);
            // 
            // llblNewresearch7
            // 
            this.llblNewresearch7.AutoEllipsis = true;
            this.llblNewresearch7.BackColor = System.Drawing.Color.Transparent;
            this.llblNewresearch7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewresearch7.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewresearch7.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewresearch7.Location = new System.Drawing.Point(17, 175);
            this.llblNewresearch7.Name = "llblNewresearch7";
            this.llblNewresearch7.Size = new System.Drawing.Size(136, 15);
            this.llblNewresearch7.TabIndex = 5;
            this.llblNewresearch7.TabStop = true;
            this.llblNewresearch7.Text = "IOS研发工程师";
            this.llblNewresearch7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewresearch1_LinkClicked);
            // 
            // llblNewresearch2
            // 
            this.llblNewresearch2.AutoEllipsis = true;
            this.llblNewresearch2.BackColor = System.Drawing.Color.Transparent;
            this.llblNewresearch2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewresearch2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewresearch2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewresearch2.Location = new System.Drawing.Point(17, 60);
            this.llblNewresearch2.Name = "llblNewresearch2";
            this.llblNewresearch2.Size = new System.Drawing.Size(136, 15);
            this.llblNewresearch2.TabIndex = 10;
            this.llblNewresearch2.TabStop = true;
            this.llblNewresearch2.Text = "python研发工程师";
            this.llblNewresearch2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewresearch1_LinkClicked);
            // 
            // llblNewresearch3
            // 
            this.llblNewresearch3.AutoEllipsis = true;
            this.llblNewresearch3.BackColor = System.Drawing.Color.Transparent;
            this.llblNewresearch3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewresearch3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewresearch3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewresearch3.Location = new System.Drawing.Point(17, 83);
            this.llblNewresearch3.Name = "llblNewresearch3";
            this.llblNewresearch3.Size = new System.Drawing.Size(136, 15);
            this.llblNewresearch3.TabIndex = 9;
            this.llblNewresearch3.TabStop = true;
            this.llblNewresearch3.Text = "Python软件开发";
            this.llblNewresearch3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewresearch1_LinkClicked);
            // 
            // llblNewresearch4
            // 
            this.llblNewresearch4.AutoEllipsis = true;
            this.llblNewresearch4.BackColor = System.Drawing.Color.Transparent;
            this.llblNewresearch4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewresearch4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewresearch4.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewresearch4.Location = new System.Drawing.Point(17, 106);
            this.llblNewresearch4.Name = "llblNewresearch4";
            this.llblNewresearch4.Size = new System.Drawing.Size(136, 15);
            this.llblNewresearch4.TabIndex = 8;
            this.llblNewresearch4.TabStop = true;
            this.llblNewresearch4.Text = "ios开发工程师";
            this.llblNewresearch4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewresearch1_LinkClicked);
            // 
            // llblNewresearch5
            // 
            this.llblNewresearch5.AutoEllipsis = true;
            this.llblNewresearch5.BackColor = System.Drawing.Color.Transparent;
            this.llblNewresearch5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewresearch5.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewresearch5.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewresearch5.Location = new System.Drawing.Point(17, 129);
            this.llblNewresearch5.Name = "llblNewresearch5";
            this.llblNewresearch5.Size = new System.Drawing.Size(136, 15);
            this.llblNewresearch5.TabIndex = 7;
            this.llblNewresearch5.TabStop = true;
            this.llblNewresearch5.Text = "ios高级工程师";
            this.llblNewresearch5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewresearch1_LinkClicked);
            // 
            // lblNewsearchtitle
            // 
            this.lblNewsearchtitle.AutoSize = true;
            this.lblNewsearchtitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNewsearchtitle.ForeColor = System.Drawing.Color.White;
            this.lblNewsearchtitle.Location = new System.Drawing.Point(4, 4);
            this.lblNewsearchtitle.Name = "lblNewsearchtitle";
            this.lblNewsearchtitle.Size = new System.Drawing.Size(65, 20);
            this.lblNewsearchtitle.TabIndex = 0;
            this.lblNewsearchtitle.Text = "最新搜索";
            // 
            // pnlNewAttention
            // 
            this.pnlNewAttention.BackColor = System.Drawing.Color.Transparent;
            this.pnlNewAttention.BackgroundImage = global::VELNOLIA.Properties.Resources.当前关注的职位背景;
            this.pnlNewAttention.Controls.Add(this.lblHide2);
            this.pnlNewAttention.Controls.Add(this.llblMoreattention);
            this.pnlNewAttention.Controls.Add(this.llblNewatt6);
            this.pnlNewAttention.Controls.Add(this.llblNewatt10);
            this.pnlNewAttention.Controls.Add(this.pic2);
            this.pnlNewAttention.Controls.Add(this.llblNewatt9);
            this.pnlNewAttention.Controls.Add(this.llblNewatt8);
            this.pnlNewAttention.Controls.Add(this.llblNewatt1);
            this.pnlNewAttention.Controls.Add(this.llblNewatt7);
            this.pnlNewAttention.Controls.Add(this.llblNewatt2);
            this.pnlNewAttention.Controls.Add(this.llblNewatt3);
            this.pnlNewAttention.Controls.Add(this.llblNewatt4);
            this.pnlNewAttention.Controls.Add(this.llblNewatt5);
            this.pnlNewAttention.Controls.Add(this.lblNewAttention);
            this.pnlNewAttention.Location = new System.Drawing.Point(3, 123);
            this.pnlNewAttention.Name = "pnlNewAttention";
            this.pnlNewAttention.Size = new System.Drawing.Size(188, 294);
            this.pnlNewAttention.TabIndex = 175;
            this.pnlNewAttention.Visible = false;
            // 
            // lblHide2
            // 
            this.lblHide2.AutoSize = true;
            this.lblHide2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHide2.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHide2.ForeColor = System.Drawing.Color.White;
            this.lblHide2.Location = new System.Drawing.Point(134, 3);
            this.lblHide2.Name = "lblHide2";
            this.lblHide2.Size = new System.Drawing.Size(38, 16);
            this.lblHide2.TabIndex = 28;
            this.lblHide2.Text = "隐藏↑";
            this.lblHide2.Click += new System.EventHandler(this.lblHide2_Click);
            // 
            // llblMoreattention
            // 
            this.llblMoreattention.AutoEllipsis = true;
            this.llblMoreattention.BackColor = System.Drawing.Color.Transparent;
            this.llblMoreattention.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblMoreattention.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblMoreattention.LinkColor = System.Drawing.Color.DarkOrange;
            this.llblMoreattention.Location = new System.Drawing.Point(116, 261);
            this.llblMoreattention.Name = "llblMoreattention";
            this.llblMoreattention.Size = new System.Drawing.Size(55, 15);
            this.llblMoreattention.TabIndex = 14;
            this.llblMoreattention.TabStop = true;
            this.llblMoreattention.Text = "更多搜索";
            this.llblMoreattention.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblMoreattention_LinkClicked);
            // 
            // llblNewatt6
            // 
            this.llblNewatt6.AutoEllipsis = true;
            this.llblNewatt6.BackColor = System.Drawing.Color.Transparent;
            this.llblNewatt6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewatt6.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewatt6.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewatt6.Location = new System.Drawing.Point(17, 152);
            this.llblNewatt6.Name = "llblNewatt6";
            this.llblNewatt6.Size = new System.Drawing.Size(136, 15);
            this.llblNewatt6.TabIndex = 6;
            this.llblNewatt6.TabStop = true;
            this.llblNewatt6.Text = "JAVA开发";
            this.llblNewatt6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewatt1_LinkClicked);
            // 
            // llblNewatt10
            // 
            this.llblNewatt10.AutoEllipsis = true;
            this.llblNewatt10.BackColor = System.Drawing.Color.Transparent;
            this.llblNewatt10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewatt10.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewatt10.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewatt10.Location = new System.Drawing.Point(17, 244);
            this.llblNewatt10.Name = "llblNewatt10";
            this.llblNewatt10.Size = new System.Drawing.Size(136, 15);
            this.llblNewatt10.TabIndex = 2;
            this.llblNewatt10.TabStop = true;
            this.llblNewatt10.Text = "IOS研发工程师";
            this.llblNewatt10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewatt1_LinkClicked);
            // 
            // pic2
            // 
            this.pic2.BackColor = System.Drawing.Color.Gray;
            this.pic2.Location = new System.Drawing.Point(12, 279);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(150, 1);
            this.pic2.TabIndex = 13;
            this.pic2.TabStop = false;
            // 
            // llblNewatt9
            // 
            this.llblNewatt9.AutoEllipsis = true;
            this.llblNewatt9.BackColor = System.Drawing.Color.Transparent;
            this.llblNewatt9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewatt9.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewatt9.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewatt9.Location = new System.Drawing.Point(17, 221);
            this.llblNewatt9.Name = "llblNewatt9";
            this.llblNewatt9.Size = new System.Drawing.Size(136, 15);
            this.llblNewatt9.TabIndex = 3;
            this.llblNewatt9.TabStop = true;
            this.llblNewatt9.Text = "移动应用开发";
            this.llblNewatt9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewatt1_LinkClicked);
            // 
            // llblNewatt8
            // 
            this.llblNewatt8.AutoEllipsis = true;
            this.llblNewatt8.BackColor = System.Drawing.Color.Transparent;
            this.llblNewatt8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewatt8.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewatt8.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewatt8.Location = new System.Drawing.Point(17, 198);
            this.llblNewatt8.Name = "llblNewatt8";
            this.llblNewatt8.Size = new System.Drawing.Size(136, 15);
            this.llblNewatt8.TabIndex = 4;
            this.llblNewatt8.TabStop = true;
            this.llblNewatt8.Text = "服务器研发工程师";
            this.llblNewatt8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewatt1_LinkClicked);
            // 
            // llblNewatt1
            // 
            this.llblNewatt1.AutoEllipsis = true;
            this.llblNewatt1.BackColor = System.Drawing.Color.Transparent;
            this.llblNewatt1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewatt1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewatt1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewatt1.Location = new System.Drawing.Point(17, 37);
            this.llblNewatt1.Name = "llblNewatt1";
            this.llblNewatt1.Size = new System.Drawing.Size(136, 15);
            this.llblNewatt1.TabIndex = 11;
            this.llblNewatt1.TabStop = true;
            this.llblNewatt1.Text = "Ios研发工程师";
            this.llblNewatt1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewatt1_LinkClicked);
            // 
            // llblNewatt7
            // 
            this.llblNewatt7.AutoEllipsis = true;
            this.llblNewatt7.BackColor = System.Drawing.Color.Transparent;
            this.llblNewatt7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewatt7.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewatt7.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewatt7.Location = new System.Drawing.Point(17, 175);
            this.llblNewatt7.Name = "llblNewatt7";
            this.llblNewatt7.Size = new System.Drawing.Size(136, 15);
            this.llblNewatt7.TabIndex = 5;
            this.llblNewatt7.TabStop = true;
            this.llblNewatt7.Text = "运维开发工程师";
            this.llblNewatt7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewatt1_LinkClicked);
            // 
            // llblNewatt2
            // 
            this.llblNewatt2.AutoEllipsis = true;
            this.llblNewatt2.BackColor = System.Drawing.Color.Transparent;
            this.llblNewatt2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewatt2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewatt2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewatt2.Location = new System.Drawing.Point(17, 60);
            this.llblNewatt2.Name = "llblNewatt2";
            this.llblNewatt2.Size = new System.Drawing.Size(136, 15);
            this.llblNewatt2.TabIndex = 10;
            this.llblNewatt2.TabStop = true;
            this.llblNewatt2.Text = "ios开发";
            this.llblNewatt2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewatt1_LinkClicked);
            // 
            // llblNewatt3
            // 
            this.llblNewatt3.AutoEllipsis = true;
            this.llblNewatt3.BackColor = System.Drawing.Color.Transparent;
            this.llblNewatt3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewatt3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewatt3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewatt3.Location = new System.Drawing.Point(17, 83);
            this.llblNewatt3.Name = "llblNewatt3";
            this.llblNewatt3.Size = new System.Drawing.Size(136, 15);
            this.llblNewatt3.TabIndex = 9;
            this.llblNewatt3.TabStop = true;
            this.llblNewatt3.Text = "iOS应用程序软件工程师";
            this.llblNewatt3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewatt1_LinkClicked);
            // 
            // llblNewatt4
            // 
            this.llblNewatt4.AutoEllipsis = true;
            this.llblNewatt4.BackColor = System.Drawing.Color.Transparent;
            this.llblNewatt4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewatt4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewatt4.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewatt4.Location = new System.Drawing.Point(17, 106);
            this.llblNewatt4.Name = "llblNewatt4";
            this.llblNewatt4.Size = new System.Drawing.Size(136, 15);
            this.llblNewatt4.TabIndex = 8;
            this.llblNewatt4.TabStop = true;
            this.llblNewatt4.Text = "python开发";
            this.llblNewatt4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewatt1_LinkClicked);
            // 
            // llblNewatt5
            // 
            this.llblNewatt5.AutoEllipsis = true;
            this.llblNewatt5.BackColor = System.Drawing.Color.Transparent;
            this.llblNewatt5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNewatt5.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNewatt5.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblNewatt5.Location = new System.Drawing.Point(17, 129);
            this.llblNewatt5.Name = "llblNewatt5";
            this.llblNewatt5.Size = new System.Drawing.Size(136, 15);
            this.llblNewatt5.TabIndex = 7;
            this.llblNewatt5.TabStop = true;
            this.llblNewatt5.Text = "服务器端开发";
            this.llblNewatt5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewatt1_LinkClicked);
            // 
            // lblNewAttention
            // 
            this.lblNewAttention.AutoSize = true;
            this.lblNewAttention.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNewAttention.ForeColor = System.Drawing.Color.White;
            this.lblNewAttention.Location = new System.Drawing.Point(4, 4);
            this.lblNewAttention.Name = "lblNewAttention";
            this.lblNewAttention.Size = new System.Drawing.Size(65, 20);
            this.lblNewAttention.TabIndex = 0;
            this.lblNewAttention.Text = "关注职位";
            // 
            // pnlMyJobsearch
            // 
            this.pnlMyJobsearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlMyJobsearch.BackgroundImage = global::VELNOLIA.Properties.Resources.我的搜索背景;
            this.pnlMyJobsearch.Controls.Add(this.lblHide3);
            this.pnlMyJobsearch.Controls.Add(this.llblMoremysearchname);
            this.pnlMyJobsearch.Controls.Add(this.llblSearchname6);
            this.pnlMyJobsearch.Controls.Add(this.llblSearchname10);
            this.pnlMyJobsearch.Controls.Add(this.pic3);
            this.pnlMyJobsearch.Controls.Add(this.llblSearchname9);
            this.pnlMyJobsearch.Controls.Add(this.llblSearchname8);
            this.pnlMyJobsearch.Controls.Add(this.llblSearchname1);
            this.pnlMyJobsearch.Controls.Add(this.llblSearchname7);
            this.pnlMyJobsearch.Controls.Add(this.llblSearchname2);
            this.pnlMyJobsearch.Controls.Add(this.llblSearchname3);
            this.pnlMyJobsearch.Controls.Add(this.llblSearchname4);
            this.pnlMyJobsearch.Controls.Add(this.llblSearchname5);
            this.pnlMyJobsearch.Controls.Add(this.lblMysearchtitle);
            this.pnlMyJobsearch.Location = new System.Drawing.Point(395, 53);
            this.pnlMyJobsearch.Name = "pnlMyJobsearch";
            this.pnlMyJobsearch.Size = new System.Drawing.Size(188, 294);
            this.pnlMyJobsearch.TabIndex = 176;
            this.pnlMyJobsearch.Visible = false;
            // 
            // lblHide3
            // 
            this.lblHide3.AutoSize = true;
            this.lblHide3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHide3.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHide3.ForeColor = System.Drawing.Color.White;
            this.lblHide3.Location = new System.Drawing.Point(134, 3);
            this.lblHide3.Name = "lblHide3";
            this.lblHide3.Size = new System.Drawing.Size(38, 16);
            this.lblHide3.TabIndex = 27;
            this.lblHide3.Text = "隐藏↑";
            this.lblHide3.Click += new System.EventHandler(this.lblHide3_Click);
            // 
            // llblMoremysearchname
            // 
            this.llblMoremysearchname.AutoEllipsis = true;
            this.llblMoremysearchname.BackColor = System.Drawing.Color.Transparent;
            this.llblMoremysearchname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblMoremysearchname.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblMoremysearchname.LinkColor = System.Drawing.Color.DarkOrange;
            this.llblMoremysearchname.Location = new System.Drawing.Point(116, 261);
            this.llblMoremysearchname.Name = "llblMoremysearchname";
            this.llblMoremysearchname.Size = new System.Drawing.Size(55, 15);
            this.llblMoremysearchname.TabIndex = 15;
            this.llblMoremysearchname.TabStop = true;
            this.llblMoremysearchname.Text = "更多搜索";
            this.llblMoremysearchname.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblMoremysearchname_LinkClicked);
            // 
            // llblSearchname6
            // 
            this.llblSearchname6.AutoEllipsis = true;
            this.llblSearchname6.BackColor = System.Drawing.Color.Transparent;
            this.llblSearchname6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblSearchname6.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSearchname6.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblSearchname6.Location = new System.Drawing.Point(17, 152);
            this.llblSearchname6.Name = "llblSearchname6";
            this.llblSearchname6.Size = new System.Drawing.Size(136, 15);
            this.llblSearchname6.TabIndex = 6;
            this.llblSearchname6.TabStop = true;
            this.llblSearchname6.Text = "JAVA开发实习生";
            this.llblSearchname6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSearchname1_LinkClicked);
            // 
            // llblSearchname10
            // 
            this.llblSearchname10.AutoEllipsis = true;
            this.llblSearchname10.BackColor = System.Drawing.Color.Transparent;
            this.llblSearchname10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblSearchname10.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSearchname10.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblSearchname10.Location = new System.Drawing.Point(17, 244);
            this.llblSearchname10.Name = "llblSearchname10";
            this.llblSearchname10.Size = new System.Drawing.Size(136, 15);
            this.llblSearchname10.TabIndex = 2;
            this.llblSearchname10.TabStop = true;
            this.llblSearchname10.Text = "苹果移动应用开发软件";
            this.llblSearchname10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSearchname1_LinkClicked);
            // 
            // pic3
            // 
            this.pic3.BackColor = System.Drawing.Color.Gray;
            this.pic3.Location = new System.Drawing.Point(12, 279);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(150, 1);
            this.pic3.TabIndex = 13;
            this.pic3.TabStop = false;
            // 
            // llblSearchname9
            // 
            this.llblSearchname9.AutoEllipsis = true;
            this.llblSearchname9.BackColor = System.Drawing.Color.Transparent;
            this.llblSearchname9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblSearchname9.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSearchname9.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblSearchname9.Location = new System.Drawing.Point(17, 221);
            this.llblSearchname9.Name = "llblSearchname9";
            this.llblSearchname9.Size = new System.Drawing.Size(136, 15);
            this.llblSearchname9.TabIndex = 3;
            this.llblSearchname9.TabStop = true;
            this.llblSearchname9.Text = "iOS高级应用软件工程师";
            this.llblSearchname9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSearchname1_LinkClicked);
            // 
            // llblSearchname8
            // 
            this.llblSearchname8.AutoEllipsis = true;
            this.llblSearchname8.BackColor = System.Drawing.Color.Transparent;
            this.llblSearchname8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblSearchname8.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSearchname8.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblSearchname8.Location = new System.Drawing.Point(17, 198);
            this.llblSearchname8.Name = "llblSearchname8";
            this.llblSearchname8.Size = new System.Drawing.Size(136, 15);
            this.llblSearchname8.TabIndex = 4;
            this.llblSearchname8.TabStop = true;
            this.llblSearchname8.Text = "高级ios软件工程师";
            this.llblSearchname8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSearchname1_LinkClicked);
            // 
            // llblSearchname1
            // 
            this.llblSearchname1.AutoEllipsis = true;
            this.llblSearchname1.BackColor = System.Drawing.Color.Transparent;
            this.llblSearchname1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblSearchname1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSearchname1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblSearchname1.Location = new System.Drawing.Point(17, 37);
            this.llblSearchname1.Name = "llblSearchname1";
            this.llblSearchname1.Size = new System.Drawing.Size(136, 15);
            this.llblSearchname1.TabIndex = 11;
            this.llblSearchname1.TabStop = true;
            this.llblSearchname1.Tag = "";
            this.llblSearchname1.Text = "程序员苹果研发工程师";
            this.llblSearchname1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSearchname1_LinkClicked);
            // 
            // llblSearchname7
            // 
            this.llblSearchname7.AutoEllipsis = true;
            this.llblSearchname7.BackColor = System.Drawing.Color.Transparent;
            this.llblSearchname7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblSearchname7.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSearchname7.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblSearchname7.Location = new System.Drawing.Point(17, 175);
            this.llblSearchname7.Name = "llblSearchname7";
            this.llblSearchname7.Size = new System.Drawing.Size(136, 15);
            this.llblSearchname7.TabIndex = 5;
            this.llblSearchname7.TabStop = true;
            this.llblSearchname7.Text = "IOS软件程序研发工程师";
            this.llblSearchname7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSearchname1_LinkClicked);
            // 
            // llblSearchname2
            // 
            this.llblSearchname2.AutoEllipsis = true;
            this.llblSearchname2.BackColor = System.Drawing.Color.Transparent;
            this.llblSearchname2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblSearchname2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSearchname2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblSearchname2.Location = new System.Drawing.Point(17, 60);
            this.llblSearchname2.Name = "llblSearchname2";
            this.llblSearchname2.Size = new System.Drawing.Size(136, 15);
            this.llblSearchname2.TabIndex = 10;
            this.llblSearchname2.TabStop = true;
            this.llblSearchname2.Text = "IOS应用程序开发软件工程师";
            this.llblSearchname2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSearchname1_LinkClicked);
            // 
            // llblSearchname3
            // 
            this.llblSearchname3.AutoEllipsis = true;
            this.llblSearchname3.BackColor = System.Drawing.Color.Transparent;
            this.llblSearchname3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblSearchname3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSearchname3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblSearchname3.Location = new System.Drawing.Point(17, 83);
            this.llblSearchname3.Name = "llblSearchname3";
            this.llblSearchname3.Size = new System.Drawing.Size(136, 15);
            this.llblSearchname3.TabIndex = 9;
            this.llblSearchname3.TabStop = true;
            this.llblSearchname3.Text = "2017年IOS自动化工程师";
            this.llblSearchname3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSearchname1_LinkClicked);
            // 
            // llblSearchname4
            // 
            this.llblSearchname4.AutoEllipsis = true;
            this.llblSearchname4.BackColor = System.Drawing.Color.Transparent;
            this.llblSearchname4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblSearchname4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSearchname4.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblSearchname4.Location = new System.Drawing.Point(17, 106);
            this.llblSearchname4.Name = "llblSearchname4";
            this.llblSearchname4.Size = new System.Drawing.Size(136, 15);
            this.llblSearchname4.TabIndex = 8;
            this.llblSearchname4.TabStop = true;
            this.llblSearchname4.Text = "Java服务端开发";
            this.llblSearchname4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSearchname1_LinkClicked);
            // 
            // llblSearchname5
            // 
            this.llblSearchname5.AutoEllipsis = true;
            this.llblSearchname5.BackColor = System.Drawing.Color.Transparent;
            this.llblSearchname5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblSearchname5.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSearchname5.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.llblSearchname5.Location = new System.Drawing.Point(17, 129);
            this.llblSearchname5.Name = "llblSearchname5";
            this.llblSearchname5.Size = new System.Drawing.Size(136, 15);
            this.llblSearchname5.TabIndex = 7;
            this.llblSearchname5.TabStop = true;
            this.llblSearchname5.Text = "置业顾问";
            this.llblSearchname5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSearchname1_LinkClicked);
            // 
            // lblMysearchtitle
            // 
            this.lblMysearchtitle.AutoSize = true;
            this.lblMysearchtitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMysearchtitle.ForeColor = System.Drawing.Color.White;
            this.lblMysearchtitle.Location = new System.Drawing.Point(4, 4);
            this.lblMysearchtitle.Name = "lblMysearchtitle";
            this.lblMysearchtitle.Size = new System.Drawing.Size(65, 20);
            this.lblMysearchtitle.TabIndex = 0;
            this.lblMysearchtitle.Text = "我的搜索";
            // 
            // btnSaveAsPersonal
            // 
            this.btnSaveAsPersonal.AutoSize = true;
            this.btnSaveAsPersonal.Location = new System.Drawing.Point(533, 381);
            this.btnSaveAsPersonal.Name = "btnSaveAsPersonal";
            this.btnSaveAsPersonal.OverrideDefault.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.btnSaveAsPersonal.OverrideDefault.Back.Color2 = System.Drawing.Color.LightSteelBlue;
            this.btnSaveAsPersonal.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnSaveAsPersonal.Size = new System.Drawing.Size(90, 25);
            this.btnSaveAsPersonal.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSaveAsPersonal.StateNormal.Border.Rounding = 3;
            this.btnSaveAsPersonal.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnSaveAsPersonal.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnSaveAsPersonal.StateNormal.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveAsPersonal.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnSaveAsPersonal.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnSaveAsPersonal.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSaveAsPersonal.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSaveAsPersonal.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSaveAsPersonal.StatePressed.Border.Rounding = 3;
            this.btnSaveAsPersonal.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSaveAsPersonal.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSaveAsPersonal.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSaveAsPersonal.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSaveAsPersonal.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSaveAsPersonal.StateTracking.Border.Rounding = 3;
            this.btnSaveAsPersonal.TabIndex = 166;
            this.btnSaveAsPersonal.Values.Text = "保存为我的搜索";
            this.btnSaveAsPersonal.Click += new System.EventHandler(this.btnSaveAsPersonal_Click);
            // 
            // PositionSearchUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlMyJobsearch);
            this.Controls.Add(this.pnlNewAttention);
            this.Controls.Add(this.pnlNewJobsearch);
            this.Controls.Add(this.picHanghead1);
            this.Controls.Add(this.picHanghead2);
            this.Controls.Add(this.picHanghead3);
            this.Controls.Add(this.pnlHangtitle);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.picLine2);
            this.Controls.Add(this.txtSearchname);
            this.Controls.Add(this.btnSaveAsPersonal);
            this.Controls.Add(this.lblmsgtitle10);
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.lblmsgtitle3);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.cbox_province);
            this.Controls.Add(this.cbox_city);
            this.Controls.Add(this.cbox_jobStyle);
            this.Controls.Add(this.cbox_monthSalary);
            this.Controls.Add(this.cbox_workYear);
            this.Controls.Add(this.cbox_eduDegree);
            this.Controls.Add(this.cbox_companyNature);
            this.Controls.Add(this.cbox_publishedTime);
            this.Controls.Add(this.btnSelectJobindustry);
            this.Controls.Add(this.btnSelectJobtype);
            this.Controls.Add(this.lblmsgtitle12);
            this.Controls.Add(this.lblmsgtitle9);
            this.Controls.Add(this.lblmsgtitle8);
            this.Controls.Add(this.lblmsgtitle7);
            this.Controls.Add(this.lblmsgtitle6);
            this.Controls.Add(this.lblmsgtitle5);
            this.Controls.Add(this.lblmsgtitle4);
            this.Controls.Add(this.lblmsgtitle2);
            this.Controls.Add(this.lblmsgtitle1);
            this.Controls.Add(this.picLine1);
            this.Controls.Add(this.lblJobSearchTitle);
            this.Name = "PositionSearchUC";
            this.Size = new System.Drawing.Size(696, 430);
            this.Load += new System.EventHandler(this.PositionSearchUC_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PositionSearchUC_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_province)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_city)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_jobStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_monthSalary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_workYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_eduDegree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_companyNature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_publishedTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine2)).EndInit();
            this.pnlHangtitle.ResumeLayout(false);
            this.pnlHangtitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picyline3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picyline2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picyline1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead1)).EndInit();
            this.pnlNewJobsearch.ResumeLayout(false);
            this.pnlNewJobsearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.pnlNewAttention.ResumeLayout(false);
            this.pnlNewAttention.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            this.pnlMyJobsearch.ResumeLayout(false);
            this.pnlMyJobsearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox picLine1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblJobSearchTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtKeyword;
        private System.Windows.Forms.Label lblmsgtitle3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSearch;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_province;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_city;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_jobStyle;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_monthSalary;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_workYear;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_eduDegree;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_companyNature;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_publishedTime;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSelectJobindustry;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSelectJobtype;
        private System.Windows.Forms.Label lblmsgtitle12;
        private System.Windows.Forms.Label lblmsgtitle9;
        private System.Windows.Forms.Label lblmsgtitle8;
        private System.Windows.Forms.Label lblmsgtitle7;
        private System.Windows.Forms.Label lblmsgtitle6;
        private System.Windows.Forms.Label lblmsgtitle5;
        private System.Windows.Forms.Label lblmsgtitle4;
        private System.Windows.Forms.Label lblmsgtitle2;
        private System.Windows.Forms.Label lblmsgtitle1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSearchname;
        private System.Windows.Forms.Label lblmsgtitle10;
        private System.Windows.Forms.PictureBox picLine2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg;
        private System.Windows.Forms.Panel pnlHangtitle;
        private System.Windows.Forms.PictureBox picyline3;
        private System.Windows.Forms.PictureBox picyline2;
        private System.Windows.Forms.PictureBox picyline1;
        private System.Windows.Forms.Label lblMsg3;
        private System.Windows.Forms.Label lblMsg2;
        private System.Windows.Forms.Label lblMsg1;
        private System.Windows.Forms.PictureBox picHanghead3;
        private System.Windows.Forms.PictureBox picHanghead2;
        private System.Windows.Forms.PictureBox picHanghead1;
        private System.Windows.Forms.Label lblNewsearchtitle;
        private System.Windows.Forms.LinkLabel llblNewresearch7;
        private System.Windows.Forms.LinkLabel llblNewresearch2;
        private System.Windows.Forms.LinkLabel llblNewresearch3;
        private System.Windows.Forms.LinkLabel llblNewresearch4;
        private System.Windows.Forms.LinkLabel llblNewresearch5;
        private System.Windows.Forms.LinkLabel llblNewresearch1;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.LinkLabel llblNewresearch9;
        private System.Windows.Forms.LinkLabel llblNewresearch8;
        private System.Windows.Forms.LinkLabel llblMorenewsearch;
        private System.Windows.Forms.LinkLabel llblNewresearch6;
        private System.Windows.Forms.LinkLabel llblNewresearch10;
        private System.Windows.Forms.Label lblHide2;
        private System.Windows.Forms.LinkLabel llblMoreattention;
        private System.Windows.Forms.LinkLabel llblNewatt6;
        private System.Windows.Forms.LinkLabel llblNewatt10;
        private System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.LinkLabel llblNewatt9;
        private System.Windows.Forms.LinkLabel llblNewatt8;
        private System.Windows.Forms.LinkLabel llblNewatt1;
        private System.Windows.Forms.LinkLabel llblNewatt7;
        private System.Windows.Forms.LinkLabel llblNewatt2;
        private System.Windows.Forms.LinkLabel llblNewatt3;
        private System.Windows.Forms.LinkLabel llblNewatt4;
        private System.Windows.Forms.LinkLabel llblNewatt5;
        private System.Windows.Forms.Label lblNewAttention;
        private System.Windows.Forms.Label lblHide3;
        private System.Windows.Forms.LinkLabel llblMoremysearchname;
        private System.Windows.Forms.LinkLabel llblSearchname6;
        private System.Windows.Forms.LinkLabel llblSearchname10;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.LinkLabel llblSearchname9;
        private System.Windows.Forms.LinkLabel llblSearchname8;
        private System.Windows.Forms.LinkLabel llblSearchname1;
        private System.Windows.Forms.LinkLabel llblSearchname7;
        private System.Windows.Forms.LinkLabel llblSearchname2;
        private System.Windows.Forms.LinkLabel llblSearchname3;
        private System.Windows.Forms.LinkLabel llblSearchname4;
        private System.Windows.Forms.LinkLabel llblSearchname5;
        private System.Windows.Forms.Label lblMysearchtitle;
        private System.Windows.Forms.Label lblHide1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSaveAsPersonal;

    }
}
