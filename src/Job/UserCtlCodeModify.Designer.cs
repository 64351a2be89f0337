namespace Job
{
    partial class UserCtlCodeModify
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserCtlCodeModify));
            this.lblDiscription1 = new System.Windows.Forms.Label();
            this.lblNewCode2 = new System.Windows.Forms.Label();
            this.lblNewCode1 = new System.Windows.Forms.Label();
            this.lblOldCode = new System.Windows.Forms.Label();
            this.lblRemind = new System.Windows.Forms.Label();
            this.txtOldCode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtNewCodetxt1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtNewCodetxt2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.btnSubmit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCansel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDiscription1
            // 
            this.lblDiscription1.AutoSize = true;
            this.lblDiscription1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDiscription1.ForeColor = System.Drawing.Color.DimGray;
            this.lblDiscription1.Location = new System.Drawing.Point(27, 175);
            this.lblDiscription1.Name = "lblDiscription1";
            this.lblDiscription1.Size = new System.Drawing.Size(323, 12);
            this.lblDiscription1.TabIndex = 39;
            this.lblDiscription1.Text = "“6-12位，由英文字母和阿拉伯数字组成，不含特殊字符！”";
            // 
            // lblNewCode2
            // 
            this.lblNewCode2.AutoSize = true;
            this.lblNewCode2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNewCode2.ForeColor = System.Drawing.Color.Black;
            this.lblNewCode2.Location = new System.Drawing.Point(30, 129);
            this.lblNewCode2.Name = "lblNewCode2";
            this.lblNewCode2.Size = new System.Drawing.Size(112, 14);
            this.lblNewCode2.TabIndex = 37;
            this.lblNewCode2.Text = "再次输入新密码：";
            // 
            // lblNewCode1
            // 
            this.lblNewCode1.AutoSize = true;
            this.lblNewCode1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNewCode1.ForeColor = System.Drawing.Color.Black;
            this.lblNewCode1.Location = new System.Drawing.Point(77, 91);
            this.lblNewCode1.Name = "lblNewCode1";
            this.lblNewCode1.Size = new System.Drawing.Size(56, 14);
            this.lblNewCode1.TabIndex = 35;
            this.lblNewCode1.Text = "新密码：";
            // 
            // lblOldCode
            // 
            this.lblOldCode.AutoSize = true;
            this.lblOldCode.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOldCode.ForeColor = System.Drawing.Color.Black;
            this.lblOldCode.Location = new System.Drawing.Point(77, 53);
            this.lblOldCode.Name = "lblOldCode";
            this.lblOldCode.Size = new System.Drawing.Size(56, 14);
            this.lblOldCode.TabIndex = 33;
            this.lblOldCode.Text = "旧密码：";
            // 
            // lblRemind
            // 
            this.lblRemind.AutoSize = true;
            this.lblRemind.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemind.ForeColor = System.Drawing.Color.DimGray;
            this.lblRemind.Location = new System.Drawing.Point(12, 10);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new System.Drawing.Size(142, 13);
            this.lblRemind.TabIndex = 32;
            this.lblRemind.Text = "请输入原密码及新密码";
            // 
            // txtOldCode
            // 
            this.txtOldCode.Location = new System.Drawing.Point(146, 49);
            this.txtOldCode.MaxLength = 12;
            this.txtOldCode.Name = "txtOldCode";
            this.txtOldCode.PasswordChar = '*';
            this.txtOldCode.Size = new System.Drawing.Size(150, 22);
            this.txtOldCode.TabIndex = 42;
            // 
            // txtNewCodetxt1
            // 
            this.txtNewCodetxt1.Location = new System.Drawing.Point(146, 87);
            this.txtNewCodetxt1.MaxLength = 12;
            this.txtNewCodetxt1.Name = "txtNewCodetxt1";
            this.txtNewCodetxt1.PasswordChar = '*';
            this.txtNewCodetxt1.Size = new System.Drawing.Size(150, 22);
            this.txtNewCodetxt1.TabIndex = 43;
            // 
            // txtNewCodetxt2
            // 
            this.txtNewCodetxt2.Location = new System.Drawing.Point(146, 125);
            this.txtNewCodetxt2.MaxLength = 12;
            this.txtNewCodetxt2.Name = "txtNewCodetxt2";
            this.txtNewCodetxt2.PasswordChar = '*';
            this.txtNewCodetxt2.Size = new System.Drawing.Size(150, 22);
            this.txtNewCodetxt2.TabIndex = 44;
            // 
            // picLine1
            // 
            this.picLine1.Image = ((System.Drawing.Image)(resources.GetObject("picLine1.Image")));
            this.picLine1.Location = new System.Drawing.Point(16, 201);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(350, 3);
            this.picLine1.TabIndex = 133;
            this.picLine1.TabStop = false;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(83, 213);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.btnSubmit.Size = new System.Drawing.Size(74, 24);
            this.btnSubmit.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnSubmit.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnSubmit.StateNormal.Content.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnSubmit.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnSubmit.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSubmit.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSubmit.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSubmit.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSubmit.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSubmit.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSubmit.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSubmit.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnSubmit.TabIndex = 134;
            this.btnSubmit.Values.Text = "提交";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCansel
            // 
            this.btnCansel.Location = new System.Drawing.Point(211, 213);
            this.btnCansel.Name = "btnCansel";
            this.btnCansel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.btnCansel.Size = new System.Drawing.Size(74, 24);
            this.btnCansel.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnCansel.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnCansel.StateNormal.Content.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCansel.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnCansel.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnCansel.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnCansel.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnCansel.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnCansel.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnCansel.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnCansel.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnCansel.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnCansel.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnCansel.TabIndex = 135;
            this.btnCansel.Values.Text = "重 置";
            this.btnCansel.Click += new System.EventHandler(this.btnCansel_Click);
            // 
            // UserCtlCodeModify
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnCansel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.picLine1);
            this.Controls.Add(this.txtNewCodetxt2);
            this.Controls.Add(this.txtNewCodetxt1);
            this.Controls.Add(this.txtOldCode);
            this.Controls.Add(this.lblDiscription1);
            this.Controls.Add(this.lblNewCode2);
            this.Controls.Add(this.lblNewCode1);
            this.Controls.Add(this.lblOldCode);
            this.Controls.Add(this.lblRemind);
            this.Name = "UserCtlCodeModify";
            this.Size = new System.Drawing.Size(380, 246);
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label lblDiscription1;
        public System.Windows.Forms.Label lblNewCode2;
        public System.Windows.Forms.Label lblNewCode1;
        public System.Windows.Forms.Label lblOldCode;
        public System.Windows.Forms.Label lblRemind;
        public ComponentFactory.Krypton.Toolkit.KryptonButton btnSubmit;
        public ComponentFactory.Krypton.Toolkit.KryptonButton btnCansel;
        public string OldcodeTxt
        {
            get { return this.txtOldCode.Text; }
            set { this.txtOldCode.Text = value; }
        }
        public string NewcodeTxt1
        {
            get { return this.txtNewCodetxt1.Text; }
            set { this.txtNewCodetxt1.Text = value; }
        }
        public string NewcodeTxt2
        {
            get { return this.txtNewCodetxt2.Text; }
            set { this.txtNewCodetxt2.Text = value; }
        }
        ComponentFactory.Krypton.Toolkit.KryptonTextBox txtOldCode;
        ComponentFactory.Krypton.Toolkit.KryptonTextBox txtNewCodetxt1;
        ComponentFactory.Krypton.Toolkit.KryptonTextBox txtNewCodetxt2;
        System.Windows.Forms.PictureBox picLine1;
    }
}
