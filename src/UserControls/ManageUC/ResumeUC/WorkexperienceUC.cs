/*
 * Provides one editable work-experience entry for a resume: start and end year and month pickers,
 * company name, industry, department, job function, company type and size, and a description with
 * a live character count. The industry and function buttons open selection dialogs and write the
 * chosen items back into the button's own text, joined by " + ". When a button is reopened, that
 * text is split and fed back to the dialog so the earlier choices show as selected. For functions,
 * SetHashtable also rebuilds from the database the heading-to-subitem tables the dialog expects.
 * The close button shrinks the parent and grandparent by this control's height and then removes
 * the control from its parent.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.Forms.FormJob;
using VELNOLIA.ServiceJob;

#endregion

namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    /// <summary>
    /// The input controls are public fields, so code holding an instance can read or set the
    /// entered values directly.
    /// </summary>
    public class WorkexperienceUC : UserControl
    {
        private System.ComponentModel.IContainer components;
        public KryptonComboBox comboBox3;
        public KryptonComboBox comboBox2;
        public KryptonComboBox comboBox1;
        public Label label8;
        public Label label7;
        public Label label6;
        public Panel panel1;
        public KryptonComboBox comboBox6;
        public KryptonComboBox comboBox7;
        public PictureBox pictureBox3;
        public KryptonTextBox textBox2;
        public KryptonTextBox textBox5;
        public KryptonTextBox textBox1;
        public KryptonRichTextBox richTextBox1;
        public Label lbl_number;
        public KryptonComboBox comboBox4;
        private KryptonLabel kryptonLabel11;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel6;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private KryptonButton kryptonButton1;
        public KryptonButton kryptonButton3;
        public KryptonButton kryptonButton2;
        private KryptonLabel kryptonLabel8;

        /// <summary>
        /// These hold the last list accepted in each dialog and are replaced by the dialog's own
        /// list reference on OK; SetHashtable declares a local of the same name that hides this
        /// field.
        /// </summary>
        private List<string> listJobtype = new List<string>();
        private List<string> listJobindustry = new List<string>();

        #region 构造

        public WorkexperienceUC()
        {
            InitializeComponent();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container; the child controls are disposed through
            // the normal control tree by base.Dispose.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Lays out every child inside panel1 and fills the fixed choice lists: months 1–12,
        /// company size and company type. It also wires the event handlers; comboBox1 and comboBox4
        /// start empty and get their years in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkexperienceUC));
            comboBox3 = new KryptonComboBox();
            comboBox2 = new KryptonComboBox();
            comboBox1 = new KryptonComboBox();
            label8 = new Label();
            label7 = new Label();
            label6 = new Label();
            panel1 = new Panel();
            kryptonLabel8 = new KryptonLabel();
            kryptonButton3 = new KryptonButton();
            kryptonButton2 = new KryptonButton();
            kryptonButton1 = new KryptonButton();
            kryptonLabel7 = new KryptonLabel();
            kryptonLabel6 = new KryptonLabel();
            kryptonLabel5 = new KryptonLabel();
            kryptonLabel4 = new KryptonLabel();
            kryptonLabel3 = new KryptonLabel();
            kryptonLabel2 = new KryptonLabel();
            kryptonLabel1 = new KryptonLabel();
            kryptonLabel11 = new KryptonLabel();
            comboBox6 = new KryptonComboBox();
            comboBox7 = new KryptonComboBox();
            pictureBox3 = new PictureBox();
            textBox2 = new KryptonTextBox();
            textBox5 = new KryptonTextBox();
            textBox1 = new KryptonTextBox();
            richTextBox1 = new KryptonRichTextBox();
            lbl_number = new Label();
            comboBox4 = new KryptonComboBox();
            ((System.ComponentModel.ISupportInitialize) comboBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize) comboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize) comboBox1).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) comboBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize) comboBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize) pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize) comboBox4).BeginInit();
            SuspendLayout();
            // 
            // comboBox3
            // 
            comboBox3.CausesValidation = false;
            comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3.DropDownWidth = 41;
            comboBox3.Items.AddRange(new object[]
            {
                "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"
            });
            comboBox3.Location = new Point(296, 5);
            comboBox3.Name = "comboBox3";
            comboBox3.PaletteMode = PaletteMode.Office2007Silver;
            comboBox3.Size = new Size(41, 23);
            comboBox3.TabIndex = 71;
            comboBox3.Text = "1";
            // 
            // comboBox2
            // 
            comboBox2.CausesValidation = false;
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.DropDownWidth = 41;
            comboBox2.Items.AddRange(new object[]
            {
                "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"
            });
            comboBox2.Location = new Point(164, 5);
            comboBox2.Name = "comboBox2";
            comboBox2.PaletteMode = PaletteMode.Office2007Silver;
            comboBox2.Size = new Size(41, 23);
            comboBox2.TabIndex = 70;
            comboBox2.Text = "1";
            // 
            // comboBox1
            // 
            comboBox1.CausesValidation = false;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.DropDownWidth = 59;
            comboBox1.Location = new Point(104, 5);
            comboBox1.Name = "comboBox1";
            comboBox1.PaletteMode = PaletteMode.Office2007Silver;
            comboBox1.Size = new Size(59, 23);
            comboBox1.TabIndex = 69;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.CausesValidation = false;
            label8.ForeColor = SystemColors.GrayText;
            label8.Location = new Point(261, 256);
            label8.Margin = new Padding(0);
            label8.Name = "label8";
            label8.Size = new Size(29, 12);
            label8.TabIndex = 49;
            label8.Text = "个字";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.CausesValidation = false;
            label7.ForeColor = SystemColors.GrayText;
            label7.Location = new Point(101, 256);
            label7.Margin = new Padding(3, 0, 0, 0);
            label7.Name = "label7";
            label7.Size = new Size(137, 12);
            label7.TabIndex = 47;
            label7.Text = "最多1000个字，已输入";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.CausesValidation = false;
            label6.ForeColor = SystemColors.GrayText;
            label6.Location = new Point(101, 240);
            label6.Name = "label6";
            label6.Size = new Size(293, 12);
            label6.TabIndex = 46;
            label6.Text = "请简要描述您的工作职责及工作业绩";
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.CausesValidation = false;
            panel1.Controls.Add(kryptonLabel8);
            panel1.Controls.Add(kryptonButton3);
            panel1.Controls.Add(kryptonButton2);
            panel1.Controls.Add(kryptonButton1);
            panel1.Controls.Add(kryptonLabel7);
            panel1.Controls.Add(kryptonLabel6);
            panel1.Controls.Add(kryptonLabel5);
            panel1.Controls.Add(kryptonLabel4);
            panel1.Controls.Add(kryptonLabel3);
            panel1.Controls.Add(kryptonLabel2);
            panel1.Controls.Add(kryptonLabel1);
            panel1.Controls.Add(kryptonLabel11);
            panel1.Controls.Add(comboBox6);
            panel1.Controls.Add(comboBox7);
            panel1.Controls.Add(pictureBox3);
            panel1.Controls.Add(textBox2);
            panel1.Controls.Add(textBox5);
            panel1.Controls.Add(textBox1);
            panel1.Controls.Add(richTextBox1);
            panel1.Controls.Add(lbl_number);
            panel1.Controls.Add(comboBox4);
            panel1.Controls.Add(comboBox3);
            panel1.Controls.Add(comboBox2);
            panel1.Controls.Add(comboBox1);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(label6);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(764, 285);
            panel1.TabIndex = 1;
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.Location = new Point(206, 7);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel8.Size = new Size(25, 19);
            kryptonLabel8.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel8.StateNormal.ShortText.Font = new Font("宋体", 10F);
            kryptonLabel8.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel8.TabIndex = 140;
            kryptonLabel8.Values.Text = "至";
            // 
            // kryptonButton3
            // 
            kryptonButton3.Location = new Point(103, 113);
            kryptonButton3.Name = "kryptonButton3";
            kryptonButton3.PaletteMode = PaletteMode.Office2007Black;
            kryptonButton3.Size = new Size(200, 24);
            kryptonButton3.StateNormal.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton3.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            kryptonButton3.StateNormal.Content.ShortText.Font = new Font("宋体", 9F, FontStyle.Regular,
                GraphicsUnit.Point, 134);
            kryptonButton3.StatePressed.Back.Color1 = Color.LightGray;
            kryptonButton3.StatePressed.Back.Color2 = Color.LightGray;
            kryptonButton3.StatePressed.Border.Color1 = Color.Gray;
            kryptonButton3.StatePressed.Border.Color2 = Color.Gray;
            kryptonButton3.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton3.StatePressed.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton3.StateTracking.Back.Color1 = Color.FromArgb(161, 187, 255);
            kryptonButton3.StateTracking.Back.Color2 = Color.FromArgb(161, 187, 255);
            kryptonButton3.StateTracking.Border.Color1 = Color.Gray;
            kryptonButton3.StateTracking.Border.Color2 = Color.Gray;
            kryptonButton3.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton3.StateTracking.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton3.TabIndex = 139;
            kryptonButton3.Values.Text = "点击选择从事的职能";
            kryptonButton3.TextChanged += kryptonButton3_TextChanged;
            kryptonButton3.Click += kryptonButton3_Click;
            // 
            // kryptonButton2
            // 
            kryptonButton2.Location = new Point(103, 57);
            kryptonButton2.Name = "kryptonButton2";
            kryptonButton2.PaletteMode = PaletteMode.Office2007Black;
            kryptonButton2.Size = new Size(200, 24);
            kryptonButton2.StateNormal.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton2.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            kryptonButton2.StateNormal.Content.ShortText.Font = new Font("宋体", 9F, FontStyle.Regular,
                GraphicsUnit.Point, 134);
            kryptonButton2.StatePressed.Back.Color1 = Color.LightGray;
            kryptonButton2.StatePressed.Back.Color2 = Color.LightGray;
            kryptonButton2.StatePressed.Border.Color1 = Color.Gray;
            kryptonButton2.StatePressed.Border.Color2 = Color.Gray;
            kryptonButton2.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton2.StatePressed.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton2.StateTracking.Back.Color1 = Color.FromArgb(161, 187, 255);
            kryptonButton2.StateTracking.Back.Color2 = Color.FromArgb(161, 187, 255);
            kryptonButton2.StateTracking.Border.Color1 = Color.Gray;
            kryptonButton2.StateTracking.Border.Color2 = Color.Gray;
            kryptonButton2.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton2.StateTracking.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton2.TabIndex = 138;
            kryptonButton2.Values.Text = "点击选择从事的行业";
            kryptonButton2.Click += kryptonButton2_Click;
            // 
            // kryptonButton1
            // 
            kryptonButton1.Location = new Point(677, 9);
            kryptonButton1.Name = "kryptonButton1";
            kryptonButton1.PaletteMode = PaletteMode.Office2007Black;
            kryptonButton1.Size = new Size(50, 24);
            kryptonButton1.StateNormal.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton1.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            kryptonButton1.StateNormal.Content.ShortText.Font = new Font("宋体", 9F, FontStyle.Regular,
                GraphicsUnit.Point, 134);
            kryptonButton1.StatePressed.Back.Color1 = Color.LightGray;
            kryptonButton1.StatePressed.Back.Color2 = Color.LightGray;
            kryptonButton1.StatePressed.Border.Color1 = Color.Gray;
            kryptonButton1.StatePressed.Border.Color2 = Color.Gray;
            kryptonButton1.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton1.StatePressed.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton1.StateTracking.Back.Color1 = Color.FromArgb(161, 187, 255);
            kryptonButton1.StateTracking.Back.Color2 = Color.FromArgb(161, 187, 255);
            kryptonButton1.StateTracking.Border.Color1 = Color.Gray;
            kryptonButton1.StateTracking.Border.Color2 = Color.Gray;
            kryptonButton1.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton1.StateTracking.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton1.TabIndex = 137;
            kryptonButton1.Values.Text = "关闭";
            kryptonButton1.Click += kryptonButton1_Click;
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.Location = new Point(21, 113);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel7.Size = new Size(107, 19);
            kryptonLabel7.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel7.StateNormal.ShortText.Font = new Font("宋体", 10F);
            kryptonLabel7.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel7.TabIndex = 136;
            kryptonLabel7.Values.Text = "职能/职位：";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.Location = new Point(21, 85);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel6.Size = new Size(107, 19);
            kryptonLabel6.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel6.StateNormal.ShortText.Font = new Font("宋体", 10F);
            kryptonLabel6.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel6.TabIndex = 135;
            kryptonLabel6.Values.Text = "所在部门：";
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.Location = new Point(21, 57);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel5.Size = new Size(107, 19);
            kryptonLabel5.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel5.StateNormal.ShortText.Font = new Font("宋体", 10F);
            kryptonLabel5.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel5.TabIndex = 134;
            kryptonLabel5.Values.Text = "从事行业：";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.Location = new Point(21, 32);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel4.Size = new Size(100, 19);
            kryptonLabel4.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel4.StateNormal.ShortText.Font = new Font("宋体", 10F);
            kryptonLabel4.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel4.TabIndex = 133;
            kryptonLabel4.Values.Text = "公司名称：";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new Point(21, 7);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel3.Size = new Size(107, 19);
            kryptonLabel3.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel3.StateNormal.ShortText.Font = new Font("宋体", 10F);
            kryptonLabel3.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel3.TabIndex = 132;
            kryptonLabel3.Values.Text = "工作时间：";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new Point(378, 85);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel2.Size = new Size(80, 19);
            kryptonLabel2.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel2.StateNormal.ShortText.Font = new Font("宋体", 10F);
            kryptonLabel2.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel2.TabIndex = 131;
            kryptonLabel2.Values.Text = "公司规模：";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new Point(378, 57);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel1.Size = new Size(80, 19);
            kryptonLabel1.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel1.StateNormal.ShortText.Font = new Font("宋体", 10F);
            kryptonLabel1.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel1.TabIndex = 130;
            kryptonLabel1.Values.Text = "公司性质：";
            // 
            // kryptonLabel11
            // 
            kryptonLabel11.Location = new Point(21, 141);
            kryptonLabel11.Name = "kryptonLabel11";
            kryptonLabel11.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel11.Size = new Size(80, 19);
            kryptonLabel11.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel11.StateNormal.ShortText.Font = new Font("宋体", 10F);
            kryptonLabel11.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel11.TabIndex = 127;
            kryptonLabel11.Values.Text = "工作描述：";
            // 
            // comboBox6
            // 
            comboBox6.CausesValidation = false;
            comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox6.DropDownWidth = 59;
            comboBox6.Items.AddRange(new object[]
            {
                "50人以下",
                "50-200人",
                "200-1000人",
                "1000人以上"
            });
            comboBox6.Location = new Point(464, 85);
            comboBox6.Name = "comboBox6";
            comboBox6.PaletteMode = PaletteMode.Office2007Silver;
            comboBox6.Size = new Size(150, 23);
            comboBox6.TabIndex = 98;
            comboBox6.Text = "50人以下";
            // 
            // comboBox7
            // 
            comboBox7.CausesValidation = false;
            comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox7.DropDownWidth = 59;
            comboBox7.Items.AddRange(new object[]
            {
                "外资（欧美）",
                "外资（非欧美）",
                "合资（欧美）",
                "合资（非欧美）",
                "国企",
                "民营公司",
                "外企代表处",
                "政府机关",
                "事业单位",
                "非营利机构",
                "其他性质"
            });
            comboBox7.Location = new Point(464, 57);
            comboBox7.Name = "comboBox7";
            comboBox7.PaletteMode = PaletteMode.Office2007Silver;
            comboBox7.Size = new Size(150, 23);
            comboBox7.TabIndex = 97;
            comboBox7.Text = "国企";
            // 
            // pictureBox3
            // 
            pictureBox3.BackgroundImage = (Image) resources.GetObject("pictureBox3.BackgroundImage");
            pictureBox3.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox3.BorderStyle = BorderStyle.Fixed3D;
            pictureBox3.Location = new Point(42, 272);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(680, 2);
            pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox3.TabIndex = 79;
            pictureBox3.TabStop = false;
            // 
            // textBox2
            // 
            textBox2.CausesValidation = false;
            textBox2.Location = new Point(309, 113);
            textBox2.MaxLength = 20;
            textBox2.Name = "textBox2";
            textBox2.PaletteMode = PaletteMode.Office2007Silver;
            textBox2.Size = new Size(196, 23);
            textBox2.StateNormal.Content.Color1 = Color.White;
            textBox2.TabIndex = 78;
            textBox2.Text = "未找到合适职能可在此填写";
            textBox2.Enter += textBox2_Enter;
            // 
            // textBox5
            // 
            textBox5.CausesValidation = false;
            textBox5.Location = new Point(104, 85);
            textBox5.MaxLength = 20;
            textBox5.Name = "textBox5";
            textBox5.PaletteMode = PaletteMode.Office2007Silver;
            textBox5.Size = new Size(199, 23);
            textBox5.TabIndex = 77;
            // 
            // textBox1
            // 
            textBox1.CausesValidation = false;
            textBox1.Location = new Point(103, 30);
            textBox1.MaxLength = 50;
            textBox1.Name = "textBox1";
            textBox1.PaletteMode = PaletteMode.Office2007Silver;
            textBox1.Size = new Size(365, 23);
            textBox1.TabIndex = 76;
            // 
            // richTextBox1
            // 
            richTextBox1.CausesValidation = false;
            richTextBox1.Location = new Point(103, 141);
            richTextBox1.MaxLength = 1000;
            richTextBox1.Name = "richTextBox1";
            richTextBox1.PaletteMode = PaletteMode.Office2007Silver;
            richTextBox1.Size = new Size(624, 96);
            richTextBox1.TabIndex = 74;
            richTextBox1.Text = "";
            richTextBox1.TextChanged += richTextBox1_TextChanged;
            // 
            // lbl_number
            // 
            lbl_number.CausesValidation = false;
            lbl_number.ForeColor = Color.Red;
            lbl_number.Location = new Point(234, 256);
            lbl_number.Margin = new Padding(0);
            lbl_number.Name = "lbl_number";
            lbl_number.Size = new Size(29, 12);
            lbl_number.TabIndex = 73;
            lbl_number.Text = "0";
            lbl_number.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // comboBox4
            // 
            comboBox4.CausesValidation = false;
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.DropDownWidth = 59;
            comboBox4.Location = new Point(234, 5);
            comboBox4.Name = "comboBox4";
            comboBox4.PaletteMode = PaletteMode.Office2007Silver;
            comboBox4.Size = new Size(59, 23);
            comboBox4.TabIndex = 72;
            // 
            // WorkexperienceUC
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(panel1);
            Name = "WorkexperienceUC";
            Size = new Size(764, 285);
            Load += WorkexperienceUC_Load;
            ((System.ComponentModel.ISupportInitialize) comboBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize) comboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize) comboBox1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) comboBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize) comboBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize) pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize) comboBox4).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        ///     从行业界面选择的行业赋值给“从事行业”按钮的Text
        /// </summary>
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            // A new dialog is created on every click, so its selection state comes only from what
            // this method feeds it before ShowDialog.
            var frmsidt = new FrmSelectedJobIndus();

            // The placeholder text means nothing has been chosen yet, so the dialog opens with no
            // preselection.
            if (kryptonButton2.Text == "点击选择从事的行业")
            {
                frmsidt.ShowDialog();
                if (frmsidt.DialogResult == DialogResult.OK)
                {
                    kryptonButton2.Text = string.Empty;
                    listJobindustry = frmsidt.SelectedItems1;
                    // The items are joined with " + ", so ["A","B","C"] becomes "A + B + C", and
                    // an empty list restores the placeholder.
                    for (var i = 0; i < listJobindustry.Count; i++)
                        if (i < listJobindustry.Count - 1)
                            kryptonButton2.Text += listJobindustry[i] + " + ";
                        else
                            kryptonButton2.Text += listJobindustry[i];
                    if (listJobindustry.Count == 0)
                        kryptonButton2.Text = "点击选择从事的行业";
                }
                else
                {
                    // On any result other than OK, the placeholder is restored only when the
                    // dialog's SelectedItems list is empty; that is a different list from
                    // SelectedItems1, which is read on OK.
                    frmsidt.Close();
                    if (frmsidt.SelectedItems.Count == 0)
                        kryptonButton2.Text = "点击选择从事的行业";
                }
            }
            else
            {
                // The parts are not trimmed here, so "A + B" is passed to the dialog as "A " and "
                // B". The text is split again on every pass, and CheckboxHide runs once for each
                // item.
                for (var i = 0; i < kryptonButton2.Text.Split('+').Length; i++)
                {
                    frmsidt.SelectedItems1.Add(kryptonButton2.Text.Split('+')[i]);
                    frmsidt.CheckboxHide();
                }
                // Runs after the loop, so the dialog has every earlier item in SelectedItems1
                // before it is shown.
                frmsidt.checkSelect();

                frmsidt.ShowDialog();
                if (frmsidt.DialogResult == DialogResult.OK)
                {
                    kryptonButton2.Text = string.Empty;
                    listJobindustry = frmsidt.SelectedItems1;
                    for (var i = 0; i < listJobindustry.Count; i++)
                        if (i < listJobindustry.Count - 1)
                            kryptonButton2.Text += listJobindustry[i] + " + ";
                        else
                            kryptonButton2.Text += listJobindustry[i];
                    if (listJobindustry.Count == 0)
                        kryptonButton2.Text = "点击选择从事的行业";
                }
                else
                {
                    frmsidt.Close();
                    if (frmsidt.SelectedItems.Count == 0)
                        kryptonButton2.Text = "点击选择从事的行业";
                }
            }
        }

        /// <summary>
        ///     选择 职能  负责(item-sub-selection)
        /// </summary>	
        public Hashtable SetHashtable(List<string> lstItems)
        {
            // Each Hashtable entry maps a heading to a one-column table whose first row is that
            // heading and whose remaining rows are its subitems. The first pass handles items that
            // are function-type names; the second handles items that are job-item names by looking
            // up their parent type.
            var htisSelection = new Hashtable();
            #region  containt         

            // This table serves only as a schema template; Clone copies the "item" column but no
            // rows, so each entry starts empty.
            var dataTable = new DataTable();
            var dataColumn = new DataColumn {DataType = Type.GetType("System.String"), ColumnName = "item"};
            dataTable.Columns.Add(dataColumn);
            #endregion
            #region  JOBTYPE

            var bycDbAccess = new AccessService();
            var drJobtype = bycDbAccess.AuthFindJobtypeName();
            var listJob = new List<int>(); //ID
            var listJobtype = new List<string>(); // 职能  两个
            // Column 0 is the type ID and column 1 its name; the two lists stay parallel, so index
            // j pairs a name with its ID.
            while (drJobtype.Read())
            {
                listJob.Add(drJobtype.GetInt32(0));
                listJobtype.Add(drJobtype.GetString(1));
            }
            drJobtype.Close();

            #endregion
#region  jobitem

            var listJbm = _getItemsLst();
            #endregion

            for (var i = 0; i < lstItems.Count; i++)
            {
                for (var j = 0; j < listJobtype.Count; j++)
                {
                    var sl = new List<string>(); //子职能
                    if (lstItems[i] == listJobtype[j])
                    {
                        var dtis = dataTable.Clone();
                        var drjobtype = dtis.NewRow();
                        drjobtype["item"] = listJobtype[j];
                        dtis.Rows.Add(drjobtype);

                        var rdsJob = bycDbAccess.AuthFind(listJob[j].ToString());
                        while (rdsJob.Read())
                            sl.Add(rdsJob.GetString(0));
                        rdsJob.Close();
                        for (var w = 0; w < sl.Count; w++)
                        {
                            var drtp = dtis.NewRow();
                            // Any subitem containing "不限" is stored as exactly "不限", so every such
                            // variant collapses to one row text.
                            if (sl[w].ToString().Contains("不限"))
                                drtp["item"] = "不限";
                            else
                                drtp["item"] = sl[w].ToString();
                            dtis.Rows.Add(drtp);
                        }
                        // Hashtable.Add throws ArgumentException on an existing key, so a function
                        // name that appears twice in lstItems makes this call throw.
                        htisSelection.Add(listJobtype[j], dtis);
                        // Only the first matching type is used for each item; the break alone is
                        // enough to leave the inner loop.
                        j = listJobtype.Count; //跳出当前循环
                        break;
                    }
                }
            }
            // This second pass covers items found among all job-item names. Each match is turned
            // into its parent type's table.
            for (var k = 0; k < lstItems.Count; k++)
            for (var i = 0; i < listJbm.Count; i++)
                if (listJbm[i] == lstItems[k])
                {
                    var jobtypeid = "";
                    var bycDBserv = new AccessService();
                    var drPid = bycDBserv.AuthFindJobtypeParentID(lstItems[k]);
                    // If several rows come back, the last ID wins; if none come back, jobtypeid
                    // stays "" and is still passed to the next lookups.
                    while (drPid.Read())
                        jobtypeid = drPid.GetInt32(0).ToString();
                    drPid.Close();

                    var jobname = "";
                    var acsServ = new AccessService();
                    var drjtName = acsServ.AuthFindJobname(jobtypeid);
                    while (drjtName.Read())
                        jobname = drjtName.GetString(0);
                    drjtName.Close();

                    var dtis = dataTable.Clone();
                    var drtitle = dtis.NewRow();
                    drtitle["item"] = jobname;
                    dtis.Rows.Add(drtitle);

                    //职能对应的子级
                    var sl = new List<string>();

                    var jbSev = new AccessService();
                    var drjitem = jbSev.AuthFind(jobtypeid);
                    while (drjitem.Read())
                        sl.Add(drjitem.GetString(0));
                    drjitem.Close();
                    for (var w = 0; w < sl.Count; w++)
                    {
                        var drtp = dtis.NewRow();
                        if (sl[w].ToString().Contains("不限"))
                            drtp["item"] = "不限";
                        else
                            drtp["item"] = sl[w].ToString();
                        dtis.Rows.Add(drtp);
                    }
                    //不允许列值重复

                    if (!_isInHstable(dtis, htisSelection))
                    {
                        htisSelection.Add(jobname, dtis);
                        i = listJbm.Count;

                        // Whether or not a table was added, the loop stops at the first match for
                        // this item, and after the last item the method returns at once.
                        if (k == lstItems.Count - 1) return htisSelection;
                        break;
                    }
                    if (k == lstItems.Count - 1) return htisSelection;
                    break;
                }
            return htisSelection;
        }

        /// <summary>
        /// Collects column 0 of every job-item row in reader order; SetHashtable compares these
        /// names against the requested items.
        /// </summary>
        private List<string> _getItemsLst()
        {
            var items = new List<string>();
            var acessSeb = new AccessService();
            var rdsj = acessSeb.AuthFindJobitemsName();
            while (rdsj.Read())
            {
                items.Add(rdsj.GetString(0));
            }
            rdsj.Close();

            return items;
        }

        /// <summary>
        ///     判断表列名是否唯一
        /// </summary>		
        private bool _isInHstable(DataTable dtis, Hashtable hsis)
        {
            // Compares only the first cell, which is the heading, of dtis and of each stored
            // table; every table built by SetHashtable has that heading row, so Rows[0] exists.
            var isHave = false;
            if (hsis.Count == 0) return false;
            var ies = hsis.GetEnumerator();
            while (ies.MoveNext())
            {
                if (dtis.Rows[0][0].ToString() == ((DataTable) ies.Value).Rows[0][0].ToString())
                    return true;
            }
            return isHave;
        }

        /// <summary>
        ///     职能和职能细类赋值到“期望职能”的Text(Selection)
        /// </summary>
        private void kryptonButton3_Click(object sender, EventArgs e)
        {
            // Follows the industry button's flow, but on reopen it also rebuilds the dialog's
            // HtClbox from the saved items before showing it.
            var frmSelectedJobType = new FrmSelectedJobType();
            var htisSelection = new Hashtable();
            if (kryptonButton3.Text == "点击选择从事的职能")
            {
                frmSelectedJobType.ShowDialog();
                if (frmSelectedJobType.DialogResult == DialogResult.OK)
                {
                    kryptonButton3.Text = string.Empty;
                    listJobtype = frmSelectedJobType.ListItems;
                    htisSelection = frmSelectedJobType.HtClbox;

                    //一条记录
                    for (var i = 0; i < listJobtype.Count; i++)
                        if (i < listJobtype.Count - 1)
                            kryptonButton3.Text += listJobtype[i] + " + ";
                        else
                            kryptonButton3.Text += listJobtype[i];
                    if (listJobtype.Count == 0)
                        kryptonButton3.Text = "点击选择从事的职能";
                }
                else
                {
                    frmSelectedJobType.Close();
                    if (frmSelectedJobType.ListItems.Count == 0)
                        kryptonButton3.Text = "点击选择从事的职能";
                }
            }
            else
            {
                // This uses the same split as for industries, but each part is trimmed, so "A + B"
                // yields "A" and "B".
                for (var i = 0; i < kryptonButton3.Text.Split('+').Length; i++)
                {
                    frmSelectedJobType.ListItems.Add(kryptonButton3.Text.Split('+')[i].Trim());
                    frmSelectedJobType.CheckboxHide();
                }
                var listIt = new List<string>();
                listIt = frmSelectedJobType.ListItems;
                // listIt refers to the dialog's ListItems, so this has to run after the loop above
                // has filled that list.
                htisSelection = SetHashtable(listIt);
                frmSelectedJobType.HtClbox = htisSelection;

                frmSelectedJobType.ShowDialog();
                if (frmSelectedJobType.DialogResult == DialogResult.OK)
                {
                    kryptonButton3.Text = string.Empty;
                    listJobtype = frmSelectedJobType.ListItems;
                    htisSelection = frmSelectedJobType.HtClbox;

                    //一条记录
                    for (var i = 0; i < listJobtype.Count; i++)
                        if (i < listJobtype.Count - 1)
                            kryptonButton3.Text += listJobtype[i] + " + ";
                        else
                            kryptonButton3.Text += listJobtype[i];
                    if (listJobtype.Count == 0)
                        kryptonButton3.Text = "点击选择从事的职能";
                }
                else
                {
                    frmSelectedJobType.Close();
                    if (frmSelectedJobType.ListItems.Count == 0)
                        kryptonButton3.Text = "点击选择从事的职能";
                }
            }
        }

        /// <summary>
        ///     关闭自定义控件（工作经历）
        /// </summary>		
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            // The inner catch reports the error message together with the program's user name and
            // password, and ignores any failure of that upload. The message box appears only when
            // something outside the inner try fails, such as creating JobService.
            try
            {
                var js = new JobService();
                try
                {
                    if (Parent.Controls.Count > 0)
                    {
                        // Both ancestors lose this control's height, so their layouts close the
                        // gap left by the removal.
                        Parent.Height -= Height;
                        Parent.Parent.Height -= Height;

                        // Every child of the grandparent is cast to Panel; a child of another type
                        // throws InvalidCastException, which the inner catch reports. The first
                        // control of "panel3" is re-enabled.
                        foreach (Panel pnl in Parent.Parent.Controls)
                            if (pnl.Name == "panel3")
                                pnl.Controls[0].Enabled = true;

                        // Removal comes last, because Parent is used in the lines before it.
                        Parent.Controls.Remove(this);
                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        js.UpLoadErrorAsync("WorkexperienceUC kryptonButton1_Click", ex.Message,
                            DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("关闭工作经历出现异常！");
            }
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Length counts UTF-16 characters, so "你好" shows 2; the box's MaxLength of 1000 caps
            // the count.
            lbl_number.Text = richTextBox1.Text.Length.ToString();
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            // The box is cleared on focus entry only while the hint text is showing.
            if (textBox2.Text == "未找到合适职能可在此填写")
                textBox2.Text = "";
        }

        /// <summary>
        /// Controls are matched by a name substring and then cast to the expected type, so a
        /// control whose name contains "kryptonLabel" or "kryptonButton" must have that type. The
        /// program-wide fonts replace the ones set by the designer.
        /// </summary>
        private void SetFont()
        {
            foreach (Control ctl in panel1.Controls)
            {
                if (ctl.Name.Contains("kryptonLabel"))
                    ((KryptonLabel) ctl).StateNormal.ShortText.Font = Program.lblitemFont;
                if (ctl.Name.Contains("kryptonButton"))
                {
                    ((KryptonButton) ctl).StateNormal.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton) ctl).StateTracking.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton) ctl).StatePressed.Content.ShortText.Font = Program.btnFont;
                }
            }
        }

        private void WorkexperienceUC_Load(object sender, EventArgs e)
        {
            // The preallocated array is discarded for getYear's result, and exactly 70 entries are
            // read, so a shorter result throws IndexOutOfRangeException.
            var cCS = new CommonCS.CommonClass();
            var arr = new string[70];
            arr = cCS.getYear();
            // Both branches append the same 70 years; only an empty combo gets the current year as
            // its Text. On a DropDownList that selects the year only if it is among the entries.
            if (comboBox1.Items.Count == 0)
            {
                for (var i = 0; i < 70; i++)
                    comboBox1.Items.Add(arr[i]);
                comboBox1.Text = DateTime.Today.Year.ToString();
            }
            else
            {
                for (var i = 0; i < 70; i++)
                    comboBox1.Items.Add(arr[i]);
            }
            if (comboBox4.Items.Count == 0)
            {
                for (var i = 0; i < 70; i++)
                    comboBox4.Items.Add(arr[i]);
                comboBox4.Text = DateTime.Today.Year.ToString();
            }
            else
            {
                for (var i = 0; i < 70; i++)
                    comboBox4.Items.Add(arr[i]);
            }
            SetFont();
        }

        /// <summary>
        /// The free-text function box stays usable only while no function is chosen, that is, while
        /// the button shows its placeholder.
        /// </summary>
        private void kryptonButton3_TextChanged(object sender, EventArgs e)
        {
            if (kryptonButton3.Text != "点击选择从事的职能")
            {
                textBox2.Enabled = false;
            }
            else
            {
                textBox2.Enabled = true;
            }
        }
    }
}
