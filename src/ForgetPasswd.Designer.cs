namespace VELNOLIA
{
    partial class ForgetPasswd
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForgetPasswd));
            this.panel_Outline = new System.Windows.Forms.Panel();
            this.picMinbtn = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.lblMsg1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.button1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.textBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.picBtnClose = new System.Windows.Forms.PictureBox();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel_Outline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Outline
            // 
            this.panel_Outline.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_Outline.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_Outline.Controls.Add(this.picMinbtn);
            this.panel_Outline.Controls.Add(this.pictureBox3);
            this.panel_Outline.Controls.Add(this.pictureBox2);
            this.panel_Outline.Controls.Add(this.picLine1);
            this.panel_Outline.Controls.Add(this.lblMsg1);
            this.panel_Outline.Controls.Add(this.button1);
            this.panel_Outline.Controls.Add(this.textBox1);
            this.panel_Outline.Controls.Add(this.lblName);
            this.panel_Outline.Controls.Add(this.picBtnClose);
            this.panel_Outline.Controls.Add(this.picHead);
            this.panel_Outline.Controls.Add(this.pictureBox1);
            this.panel_Outline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Outline.Location = new System.Drawing.Point(0, 0);
            this.panel_Outline.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212134);
            this.panel_Outline.Size = new System.Drawing.Size(351, 201);
            this.panel_Outline.TabIndex = 0;
            // 
            // picMinbtn
            // 
            this.picMinbtn.BackColor = System.Drawing.Color.Transparent;
            this.picMinbtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212164))));
            this.picMinbtn.Image = ((System.Drawing.Image)(resources.GetObject(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212218))));
            this.picMinbtn.Location = new System.Drawing.Point(291, 2);
            this.picMinbtn.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212252);
            this.picMinbtn.Size = new System.Drawing.Size(28, 28);
            this.picMinbtn.TabIndex = 289;
            this.picMinbtn.TabStop = false;
            this.picMinbtn.MouseLeave += new System.EventHandler(this.picMinbtn_MouseLeave);
            this.picMinbtn.Click += new System.EventHandler(this.picMinbtn_Click);
            this.picMinbtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMinbtn_MouseDown);
            this.picMinbtn.MouseHover += new System.EventHandler(this.picMinbtn_MouseHover);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212274))));
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212332))));
            this.pictureBox3.Location = new System.Drawing.Point(5, 6);
            this.pictureBox3.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212370);
            this.pictureBox3.Size = new System.Drawing.Size(18, 18);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 288;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212396))));
            this.pictureBox2.Location = new System.Drawing.Point(15, 129);
            this.pictureBox2.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212434);
            this.pictureBox2.Size = new System.Drawing.Size(320, 3);
            this.pictureBox2.TabIndex = 287;
            this.pictureBox2.TabStop = false;
            // 
            // picLine1
            // 
            this.picLine1.Image = ((System.Drawing.Image)(resources.GetObject(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212460))));
            this.picLine1.Location = new System.Drawing.Point(15, 65);
            this.picLine1.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212492);
            this.picLine1.Size = new System.Drawing.Size(320, 3);
            this.picLine1.TabIndex = 286;
            this.picLine1.TabStop = false;
            // 
            // lblMsg1
            // 
            this.lblMsg1.Location = new System.Drawing.Point(9, 41);
            this.lblMsg1.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212512);
            this.lblMsg1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.lblMsg1.Size = new System.Drawing.Size(124, 23);
            this.lblMsg1.StateNormal.Padding = new System.Windows.Forms.Padding(0, -1, -1, -1);
            this.lblMsg1.StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lblMsg1.StateNormal.ShortText.Font = new System.Drawing.Font(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212530), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg1.TabIndex = 285;
            this.lblMsg1.Values.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212552);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(130, 148);
            this.button1.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212570);
            this.button1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.button1.Size = new System.Drawing.Size(90, 25);
            this.button1.TabIndex = 241;
            this.button1.Values.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212588);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(106, 88);
            this.textBox1.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212598);
            this.textBox1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.textBox1.Size = new System.Drawing.Size(213, 23);
            this.textBox1.TabIndex = 239;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblName.Location = new System.Drawing.Point(27, 93);
            this.lblName.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212618);
            this.lblName.Size = new System.Drawing.Size(77, 12);
            this.lblName.TabIndex = 238;
            this.lblName.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212636);
            // 
            // picBtnClose
            // 
            this.picBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.picBtnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212654))));
            this.picBtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBtnClose.Location = new System.Drawing.Point(320, 2);
            this.picBtnClose.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212712);
            this.picBtnClose.Size = new System.Drawing.Size(28, 28);
            this.picBtnClose.TabIndex = 3;
            this.picBtnClose.TabStop = false;
            this.picBtnClose.MouseLeave += new System.EventHandler(this.picBtnClose_MouseLeave);
            this.picBtnClose.Click += new System.EventHandler(this.picBtnClose_Click);
            this.picBtnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnClose_MouseDown);
            this.picBtnClose.MouseHover += new System.EventHandler(this.picBtnClose_MouseHover);
            // 
            // picHead
            // 
            this.picHead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212738))));
            this.picHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.picHead.Location = new System.Drawing.Point(0, 0);
            this.picHead.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212788);
            this.picHead.Size = new System.Drawing.Size(351, 34);
            this.picHead.TabIndex = 2;
            this.picHead.TabStop = false;
            this.picHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseMove);
            this.picHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseDown);
            this.picHead.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212806))));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212844);
            this.pictureBox1.Size = new System.Drawing.Size(351, 201);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // ForgetPasswd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(351, 201);
            this.Controls.Add(this.panel_Outline);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212870);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ForgetPasswd_Load);
            this.panel_Outline.ResumeLayout(false);
            this.panel_Outline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Outline;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.PictureBox picBtnClose;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox1;
        private System.Windows.Forms.Label lblName;
        private ComponentFactory.Krypton.Toolkit.KryptonButton button1;
        private System.Windows.Forms.PictureBox picLine1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox picMinbtn;
    }
}
