namespace VELNOLIA.Forms.OtherFrms
{
    partial class FrmJobattentionSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJobattentionSetting));
            this.pnlHead = new System.Windows.Forms.Panel();
            this.picMinbtn = new System.Windows.Forms.PictureBox();
            this.picColsebtn = new System.Windows.Forms.PictureBox();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.pnlFrmBottom = new System.Windows.Forms.Panel();
            this.pnlFrmLeft = new System.Windows.Forms.Panel();
            this.pnlFrmRight = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.btnCansel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSubmit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.picLine2 = new System.Windows.Forms.PictureBox();
            this.lblDiscription1 = new System.Windows.Forms.Label();
            this.pnlCheckboxes = new System.Windows.Forms.Panel();
            this.chkitem9 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkitem8 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkitem7 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkitem6 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkitem5 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkitem4 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkitem3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkitem2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkitem1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lblMsg1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLine2)).BeginInit();
            this.pnlCheckboxes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHead
            // 
            this.pnlHead.Controls.Add(this.pictureBox1);
            this.pnlHead.Controls.Add(this.picMinbtn);
            this.pnlHead.Controls.Add(this.picColsebtn);
            this.pnlHead.Controls.Add(this.picHead);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(360, 33);
            this.pnlHead.TabIndex = 0;
            // 
            // picMinbtn
            // 
            this.picMinbtn.BackColor = System.Drawing.Color.Transparent;
            this.picMinbtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMinbtn.BackgroundImage")));
            this.picMinbtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMinbtn.Image = ((System.Drawing.Image)(resources.GetObject("picMinbtn.Image")));
            this.picMinbtn.InitialImage = ((System.Drawing.Image)(resources.GetObject("picMinbtn.InitialImage")));
            this.picMinbtn.Location = new System.Drawing.Point(283, 2);
            this.picMinbtn.Name = "picMinbtn";
            this.picMinbtn.Size = new System.Drawing.Size(28, 28);
            this.picMinbtn.TabIndex = 4;
            this.picMinbtn.TabStop = false;
            this.picMinbtn.MouseLeave += new System.EventHandler(this.picMinbtn_MouseLeave);
            this.picMinbtn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMinbtn_MouseMove);
            this.picMinbtn.Click += new System.EventHandler(this.picMinbtn_Click);
            this.picMinbtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMinbtn_MouseDown);
            // 
            // picColsebtn
            // 
            this.picColsebtn.BackColor = System.Drawing.Color.Transparent;
            this.picColsebtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picColsebtn.BackgroundImage")));
            this.picColsebtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picColsebtn.Image = ((System.Drawing.Image)(resources.GetObject("picColsebtn.Image")));
            this.picColsebtn.InitialImage = ((System.Drawing.Image)(resources.GetObject("picColsebtn.InitialImage")));
            this.picColsebtn.Location = new System.Drawing.Point(319, 2);
            this.picColsebtn.Name = "picColsebtn";
            this.picColsebtn.Size = new System.Drawing.Size(28, 28);
            this.picColsebtn.TabIndex = 3;
            this.picColsebtn.TabStop = false;
            this.picColsebtn.MouseLeave += new System.EventHandler(this.picColsebtn_MouseLeave);
            this.picColsebtn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picColsebtn_MouseMove);
            this.picColsebtn.Click += new System.EventHandler(this.picColsebtn_Click);
            this.picColsebtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picColsebtn_MouseDown);
            // 
            // picHead
            // 
            this.picHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picHead.Image = ((System.Drawing.Image)(resources.GetObject("picHead.Image")));
            this.picHead.Location = new System.Drawing.Point(0, 0);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(360, 33);
            this.picHead.TabIndex = 0;
            this.picHead.TabStop = false;
            this.picHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlHead_MouseMove);
            this.picHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlHead_MouseDown);
            this.picHead.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlHead_MouseUp);
            // 
            // pnlFrmBottom
            // 
            this.pnlFrmBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFrmBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmBottom.BackgroundImage")));
            this.pnlFrmBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFrmBottom.Location = new System.Drawing.Point(0, 287);
            this.pnlFrmBottom.Name = "pnlFrmBottom";
            this.pnlFrmBottom.Size = new System.Drawing.Size(360, 3);
            this.pnlFrmBottom.TabIndex = 5;
            // 
            // pnlFrmLeft
            // 
            this.pnlFrmLeft.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFrmLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmLeft.BackgroundImage")));
            this.pnlFrmLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFrmLeft.Location = new System.Drawing.Point(0, 33);
            this.pnlFrmLeft.Name = "pnlFrmLeft";
            this.pnlFrmLeft.Size = new System.Drawing.Size(5, 254);
            this.pnlFrmLeft.TabIndex = 8;
            // 
            // pnlFrmRight
            // 
            this.pnlFrmRight.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFrmRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmRight.BackgroundImage")));
            this.pnlFrmRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFrmRight.Location = new System.Drawing.Point(355, 33);
            this.pnlFrmRight.Name = "pnlFrmRight";
            this.pnlFrmRight.Size = new System.Drawing.Size(5, 254);
            this.pnlFrmRight.TabIndex = 9;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.btnCansel);
            this.pnlBody.Controls.Add(this.btnSubmit);
            this.pnlBody.Controls.Add(this.picLine2);
            this.pnlBody.Controls.Add(this.lblDiscription1);
            this.pnlBody.Controls.Add(this.pnlCheckboxes);
            this.pnlBody.Controls.Add(this.lblMsg1);
            this.pnlBody.Controls.Add(this.picLine1);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(5, 33);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(350, 254);
            this.pnlBody.TabIndex = 10;
            // 
            // btnCansel
            // 
            this.btnCansel.Location = new System.Drawing.Point(199, 212);
            this.btnCansel.Name = "btnCansel";
            this.btnCansel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnCansel.Size = new System.Drawing.Size(74, 24);
            this.btnCansel.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnCansel.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnCansel.StateNormal.Content.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCansel.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnCansel.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnCansel.StateTracking.Back.Color1 = System.Drawing.Color.LightSteelBlue;
            this.btnCansel.StateTracking.Back.Color2 = System.Drawing.Color.LightSteelBlue;
            this.btnCansel.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnCansel.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnCansel.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnCansel.TabIndex = 147;
            this.btnCansel.Values.Text = "取消";
            this.btnCansel.Click += new System.EventHandler(this.btnCansel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(71, 212);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnSubmit.Size = new System.Drawing.Size(74, 24);
            this.btnSubmit.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnSubmit.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnSubmit.StateNormal.Content.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSubmit.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSubmit.StateTracking.Back.Color1 = System.Drawing.Color.LightSteelBlue;
            this.btnSubmit.StateTracking.Back.Color2 = System.Drawing.Color.LightSteelBlue;
            this.btnSubmit.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSubmit.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSubmit.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSubmit.TabIndex = 146;
            this.btnSubmit.Values.Text = "确定";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // picLine2
            // 
            this.picLine2.Image = ((System.Drawing.Image)(resources.GetObject("picLine2.Image")));
            this.picLine2.Location = new System.Drawing.Point(20, 203);
            this.picLine2.Name = "picLine2";
            this.picLine2.Size = new System.Drawing.Size(310, 3);
            this.picLine2.TabIndex = 145;
            this.picLine2.TabStop = false;
            // 
            // lblDiscription1
            // 
            this.lblDiscription1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDiscription1.ForeColor = System.Drawing.Color.Black;
            this.lblDiscription1.Location = new System.Drawing.Point(30, 149);
            this.lblDiscription1.Name = "lblDiscription1";
            this.lblDiscription1.Size = new System.Drawing.Size(308, 46);
            this.lblDiscription1.TabIndex = 144;
            this.lblDiscription1.Text = "";
            // 
            // pnlCheckboxes
            // 
            this.pnlCheckboxes.Controls.Add(this.chkitem9);
            this.pnlCheckboxes.Controls.Add(this.chkitem8);
            this.pnlCheckboxes.Controls.Add(this.chkitem7);
            this.pnlCheckboxes.Controls.Add(this.chkitem6);
            this.pnlCheckboxes.Controls.Add(this.chkitem5);
            this.pnlCheckboxes.Controls.Add(this.chkitem4);
            this.pnlCheckboxes.Controls.Add(this.chkitem3);
            this.pnlCheckboxes.Controls.Add(this.chkitem2);
            this.pnlCheckboxes.Controls.Add(this.chkitem1);
            this.pnlCheckboxes.Location = new System.Drawing.Point(19, 48);
            this.pnlCheckboxes.Name = "pnlCheckboxes";
            this.pnlCheckboxes.Size = new System.Drawing.Size(324, 92);
            this.pnlCheckboxes.TabIndex = 148;
            // 
            // chkitem9
            // 
            this.chkitem9.Location = new System.Drawing.Point(230, 60);
            this.chkitem9.Name = "chkitem9";
            this.chkitem9.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.chkitem9.Size = new System.Drawing.Size(73, 20);
            this.chkitem9.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.chkitem9.StateNormal.ShortText.Color2 = System.Drawing.Color.White;
            this.chkitem9.StateNormal.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkitem9.TabIndex = 8;
            this.chkitem9.Values.Text = "NumberNeeded";
            // 
            // chkitem8
            // 
            this.chkitem8.Location = new System.Drawing.Point(122, 60);
            this.chkitem8.Name = "chkitem8";
            this.chkitem8.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.chkitem8.Size = new System.Drawing.Size(73, 20);
            this.chkitem8.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.chkitem8.StateNormal.ShortText.Color2 = System.Drawing.Color.White;
            this.chkitem8.StateNormal.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkitem8.TabIndex = 7;
            this.chkitem8.Values.Text = "WorkingExperience";
            // 
            // chkitem7
            // 
            this.chkitem7.Location = new System.Drawing.Point(14, 60);
            this.chkitem7.Name = "chkitem7";
            this.chkitem7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.chkitem7.Size = new System.Drawing.Size(73, 20);
            this.chkitem7.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.chkitem7.StateNormal.ShortText.Color2 = System.Drawing.Color.White;
            this.chkitem7.StateNormal.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkitem7.TabIndex = 6;
            this.chkitem7.Values.Text = "Education";
            // 
            // chkitem6
            // 
            this.chkitem6.Location = new System.Drawing.Point(230, 33);
            this.chkitem6.Name = "chkitem6";
            this.chkitem6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.chkitem6.Size = new System.Drawing.Size(73, 20);
            this.chkitem6.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.chkitem6.StateNormal.ShortText.Color2 = System.Drawing.Color.White;
            this.chkitem6.StateNormal.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkitem6.TabIndex = 5;
            this.chkitem6.Values.Text = "MinAge";
            // 
            // chkitem5
            // 
            this.chkitem5.Location = new System.Drawing.Point(122, 33);
            this.chkitem5.Name = "chkitem5";
            this.chkitem5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.chkitem5.Size = new System.Drawing.Size(73, 20);
            this.chkitem5.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.chkitem5.StateNormal.ShortText.Color2 = System.Drawing.Color.White;
            this.chkitem5.StateNormal.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkitem5.TabIndex = 4;
            this.chkitem5.Values.Text = "Gender";
            // 
            // chkitem4
            // 
            this.chkitem4.Location = new System.Drawing.Point(14, 33);
            this.chkitem4.Name = "chkitem4";
            this.chkitem4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.chkitem4.Size = new System.Drawing.Size(73, 20);
            this.chkitem4.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.chkitem4.StateNormal.ShortText.Color2 = System.Drawing.Color.White;
            this.chkitem4.StateNormal.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkitem4.TabIndex = 3;
            this.chkitem4.Values.Text = "SalaryComment";
            // 
            // chkitem3
            // 
            this.chkitem3.Location = new System.Drawing.Point(230, 6);
            this.chkitem3.Name = "chkitem3";
            this.chkitem3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.chkitem3.Size = new System.Drawing.Size(73, 20);
            this.chkitem3.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.chkitem3.StateNormal.ShortText.Color2 = System.Drawing.Color.White;
            this.chkitem3.StateNormal.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkitem3.TabIndex = 2;
            this.chkitem3.Values.Text = "DateOfRelease";
            // 
            // chkitem2
            // 
            this.chkitem2.Location = new System.Drawing.Point(122, 6);
            this.chkitem2.Name = "chkitem2";
            this.chkitem2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.chkitem2.Size = new System.Drawing.Size(73, 20);
            this.chkitem2.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.chkitem2.StateNormal.ShortText.Color2 = System.Drawing.Color.White;
            this.chkitem2.StateNormal.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkitem2.TabIndex = 1;
            this.chkitem2.Values.Text = "CompanyName";
            // 
            // chkitem1
            // 
            this.chkitem1.Location = new System.Drawing.Point(14, 6);
            this.chkitem1.Name = "chkitem1";
            this.chkitem1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.chkitem1.Size = new System.Drawing.Size(73, 20);
            this.chkitem1.StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.chkitem1.StateNormal.ShortText.Color2 = System.Drawing.Color.White;
            this.chkitem1.StateNormal.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkitem1.TabIndex = 0;
            this.chkitem1.Values.Text = "Title";
            this.chkitem1.Click += new System.EventHandler(this.chkitem1_Click);
            // 
            // lblMsg1
            // 
            this.lblMsg1.Location = new System.Drawing.Point(15, 15);
            this.lblMsg1.Name = "lblMsg1";
            this.lblMsg1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.lblMsg1.Size = new System.Drawing.Size(75, 23);
            this.lblMsg1.StateNormal.Padding = new System.Windows.Forms.Padding(0, -1, -1, -1);
            this.lblMsg1.StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lblMsg1.StateNormal.ShortText.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg1.TabIndex = 132;
            this.lblMsg1.Values.Text = "显示设置";
            // 
            // picLine1
            // 
            this.picLine1.Image = ((System.Drawing.Image)(resources.GetObject("picLine1.Image")));
            this.picLine1.Location = new System.Drawing.Point(20, 40);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(310, 3);
            this.picLine1.TabIndex = 133;
            this.picLine1.TabStop = false;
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
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // FrmJobattentionSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(360, 290);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFrmRight);
            this.Controls.Add(this.pnlFrmLeft);
            this.Controls.Add(this.pnlFrmBottom);
            this.Controls.Add(this.pnlHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmJobattentionSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmJobattentionSetting_Load);
            this.pnlHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLine2)).EndInit();
            this.pnlCheckboxes.ResumeLayout(false);
            this.pnlCheckboxes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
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
        private System.Windows.Forms.Panel pnlCheckboxes;
        private System.Windows.Forms.PictureBox picLine2;
        private System.Windows.Forms.Label lblDiscription1;
        private System.Windows.Forms.PictureBox picHead;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCansel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSubmit;
        private System.Windows.Forms.PictureBox picMinbtn;
        private System.Windows.Forms.PictureBox picColsebtn;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkitem1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkitem2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkitem3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkitem5;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkitem4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkitem6;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkitem7;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkitem8;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkitem9;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
