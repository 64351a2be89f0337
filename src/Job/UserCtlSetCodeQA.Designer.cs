namespace Job
{
    partial class UserCtlSetCodeQA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserCtlSetCodeQA));
            this.lblAnswer3 = new System.Windows.Forms.Label();
            this.lblAnswer2 = new System.Windows.Forms.Label();
            this.lblAnswer1 = new System.Windows.Forms.Label();
            this.lblQuestion3 = new System.Windows.Forms.Label();
            this.lblQuestion2 = new System.Windows.Forms.Label();
            this.lblQuestion1 = new System.Windows.Forms.Label();
            this.lblAnswerTxt1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblAnswerTxt2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblAnswerTxt3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cmbQuestion1 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cmbQuestion2 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cmbQuestion3 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lblRemind = new System.Windows.Forms.Label();
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.btnSaveQA = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancelQA = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQuestion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQuestion2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQuestion3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAnswer3
            // 
            this.lblAnswer3.AutoSize = true;
            this.lblAnswer3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAnswer3.ForeColor = System.Drawing.Color.Black;
            this.lblAnswer3.Location = new System.Drawing.Point(68, 179);
            this.lblAnswer3.Name = "lblAnswer3";
            this.lblAnswer3.Size = new System.Drawing.Size(42, 14);
            this.lblAnswer3.TabIndex = 38;
            this.lblAnswer3.Text = "答案：";
            // 
            // lblAnswer2
            // 
            this.lblAnswer2.AutoSize = true;
            this.lblAnswer2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAnswer2.ForeColor = System.Drawing.Color.Black;
            this.lblAnswer2.Location = new System.Drawing.Point(68, 121);
            this.lblAnswer2.Name = "lblAnswer2";
            this.lblAnswer2.Size = new System.Drawing.Size(42, 14);
            this.lblAnswer2.TabIndex = 36;
            this.lblAnswer2.Text = "答案：";
            // 
            // lblAnswer1
            // 
            this.lblAnswer1.AutoSize = true;
            this.lblAnswer1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAnswer1.ForeColor = System.Drawing.Color.Black;
            this.lblAnswer1.Location = new System.Drawing.Point(68, 63);
            this.lblAnswer1.Name = "lblAnswer1";
            this.lblAnswer1.Size = new System.Drawing.Size(42, 14);
            this.lblAnswer1.TabIndex = 34;
            this.lblAnswer1.Text = "答案：";
            // 
            // lblQuestion3
            // 
            this.lblQuestion3.AutoSize = true;
            this.lblQuestion3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuestion3.ForeColor = System.Drawing.Color.Black;
            this.lblQuestion3.Location = new System.Drawing.Point(54, 150);
            this.lblQuestion3.Name = "lblQuestion3";
            this.lblQuestion3.Size = new System.Drawing.Size(56, 14);
            this.lblQuestion3.TabIndex = 32;
            this.lblQuestion3.Text = "问题三：";
            // 
            // lblQuestion2
            // 
            this.lblQuestion2.AutoSize = true;
            this.lblQuestion2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuestion2.ForeColor = System.Drawing.Color.Black;
            this.lblQuestion2.Location = new System.Drawing.Point(54, 92);
            this.lblQuestion2.Name = "lblQuestion2";
            this.lblQuestion2.Size = new System.Drawing.Size(56, 14);
            this.lblQuestion2.TabIndex = 30;
            this.lblQuestion2.Text = "问题二：";
            // 
            // lblQuestion1
            // 
            this.lblQuestion1.AutoSize = true;
            this.lblQuestion1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuestion1.ForeColor = System.Drawing.Color.Black;
            this.lblQuestion1.Location = new System.Drawing.Point(54, 34);
            this.lblQuestion1.Name = "lblQuestion1";
            this.lblQuestion1.Size = new System.Drawing.Size(56, 14);
            this.lblQuestion1.TabIndex = 28;
            this.lblQuestion1.Text = "问题一：";
            // 
            // lblAnswerTxt1
            // 
            this.lblAnswerTxt1.Location = new System.Drawing.Point(123, 59);
            this.lblAnswerTxt1.Name = "lblAnswerTxt1";
            this.lblAnswerTxt1.Size = new System.Drawing.Size(178, 22);
            this.lblAnswerTxt1.TabIndex = 55;
            // 
            // lblAnswerTxt2
            // 
            this.lblAnswerTxt2.Location = new System.Drawing.Point(123, 117);
            this.lblAnswerTxt2.Name = "lblAnswerTxt2";
            this.lblAnswerTxt2.Size = new System.Drawing.Size(178, 22);
            this.lblAnswerTxt2.TabIndex = 56;
            // 
            // lblAnswerTxt3
            // 
            this.lblAnswerTxt3.Location = new System.Drawing.Point(123, 175);
            this.lblAnswerTxt3.Name = "lblAnswerTxt3";
            this.lblAnswerTxt3.Size = new System.Drawing.Size(178, 22);
            this.lblAnswerTxt3.TabIndex = 57;
            // 
            // cmbQuestion1
            // 
            this.cmbQuestion1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuestion1.DropDownWidth = 222;
            this.cmbQuestion1.FormattingEnabled = true;
            this.cmbQuestion1.Items.AddRange(new object[] {
            "请选择",
            "您的出生地是？",
            "您母亲的姓名是？",
            "您父亲的姓名是？",
            "您配偶的姓名是？",
            "您小学的校名是？",
            "您最喜欢的颜色是？",
            "您最喜欢的食物是？"});
            this.cmbQuestion1.Location = new System.Drawing.Point(123, 30);
            this.cmbQuestion1.Name = "cmbQuestion1";
            this.cmbQuestion1.Size = new System.Drawing.Size(178, 22);
            this.cmbQuestion1.TabIndex = 107;
            // 
            // cmbQuestion2
            // 
            this.cmbQuestion2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuestion2.DropDownWidth = 222;
            this.cmbQuestion2.FormattingEnabled = true;
            this.cmbQuestion2.Items.AddRange(new object[] {
            "请选择",
            "您最好朋友的名字是？",
            "您的第一位老师是？",
            "您最喜欢的电影是？",
            "您最喜欢的歌曲是？",
            "您最喜欢的运动是？",
            "您初中的校名是？",
            "您的宠物名字是？"});
            this.cmbQuestion2.Location = new System.Drawing.Point(123, 88);
            this.cmbQuestion2.Name = "cmbQuestion2";
            this.cmbQuestion2.Size = new System.Drawing.Size(178, 22);
            this.cmbQuestion2.TabIndex = 108;
            // 
            // cmbQuestion3
            // 
            this.cmbQuestion3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuestion3.DropDownWidth = 222;
            this.cmbQuestion3.FormattingEnabled = true;
            this.cmbQuestion3.Items.AddRange(new object[] {
            "请选择",
            "您最喜欢的书是？",
            "您的高中校名是？",
            "您最崇拜的人是？",
            "您的第一份工作是？",
            "您最难忘的地方是？",
            "您最喜欢的城市是？",
            "您的座右铭是？"});
            this.cmbQuestion3.Location = new System.Drawing.Point(123, 146);
            this.cmbQuestion3.Name = "cmbQuestion3";
            this.cmbQuestion3.Size = new System.Drawing.Size(178, 22);
            this.cmbQuestion3.TabIndex = 109;
            // 
            // lblRemind
            // 
            this.lblRemind.AutoSize = true;
            this.lblRemind.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemind.ForeColor = System.Drawing.Color.DimGray;
            this.lblRemind.Location = new System.Drawing.Point(12, 10);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new System.Drawing.Size(150, 13);
            this.lblRemind.TabIndex = 110;
            this.lblRemind.Text = "请设置密保提示问题";
            // 
            // picLine1
            // 
            this.picLine1.Image = ((System.Drawing.Image)(resources.GetObject("picLine1.Image")));
            this.picLine1.Location = new System.Drawing.Point(16, 201);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(350, 3);
            this.picLine1.TabIndex = 136;
            this.picLine1.TabStop = false;
            // 
            // btnSaveQA
            // 
            this.btnSaveQA.Location = new System.Drawing.Point(83, 213);
            this.btnSaveQA.Name = "btnSaveQA";
            this.btnSaveQA.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnSaveQA.Size = new System.Drawing.Size(74, 24);
            this.btnSaveQA.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnSaveQA.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnSaveQA.StateNormal.Content.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveQA.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnSaveQA.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnSaveQA.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSaveQA.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSaveQA.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnSaveQA.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSaveQA.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnSaveQA.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnSaveQA.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnSaveQA.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnSaveQA.TabIndex = 137;
            this.btnSaveQA.Values.Text = "保存";
            this.btnSaveQA.Click += new System.EventHandler(this.btnSaveQA_Click);
            // 
            // btnCancelQA
            // 
            this.btnCancelQA.Location = new System.Drawing.Point(211, 213);
            this.btnCancelQA.Name = "btnCancelQA";
            this.btnCancelQA.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnCancelQA.Size = new System.Drawing.Size(74, 24);
            this.btnCancelQA.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.btnCancelQA.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.btnCancelQA.StateNormal.Content.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancelQA.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.btnCancelQA.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.btnCancelQA.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.btnCancelQA.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.btnCancelQA.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnCancelQA.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnCancelQA.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.btnCancelQA.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.btnCancelQA.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.btnCancelQA.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnCancelQA.TabIndex = 138;
            this.btnCancelQA.Values.Text = "取消";
            this.btnCancelQA.Click += new System.EventHandler(this.btnCancelQA_Click);
            // 
            // UserCtlSetCodeQA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnCancelQA);
            this.Controls.Add(this.btnSaveQA);
            this.Controls.Add(this.picLine1);
            this.Controls.Add(this.lblRemind);
            this.Controls.Add(this.cmbQuestion3);
            this.Controls.Add(this.cmbQuestion2);
            this.Controls.Add(this.cmbQuestion1);
            this.Controls.Add(this.lblAnswerTxt3);
            this.Controls.Add(this.lblAnswerTxt2);
            this.Controls.Add(this.lblAnswerTxt1);
            this.Controls.Add(this.lblAnswer3);
            this.Controls.Add(this.lblAnswer2);
            this.Controls.Add(this.lblAnswer1);
            this.Controls.Add(this.lblQuestion3);
            this.Controls.Add(this.lblQuestion2);
            this.Controls.Add(this.lblQuestion1);
            this.Name = "UserCtlSetCodeQA";
            this.Size = new System.Drawing.Size(380, 246);
            this.Load += new System.EventHandler(this.UserCtlSetCodeQA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbQuestion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQuestion2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQuestion3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox lblAnswerTxt1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox lblAnswerTxt2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox lblAnswerTxt3;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cmbQuestion1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cmbQuestion2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cmbQuestion3;
        private System.Windows.Forms.PictureBox picLine1;
        public System.Windows.Forms.Label lblAnswer3;
        public System.Windows.Forms.Label lblAnswer2;
        public System.Windows.Forms.Label lblAnswer1;
        public System.Windows.Forms.Label lblQuestion3;
        public System.Windows.Forms.Label lblQuestion2;
        public System.Windows.Forms.Label lblQuestion1;
        public System.Windows.Forms.Label lblRemind;
        public ComponentFactory.Krypton.Toolkit.KryptonButton btnSaveQA;
        public ComponentFactory.Krypton.Toolkit.KryptonButton btnCancelQA;
    }
}
