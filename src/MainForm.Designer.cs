namespace VELNOLIA
{
    partial class MainForm
    {
        /// <summary>
        /// Builds the borderless form; layout stays suspended until every control is added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pnlBody = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlLogin = new System.Windows.Forms.Panel();
            this.llblActivate = new System.Windows.Forms.LinkLabel();
            this.lblRegister = new System.Windows.Forms.LinkLabel();
            this.lblLogin = new System.Windows.Forms.LinkLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblWelcomne = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picMainBtn = new System.Windows.Forms.PictureBox();
            this.picEdu = new System.Windows.Forms.PictureBox();
            this.picDes = new System.Windows.Forms.PictureBox();
            this.picOthers = new System.Windows.Forms.PictureBox();
            this.picSplit = new System.Windows.Forms.PictureBox();
            this.picIns = new System.Windows.Forms.PictureBox();
            this.picOffice = new System.Windows.Forms.PictureBox();
            this.picCivil = new System.Windows.Forms.PictureBox();
            this.picCil = new System.Windows.Forms.PictureBox();
            this.picManage = new System.Windows.Forms.PictureBox();
            this.picJob = new System.Windows.Forms.PictureBox();
            this.picPosition = new System.Windows.Forms.PictureBox();
            this.picResume = new System.Windows.Forms.PictureBox();
            this.picCollection = new System.Windows.Forms.PictureBox();
            this.picHotWeb = new System.Windows.Forms.PictureBox();
            this.picSearchSet = new System.Windows.Forms.PictureBox();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.pnlUC = new System.Windows.Forms.Panel();
            this.picBottom = new System.Windows.Forms.PictureBox();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.llblNewTeacher = new System.Windows.Forms.LinkLabel();
            this.lblReLogin = new System.Windows.Forms.LinkLabel();
            this.llblSet = new System.Windows.Forms.LinkLabel();
            this.picMinbox = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.tmrSendMessage = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.pnlBody.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOthers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCivil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHotWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearchSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBottom)).BeginInit();
            this.pnlHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.BackColor = System.Drawing.Color.White;
            this.pnlBody.Controls.Add(this.pnlBottom);
            this.pnlBody.Controls.Add(this.pnlHead);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(912, 628);
            this.pnlBody.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.White;
            this.pnlBottom.Controls.Add(this.pnlLogin);
            this.pnlBottom.Controls.Add(this.picMainBtn);
            this.pnlBottom.Controls.Add(this.picEdu);
            this.pnlBottom.Controls.Add(this.picDes);
            this.pnlBottom.Controls.Add(this.picOthers);
            this.pnlBottom.Controls.Add(this.picSplit);
            this.pnlBottom.Controls.Add(this.picIns);
            this.pnlBottom.Controls.Add(this.picOffice);
            this.pnlBottom.Controls.Add(this.picCivil);
            this.pnlBottom.Controls.Add(this.picCil);
            this.pnlBottom.Controls.Add(this.picManage);
            this.pnlBottom.Controls.Add(this.picJob);
            this.pnlBottom.Controls.Add(this.picPosition);
            this.pnlBottom.Controls.Add(this.picResume);
            this.pnlBottom.Controls.Add(this.picCollection);
            this.pnlBottom.Controls.Add(this.picHotWeb);
            this.pnlBottom.Controls.Add(this.picSearchSet);
            this.pnlBottom.Controls.Add(this.picSearch);
            this.pnlBottom.Controls.Add(this.pnlUC);
            this.pnlBottom.Controls.Add(this.picBottom);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(0, 84);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(912, 544);
            this.pnlBottom.TabIndex = 6;
            // 
            // pnlLogin
            // 
            this.pnlLogin.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLogin.BackgroundImage")));
            this.pnlLogin.Controls.Add(this.llblActivate);
            this.pnlLogin.Controls.Add(this.lblRegister);
            this.pnlLogin.Controls.Add(this.lblLogin);
            this.pnlLogin.Controls.Add(this.kryptonLabel2);
            this.pnlLogin.Controls.Add(this.kryptonLabel1);
            this.pnlLogin.Controls.Add(this.lblWelcomne);
            this.pnlLogin.Location = new System.Drawing.Point(677, 5);
            this.pnlLogin.Name = "pnlLogin";
            this.pnlLogin.Size = new System.Drawing.Size(230, 54);
            this.pnlLogin.TabIndex = 118;
            // 
            // llblActivate
            // 
            this.llblActivate.AutoSize = true;
            this.llblActivate.ForeColor = System.Drawing.Color.SteelBlue;
            this.llblActivate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblActivate.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblActivate.Location = new System.Drawing.Point(171, 39);
            this.llblActivate.Name = "llblActivate";
            this.llblActivate.Size = new System.Drawing.Size(59, 12);
            this.llblActivate.TabIndex = 171;
            this.llblActivate.TabStop = true;
            this.llblActivate.Text = "快速激活";
            this.llblActivate.Visible = false;
            this.llblActivate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblActivate_LinkClicked);
            // 
            // lblRegister
            // 
            this.lblRegister.AutoSize = true;
            this.lblRegister.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblRegister.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblRegister.LinkColor = System.Drawing.Color.SteelBlue;
            this.lblRegister.Location = new System.Drawing.Point(153, 22);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(29, 12);
            this.lblRegister.TabIndex = 170;
            this.lblRegister.TabStop = true;
            this.lblRegister.Text = "注册";
            this.lblRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblRegister_LinkClicked);
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblLogin.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblLogin.LinkColor = System.Drawing.Color.SteelBlue;
            this.lblLogin.Location = new System.Drawing.Point(99, 22);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(29, 12);
            this.lblLogin.TabIndex = 169;
            this.lblLogin.TabStop = true;
            this.lblLogin.Text = "登陆";
            this.lblLogin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLogin_LinkClicked);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(-1, 38);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonLabel2.Size = new System.Drawing.Size(208, 18);
            this.kryptonLabel2.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel2.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel2.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel2.TabIndex = 168;
            this.kryptonLabel2.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.kryptonLabel2.Values.Text = "欢迎进入有度国际教育就业公共服务平台";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(128, 20);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonLabel1.Size = new System.Drawing.Size(23, 18);
            this.kryptonLabel1.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel1.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel1.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.kryptonLabel1.TabIndex = 167;
            this.kryptonLabel1.Values.Text = " 或 ";
            // 
            // lblWelcomne
            // 
            this.lblWelcomne.Location = new System.Drawing.Point(41, 20);
            this.lblWelcomne.Name = "lblWelcomne";
            this.lblWelcomne.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.lblWelcomne.Size = new System.Drawing.Size(60, 18);
            this.lblWelcomne.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.lblWelcomne.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWelcomne.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.lblWelcomne.TabIndex = 166;
            this.lblWelcomne.Values.Text = "欢迎您！";
            // 
            // picMainBtn
            // 
            this.picMainBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMainBtn.BackgroundImage")));
            this.picMainBtn.Image = ((System.Drawing.Image)(resources.GetObject("picMainBtn.Image")));
            this.picMainBtn.Location = new System.Drawing.Point(3, 98);
            this.picMainBtn.Name = "picMainBtn";
            this.picMainBtn.Size = new System.Drawing.Size(42, 144);
            this.picMainBtn.TabIndex = 117;
            this.picMainBtn.TabStop = false;
            // 
            // picEdu
            // 
            this.picEdu.BackColor = System.Drawing.Color.White;
            this.picEdu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picEdu.BackgroundImage")));
            this.picEdu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEdu.Location = new System.Drawing.Point(63, 191);
            this.picEdu.Name = "picEdu";
            this.picEdu.Size = new System.Drawing.Size(94, 19);
            this.picEdu.TabIndex = 24;
            this.picEdu.TabStop = false;
            this.picEdu.Visible = false;
            this.picEdu.MouseLeave += new System.EventHandler(this.picEdu_MouseLeave);
            this.picEdu.Click += new System.EventHandler(this.picEdu_Click);
            this.picEdu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picEdu_MouseDown);
            this.picEdu.MouseHover += new System.EventHandler(this.picEdu_MouseHover);
            // 
            // picDes
            // 
            this.picDes.BackColor = System.Drawing.Color.White;
            this.picDes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picDes.BackgroundImage")));
            this.picDes.Image = ((System.Drawing.Image)(resources.GetObject("picDes.Image")));
            this.picDes.Location = new System.Drawing.Point(21, 258);
            this.picDes.Name = "picDes";
            this.picDes.Size = new System.Drawing.Size(157, 192);
            this.picDes.TabIndex = 116;
            this.picDes.TabStop = false;
            // 
            // picOthers
            // 
            this.picOthers.BackColor = System.Drawing.Color.White;
            this.picOthers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picOthers.BackgroundImage")));
            this.picOthers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOthers.Location = new System.Drawing.Point(63, 220);
            this.picOthers.Name = "picOthers";
            this.picOthers.Size = new System.Drawing.Size(94, 19);
            this.picOthers.TabIndex = 22;
            this.picOthers.TabStop = false;
            this.picOthers.Visible = false;
            this.picOthers.MouseLeave += new System.EventHandler(this.picOthers_MouseLeave);
            this.picOthers.Click += new System.EventHandler(this.picOthers_Click);
            this.picOthers.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOthers_MouseDown);
            this.picOthers.MouseHover += new System.EventHandler(this.picOthers_MouseHover);
            // 
            // picSplit
            // 
            this.picSplit.BackColor = System.Drawing.Color.Transparent;
            this.picSplit.Image = ((System.Drawing.Image)(resources.GetObject("picSplit.Image")));
            this.picSplit.Location = new System.Drawing.Point(22, 246);
            this.picSplit.Margin = new System.Windows.Forms.Padding(0);
            this.picSplit.Name = "picSplit";
            this.picSplit.Size = new System.Drawing.Size(164, 1);
            this.picSplit.TabIndex = 19;
            this.picSplit.TabStop = false;
            // 
            // picIns
            // 
            this.picIns.BackColor = System.Drawing.Color.White;
            this.picIns.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picIns.BackgroundImage")));
            this.picIns.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picIns.Location = new System.Drawing.Point(63, 133);
            this.picIns.Name = "picIns";
            this.picIns.Size = new System.Drawing.Size(94, 19);
            this.picIns.TabIndex = 23;
            this.picIns.TabStop = false;
            this.picIns.Visible = false;
            this.picIns.MouseLeave += new System.EventHandler(this.picIns_MouseLeave);
            this.picIns.Click += new System.EventHandler(this.picIns_Click);
            this.picIns.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picIns_MouseDown);
            this.picIns.MouseHover += new System.EventHandler(this.picIns_MouseHover);
            // 
            // picOffice
            // 
            this.picOffice.BackColor = System.Drawing.Color.White;
            this.picOffice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picOffice.BackgroundImage")));
            this.picOffice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOffice.Location = new System.Drawing.Point(63, 162);
            this.picOffice.Name = "picOffice";
            this.picOffice.Size = new System.Drawing.Size(94, 19);
            this.picOffice.TabIndex = 21;
            this.picOffice.TabStop = false;
            this.picOffice.Visible = false;
            this.picOffice.MouseLeave += new System.EventHandler(this.picOffice_MouseLeave);
            this.picOffice.Click += new System.EventHandler(this.picOffice_Click);
            this.picOffice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOffice_MouseDown);
            this.picOffice.MouseHover += new System.EventHandler(this.picOffice_MouseHover);
            // 
            // picCivil
            // 
            this.picCivil.BackColor = System.Drawing.Color.White;
            this.picCivil.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picCivil.BackgroundImage")));
            this.picCivil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCivil.Location = new System.Drawing.Point(249, 18);
            this.picCivil.Name = "picCivil";
            this.picCivil.Size = new System.Drawing.Size(108, 37);
            this.picCivil.TabIndex = 13;
            this.picCivil.TabStop = false;
            this.picCivil.MouseLeave += new System.EventHandler(this.picCivil_MouseLeave);
            this.picCivil.Click += new System.EventHandler(this.picCivil_Click);
            this.picCivil.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCivil_MouseDown);
            this.picCivil.MouseHover += new System.EventHandler(this.picCivil_MouseHover);
            // 
            // picCil
            // 
            this.picCil.BackColor = System.Drawing.Color.White;
            this.picCil.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picCil.BackgroundImage")));
            this.picCil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCil.Location = new System.Drawing.Point(63, 104);
            this.picCil.Name = "picCil";
            this.picCil.Size = new System.Drawing.Size(94, 19);
            this.picCil.TabIndex = 20;
            this.picCil.TabStop = false;
            this.picCil.Visible = false;
            this.picCil.MouseLeave += new System.EventHandler(this.picCil_MouseLeave);
            this.picCil.Click += new System.EventHandler(this.picCil_Click);
            this.picCil.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCil_MouseDown);
            this.picCil.MouseHover += new System.EventHandler(this.picCil_MouseHover);
            // 
            // picManage
            // 
            this.picManage.BackColor = System.Drawing.Color.White;
            this.picManage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picManage.BackgroundImage")));
            this.picManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picManage.Location = new System.Drawing.Point(135, 18);
            this.picManage.Name = "picManage";
            this.picManage.Size = new System.Drawing.Size(108, 37);
            this.picManage.TabIndex = 12;
            this.picManage.TabStop = false;
            this.picManage.MouseLeave += new System.EventHandler(this.picManage_MouseLeave);
            this.picManage.Click += new System.EventHandler(this.picManage_Click);
            this.picManage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picManage_MouseDown);
            this.picManage.MouseHover += new System.EventHandler(this.picManage_MouseHover);
            // 
            // picJob
            // 
            this.picJob.BackColor = System.Drawing.Color.White;
            this.picJob.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picJob.BackgroundImage")));
            this.picJob.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picJob.Location = new System.Drawing.Point(63, 202);
            this.picJob.Name = "picJob";
            this.picJob.Size = new System.Drawing.Size(94, 19);
            this.picJob.TabIndex = 19;
            this.picJob.TabStop = false;
            this.picJob.Visible = false;
            this.picJob.MouseLeave += new System.EventHandler(this.picJob_MouseLeave);
            this.picJob.Click += new System.EventHandler(this.picJob_Click);
            this.picJob.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picJob_MouseDown);
            this.picJob.MouseHover += new System.EventHandler(this.picJob_MouseHover);
            // 
            // picPosition
            // 
            this.picPosition.BackColor = System.Drawing.Color.White;
            this.picPosition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picPosition.BackgroundImage")));
            this.picPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPosition.Location = new System.Drawing.Point(21, 18);
            this.picPosition.Name = "picPosition";
            this.picPosition.Size = new System.Drawing.Size(108, 37);
            this.picPosition.TabIndex = 11;
            this.picPosition.TabStop = false;
            this.picPosition.MouseLeave += new System.EventHandler(this.picPosition_MouseLeave);
            this.picPosition.Click += new System.EventHandler(this.picPosition_Click);
            this.picPosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPosition_MouseDown);
            this.picPosition.MouseHover += new System.EventHandler(this.picPosition_MouseHover);
            // 
            // picResume
            // 
            this.picResume.BackColor = System.Drawing.Color.White;
            this.picResume.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picResume.BackgroundImage")));
            this.picResume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picResume.Location = new System.Drawing.Point(63, 118);
            this.picResume.Name = "picResume";
            this.picResume.Size = new System.Drawing.Size(94, 19);
            this.picResume.TabIndex = 17;
            this.picResume.TabStop = false;
            this.picResume.Visible = false;
            this.picResume.MouseLeave += new System.EventHandler(this.picResume_MouseLeave);
            this.picResume.Click += new System.EventHandler(this.picResume_Click);
            this.picResume.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picResume_MouseDown);
            this.picResume.MouseHover += new System.EventHandler(this.picResume_MouseHover);
            // 
            // picCollection
            // 
            this.picCollection.BackColor = System.Drawing.Color.White;
            this.picCollection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picCollection.BackgroundImage")));
            this.picCollection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCollection.Location = new System.Drawing.Point(63, 160);
            this.picCollection.Name = "picCollection";
            this.picCollection.Size = new System.Drawing.Size(94, 19);
            this.picCollection.TabIndex = 18;
            this.picCollection.TabStop = false;
            this.picCollection.Visible = false;
            this.picCollection.MouseLeave += new System.EventHandler(this.picCollection_MouseLeave);
            this.picCollection.Click += new System.EventHandler(this.picCollection_Click);
            this.picCollection.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCollection_MouseDown);
            this.picCollection.MouseHover += new System.EventHandler(this.picCollection_MouseHover);
            // 
            // picHotWeb
            // 
            this.picHotWeb.BackColor = System.Drawing.Color.White;
            this.picHotWeb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picHotWeb.BackgroundImage")));
            this.picHotWeb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHotWeb.Location = new System.Drawing.Point(63, 202);
            this.picHotWeb.Name = "picHotWeb";
            this.picHotWeb.Size = new System.Drawing.Size(94, 19);
            this.picHotWeb.TabIndex = 16;
            this.picHotWeb.TabStop = false;
            this.picHotWeb.MouseLeave += new System.EventHandler(this.picHotWeb_MouseLeave);
            this.picHotWeb.Click += new System.EventHandler(this.picHotWeb_Click);
            this.picHotWeb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHotWeb_MouseDown);
            this.picHotWeb.MouseHover += new System.EventHandler(this.picHotWeb_MouseHover);
            // 
            // picSearchSet
            // 
            this.picSearchSet.BackColor = System.Drawing.Color.White;
            this.picSearchSet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSearchSet.BackgroundImage")));
            this.picSearchSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSearchSet.Location = new System.Drawing.Point(63, 160);
            this.picSearchSet.Name = "picSearchSet";
            this.picSearchSet.Size = new System.Drawing.Size(94, 19);
            this.picSearchSet.TabIndex = 15;
            this.picSearchSet.TabStop = false;
            this.picSearchSet.MouseLeave += new System.EventHandler(this.picSearchSet_MouseLeave);
            this.picSearchSet.Click += new System.EventHandler(this.picSearchSet_Click);
            this.picSearchSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSearchSet_MouseDown);
            this.picSearchSet.MouseHover += new System.EventHandler(this.picSearchSet_MouseHover);
            // 
            // picSearch
            // 
            this.picSearch.BackColor = System.Drawing.Color.White;
            this.picSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSearch.BackgroundImage")));
            this.picSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSearch.Location = new System.Drawing.Point(63, 118);
            this.picSearch.Name = "picSearch";
            this.picSearch.Size = new System.Drawing.Size(94, 19);
            this.picSearch.TabIndex = 14;
            this.picSearch.TabStop = false;
            this.picSearch.MouseLeave += new System.EventHandler(this.picSearch_MouseLeave);
            this.picSearch.Click += new System.EventHandler(this.picSearch_Click);
            this.picSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSearch_MouseDown);
            this.picSearch.MouseHover += new System.EventHandler(this.picSearch_MouseHover);
            // 
            // pnlUC
            // 
            this.pnlUC.BackColor = System.Drawing.Color.White;
            this.pnlUC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlUC.BackgroundImage")));
            this.pnlUC.ForeColor = System.Drawing.Color.Gray;
            this.pnlUC.Location = new System.Drawing.Point(207, 68);
            this.pnlUC.Name = "pnlUC";
            this.pnlUC.Size = new System.Drawing.Size(696, 431);
            this.pnlUC.TabIndex = 10;
            // 
            // picBottom
            // 
            this.picBottom.BackColor = System.Drawing.Color.White;
            this.picBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBottom.Image = ((System.Drawing.Image)(resources.GetObject("picBottom.Image")));
            this.picBottom.Location = new System.Drawing.Point(0, 0);
            this.picBottom.Name = "picBottom";
            this.picBottom.Size = new System.Drawing.Size(912, 544);
            this.picBottom.TabIndex = 18;
            this.picBottom.TabStop = false;
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.White;
            this.pnlHead.Controls.Add(this.llblNewTeacher);
            this.pnlHead.Controls.Add(this.lblReLogin);
            this.pnlHead.Controls.Add(this.llblSet);
            this.pnlHead.Controls.Add(this.picMinbox);
            this.pnlHead.Controls.Add(this.picClose);
            this.pnlHead.Controls.Add(this.picHead);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(912, 84);
            this.pnlHead.TabIndex = 5;
            // 
            // llblNewTeacher
            // 
            this.llblNewTeacher.AutoSize = true;
            this.llblNewTeacher.ForeColor = System.Drawing.Color.SteelBlue;
            this.llblNewTeacher.Image = ((System.Drawing.Image)(resources.GetObject("llblNewTeacher.Image")));
            this.llblNewTeacher.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblNewTeacher.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblNewTeacher.Location = new System.Drawing.Point(631, 11);
            this.llblNewTeacher.Name = "llblNewTeacher";
            this.llblNewTeacher.Size = new System.Drawing.Size(53, 12);
            this.llblNewTeacher.TabIndex = 12;
            this.llblNewTeacher.TabStop = true;
            this.llblNewTeacher.Text = "部门动向";
            this.llblNewTeacher.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNewTeacher_LinkClicked);
            // 
            // lblReLogin
            // 
            this.lblReLogin.AutoSize = true;
            this.lblReLogin.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblReLogin.Image = ((System.Drawing.Image)(resources.GetObject("lblReLogin.Image")));
            this.lblReLogin.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblReLogin.LinkColor = System.Drawing.Color.SteelBlue;
            this.lblReLogin.Location = new System.Drawing.Point(727, 11);
            this.lblReLogin.Name = "lblReLogin";
            this.lblReLogin.Size = new System.Drawing.Size(53, 12);
            this.lblReLogin.TabIndex = 11;
            this.lblReLogin.TabStop = true;
            this.lblReLogin.Text = "重新登陆";
            this.lblReLogin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblReLogin_LinkClicked);
            // 
            // llblSet
            // 
            this.llblSet.AutoSize = true;
            this.llblSet.ForeColor = System.Drawing.Color.SteelBlue;
            this.llblSet.Image = ((System.Drawing.Image)(resources.GetObject("llblSet.Image")));
            this.llblSet.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblSet.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblSet.Location = new System.Drawing.Point(691, 11);
            this.llblSet.Name = "llblSet";
            this.llblSet.Size = new System.Drawing.Size(29, 12);
            this.llblSet.TabIndex = 10;
            this.llblSet.TabStop = true;
            this.llblSet.Text = "设置";
            this.llblSet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSet_LinkClicked);
            // 
            // picMinbox
            // 
            this.picMinbox.BackColor = System.Drawing.Color.White;
            this.picMinbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMinbox.BackgroundImage")));
            this.picMinbox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMinbox.Location = new System.Drawing.Point(824, 7);
            this.picMinbox.Name = "picMinbox";
            this.picMinbox.Size = new System.Drawing.Size(27, 19);
            this.picMinbox.TabIndex = 6;
            this.picMinbox.TabStop = false;
            this.picMinbox.MouseLeave += new System.EventHandler(this.picMinbox_MouseLeave);
            this.picMinbox.Click += new System.EventHandler(this.picMinbox_Click);
            this.picMinbox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMinbox_MouseDown);
            this.picMinbox.MouseHover += new System.EventHandler(this.picMinbox_MouseHover);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.White;
            this.picClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picClose.BackgroundImage")));
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Location = new System.Drawing.Point(852, 7);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(27, 20);
            this.picClose.TabIndex = 5;
            this.picClose.TabStop = false;
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picClose.MouseHover += new System.EventHandler(this.picClose_MouseHover);
            // 
            // picHead
            // 
            this.picHead.BackColor = System.Drawing.Color.White;
            this.picHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picHead.Image = ((System.Drawing.Image)(resources.GetObject("picHead.Image")));
            this.picHead.Location = new System.Drawing.Point(0, 0);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(912, 84);
            this.picHead.TabIndex = 7;
            this.picHead.TabStop = false;
            this.picHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseMove);
            this.picHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseDown);
            this.picHead.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseUp);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // tmrSendMessage
            // 
            this.tmrSendMessage.Interval = 60000;
            this.tmrSendMessage.Tick += new System.EventHandler(this.tmrSendMessage_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(912, 628);
            this.Controls.Add(this.pnlBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "有度国际教育就业服务平台";
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(MainForm_KeyDown);
            this.pnlBody.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlLogin.ResumeLayout(false);
            this.pnlLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOthers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCivil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picManage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHotWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearchSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBottom)).EndInit();
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
