namespace VELNOLIA.UserControls.SearchUC
{
    partial class MyJobAttentionUC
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyJobAttentionUC));
            this.picHanghead1 = new System.Windows.Forms.PictureBox();
            this.picHanghead2 = new System.Windows.Forms.PictureBox();
            this.picHanghead3 = new System.Windows.Forms.PictureBox();
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.lblJobSearchTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnExportRecord = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAddtoCollection = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSendResume = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkSelectAllItems = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.pnlBodypart = new System.Windows.Forms.Panel();
            this.pnlShowTable = new System.Windows.Forms.Panel();
            this.pnlShowListbody = new System.Windows.Forms.Panel();
            this.picSplitline = new System.Windows.Forms.PictureBox();
            this.pnlother1 = new System.Windows.Forms.Panel();
            this.pnlListhead1 = new System.Windows.Forms.Panel();
            this.pnlListhead2 = new System.Windows.Forms.Panel();
            this.picSline9 = new System.Windows.Forms.PictureBox();
            this.lbl9 = new System.Windows.Forms.Label();
            this.picSline8 = new System.Windows.Forms.PictureBox();
            this.lbl8 = new System.Windows.Forms.Label();
            this.picSline7 = new System.Windows.Forms.PictureBox();
            this.lbl7 = new System.Windows.Forms.Label();
            this.picSline6 = new System.Windows.Forms.PictureBox();
            this.lbl6 = new System.Windows.Forms.Label();
            this.picSline5 = new System.Windows.Forms.PictureBox();
            this.lbl5 = new System.Windows.Forms.Label();
            this.picSline4 = new System.Windows.Forms.PictureBox();
            this.lbl4 = new System.Windows.Forms.Label();
            this.picSline3 = new System.Windows.Forms.PictureBox();
            this.lbl3 = new System.Windows.Forms.Label();
            this.picSline2 = new System.Windows.Forms.PictureBox();
            this.lbl2 = new System.Windows.Forms.Label();
            this.picSline1 = new System.Windows.Forms.PictureBox();
            this.lbl1 = new System.Windows.Forms.Label();
            this.picSline0 = new System.Windows.Forms.PictureBox();
            this.lbl0 = new System.Windows.Forms.Label();
            this.pnlHangtitle = new System.Windows.Forms.Panel();
            this.picyline1 = new System.Windows.Forms.PictureBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.sdlgSave = new System.Windows.Forms.SaveFileDialog();
            this.pnlAttentionSetting = new System.Windows.Forms.Panel();
            this.lblHide = new System.Windows.Forms.Label();
            this.lblAtt9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAtt0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.llblSettingItems = new System.Windows.Forms.LinkLabel();
            this.picHline2 = new System.Windows.Forms.PictureBox();
            this.lblAttentionTitle = new System.Windows.Forms.Label();
            this.btnDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            this.pnlBodypart.SuspendLayout();
            this.pnlShowTable.SuspendLayout();
            this.pnlShowListbody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSplitline)).BeginInit();
            this.pnlListhead1.SuspendLayout();
            this.pnlListhead2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSline9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline0)).BeginInit();
            this.pnlHangtitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picyline1)).BeginInit();
            this.pnlAttentionSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHline2)).BeginInit();
            this.SuspendLayout();
            // 
            // picHanghead1
            // 
            this.picHanghead1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHanghead1.Image = ((System.Drawing.Image)(resources.GetObject("picHanghead1.Image")));
            this.picHanghead1.Location = new System.Drawing.Point(406, 0);
            this.picHanghead1.Name = "picHanghead1";
            this.picHanghead1.Size = new System.Drawing.Size(90, 31);
            this.picHanghead1.TabIndex = 178;
            this.picHanghead1.TabStop = false;
            this.picHanghead1.MouseLeave += new System.EventHandler(this.picHanghead1_MouseLeave);
            this.picHanghead1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHanghead1_MouseMove);
            this.picHanghead1.Click += new System.EventHandler(this.picHanghead1_Click);
            this.picHanghead1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHanghead1_MouseDown);
            // 
            // picHanghead2
            // 
            this.picHanghead2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHanghead2.Image = ((System.Drawing.Image)(resources.GetObject("picHanghead2.Image")));
            this.picHanghead2.Location = new System.Drawing.Point(498, 0);
            this.picHanghead2.Name = "picHanghead2";
            this.picHanghead2.Size = new System.Drawing.Size(90, 31);
            this.picHanghead2.TabIndex = 177;
            this.picHanghead2.TabStop = false;
            this.picHanghead2.Click += new System.EventHandler(this.picHanghead2_Click);
            // 
            // picHanghead3
            // 
            this.picHanghead3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHanghead3.Image = ((System.Drawing.Image)(resources.GetObject("picHanghead3.Image")));
            this.picHanghead3.Location = new System.Drawing.Point(590, 0);
            this.picHanghead3.Name = "picHanghead3";
            this.picHanghead3.Size = new System.Drawing.Size(90, 31);
            this.picHanghead3.TabIndex = 176;
            this.picHanghead3.TabStop = false;
            this.picHanghead3.MouseLeave += new System.EventHandler(this.picHanghead3_MouseLeave);
            this.picHanghead3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHanghead3_MouseMove);
            this.picHanghead3.Click += new System.EventHandler(this.picHanghead3_Click);
            this.picHanghead3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHanghead3_MouseDown);
            // 
            // picLine1
            // 
            this.picLine1.Image = ((System.Drawing.Image)(resources.GetObject("picLine1.Image")));
            this.picLine1.Location = new System.Drawing.Point(13, 58);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(670, 3);
            this.picLine1.TabIndex = 175;
            this.picLine1.TabStop = false;
            // 
            // lblJobSearchTitle
            // 
            this.lblJobSearchTitle.Location = new System.Drawing.Point(10, 25);
            this.lblJobSearchTitle.Name = "lblJobSearchTitle";
            this.lblJobSearchTitle.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.lblJobSearchTitle.Size = new System.Drawing.Size(90, 26);
            this.lblJobSearchTitle.StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lblJobSearchTitle.StateNormal.ShortText.Color2 = System.Drawing.Color.DimGray;
            this.lblJobSearchTitle.StateNormal.ShortText.Font = new System.Drawing.Font("", 14F);
            this.lblJobSearchTitle.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias;
            this.lblJobSearchTitle.TabIndex = 174;
            this.lblJobSearchTitle.Values.Text = "当前关注的职位";
            // 
            // btnExportRecord
            // 
            this.btnExportRecord.Location = new System.Drawing.Point(526, 391);
            this.btnExportRecord.Name = "btnExportRecord";
            this.btnExportRecord.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.btnExportRecord.Size = new System.Drawing.Size(96, 24);
            this.btnExportRecord.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnExportRecord.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnExportRecord.StateNormal.Content.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExportRecord.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnExportRecord.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnExportRecord.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnExportRecord.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnExportRecord.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnExportRecord.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnExportRecord.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnExportRecord.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnExportRecord.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnExportRecord.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnExportRecord.TabIndex = 186;
            this.btnExportRecord.Values.Text = "导出";
            this.btnExportRecord.Click += new System.EventHandler(this.btnExportRecord_Click);
            // 
            // btnAddtoCollection
            // 
            this.btnAddtoCollection.Location = new System.Drawing.Point(424, 391);
            this.btnAddtoCollection.Name = "btnAddtoCollection";
            this.btnAddtoCollection.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.btnAddtoCollection.Size = new System.Drawing.Size(96, 24);
            this.btnAddtoCollection.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnAddtoCollection.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnAddtoCollection.StateNormal.Content.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddtoCollection.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnAddtoCollection.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnAddtoCollection.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnAddtoCollection.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnAddtoCollection.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnAddtoCollection.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnAddtoCollection.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnAddtoCollection.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnAddtoCollection.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnAddtoCollection.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnAddtoCollection.TabIndex = 185;
            this.btnAddtoCollection.Values.Text = "加入收藏";
            this.btnAddtoCollection.Click += new System.EventHandler(this.btnAddtoCollection_Click);
            // 
            // btnSendResume
            // 
            this.btnSendResume.Location = new System.Drawing.Point(322, 391);
            this.btnSendResume.Name = "btnSendResume";
            this.btnSendResume.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.btnSendResume.Size = new System.Drawing.Size(96, 24);
            this.btnSendResume.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnSendResume.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnSendResume.StateNormal.Content.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSendResume.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnSendResume.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnSendResume.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSendResume.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSendResume.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSendResume.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSendResume.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSendResume.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSendResume.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSendResume.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSendResume.TabIndex = 184;
            this.btnSendResume.Values.Text = "投递简历";
            this.btnSendResume.Click += new System.EventHandler(this.btnSendResume_Click);
            // 
            // chkSelectAllItems
            // 
            this.chkSelectAllItems.Location = new System.Drawing.Point(23, 394);
            this.chkSelectAllItems.Name = "chkSelectAllItems";
            this.chkSelectAllItems.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.chkSelectAllItems.Size = new System.Drawing.Size(51, 20);
            this.chkSelectAllItems.TabIndex = 183;
            this.chkSelectAllItems.Values.Text = "全选";
            this.chkSelectAllItems.Click += new System.EventHandler(this.chkSelectAllItems_Click);
            // 
            // pnlBodypart
            // 
            this.pnlBodypart.Controls.Add(this.pnlShowTable);
            this.pnlBodypart.Location = new System.Drawing.Point(18, 71);
            this.pnlBodypart.Name = "pnlBodypart";
            this.pnlBodypart.Size = new System.Drawing.Size(637, 314);
            this.pnlBodypart.TabIndex = 187;
            // 
            // pnlShowTable
            // 
            this.pnlShowTable.BackColor = System.Drawing.Color.White;
            this.pnlShowTable.Controls.Add(this.pnlShowListbody);
            this.pnlShowTable.Controls.Add(this.pnlListhead1);
            this.pnlShowTable.Location = new System.Drawing.Point(0, 0);
            this.pnlShowTable.Name = "pnlShowTable";
            this.pnlShowTable.Size = new System.Drawing.Size(633, 311);
            this.pnlShowTable.TabIndex = 98;
            this.pnlShowTable.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlShowTable_Paint);
            // 
            // pnlShowListbody
            // 
            this.pnlShowListbody.AutoScroll = true;
            this.pnlShowListbody.Controls.Add(this.picSplitline);
            this.pnlShowListbody.Controls.Add(this.pnlother1);
            this.pnlShowListbody.Location = new System.Drawing.Point(1, 20);
            this.pnlShowListbody.Name = "pnlShowListbody";
            this.pnlShowListbody.Size = new System.Drawing.Size(631, 283);
            this.pnlShowListbody.TabIndex = 4;
            this.pnlShowListbody.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlShowListbody_Scroll);
            // 
            // picSplitline
            // 
            this.picSplitline.BackColor = System.Drawing.Color.Gray;
            this.picSplitline.Location = new System.Drawing.Point(322, 0);
            this.picSplitline.Name = "picSplitline";
            this.picSplitline.Size = new System.Drawing.Size(1, 267);
            this.picSplitline.TabIndex = 0;
            this.picSplitline.TabStop = false;
            this.picSplitline.Visible = false;
            // 
            // pnlother1
            // 
            this.pnlother1.BackColor = System.Drawing.Color.Transparent;
            this.pnlother1.Location = new System.Drawing.Point(0, 0);
            this.pnlother1.Name = "pnlother1";
            this.pnlother1.Size = new System.Drawing.Size(680, 1);
            this.pnlother1.TabIndex = 2;
            this.pnlother1.Visible = false;
            // 
            // pnlListhead1
            // 
            this.pnlListhead1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlListhead1.BackgroundImage")));
            this.pnlListhead1.Controls.Add(this.pnlListhead2);
            this.pnlListhead1.Location = new System.Drawing.Point(1, 0);
            this.pnlListhead1.Name = "pnlListhead1";
            this.pnlListhead1.Size = new System.Drawing.Size(1000, 20);
            this.pnlListhead1.TabIndex = 3;
            // 
            // pnlListhead2
            // 
            this.pnlListhead2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlListhead2.BackgroundImage")));
            this.pnlListhead2.Controls.Add(this.picSline9);
            this.pnlListhead2.Controls.Add(this.lbl9);
            this.pnlListhead2.Controls.Add(this.picSline8);
            this.pnlListhead2.Controls.Add(this.lbl8);
            this.pnlListhead2.Controls.Add(this.picSline7);
            this.pnlListhead2.Controls.Add(this.lbl7);
            this.pnlListhead2.Controls.Add(this.picSline6);
            this.pnlListhead2.Controls.Add(this.lbl6);
            this.pnlListhead2.Controls.Add(this.picSline5);
            this.pnlListhead2.Controls.Add(this.lbl5);
            this.pnlListhead2.Controls.Add(this.picSline4);
            this.pnlListhead2.Controls.Add(this.lbl4);
            this.pnlListhead2.Controls.Add(this.picSline3);
            this.pnlListhead2.Controls.Add(this.lbl3);
            this.pnlListhead2.Controls.Add(this.picSline2);
            this.pnlListhead2.Controls.Add(this.lbl2);
            this.pnlListhead2.Controls.Add(this.picSline1);
            this.pnlListhead2.Controls.Add(this.lbl1);
            this.pnlListhead2.Controls.Add(this.picSline0);
            this.pnlListhead2.Controls.Add(this.lbl0);
            this.pnlListhead2.Location = new System.Drawing.Point(1, 0);
            this.pnlListhead2.Name = "pnlListhead2";
            this.pnlListhead2.Size = new System.Drawing.Size(800, 20);
            this.pnlListhead2.TabIndex = 0;
            // 
            // picSline9
            // 
            this.picSline9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline9.BackgroundImage")));
            this.picSline9.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline9.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline9.Location = new System.Drawing.Point(670, 0);
            this.picSline9.Name = "picSline9";
            this.picSline9.Size = new System.Drawing.Size(10, 20);
            this.picSline9.TabIndex = 19;
            this.picSline9.TabStop = false;
            this.picSline9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl9
            // 
            this.lbl9.BackColor = System.Drawing.Color.Transparent;
            this.lbl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl9.Location = new System.Drawing.Point(610, 0);
            this.lbl9.Name = "lbl9";
            this.lbl9.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl9.Size = new System.Drawing.Size(60, 20);
            this.lbl9.TabIndex = 18;
            this.lbl9.Text = "";
            this.lbl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline8
            // 
            this.picSline8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline8.BackgroundImage")));
            this.picSline8.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline8.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline8.Location = new System.Drawing.Point(600, 0);
            this.picSline8.Name = "picSline8";
            this.picSline8.Size = new System.Drawing.Size(10, 20);
            this.picSline8.TabIndex = 17;
            this.picSline8.TabStop = false;
            this.picSline8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl8
            // 
            this.lbl8.BackColor = System.Drawing.Color.Transparent;
            this.lbl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl8.Location = new System.Drawing.Point(540, 0);
            this.lbl8.Name = "lbl8";
            this.lbl8.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl8.Size = new System.Drawing.Size(60, 20);
            this.lbl8.TabIndex = 16;
            this.lbl8.Text = "";
            this.lbl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline7
            // 
            this.picSline7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline7.BackgroundImage")));
            this.picSline7.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline7.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline7.Location = new System.Drawing.Point(530, 0);
            this.picSline7.Name = "picSline7";
            this.picSline7.Size = new System.Drawing.Size(10, 20);
            this.picSline7.TabIndex = 15;
            this.picSline7.TabStop = false;
            this.picSline7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl7
            // 
            this.lbl7.BackColor = System.Drawing.Color.Transparent;
            this.lbl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl7.Location = new System.Drawing.Point(470, 0);
            this.lbl7.Name = "lbl7";
            this.lbl7.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl7.Size = new System.Drawing.Size(60, 20);
            this.lbl7.TabIndex = 14;
            this.lbl7.Text = "";
            this.lbl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline6
            // 
            this.picSline6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline6.BackgroundImage")));
            this.picSline6.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline6.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline6.Location = new System.Drawing.Point(460, 0);
            this.picSline6.Name = "picSline6";
            this.picSline6.Size = new System.Drawing.Size(10, 20);
            this.picSline6.TabIndex = 13;
            this.picSline6.TabStop = false;
            this.picSline6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl6
            // 
            this.lbl6.BackColor = System.Drawing.Color.Transparent;
            this.lbl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl6.Location = new System.Drawing.Point(400, 0);
            this.lbl6.Name = "lbl6";
            this.lbl6.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl6.Size = new System.Drawing.Size(60, 20);
            this.lbl6.TabIndex = 12;
            this.lbl6.Text = "";
            this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline5
            // 
            this.picSline5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline5.BackgroundImage")));
            this.picSline5.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline5.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline5.Location = new System.Drawing.Point(390, 0);
            this.picSline5.Name = "picSline5";
            this.picSline5.Size = new System.Drawing.Size(10, 20);
            this.picSline5.TabIndex = 11;
            this.picSline5.TabStop = false;
            this.picSline5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl5
            // 
            this.lbl5.BackColor = System.Drawing.Color.Transparent;
            this.lbl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl5.ForeColor = System.Drawing.Color.Black;
            this.lbl5.Location = new System.Drawing.Point(330, 0);
            this.lbl5.Name = "lbl5";
            this.lbl5.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl5.Size = new System.Drawing.Size(60, 20);
            this.lbl5.TabIndex = 10;
            this.lbl5.Text = "";
            this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline4
            // 
            this.picSline4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline4.BackgroundImage")));
            this.picSline4.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline4.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline4.Location = new System.Drawing.Point(320, 0);
            this.picSline4.Name = "picSline4";
            this.picSline4.Size = new System.Drawing.Size(10, 20);
            this.picSline4.TabIndex = 9;
            this.picSline4.TabStop = false;
            this.picSline4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl4
            // 
            this.lbl4.BackColor = System.Drawing.Color.Transparent;
            this.lbl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl4.ForeColor = System.Drawing.Color.Black;
            this.lbl4.Location = new System.Drawing.Point(260, 0);
            this.lbl4.Name = "lbl4";
            this.lbl4.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl4.Size = new System.Drawing.Size(60, 20);
            this.lbl4.TabIndex = 8;
            this.lbl4.Text = "";
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline3
            // 
            this.picSline3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline3.BackgroundImage")));
            this.picSline3.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline3.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline3.Location = new System.Drawing.Point(250, 0);
            this.picSline3.Name = "picSline3";
            this.picSline3.Size = new System.Drawing.Size(10, 20);
            this.picSline3.TabIndex = 7;
            this.picSline3.TabStop = false;
            this.picSline3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl3
            // 
            this.lbl3.BackColor = System.Drawing.Color.Transparent;
            this.lbl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl3.ForeColor = System.Drawing.Color.Black;
            this.lbl3.Location = new System.Drawing.Point(190, 0);
            this.lbl3.Name = "lbl3";
            this.lbl3.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl3.Size = new System.Drawing.Size(60, 20);
            this.lbl3.TabIndex = 6;
            this.lbl3.Text = "";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline2
            // 
            this.picSline2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline2.BackgroundImage")));
            this.picSline2.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline2.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline2.Location = new System.Drawing.Point(180, 0);
            this.picSline2.Name = "picSline2";
            this.picSline2.Size = new System.Drawing.Size(10, 20);
            this.picSline2.TabIndex = 5;
            this.picSline2.TabStop = false;
            this.picSline2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl2
            // 
            this.lbl2.BackColor = System.Drawing.Color.Transparent;
            this.lbl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl2.ForeColor = System.Drawing.Color.Black;
            this.lbl2.Location = new System.Drawing.Point(120, 0);
            this.lbl2.Name = "lbl2";
            this.lbl2.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl2.Size = new System.Drawing.Size(60, 20);
            this.lbl2.TabIndex = 4;
            this.lbl2.Text = "";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline1
            // 
            this.picSline1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline1.BackgroundImage")));
            this.picSline1.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.picSline1.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline1.Location = new System.Drawing.Point(110, 0);
            this.picSline1.Name = "picSline1";
            this.picSline1.Size = new System.Drawing.Size(10, 20);
            this.picSline1.TabIndex = 3;
            this.picSline1.TabStop = false;
            this.picSline1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.picSline1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.picSline1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.Transparent;
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl1.ForeColor = System.Drawing.Color.Black;
            this.lbl1.Location = new System.Drawing.Point(50, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl1.Size = new System.Drawing.Size(60, 20);
            this.lbl1.TabIndex = 2;
            this.lbl1.Text = "";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picSline0
            // 
            this.picSline0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picSline0.BackgroundImage")));
            this.picSline0.Cursor = System.Windows.Forms.Cursors.Default;
            this.picSline0.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSline0.Location = new System.Drawing.Point(40, 0);
            this.picSline0.Name = "picSline0";
            this.picSline0.Size = new System.Drawing.Size(10, 20);
            this.picSline0.TabIndex = 1;
            this.picSline0.TabStop = false;
            // 
            // lbl0
            // 
            this.lbl0.BackColor = System.Drawing.Color.Transparent;
            this.lbl0.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl0.ForeColor = System.Drawing.Color.Black;
            this.lbl0.Location = new System.Drawing.Point(0, 0);
            this.lbl0.Name = "lbl0";
            this.lbl0.Padding = new System.Windows.Forms.Padding(5, 3, 0, 3);
            this.lbl0.Size = new System.Drawing.Size(40, 20);
            this.lbl0.TabIndex = 0;
            this.lbl0.Text = "";
            this.lbl0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHangtitle
            // 
            this.pnlHangtitle.BackColor = System.Drawing.Color.Transparent;
            this.pnlHangtitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHangtitle.BackgroundImage")));
            this.pnlHangtitle.Controls.Add(this.picyline1);
            this.pnlHangtitle.Controls.Add(this.lblMsg);
            this.pnlHangtitle.Location = new System.Drawing.Point(666, 89);
            this.pnlHangtitle.Name = "pnlHangtitle";
            this.pnlHangtitle.Size = new System.Drawing.Size(33, 95);
            this.pnlHangtitle.TabIndex = 188;
            // 
            // picyline1
            // 
            this.picyline1.BackColor = System.Drawing.Color.Goldenrod;
            this.picyline1.Location = new System.Drawing.Point(6, 17);
            this.picyline1.Name = "picyline1";
            this.picyline1.Size = new System.Drawing.Size(2, 60);
            this.picyline1.TabIndex = 9;
            this.picyline1.TabStop = false;
            this.picyline1.Visible = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMsg.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(6, 20);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(20, 68);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "显示设置";
            this.lblMsg.MouseLeave += new System.EventHandler(this.lblMsg_MouseLeave);
            this.lblMsg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblMsg_MouseMove);
            this.lblMsg.Click += new System.EventHandler(this.lblMsg_Click);
            // 
            // pnlAttentionSetting
            // 
            this.pnlAttentionSetting.BackColor = System.Drawing.Color.Transparent;
            this.pnlAttentionSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlAttentionSetting.BackgroundImage")));
            this.pnlAttentionSetting.Controls.Add(this.lblHide);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt9);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt8);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt7);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt6);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt5);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt4);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt3);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt2);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt1);
            this.pnlAttentionSetting.Controls.Add(this.lblAtt0);
            this.pnlAttentionSetting.Controls.Add(this.llblSettingItems);
            this.pnlAttentionSetting.Controls.Add(this.picHline2);
            this.pnlAttentionSetting.Controls.Add(this.lblAttentionTitle);
            this.pnlAttentionSetting.Location = new System.Drawing.Point(661, 231);
            this.pnlAttentionSetting.Name = "pnlAttentionSetting";
            this.pnlAttentionSetting.Size = new System.Drawing.Size(188, 294);
            this.pnlAttentionSetting.TabIndex = 177;
            this.pnlAttentionSetting.Visible = false;
            // 
            // lblHide
            // 
            this.lblHide.AutoSize = true;
            this.lblHide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHide.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHide.ForeColor = System.Drawing.Color.White;
            this.lblHide.Location = new System.Drawing.Point(134, 3);
            this.lblHide.Name = "lblHide";
            this.lblHide.Size = new System.Drawing.Size(38, 16);
            this.lblHide.TabIndex = 26;
            this.lblHide.Text = "隐藏";
            this.lblHide.Click += new System.EventHandler(this.lblHide_Click);
            // 
            // lblAtt9
            // 
            this.lblAtt9.AutoSize = false;
            this.lblAtt9.Location = new System.Drawing.Point(17, 240);
            this.lblAtt9.Name = "lblAtt9";
            this.lblAtt9.Size = new System.Drawing.Size(136, 20);
            this.lblAtt9.TabIndex = 25;
            this.lblAtt9.Values.Text = "";
            this.lblAtt9.Visible = false;
            // 
            // lblAtt8
            // 
            this.lblAtt8.AutoSize = false;
            this.lblAtt8.Location = new System.Drawing.Point(17, 218);
            this.lblAtt8.Name = "lblAtt8";
            this.lblAtt8.Size = new System.Drawing.Size(136, 20);
            this.lblAtt8.TabIndex = 24;
            this.lblAtt8.Values.Text = "";
            this.lblAtt8.Visible = false;
            // 
            // lblAtt7
            // 
            this.lblAtt7.AutoSize = false;
            this.lblAtt7.Location = new System.Drawing.Point(17, 196);
            this.lblAtt7.Name = "lblAtt7";
            this.lblAtt7.Size = new System.Drawing.Size(136, 20);
            this.lblAtt7.TabIndex = 23;
            this.lblAtt7.Values.Text = "";
            this.lblAtt7.Visible = false;
            // 
            // lblAtt6
            // 
            this.lblAtt6.AutoSize = false;
            this.lblAtt6.Location = new System.Drawing.Point(17, 174);
            this.lblAtt6.Name = "lblAtt6";
            this.lblAtt6.Size = new System.Drawing.Size(136, 20);
            this.lblAtt6.TabIndex = 22;
            this.lblAtt6.Values.Text = "";
            this.lblAtt6.Visible = false;
            // 
            // lblAtt5
            // 
            this.lblAtt5.AutoSize = false;
            this.lblAtt5.Location = new System.Drawing.Point(17, 152);
            this.lblAtt5.Name = "lblAtt5";
            this.lblAtt5.Size = new System.Drawing.Size(136, 20);
            this.lblAtt5.TabIndex = 21;
            this.lblAtt5.Values.Text = "";
            this.lblAtt5.Visible = false;
            // 
            // lblAtt4
            // 
            this.lblAtt4.AutoSize = false;
            this.lblAtt4.Location = new System.Drawing.Point(17, 130);
            this.lblAtt4.Name = "lblAtt4";
            this.lblAtt4.Size = new System.Drawing.Size(136, 20);
            this.lblAtt4.TabIndex = 20;
            this.lblAtt4.Values.Text = "";
            this.lblAtt4.Visible = false;
            // 
            // lblAtt3
            // 
            this.lblAtt3.AutoSize = false;
            this.lblAtt3.Location = new System.Drawing.Point(17, 108);
            this.lblAtt3.Name = "lblAtt3";
            this.lblAtt3.Size = new System.Drawing.Size(136, 20);
            this.lblAtt3.TabIndex = 19;
            this.lblAtt3.Values.Text = "";
            this.lblAtt3.Visible = false;
            // 
            // lblAtt2
            // 
            this.lblAtt2.AutoSize = false;
            this.lblAtt2.Location = new System.Drawing.Point(17, 86);
            this.lblAtt2.Name = "lblAtt2";
            this.lblAtt2.Size = new System.Drawing.Size(136, 20);
            this.lblAtt2.TabIndex = 18;
            this.lblAtt2.Values.Text = "";
            this.lblAtt2.Visible = false;
            // 
            // lblAtt1
            // 
            this.lblAtt1.AutoSize = false;
            this.lblAtt1.Location = new System.Drawing.Point(17, 64);
            this.lblAtt1.Name = "lblAtt1";
            this.lblAtt1.Size = new System.Drawing.Size(136, 20);
            this.lblAtt1.TabIndex = 17;
            this.lblAtt1.Values.Text = "";
            this.lblAtt1.Visible = false;
            // 
            // lblAtt0
            // 
            this.lblAtt0.AutoSize = false;
            this.lblAtt0.Location = new System.Drawing.Point(17, 42);
            this.lblAtt0.Name = "lblAtt0";
            this.lblAtt0.Size = new System.Drawing.Size(136, 20);
            this.lblAtt0.TabIndex = 16;
            this.lblAtt0.Values.Text = "";
            this.lblAtt0.Visible = false;
            // 
            // llblSettingItems
            // 
            this.llblSettingItems.AutoEllipsis = true;
            this.llblSettingItems.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblSettingItems.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblSettingItems.LinkColor = System.Drawing.Color.DarkOrange;
            this.llblSettingItems.Location = new System.Drawing.Point(116, 260);
            this.llblSettingItems.Name = "llblSettingItems";
            this.llblSettingItems.Size = new System.Drawing.Size(55, 16);
            this.llblSettingItems.TabIndex = 15;
            this.llblSettingItems.TabStop = true;
            this.llblSettingItems.Text = "更多设置";
            this.llblSettingItems.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSettingItems_LinkClicked);
            // 
            // picHline2
            // 
            this.picHline2.BackColor = System.Drawing.Color.Gray;
            this.picHline2.Location = new System.Drawing.Point(12, 279);
            this.picHline2.Name = "picHline2";
            this.picHline2.Size = new System.Drawing.Size(150, 1);
            this.picHline2.TabIndex = 13;
            this.picHline2.TabStop = false;
            // 
            // lblAttentionTitle
            // 
            this.lblAttentionTitle.AutoSize = true;
            this.lblAttentionTitle.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAttentionTitle.ForeColor = System.Drawing.Color.White;
            this.lblAttentionTitle.Location = new System.Drawing.Point(4, 4);
            this.lblAttentionTitle.Name = "lblAttentionTitle";
            this.lblAttentionTitle.Size = new System.Drawing.Size(65, 20);
            this.lblAttentionTitle.TabIndex = 0;
            this.lblAttentionTitle.Text = "当前显示的列";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(220, 391);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.btnDelete.Size = new System.Drawing.Size(96, 24);
            this.btnDelete.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            this.btnDelete.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnDelete.StateNormal.Content.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDelete.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnDelete.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnDelete.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnDelete.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnDelete.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnDelete.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnDelete.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnDelete.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnDelete.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnDelete.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnDelete.TabIndex = 189;
            this.btnDelete.Values.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // MyJobAttentionUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.pnlAttentionSetting);
            this.Controls.Add(this.pnlHangtitle);
            this.Controls.Add(this.pnlBodypart);
            this.Controls.Add(this.btnExportRecord);
            this.Controls.Add(this.btnAddtoCollection);
            this.Controls.Add(this.btnSendResume);
            this.Controls.Add(this.chkSelectAllItems);
            this.Controls.Add(this.picHanghead1);
            this.Controls.Add(this.picHanghead2);
            this.Controls.Add(this.picHanghead3);
            this.Controls.Add(this.picLine1);
            this.Controls.Add(this.lblJobSearchTitle);
            this.Name = "MyJobAttentionUC";
            this.Size = new System.Drawing.Size(696, 430);
            this.Load += new System.EventHandler(this.MyJobAttentionUC_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MyJobAttentionUC_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHanghead3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            this.pnlBodypart.ResumeLayout(false);
            this.pnlShowTable.ResumeLayout(false);
            this.pnlShowListbody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSplitline)).EndInit();
            this.pnlListhead1.ResumeLayout(false);
            this.pnlListhead2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSline9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSline0)).EndInit();
            this.pnlHangtitle.ResumeLayout(false);
            this.pnlHangtitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picyline1)).EndInit();
            this.pnlAttentionSetting.ResumeLayout(false);
            this.pnlAttentionSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHline2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox picHanghead1;
        private System.Windows.Forms.PictureBox picHanghead2;
        private System.Windows.Forms.PictureBox picHanghead3;
        private System.Windows.Forms.PictureBox picLine1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblJobSearchTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnExportRecord;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddtoCollection;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSendResume;
        private System.Windows.Forms.Panel pnlBodypart;
        private System.Windows.Forms.Panel pnlHangtitle;
        private System.Windows.Forms.PictureBox picyline1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Panel pnlShowTable;
        private System.Windows.Forms.Panel pnlShowListbody;
        private System.Windows.Forms.PictureBox picSplitline;
        private System.Windows.Forms.Panel pnlother1;
        private System.Windows.Forms.Panel pnlListhead1;
        public System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.PictureBox picSline4;
        public System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.PictureBox picSline3;
        public System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.PictureBox picSline2;
        public System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.PictureBox picSline1;
        public System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.PictureBox picSline0;
        public System.Windows.Forms.Label lbl0;
        public System.Windows.Forms.Label lbl7;
        private System.Windows.Forms.PictureBox picSline6;
        public System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.PictureBox picSline5;
        public System.Windows.Forms.Label lbl9;
        private System.Windows.Forms.PictureBox picSline8;
        public System.Windows.Forms.Label lbl8;
        private System.Windows.Forms.PictureBox picSline7;
        private System.Windows.Forms.SaveFileDialog sdlgSave;
        private System.Windows.Forms.LinkLabel llblSettingItems;
        private System.Windows.Forms.PictureBox picHline2;
        private System.Windows.Forms.Label lblAttentionTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt0;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAtt9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDelete;
        public System.Windows.Forms.Panel pnlAttentionSetting;
        private System.Windows.Forms.PictureBox picSline9;
        private System.Windows.Forms.Label lblHide;
        public System.Windows.Forms.Panel pnlListhead2;
        public ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSelectAllItems;
    }
}
