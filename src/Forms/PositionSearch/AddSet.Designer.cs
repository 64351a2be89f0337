namespace VELNOLIA.Forms.PositionSearch
{
    partial class AddSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddSet));
            this.pnlHead = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picColsebtn = new System.Windows.Forms.PictureBox();
            this.picMinbtn = new System.Windows.Forms.PictureBox();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.pnlFrmBottom = new System.Windows.Forms.Panel();
            this.pnlFrmLeft = new System.Windows.Forms.Panel();
            this.pnlFrmRight = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.lblMsg1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.button1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_searchname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txt_key = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.comboBox1 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbox_provence = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbox_city = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.comboBox6 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.comboBox3 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.comboBox2 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.comboBox5 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.comboBox4 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.pnlHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_provence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_city)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHead
            // 
            this.pnlHead.Controls.Add(this.pictureBox1);
            this.pnlHead.Controls.Add(this.picColsebtn);
            this.pnlHead.Controls.Add(this.picMinbtn);
            this.pnlHead.Controls.Add(this.picHead);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(627, 33);
            this.pnlHead.TabIndex = 111;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // picColsebtn
            // 
            this.picColsebtn.BackColor = System.Drawing.Color.Transparent;
            this.picColsebtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picColsebtn.BackgroundImage")));
            this.picColsebtn.Location = new System.Drawing.Point(594, 2);
            this.picColsebtn.Name = "picColsebtn";
            this.picColsebtn.Size = new System.Drawing.Size(28, 28);
            this.picColsebtn.TabIndex = 3;
            this.picColsebtn.TabStop = false;
            this.picColsebtn.MouseLeave += new System.EventHandler(this.picClosebtn_MouseLeave);
            this.picColsebtn.Click += new System.EventHandler(this.picColsebtn_Click);
            this.picColsebtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClosebtn_MouseDown);
            this.picColsebtn.MouseHover += new System.EventHandler(this.picClosebtn_MouseHover);
            // 
            // picMinbtn
            // 
            this.picMinbtn.BackColor = System.Drawing.Color.Transparent;
            this.picMinbtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMinbtn.BackgroundImage")));
            this.picMinbtn.Location = new System.Drawing.Point(569, 2);
            this.picMinbtn.Name = "picMinbtn";
            this.picMinbtn.Size = new System.Drawing.Size(28, 28);
            this.picMinbtn.TabIndex = 4;
            this.picMinbtn.TabStop = false;
            this.picMinbtn.MouseLeave += new System.EventHandler(this.picMinbtn_MouseLeave);
            this.picMinbtn.Click += new System.EventHandler(this.picMinbtn_Click);
            this.picMinbtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMinbtn_MouseDown);
            this.picMinbtn.MouseHover += new System.EventHandler(this.picMinbtn_MouseHover);
            // 
            // picHead
            // 
            this.picHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picHead.Image = ((System.Drawing.Image)(resources.GetObject("picHead.Image")));
            this.picHead.Location = new System.Drawing.Point(0, 0);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(627, 33);
            this.picHead.TabIndex = 0;
            this.picHead.TabStop = false;
            this.picHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseMove);
            this.picHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseDown);
            this.picHead.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseUp);
            // 
            // pnlFrmBottom
            // 
            this.pnlFrmBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmBottom.BackgroundImage")));
            this.pnlFrmBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFrmBottom.Location = new System.Drawing.Point(0, 312);
            this.pnlFrmBottom.Name = "pnlFrmBottom";
            this.pnlFrmBottom.Size = new System.Drawing.Size(627, 3);
            this.pnlFrmBottom.TabIndex = 112;
            // 
            // pnlFrmLeft
            // 
            this.pnlFrmLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmLeft.BackgroundImage")));
            this.pnlFrmLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFrmLeft.Location = new System.Drawing.Point(0, 33);
            this.pnlFrmLeft.Name = "pnlFrmLeft";
            this.pnlFrmLeft.Size = new System.Drawing.Size(5, 279);
            this.pnlFrmLeft.TabIndex = 113;
            // 
            // pnlFrmRight
            // 
            this.pnlFrmRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmRight.BackgroundImage")));
            this.pnlFrmRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFrmRight.Location = new System.Drawing.Point(622, 33);
            this.pnlFrmRight.Name = "pnlFrmRight";
            this.pnlFrmRight.Size = new System.Drawing.Size(5, 279);
            this.pnlFrmRight.TabIndex = 114;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.lblMsg1);
            this.pnlBody.Controls.Add(this.picLine1);
            this.pnlBody.Controls.Add(this.kryptonButton3);
            this.pnlBody.Controls.Add(this.kryptonButton2);
            this.pnlBody.Controls.Add(this.kryptonButton1);
            this.pnlBody.Controls.Add(this.button1);
            this.pnlBody.Controls.Add(this.kryptonLabel11);
            this.pnlBody.Controls.Add(this.kryptonLabel10);
            this.pnlBody.Controls.Add(this.kryptonLabel9);
            this.pnlBody.Controls.Add(this.kryptonLabel8);
            this.pnlBody.Controls.Add(this.kryptonLabel7);
            this.pnlBody.Controls.Add(this.kryptonLabel6);
            this.pnlBody.Controls.Add(this.kryptonLabel5);
            this.pnlBody.Controls.Add(this.kryptonLabel4);
            this.pnlBody.Controls.Add(this.kryptonLabel3);
            this.pnlBody.Controls.Add(this.kryptonLabel2);
            this.pnlBody.Controls.Add(this.kryptonLabel1);
            this.pnlBody.Controls.Add(this.txt_searchname);
            this.pnlBody.Controls.Add(this.txt_key);
            this.pnlBody.Controls.Add(this.comboBox1);
            this.pnlBody.Controls.Add(this.cbox_provence);
            this.pnlBody.Controls.Add(this.cbox_city);
            this.pnlBody.Controls.Add(this.comboBox6);
            this.pnlBody.Controls.Add(this.comboBox3);
            this.pnlBody.Controls.Add(this.comboBox2);
            this.pnlBody.Controls.Add(this.comboBox5);
            this.pnlBody.Controls.Add(this.comboBox4);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(5, 33);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(617, 279);
            this.pnlBody.TabIndex = 115;
            // 
            // lblMsg1
            // 
            this.lblMsg1.Location = new System.Drawing.Point(6, 22);
            this.lblMsg1.Name = "lblMsg1";
            this.lblMsg1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.lblMsg1.Size = new System.Drawing.Size(75, 23);
            this.lblMsg1.StateNormal.Padding = new System.Windows.Forms.Padding(0, -1, -1, -1);
            this.lblMsg1.StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lblMsg1.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg1.TabIndex = 168;
            this.lblMsg1.Values.Text = "参数设置";
            // 
            // picLine1
            // 
            this.picLine1.Image = ((System.Drawing.Image)(resources.GetObject("picLine1.Image")));
            this.picLine1.Location = new System.Drawing.Point(10, 47);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(600, 3);
            this.picLine1.TabIndex = 169;
            this.picLine1.TabStop = false;
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(381, 60);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonButton3.Size = new System.Drawing.Size(200, 24);
            this.kryptonButton3.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton3.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.kryptonButton3.StateNormal.Content.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonButton3.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.kryptonButton3.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.kryptonButton3.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton3.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton3.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton3.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton3.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton3.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton3.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton3.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton3.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton3.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton3.TabIndex = 173;
            this.kryptonButton3.Values.Text = "点击选择工作职能";
            this.kryptonButton3.Click += new System.EventHandler(this.kryptonButton3_Click);
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(92, 60);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonButton2.Size = new System.Drawing.Size(200, 24);
            this.kryptonButton2.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton2.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.kryptonButton2.StateNormal.Content.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonButton2.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.kryptonButton2.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.kryptonButton2.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton2.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton2.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton2.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton2.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton2.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton2.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton2.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton2.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton2.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton2.TabIndex = 172;
            this.kryptonButton2.Values.Text = "点击选择职位类别";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(309, 223);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonButton1.Size = new System.Drawing.Size(50, 24);
            this.kryptonButton1.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton1.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.kryptonButton1.StateNormal.Content.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonButton1.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.kryptonButton1.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.kryptonButton1.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton1.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton1.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton1.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton1.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton1.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton1.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton1.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton1.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton1.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton1.TabIndex = 171;
            this.kryptonButton1.Values.Text = "取消";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(193, 223);
            this.button1.Name = "button1";
            this.button1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.button1.Size = new System.Drawing.Size(50, 24);
            this.button1.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.button1.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.button1.StateNormal.Content.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.button1.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.button1.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.button1.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.button1.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.button1.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.button1.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.button1.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.button1.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.button1.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.button1.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.button1.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.button1.TabIndex = 170;
            this.button1.Values.Text = "保存";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(26, 190);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel11.Size = new System.Drawing.Size(80, 19);
            this.kryptonLabel11.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel11.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.kryptonLabel11.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel11.TabIndex = 167;
            this.kryptonLabel11.Values.Text = "搜索条件名称";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(26, 160);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel10.Size = new System.Drawing.Size(66, 19);
            this.kryptonLabel10.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel10.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.kryptonLabel10.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel10.TabIndex = 166;
            this.kryptonLabel10.Values.Text = "工作经验";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(26, 125);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel9.Size = new System.Drawing.Size(66, 19);
            this.kryptonLabel9.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel9.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.kryptonLabel9.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel9.TabIndex = 165;
            this.kryptonLabel9.Values.Text = "工作至少";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(26, 91);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel8.Size = new System.Drawing.Size(66, 19);
            this.kryptonLabel8.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel8.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.kryptonLabel8.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel8.TabIndex = 164;
            this.kryptonLabel8.Values.Text = "工作地区";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(225, 155);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel7.Size = new System.Drawing.Size(66, 19);
            this.kryptonLabel7.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel7.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.kryptonLabel7.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel7.TabIndex = 163;
            this.kryptonLabel7.Values.Text = "招聘人数";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(225, 120);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel6.Size = new System.Drawing.Size(66, 19);
            this.kryptonLabel6.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel6.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.kryptonLabel6.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel6.TabIndex = 162;
            this.kryptonLabel6.Values.Text = "月薪";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(427, 160);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel5.Size = new System.Drawing.Size(66, 19);
            this.kryptonLabel5.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel5.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.kryptonLabel5.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel5.TabIndex = 161;
            this.kryptonLabel5.Values.Text = "性别";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(427, 120);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel4.Size = new System.Drawing.Size(66, 19);
            this.kryptonLabel4.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel4.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.kryptonLabel4.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel4.TabIndex = 160;
            this.kryptonLabel4.Values.Text = "学历";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(315, 91);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel3.Size = new System.Drawing.Size(66, 19);
            this.kryptonLabel3.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel3.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.kryptonLabel3.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel3.TabIndex = 159;
            this.kryptonLabel3.Values.Text = "关键字";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(315, 59);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel2.Size = new System.Drawing.Size(66, 19);
            this.kryptonLabel2.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel2.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.kryptonLabel2.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel2.TabIndex = 158;
            this.kryptonLabel2.Values.Text = "工作职能";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(28, 65);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel1.Size = new System.Drawing.Size(66, 19);
            this.kryptonLabel1.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel1.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.kryptonLabel1.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel1.TabIndex = 157;
            this.kryptonLabel1.Values.Text = "职位类别";
            // 
            // txt_searchname
            // 
            this.txt_searchname.Location = new System.Drawing.Point(106, 185);
            this.txt_searchname.MaxLength = 20;
            this.txt_searchname.Name = "txt_searchname";
            this.txt_searchname.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.txt_searchname.Size = new System.Drawing.Size(253, 23);
            this.txt_searchname.TabIndex = 156;
            // 
            // txt_key
            // 
            this.txt_key.Location = new System.Drawing.Point(381, 90);
            this.txt_key.MaxLength = 20;
            this.txt_key.Name = "txt_key";
            this.txt_key.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.txt_key.Size = new System.Drawing.Size(200, 23);
            this.txt_key.TabIndex = 155;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.DropDownWidth = 109;
            this.comboBox1.Items.AddRange(new object[] {
            "不限"});
            this.comboBox1.Location = new System.Drawing.Point(92, 121);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.comboBox1.Size = new System.Drawing.Size(109, 23);
            this.comboBox1.TabIndex = 147;
            this.comboBox1.Text = "不限";
            // 
            // cbox_provence
            // 
            this.cbox_provence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_provence.DropDownWidth = 109;
            this.cbox_provence.Location = new System.Drawing.Point(92, 91);
            this.cbox_provence.Name = "cbox_provence";
            this.cbox_provence.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.cbox_provence.Size = new System.Drawing.Size(95, 23);
            this.cbox_provence.TabIndex = 154;
            this.cbox_provence.SelectedValueChanged += new System.EventHandler(this.cbox_provence_SelectedValueChanged);
            // 
            // cbox_city
            // 
            this.cbox_city.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_city.DropDownWidth = 109;
            this.cbox_city.Location = new System.Drawing.Point(193, 91);
            this.cbox_city.Name = "cbox_city";
            this.cbox_city.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.cbox_city.Size = new System.Drawing.Size(99, 23);
            this.cbox_city.TabIndex = 153;
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.DropDownWidth = 109;
            this.comboBox6.Items.AddRange(new object[] {
            "不限"});
            this.comboBox6.Location = new System.Drawing.Point(493, 155);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.comboBox6.Size = new System.Drawing.Size(109, 23);
            this.comboBox6.TabIndex = 152;
            this.comboBox6.Text = "不限";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.DropDownWidth = 109;
            this.comboBox3.Items.AddRange(new object[] {
            "不限"});
            this.comboBox3.Location = new System.Drawing.Point(493, 121);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.comboBox3.Size = new System.Drawing.Size(109, 23);
            this.comboBox3.TabIndex = 151;
            this.comboBox3.Text = "不限";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.DropDownWidth = 109;
            this.comboBox2.Items.AddRange(new object[] {
            "不限"});
            this.comboBox2.Location = new System.Drawing.Point(291, 121);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.comboBox2.Size = new System.Drawing.Size(109, 23);
            this.comboBox2.TabIndex = 150;
            this.comboBox2.Text = "不限";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.DropDownWidth = 109;
            this.comboBox5.Items.AddRange(new object[] {
            "不限"});
            this.comboBox5.Location = new System.Drawing.Point(291, 155);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.comboBox5.Size = new System.Drawing.Size(109, 23);
            this.comboBox5.TabIndex = 149;
            this.comboBox5.Text = "不限";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.DropDownWidth = 109;
            this.comboBox4.Items.AddRange(new object[] {
            "不限"});
            this.comboBox4.Location = new System.Drawing.Point(92, 155);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.comboBox4.Size = new System.Drawing.Size(109, 23);
            this.comboBox4.TabIndex = 148;
            this.comboBox4.Text = "不限";
            // 
            // AddSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(627, 315);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFrmRight);
            this.Controls.Add(this.pnlFrmLeft);
            this.Controls.Add(this.pnlFrmBottom);
            this.Controls.Add(this.pnlHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AddSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AddSet";
            this.Load += new System.EventHandler(this.AddSet_Load);
            this.pnlHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_provence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_city)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Panel pnlFrmBottom;
        private System.Windows.Forms.Panel pnlFrmLeft;
        private System.Windows.Forms.Panel pnlFrmRight;
        private System.Windows.Forms.Panel pnlBody;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg1;
        private System.Windows.Forms.PictureBox picLine1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_searchname;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_key;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox1;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_provence;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_city;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox6;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox3;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox2;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox5;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox4;
        private System.Windows.Forms.PictureBox picMinbtn;
        private System.Windows.Forms.PictureBox picColsebtn;
        public System.Windows.Forms.PictureBox picHead;
        public ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        public ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        public ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        public ComponentFactory.Krypton.Toolkit.KryptonButton button1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
