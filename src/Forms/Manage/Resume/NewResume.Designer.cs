namespace VELNOLIA.Forms.Manage.Resume
{
    partial class NewResume
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlBody = new System.Windows.Forms.Panel();
            this.pnlFrmRight = new System.Windows.Forms.Panel();
            this.pnlFrmLeft = new System.Windows.Forms.Panel();
            this.pnlFrmBottom = new System.Windows.Forms.Panel();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.picColsebtn = new System.Windows.Forms.PictureBox();
            this.picMinbtn = new System.Windows.Forms.PictureBox();
            this.lblMsg1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnl4 = new System.Windows.Forms.Panel();
            this.pnl1 = new System.Windows.Forms.Panel();
            this.pnlWork = new System.Windows.Forms.Panel();
            this.pnlEdu = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label31 = new System.Windows.Forms.Label();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_resumename = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbox_dots = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlStars = new System.Windows.Forms.Panel();
            this.picStar1 = new System.Windows.Forms.PictureBox();
            this.picStar2 = new System.Windows.Forms.PictureBox();
            this.picStar3 = new System.Windows.Forms.PictureBox();
            this.picStar4 = new System.Windows.Forms.PictureBox();
            this.picStar5 = new System.Windows.Forms.PictureBox();
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_name = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbox_sex = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbox_year = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbox_month = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbox_workyear = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbox_cardcat = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_cardnumber = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_livingcity = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_email = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_mobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbox_highEdu = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbox_workstate = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnUpLoad = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnClear = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panel_edu = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnAddEdu = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panel_work = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnAddWork = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboBox3 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboBox4 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton6 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel25 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton7 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel28 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboBox5 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel26 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbox_provence = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbox_city = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRemove = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.label20 = new System.Windows.Forms.Label();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.kryptonLabel29 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.richTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel30 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboBox6 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel31 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBox3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBox4 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboBox7 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel34 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBox6 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel35 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBox5 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnScan = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton9 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.educationUC1 = new VELNOLIA.UserControls.ManageUC.ResumeUC.EducationUC();
            this.workexperienceUC1 = new VELNOLIA.UserControls.ManageUC.ResumeUC.WorkexperienceUC();
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.pnlBody.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnl4.SuspendLayout();
            this.pnl1.SuspendLayout();
            this.pnlWork.SuspendLayout();
            this.pnlEdu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlStars.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.pnlBottom);
            this.pnlBody.Controls.Add(this.pnl4);
            this.pnlBody.Controls.Add(this.pnl1);
            this.pnlBody.Controls.Add(this.pnlWork);
            this.pnlBody.Controls.Add(this.pnlEdu);
            this.pnlBody.Controls.Add(this.pnlTop);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.AutoScroll = true;
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(820, 605);
            this.pnlBody.TabIndex = 0;
            // 
            // pnlFrmRight
            // 
            this.pnlFrmRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFrmRight.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlFrmRight.Name = "pnlFrmRight";
            this.pnlFrmRight.Size = new System.Drawing.Size(5, 610);
            this.pnlFrmRight.TabIndex = 1;
            // 
            // pnlFrmLeft
            // 
            this.pnlFrmLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFrmLeft.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlFrmLeft.Name = "pnlFrmLeft";
            this.pnlFrmLeft.Size = new System.Drawing.Size(5, 610);
            this.pnlFrmLeft.TabIndex = 2;
            // 
            // pnlFrmBottom
            // 
            this.pnlFrmBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFrmBottom.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlFrmBottom.Name = "pnlFrmBottom";
            this.pnlFrmBottom.Size = new System.Drawing.Size(830, 5);
            this.pnlFrmBottom.TabIndex = 3;
            // 
            // pnlHead
            // 
            this.pnlHead.Controls.Add(this.picColsebtn);
            this.pnlHead.Controls.Add(this.picMinbtn);
            this.pnlHead.Controls.Add(this.lblMsg1);
            this.pnlHead.Controls.Add(this.picHead);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(830, 40);
            this.pnlHead.TabIndex = 4;
            // 
            // picColsebtn
            // 
            this.picColsebtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picColsebtn.TabStop = false;
            this.picColsebtn.Location = new System.Drawing.Point(794, 6);
            this.picColsebtn.Name = "picColsebtn";
            this.picColsebtn.Size = new System.Drawing.Size(28, 28);
            this.picColsebtn.TabIndex = 0;
            this.picColsebtn.Click += new System.EventHandler(this.picColsebtn_Click);
            this.picColsebtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClosebtn_MouseDown);
            this.picColsebtn.MouseHover += new System.EventHandler(this.picClosebtn_MouseHover);
            this.picColsebtn.MouseLeave += new System.EventHandler(this.picClosebtn_MouseLeave);
            // 
            // picMinbtn
            // 
            this.picMinbtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMinbtn.TabStop = false;
            this.picMinbtn.Location = new System.Drawing.Point(760, 6);
            this.picMinbtn.Name = "picMinbtn";
            this.picMinbtn.Size = new System.Drawing.Size(28, 28);
            this.picMinbtn.TabIndex = 1;
            this.picMinbtn.Click += new System.EventHandler(this.picMinbtn_Click);
            this.picMinbtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMinbtn_MouseDown);
            this.picMinbtn.MouseHover += new System.EventHandler(this.picMinbtn_MouseHover);
            this.picMinbtn.MouseLeave += new System.EventHandler(this.picMinbtn_MouseLeave);
            // 
            // lblMsg1
            // 
            this.lblMsg1.Location = new System.Drawing.Point(12, 10);
            this.lblMsg1.Name = "lblMsg1";
            this.lblMsg1.TabIndex = 2;
            this.lblMsg1.Values.Text = "新建简历";
            // 
            // picHead
            // 
            this.picHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picHead.TabStop = false;
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(830, 40);
            this.picHead.TabIndex = 3;
            this.picHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseDown);
            this.picHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseMove);
            this.picHead.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseUp);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pictureBox7);
            this.pnlBottom.Controls.Add(this.btnScan);
            this.pnlBottom.Controls.Add(this.kryptonButton9);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.SizeChanged += new System.EventHandler(this.Sections_SizeChanged);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(803, 50);
            this.pnlBottom.TabIndex = 0;
            // 
            // pnl4
            // 
            this.pnl4.Controls.Add(this.pictureBox4);
            this.pnl4.Controls.Add(this.kryptonLabel17);
            this.pnl4.Controls.Add(this.pictureBox5);
            this.pnl4.Controls.Add(this.kryptonLabel18);
            this.pnl4.Controls.Add(this.kryptonLabel30);
            this.pnl4.Controls.Add(this.comboBox6);
            this.pnl4.Controls.Add(this.kryptonLabel31);
            this.pnl4.Controls.Add(this.textBox3);
            this.pnl4.Controls.Add(this.kryptonLabel32);
            this.pnl4.Controls.Add(this.textBox4);
            this.pnl4.Controls.Add(this.pictureBox6);
            this.pnl4.Controls.Add(this.kryptonLabel19);
            this.pnl4.Controls.Add(this.kryptonLabel33);
            this.pnl4.Controls.Add(this.comboBox7);
            this.pnl4.Controls.Add(this.kryptonLabel34);
            this.pnl4.Controls.Add(this.textBox6);
            this.pnl4.Controls.Add(this.kryptonLabel35);
            this.pnl4.Controls.Add(this.textBox5);
            this.pnl4.Controls.Add(this.label30);
            this.pnl4.Controls.Add(this.textBox1);
            this.pnl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl4.SizeChanged += new System.EventHandler(this.Sections_SizeChanged);
            this.pnl4.Name = "pnl4";
            this.pnl4.Size = new System.Drawing.Size(803, 200);
            this.pnl4.TabIndex = 1;
            // 
            // pnl1
            // 
            this.pnl1.Controls.Add(this.pictureBox3);
            this.pnl1.Controls.Add(this.kryptonLabel16);
            this.pnl1.Controls.Add(this.kryptonLabel23);
            this.pnl1.Controls.Add(this.comboBox3);
            this.pnl1.Controls.Add(this.kryptonLabel27);
            this.pnl1.Controls.Add(this.comboBox4);
            this.pnl1.Controls.Add(this.kryptonLabel24);
            this.pnl1.Controls.Add(this.kryptonButton6);
            this.pnl1.Controls.Add(this.kryptonLabel25);
            this.pnl1.Controls.Add(this.kryptonButton7);
            this.pnl1.Controls.Add(this.kryptonLabel28);
            this.pnl1.Controls.Add(this.comboBox5);
            this.pnl1.Controls.Add(this.kryptonLabel26);
            this.pnl1.Controls.Add(this.cbox_provence);
            this.pnl1.Controls.Add(this.cbox_city);
            this.pnl1.Controls.Add(this.btnAdd);
            this.pnl1.Controls.Add(this.btnRemove);
            this.pnl1.Controls.Add(this.label20);
            this.pnl1.Controls.Add(this.checkedListBox1);
            this.pnl1.Controls.Add(this.kryptonLabel29);
            this.pnl1.Controls.Add(this.richTextBox1);
            this.pnl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl1.SizeChanged += new System.EventHandler(this.Sections_SizeChanged);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(803, 350);
            this.pnl1.TabIndex = 2;
            // 
            // pnlWork
            // 
            this.pnlWork.Controls.Add(this.panel_work);
            this.pnlWork.Controls.Add(this.panel6);
            this.pnlWork.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWork.SizeChanged += new System.EventHandler(this.Sections_SizeChanged);
            this.pnlWork.Name = "pnlWork";
            this.pnlWork.Size = new System.Drawing.Size(803, 40);
            this.pnlWork.TabIndex = 3;
            // 
            // pnlEdu
            // 
            this.pnlEdu.Controls.Add(this.panel_edu);
            this.pnlEdu.Controls.Add(this.panel7);
            this.pnlEdu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdu.SizeChanged += new System.EventHandler(this.Sections_SizeChanged);
            this.pnlEdu.Name = "pnlEdu";
            this.pnlEdu.Size = new System.Drawing.Size(803, 40);
            this.pnlEdu.TabIndex = 4;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pictureBox2);
            this.pnlTop.Controls.Add(this.kryptonLabel15);
            this.pnlTop.Controls.Add(this.label31);
            this.pnlTop.Controls.Add(this.kryptonLabel4);
            this.pnlTop.Controls.Add(this.txt_resumename);
            this.pnlTop.Controls.Add(this.kryptonLabel5);
            this.pnlTop.Controls.Add(this.cbox_dots);
            this.pnlTop.Controls.Add(this.kryptonLabel8);
            this.pnlTop.Controls.Add(this.pnlStars);
            this.pnlTop.Controls.Add(this.picLine1);
            this.pnlTop.Controls.Add(this.kryptonLabel1);
            this.pnlTop.Controls.Add(this.txt_name);
            this.pnlTop.Controls.Add(this.kryptonLabel2);
            this.pnlTop.Controls.Add(this.cbox_sex);
            this.pnlTop.Controls.Add(this.kryptonLabel3);
            this.pnlTop.Controls.Add(this.cbox_year);
            this.pnlTop.Controls.Add(this.cbox_month);
            this.pnlTop.Controls.Add(this.kryptonLabel6);
            this.pnlTop.Controls.Add(this.cbox_workyear);
            this.pnlTop.Controls.Add(this.kryptonLabel7);
            this.pnlTop.Controls.Add(this.cbox_cardcat);
            this.pnlTop.Controls.Add(this.kryptonLabel9);
            this.pnlTop.Controls.Add(this.txt_cardnumber);
            this.pnlTop.Controls.Add(this.kryptonLabel10);
            this.pnlTop.Controls.Add(this.txt_livingcity);
            this.pnlTop.Controls.Add(this.kryptonLabel11);
            this.pnlTop.Controls.Add(this.txt_email);
            this.pnlTop.Controls.Add(this.kryptonLabel12);
            this.pnlTop.Controls.Add(this.txt_mobile);
            this.pnlTop.Controls.Add(this.kryptonLabel13);
            this.pnlTop.Controls.Add(this.cbox_highEdu);
            this.pnlTop.Controls.Add(this.kryptonLabel14);
            this.pnlTop.Controls.Add(this.cbox_workstate);
            this.pnlTop.Controls.Add(this.panel1);
            this.pnlTop.Controls.Add(this.btnUpLoad);
            this.pnlTop.Controls.Add(this.btnClear);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.SizeChanged += new System.EventHandler(this.Sections_SizeChanged);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(803, 310);
            this.pnlTop.TabIndex = 5;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Location = new System.Drawing.Point(10, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(4, 18);
            this.pictureBox2.TabIndex = 0;
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(20, 8);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.TabIndex = 1;
            this.kryptonLabel15.Values.Text = "基本信息";
            // 
            // label31
            // 
            this.label31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label31.Location = new System.Drawing.Point(120, 12);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(200, 16);
            this.label31.TabIndex = 2;
            this.label31.Text = "（带 * 的为必填项）";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(10, 42);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Values.Text = "简历名称：";
            // 
            // txt_resumename
            // 
            this.txt_resumename.MaxLength = 30;
            this.txt_resumename.Location = new System.Drawing.Point(110, 40);
            this.txt_resumename.Name = "txt_resumename";
            this.txt_resumename.Size = new System.Drawing.Size(200, 23);
            this.txt_resumename.TabIndex = 4;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(330, 42);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.TabIndex = 5;
            this.kryptonLabel5.Values.Text = "简历模板：";
            // 
            // cbox_dots
            // 
            this.cbox_dots.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbox_dots.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_dots.Location = new System.Drawing.Point(420, 40);
            this.cbox_dots.Name = "cbox_dots";
            this.cbox_dots.Size = new System.Drawing.Size(120, 23);
            this.cbox_dots.TabIndex = 6;
            this.cbox_dots.Text = "1";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(10, 72);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.TabIndex = 7;
            this.kryptonLabel8.Values.Text = "完整度：";
            // 
            // pnlStars
            // 
            this.pnlStars.Controls.Add(this.picStar1);
            this.pnlStars.Controls.Add(this.picStar2);
            this.pnlStars.Controls.Add(this.picStar3);
            this.pnlStars.Controls.Add(this.picStar4);
            this.pnlStars.Controls.Add(this.picStar5);
            this.pnlStars.Location = new System.Drawing.Point(110, 72);
            this.pnlStars.Name = "pnlStars";
            this.pnlStars.Size = new System.Drawing.Size(100, 18);
            this.pnlStars.TabIndex = 8;
            // 
            // picStar1
            // 
            this.picStar1.TabStop = false;
            this.picStar1.Location = new System.Drawing.Point(0, 1);
            this.picStar1.Name = "picStar1";
            this.picStar1.Size = new System.Drawing.Size(16, 16);
            this.picStar1.TabIndex = 0;
            // 
            // picStar2
            // 
            this.picStar2.TabStop = false;
            this.picStar2.Location = new System.Drawing.Point(20, 1);
            this.picStar2.Name = "picStar2";
            this.picStar2.Size = new System.Drawing.Size(16, 16);
            this.picStar2.TabIndex = 1;
            // 
            // picStar3
            // 
            this.picStar3.TabStop = false;
            this.picStar3.Location = new System.Drawing.Point(40, 1);
            this.picStar3.Name = "picStar3";
            this.picStar3.Size = new System.Drawing.Size(16, 16);
            this.picStar3.TabIndex = 2;
            // 
            // picStar4
            // 
            this.picStar4.TabStop = false;
            this.picStar4.Location = new System.Drawing.Point(60, 1);
            this.picStar4.Name = "picStar4";
            this.picStar4.Size = new System.Drawing.Size(16, 16);
            this.picStar4.TabIndex = 3;
            // 
            // picStar5
            // 
            this.picStar5.TabStop = false;
            this.picStar5.Location = new System.Drawing.Point(80, 1);
            this.picStar5.Name = "picStar5";
            this.picStar5.Size = new System.Drawing.Size(16, 16);
            this.picStar5.TabIndex = 4;
            // 
            // picLine1
            // 
            this.picLine1.BackColor = System.Drawing.Color.Silver;
            this.picLine1.TabStop = false;
            this.picLine1.Location = new System.Drawing.Point(10, 100);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(780, 1);
            this.picLine1.TabIndex = 9;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(10, 114);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.TabIndex = 10;
            this.kryptonLabel1.Values.Text = "*姓名：";
            // 
            // txt_name
            // 
            this.txt_name.MaxLength = 50;
            this.txt_name.Location = new System.Drawing.Point(110, 112);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(200, 23);
            this.txt_name.TabIndex = 11;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(330, 114);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.TabIndex = 12;
            this.kryptonLabel2.Values.Text = "性别：";
            // 
            // cbox_sex
            // 
            this.cbox_sex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cbox_sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_sex.Location = new System.Drawing.Point(420, 112);
            this.cbox_sex.Name = "cbox_sex";
            this.cbox_sex.Size = new System.Drawing.Size(170, 23);
            this.cbox_sex.TabIndex = 13;
            this.cbox_sex.Text = "男";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(10, 146);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.TabIndex = 14;
            this.kryptonLabel3.Values.Text = "出生年月：";
            // 
            // cbox_year
            // 
            this.cbox_year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_year.Location = new System.Drawing.Point(110, 144);
            this.cbox_year.Name = "cbox_year";
            this.cbox_year.Size = new System.Drawing.Size(80, 23);
            this.cbox_year.TabIndex = 15;
            // 
            // cbox_month
            // 
            this.cbox_month.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cbox_month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_month.Location = new System.Drawing.Point(195, 144);
            this.cbox_month.Name = "cbox_month";
            this.cbox_month.Size = new System.Drawing.Size(60, 23);
            this.cbox_month.TabIndex = 16;
            this.cbox_month.Text = "01";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(330, 146);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.TabIndex = 17;
            this.kryptonLabel6.Values.Text = "工作年限：";
            // 
            // cbox_workyear
            // 
            this.cbox_workyear.Items.AddRange(new object[] {
            "无工作经验",
            "1年",
            "2年",
            "3-4年",
            "5-7年",
            "8-9年",
            "10年以上"});
            this.cbox_workyear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_workyear.Location = new System.Drawing.Point(420, 144);
            this.cbox_workyear.Name = "cbox_workyear";
            this.cbox_workyear.Size = new System.Drawing.Size(170, 23);
            this.cbox_workyear.TabIndex = 18;
            this.cbox_workyear.Text = "无工作经验";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(10, 178);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.TabIndex = 19;
            this.kryptonLabel7.Values.Text = "证件类型：";
            // 
            // cbox_cardcat
            // 
            this.cbox_cardcat.Items.AddRange(new object[] {
            "身份证",
            "护照",
            "军官证",
            "其他"});
            this.cbox_cardcat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_cardcat.Location = new System.Drawing.Point(110, 176);
            this.cbox_cardcat.Name = "cbox_cardcat";
            this.cbox_cardcat.Size = new System.Drawing.Size(200, 23);
            this.cbox_cardcat.TabIndex = 20;
            this.cbox_cardcat.Text = "身份证";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(330, 178);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.TabIndex = 21;
            this.kryptonLabel9.Values.Text = "*证件号码：";
            // 
            // txt_cardnumber
            // 
            this.txt_cardnumber.MaxLength = 50;
            this.txt_cardnumber.Location = new System.Drawing.Point(420, 176);
            this.txt_cardnumber.Name = "txt_cardnumber";
            this.txt_cardnumber.Size = new System.Drawing.Size(170, 23);
            this.txt_cardnumber.TabIndex = 22;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(10, 210);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.TabIndex = 23;
            this.kryptonLabel10.Values.Text = "居住城市：";
            // 
            // txt_livingcity
            // 
            this.txt_livingcity.MaxLength = 50;
            this.txt_livingcity.Location = new System.Drawing.Point(110, 208);
            this.txt_livingcity.Name = "txt_livingcity";
            this.txt_livingcity.Size = new System.Drawing.Size(200, 23);
            this.txt_livingcity.TabIndex = 24;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(330, 210);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.TabIndex = 25;
            this.kryptonLabel11.Values.Text = "*电子邮箱：";
            // 
            // txt_email
            // 
            this.txt_email.MaxLength = 50;
            this.txt_email.Location = new System.Drawing.Point(420, 208);
            this.txt_email.Name = "txt_email";
            this.txt_email.Size = new System.Drawing.Size(170, 23);
            this.txt_email.TabIndex = 26;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(10, 242);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.TabIndex = 27;
            this.kryptonLabel12.Values.Text = "*手机号码：";
            // 
            // txt_mobile
            // 
            this.txt_mobile.MaxLength = 50;
            this.txt_mobile.Location = new System.Drawing.Point(110, 240);
            this.txt_mobile.Name = "txt_mobile";
            this.txt_mobile.Size = new System.Drawing.Size(200, 23);
            this.txt_mobile.TabIndex = 28;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(330, 242);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.TabIndex = 29;
            this.kryptonLabel13.Values.Text = "最高学历：";
            // 
            // cbox_highEdu
            // 
            this.cbox_highEdu.Items.AddRange(new object[] {
            "初中",
            "高中",
            "中专",
            "大专",
            "本科",
            "硕士",
            "博士"});
            this.cbox_highEdu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_highEdu.Location = new System.Drawing.Point(420, 240);
            this.cbox_highEdu.Name = "cbox_highEdu";
            this.cbox_highEdu.Size = new System.Drawing.Size(170, 23);
            this.cbox_highEdu.TabIndex = 30;
            this.cbox_highEdu.Text = "本科";
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(10, 274);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.TabIndex = 31;
            this.kryptonLabel14.Values.Text = "求职状态：";
            // 
            // cbox_workstate
            // 
            this.cbox_workstate.Items.AddRange(new object[] {
            "目前正在找工作",
            "观望有好机会会考虑",
            "目前暂无跳槽打算"});
            this.cbox_workstate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_workstate.Location = new System.Drawing.Point(110, 272);
            this.cbox_workstate.Name = "cbox_workstate";
            this.cbox_workstate.Size = new System.Drawing.Size(200, 23);
            this.cbox_workstate.TabIndex = 32;
            this.cbox_workstate.Text = "目前正在找工作";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(640, 112);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(120, 150);
            this.panel1.TabIndex = 33;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(118, 148);
            this.pictureBox1.TabIndex = 0;
            // 
            // btnUpLoad
            // 
            this.btnUpLoad.Location = new System.Drawing.Point(640, 270);
            this.btnUpLoad.Name = "btnUpLoad";
            this.btnUpLoad.Size = new System.Drawing.Size(58, 24);
            this.btnUpLoad.TabIndex = 34;
            this.btnUpLoad.Values.Text = "上传";
            this.btnUpLoad.Click += new System.EventHandler(this.btnUpLoad_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(702, 270);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(58, 24);
            this.btnClear.TabIndex = 35;
            this.btnClear.Values.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // panel_edu
            // 
            this.panel_edu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_edu.Name = "panel_edu";
            this.panel_edu.Size = new System.Drawing.Size(803, 0);
            this.panel_edu.TabIndex = 0;
            this.panel_edu.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.panel_edu_ControlRemoved);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.kryptonLabel20);
            this.panel7.Controls.Add(this.btnAddEdu);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(803, 40);
            this.panel7.TabIndex = 1;
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.Location = new System.Drawing.Point(20, 10);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.TabIndex = 0;
            this.kryptonLabel20.Values.Text = "教育经历";
            // 
            // btnAddEdu
            // 
            this.btnAddEdu.Location = new System.Drawing.Point(660, 8);
            this.btnAddEdu.Name = "btnAddEdu";
            this.btnAddEdu.Size = new System.Drawing.Size(120, 24);
            this.btnAddEdu.TabIndex = 1;
            this.btnAddEdu.Values.Text = "添加教育经历";
            this.btnAddEdu.Click += new System.EventHandler(this.btnAddEdu_Click);
            // 
            // panel_work
            // 
            this.panel_work.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_work.Name = "panel_work";
            this.panel_work.Size = new System.Drawing.Size(803, 0);
            this.panel_work.TabIndex = 0;
            this.panel_work.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.panel_work_ControlRemoved);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.kryptonLabel21);
            this.panel6.Controls.Add(this.kryptonLabel22);
            this.panel6.Controls.Add(this.btnAddWork);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(803, 40);
            this.panel6.TabIndex = 1;
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new System.Drawing.Point(20, 10);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.TabIndex = 0;
            this.kryptonLabel21.Values.Text = "工作经验";
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.Location = new System.Drawing.Point(110, 10);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.TabIndex = 1;
            this.kryptonLabel22.Values.Text = "（最多3项）";
            // 
            // btnAddWork
            // 
            this.btnAddWork.Location = new System.Drawing.Point(660, 8);
            this.btnAddWork.Name = "btnAddWork";
            this.btnAddWork.Size = new System.Drawing.Size(120, 24);
            this.btnAddWork.TabIndex = 2;
            this.btnAddWork.Values.Text = "添加工作经验";
            this.btnAddWork.Click += new System.EventHandler(this.btnAddWork_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Location = new System.Drawing.Point(10, 10);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(4, 18);
            this.pictureBox3.TabIndex = 0;
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(20, 8);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.TabIndex = 1;
            this.kryptonLabel16.Values.Text = "求职意向";
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.Location = new System.Drawing.Point(10, 42);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.TabIndex = 2;
            this.kryptonLabel23.Values.Text = "工作类型：";
            // 
            // comboBox3
            // 
            this.comboBox3.Items.AddRange(new object[] {
            "全职",
            "兼职",
            "实习"});
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Location = new System.Drawing.Point(110, 40);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(120, 23);
            this.comboBox3.TabIndex = 3;
            this.comboBox3.Text = "全职";
            // 
            // kryptonLabel27
            // 
            this.kryptonLabel27.Location = new System.Drawing.Point(330, 42);
            this.kryptonLabel27.Name = "kryptonLabel27";
            this.kryptonLabel27.TabIndex = 4;
            this.kryptonLabel27.Values.Text = "期望月薪：";
            // 
            // comboBox4
            // 
            this.comboBox4.Items.AddRange(new object[] {
            "面议",
            "2000以下",
            "2000-3999",
            "4000-5999",
            "6000-7999",
            "8000-9999",
            "10000以上"});
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Location = new System.Drawing.Point(420, 40);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(150, 23);
            this.comboBox4.TabIndex = 5;
            this.comboBox4.Text = "面议";
            // 
            // kryptonLabel24
            // 
            this.kryptonLabel24.Location = new System.Drawing.Point(10, 74);
            this.kryptonLabel24.Name = "kryptonLabel24";
            this.kryptonLabel24.TabIndex = 6;
            this.kryptonLabel24.Values.Text = "期望行业：";
            // 
            // kryptonButton6
            // 
            this.kryptonButton6.Location = new System.Drawing.Point(110, 72);
            this.kryptonButton6.Name = "kryptonButton6";
            this.kryptonButton6.Size = new System.Drawing.Size(460, 24);
            this.kryptonButton6.TabIndex = 7;
            this.kryptonButton6.Values.Text = "选择期望从事的行业";
            this.kryptonButton6.Click += new System.EventHandler(this.kryptonButton6_Click);
            // 
            // kryptonLabel25
            // 
            this.kryptonLabel25.Location = new System.Drawing.Point(10, 106);
            this.kryptonLabel25.Name = "kryptonLabel25";
            this.kryptonLabel25.TabIndex = 8;
            this.kryptonLabel25.Values.Text = "期望职能：";
            // 
            // kryptonButton7
            // 
            this.kryptonButton7.Location = new System.Drawing.Point(110, 104);
            this.kryptonButton7.Name = "kryptonButton7";
            this.kryptonButton7.Size = new System.Drawing.Size(460, 24);
            this.kryptonButton7.TabIndex = 9;
            this.kryptonButton7.Values.Text = "选择期望从事的职位";
            this.kryptonButton7.Click += new System.EventHandler(this.kryptonButton7_Click);
            // 
            // kryptonLabel28
            // 
            this.kryptonLabel28.Location = new System.Drawing.Point(10, 138);
            this.kryptonLabel28.Name = "kryptonLabel28";
            this.kryptonLabel28.TabIndex = 10;
            this.kryptonLabel28.Values.Text = "到岗时间：";
            // 
            // comboBox5
            // 
            this.comboBox5.Items.AddRange(new object[] {
            "随时",
            "一周以内",
            "一个月内",
            "三个月内"});
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Location = new System.Drawing.Point(110, 136);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(120, 23);
            this.comboBox5.TabIndex = 11;
            this.comboBox5.Text = "随时";
            // 
            // kryptonLabel26
            // 
            this.kryptonLabel26.Location = new System.Drawing.Point(10, 170);
            this.kryptonLabel26.Name = "kryptonLabel26";
            this.kryptonLabel26.TabIndex = 12;
            this.kryptonLabel26.Values.Text = "求职地区：";
            // 
            // cbox_provence
            // 
            this.cbox_provence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_provence.Location = new System.Drawing.Point(110, 168);
            this.cbox_provence.Name = "cbox_provence";
            this.cbox_provence.Size = new System.Drawing.Size(120, 23);
            this.cbox_provence.TabIndex = 13;
            this.cbox_provence.SelectedValueChanged += new System.EventHandler(this.cbox_provence_SelectedValueChanged);
            // 
            // cbox_city
            // 
            this.cbox_city.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_city.Location = new System.Drawing.Point(235, 168);
            this.cbox_city.Name = "cbox_city";
            this.cbox_city.Size = new System.Drawing.Size(120, 23);
            this.cbox_city.TabIndex = 14;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(360, 168);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 24);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Values.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(425, 168);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(60, 24);
            this.btnRemove.TabIndex = 16;
            this.btnRemove.Values.Text = "删除";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label20.Location = new System.Drawing.Point(490, 172);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(260, 16);
            this.label20.TabIndex = 17;
            this.label20.Text = "最多5个；勾选后点“删除”";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Location = new System.Drawing.Point(110, 200);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(460, 60);
            this.checkedListBox1.TabIndex = 18;
            this.checkedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
            // 
            // kryptonLabel29
            // 
            this.kryptonLabel29.Location = new System.Drawing.Point(10, 272);
            this.kryptonLabel29.Name = "kryptonLabel29";
            this.kryptonLabel29.TabIndex = 19;
            this.kryptonLabel29.Values.Text = "自我评价：";
            // 
            // richTextBox1
            // 
            this.richTextBox1.MaxLength = 1000;
            this.richTextBox1.Location = new System.Drawing.Point(110, 270);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(670, 70);
            this.richTextBox1.TabIndex = 20;
            this.richTextBox1.Text = "";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Location = new System.Drawing.Point(10, 10);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(4, 18);
            this.pictureBox4.TabIndex = 0;
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(20, 8);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.TabIndex = 1;
            this.kryptonLabel17.Values.Text = "其他信息";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Location = new System.Drawing.Point(20, 42);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(4, 16);
            this.pictureBox5.TabIndex = 2;
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new System.Drawing.Point(30, 40);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.TabIndex = 3;
            this.kryptonLabel18.Values.Text = "联系人";
            // 
            // kryptonLabel30
            // 
            this.kryptonLabel30.Location = new System.Drawing.Point(10, 72);
            this.kryptonLabel30.Name = "kryptonLabel30";
            this.kryptonLabel30.TabIndex = 4;
            this.kryptonLabel30.Values.Text = "关系：";
            // 
            // comboBox6
            // 
            this.comboBox6.Items.AddRange(new object[] {
            "父母",
            "亲友",
            "老师",
            "同事",
            "其他"});
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Location = new System.Drawing.Point(110, 70);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(120, 23);
            this.comboBox6.TabIndex = 5;
            this.comboBox6.Text = "父母";
            // 
            // kryptonLabel31
            // 
            this.kryptonLabel31.Location = new System.Drawing.Point(250, 72);
            this.kryptonLabel31.Name = "kryptonLabel31";
            this.kryptonLabel31.TabIndex = 6;
            this.kryptonLabel31.Values.Text = "姓名：";
            // 
            // textBox3
            // 
            this.textBox3.MaxLength = 20;
            this.textBox3.Location = new System.Drawing.Point(300, 70);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(120, 23);
            this.textBox3.TabIndex = 7;
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(440, 72);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.TabIndex = 8;
            this.kryptonLabel32.Values.Text = "电话：";
            // 
            // textBox4
            // 
            this.textBox4.MaxLength = 20;
            this.textBox4.Location = new System.Drawing.Point(490, 70);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(150, 23);
            this.textBox4.TabIndex = 9;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Location = new System.Drawing.Point(20, 108);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(4, 16);
            this.pictureBox6.TabIndex = 10;
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.Location = new System.Drawing.Point(30, 106);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.TabIndex = 11;
            this.kryptonLabel19.Values.Text = "证书/论文";
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(10, 138);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.TabIndex = 12;
            this.kryptonLabel33.Values.Text = "类型：";
            // 
            // comboBox7
            // 
            this.comboBox7.Items.AddRange(new object[] {
            "英语",
            "日语",
            "计算机",
            "论文",
            "其他"});
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.Location = new System.Drawing.Point(110, 136);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(120, 23);
            this.comboBox7.TabIndex = 13;
            this.comboBox7.Text = "英语";
            // 
            // kryptonLabel34
            // 
            this.kryptonLabel34.Location = new System.Drawing.Point(250, 138);
            this.kryptonLabel34.Name = "kryptonLabel34";
            this.kryptonLabel34.TabIndex = 14;
            this.kryptonLabel34.Values.Text = "发表/颁发处：";
            // 
            // textBox6
            // 
            this.textBox6.MaxLength = 50;
            this.textBox6.Location = new System.Drawing.Point(350, 136);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(150, 23);
            this.textBox6.TabIndex = 15;
            // 
            // kryptonLabel35
            // 
            this.kryptonLabel35.Location = new System.Drawing.Point(510, 138);
            this.kryptonLabel35.Name = "kryptonLabel35";
            this.kryptonLabel35.TabIndex = 16;
            this.kryptonLabel35.Values.Text = "名称：";
            // 
            // textBox5
            // 
            this.textBox5.MaxLength = 50;
            this.textBox5.Location = new System.Drawing.Point(560, 136);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(150, 23);
            this.textBox5.TabIndex = 17;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 172);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(90, 16);
            this.label30.TabIndex = 18;
            this.label30.Text = "编号：";
            // 
            // textBox1
            // 
            this.textBox1.MaxLength = 50;
            this.textBox1.Location = new System.Drawing.Point(110, 168);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 23);
            this.textBox1.TabIndex = 19;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Silver;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Location = new System.Drawing.Point(10, 2);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(780, 1);
            this.pictureBox7.TabIndex = 0;
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(560, 12);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(100, 28);
            this.btnScan.TabIndex = 1;
            this.btnScan.Values.Text = "预览简历";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // kryptonButton9
            // 
            this.kryptonButton9.Location = new System.Drawing.Point(670, 12);
            this.kryptonButton9.Name = "kryptonButton9";
            this.kryptonButton9.Size = new System.Drawing.Size(100, 28);
            this.kryptonButton9.TabIndex = 2;
            this.kryptonButton9.Values.Text = "保存简历";
            this.kryptonButton9.Click += new System.EventHandler(this.kryptonButton9_Click);
            // 
            // educationUC1
            // 
            // educationUC1 and workexperienceUC1 are created but not placed: the education and work
            // sections start empty and btnAddEdu/btnAddWork add the entries (up to three each).
            this.educationUC1.Name = "educationUC1";
            // 
            // workexperienceUC1
            // 
            this.workexperienceUC1.Name = "workexperienceUC1";
            // 
            // NewResume
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(830, 650);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFrmRight);
            this.Controls.Add(this.pnlFrmLeft);
            this.Controls.Add(this.pnlFrmBottom);
            this.Controls.Add(this.pnlHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NewResume";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建简历";
            this.Load += new System.EventHandler(this.NewResume_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnl4.ResumeLayout(false);
            this.pnl4.PerformLayout();
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            this.pnlWork.ResumeLayout(false);
            this.pnlEdu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlStars.ResumeLayout(false);
            this.pnlStars.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
