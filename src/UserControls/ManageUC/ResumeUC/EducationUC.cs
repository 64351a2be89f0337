/*
 * Holds one editable education entry on a white panel that fills the control; its input controls
 * are public so the resume form and its loader can read and set them directly. The constructor
 * builds the controls, then loads the year lists and sets both years to the current one. The start
 * month, end month, level and 统招 choice start at 9, 7, 本科 and checked. Closing shrinks the two
 * enclosing containers and removes the entry.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

#endregion

namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    /// <summary>
    /// One education entry: start year and month (comboBox1, comboBox2), end year and month
    /// (comboBox4, comboBox3), school (textBox1), major (textBox2), level (comboBox5), description
    /// (richTextBox1) and 统招 (radioButton1). Closing it removes the control from its parent.
    /// </summary>
    public class EducationUC : UserControl
    {
        private System.ComponentModel.IContainer components;
        public KryptonComboBox comboBox1;
        public KryptonComboBox comboBox2;
        public KryptonComboBox comboBox3;
        public KryptonComboBox comboBox4;
        public KryptonComboBox comboBox5;
        public KryptonTextBox textBox1;
        public KryptonTextBox textBox2;
        public KryptonRichTextBox richTextBox1;
        public RadioButton radioButton1;
        public RadioButton radioButton2;
        public Panel panel1;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel6;
        private KryptonLabel kryptonLabel8;
        private KryptonButton kryptonButton1;

        #region 构造

        public EducationUC()
        {
            InitializeComponent();
            // The years are filled here, not on Load, so a caller can set comboBox1/comboBox4
            // before the entry is shown.
            var arr = new CommonCS.CommonClass().getYear();
            // Both year lists get the same array from getYear, so start and end offer the same
            // years.
            comboBox1.Items.AddRange(arr);
            comboBox4.Items.AddRange(arr);
            // With DropDownList style, setting Text picks the matching item, so the current year
            // shows only if getYear returns it.
            comboBox1.Text = DateTime.Today.Year.ToString();
            comboBox4.Text = DateTime.Today.Year.ToString();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            comboBox1 = new KryptonComboBox();
            comboBox2 = new KryptonComboBox();
            comboBox3 = new KryptonComboBox();
            comboBox4 = new KryptonComboBox();
            comboBox5 = new KryptonComboBox();
            textBox1 = new KryptonTextBox();
            textBox2 = new KryptonTextBox();
            richTextBox1 = new KryptonRichTextBox();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            panel1 = new Panel();
            kryptonLabel1 = new KryptonLabel();
            kryptonLabel2 = new KryptonLabel();
            kryptonLabel3 = new KryptonLabel();
            kryptonLabel4 = new KryptonLabel();
            kryptonLabel5 = new KryptonLabel();
            kryptonLabel6 = new KryptonLabel();
            kryptonLabel8 = new KryptonLabel();
            kryptonButton1 = new KryptonButton();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new Point(21, 7);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new Size(80, 19);
            kryptonLabel1.TabIndex = 0;
            kryptonLabel1.Values.Text = "就读时间：";
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.Location = new Point(104, 5);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(59, 23);
            comboBox1.TabIndex = 1;
            // 
            // comboBox2
            // 
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.Items.AddRange(new object[]
            {
                "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"
            });
            comboBox2.Location = new Point(164, 5);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(41, 23);
            comboBox2.TabIndex = 2;
            comboBox2.Text = "9";
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.Location = new Point(206, 7);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new Size(25, 19);
            kryptonLabel8.TabIndex = 3;
            kryptonLabel8.Values.Text = "至";
            // 
            // comboBox4
            // 
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.Location = new Point(234, 5);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new Size(59, 23);
            comboBox4.TabIndex = 4;
            // 
            // comboBox3
            // 
            comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3.Items.AddRange(new object[]
            {
                "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"
            });
            comboBox3.Location = new Point(296, 5);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(41, 23);
            comboBox3.TabIndex = 5;
            comboBox3.Text = "7";
            // 
            // kryptonButton1
            // 
            kryptonButton1.Location = new Point(677, 5);
            kryptonButton1.Name = "kryptonButton1";
            kryptonButton1.Size = new Size(50, 24);
            kryptonButton1.TabIndex = 13;
            kryptonButton1.Values.Text = "关闭";
            kryptonButton1.Click += kryptonButton1_Click;
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new Point(21, 35);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new Size(80, 19);
            kryptonLabel2.TabIndex = 6;
            kryptonLabel2.Values.Text = "学校名称：";
            // 
            // textBox1
            // 
            textBox1.Location = new Point(104, 33);
            textBox1.MaxLength = 50;
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(233, 23);
            textBox1.TabIndex = 7;
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new Point(378, 35);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new Size(80, 19);
            kryptonLabel3.TabIndex = 8;
            kryptonLabel3.Values.Text = "专业名称：";
            // 
            // textBox2
            // 
            textBox2.Location = new Point(464, 33);
            textBox2.MaxLength = 50;
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(200, 23);
            textBox2.TabIndex = 9;
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.Location = new Point(21, 63);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new Size(80, 19);
            kryptonLabel4.TabIndex = 10;
            kryptonLabel4.Values.Text = "学历：";
            // 
            // comboBox5
            // 
            comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox5.Items.AddRange(new object[]
            {
                "初中", "高中", "中专", "大专", "本科", "硕士", "博士", "其他"
            });
            comboBox5.Location = new Point(104, 61);
            comboBox5.Name = "comboBox5";
            comboBox5.Size = new Size(100, 23);
            comboBox5.TabIndex = 11;
            comboBox5.Text = "本科";
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.Location = new Point(378, 63);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.Size = new Size(80, 19);
            kryptonLabel5.TabIndex = 12;
            kryptonLabel5.Values.Text = "招生方式：";
            // 
            // radioButton1
            // 
            radioButton1.Checked = true;
            radioButton1.Location = new Point(464, 62);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(60, 20);
            radioButton1.TabIndex = 14;
            radioButton1.Text = "统招";
            // 
            // radioButton2
            // 
            radioButton2.Location = new Point(530, 62);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(70, 20);
            radioButton2.TabIndex = 15;
            radioButton2.Text = "非统招";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.Location = new Point(21, 91);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new Size(80, 19);
            kryptonLabel6.TabIndex = 16;
            kryptonLabel6.Values.Text = "专业描述：";
            // 
            // richTextBox1
            // 
            richTextBox1.Location = new Point(104, 91);
            richTextBox1.MaxLength = 1000;
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Size = new Size(623, 70);
            richTextBox1.TabIndex = 17;
            richTextBox1.Text = "";
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(kryptonButton1);
            panel1.Controls.Add(richTextBox1);
            panel1.Controls.Add(kryptonLabel6);
            panel1.Controls.Add(radioButton2);
            panel1.Controls.Add(radioButton1);
            panel1.Controls.Add(kryptonLabel5);
            panel1.Controls.Add(comboBox5);
            panel1.Controls.Add(kryptonLabel4);
            panel1.Controls.Add(textBox2);
            panel1.Controls.Add(kryptonLabel3);
            panel1.Controls.Add(textBox1);
            panel1.Controls.Add(kryptonLabel2);
            panel1.Controls.Add(comboBox3);
            panel1.Controls.Add(comboBox4);
            panel1.Controls.Add(kryptonLabel8);
            panel1.Controls.Add(comboBox2);
            panel1.Controls.Add(comboBox1);
            panel1.Controls.Add(kryptonLabel1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(764, 175);
            panel1.TabIndex = 0;
            // 
            // EducationUC
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(panel1);
            Name = "EducationUC";
            Size = new Size(764, 175);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        ///     关闭自定义控件（教育经历）
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            // Both containers shrink by this control's height before it is removed, as
            // NewResume.btnAddEdu_Click grew them.
            Parent.Height -= Height;
            Parent.Parent.Height -= Height;
            // Removal comes last: once removed, Parent is null and the height adjustments above
            // could no longer reach the containers.
            Parent.Controls.Remove(this);
        }
    }
}
