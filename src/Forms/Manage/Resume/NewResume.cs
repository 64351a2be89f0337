/*
 * Declares the controls and per-window state of a WinForms form for entering a resume, built
 * mostly from Krypton toolkit inputs, labels and buttons, and releases its designer components on
 * disposal. Many fields are public, so other classes can read or fill the inputs and panels
 * directly rather than going through methods. The state fields set up here are an open/closed
 * flag, two resume identifiers that start null, a mouse-pressed flag with a start point, three
 * unassigned string arrays and several empty string lists. All of them share the form instance's
 * lifetime, and every list starts empty instead of null, so adding to them needs no prior
 * allocation.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using VELNOLIA.UserControls.ManageUC.ResumeUC;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA;
using Word = Microsoft.Office.Interop.Word;
using Workbook = Microsoft.Office.Interop.Excel.Workbook;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using System.Data.OleDb;

namespace VELNOLIA.Forms.Manage.Resume
{
    public partial class NewResume : Form
    {
        #region 控件
        /// <summary>
        /// Container that designer-created non-visual components register with so they can be
        /// released together; it stays null when no such component is added, which is why Dispose
        /// checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The three layout panels are public, so code holding a NewResume reference can reach and
        /// change them without going through the form.
        /// </summary>
        public System.Windows.Forms.Panel pnlBody;
        public System.Windows.Forms.Panel pnlBottom;
        public System.Windows.Forms.Panel pnlTop;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_dots;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_resumename;
        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.Panel pnl4;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private System.Windows.Forms.PictureBox pictureBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private System.Windows.Forms.PictureBox pictureBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        /// <summary>
        /// The cbox_ and txt_ inputs are public, so their values can be set and read from outside
        /// the form; these declarations give the combo boxes no items, so anything that reads a
        /// selection must allow for an empty or null SelectedItem.
        /// </summary>
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_highEdu;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_workstate;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_month;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_year;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_cardcat;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_workyear;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_sex;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_livingcity;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_mobile;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_email;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_cardnumber;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_name;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Label label31;
        public System.Windows.Forms.Label label30;
        /// <summary>
        /// These generically named inputs are public like the named ones, so renaming them breaks
        /// any outside code that reaches them by field name.
        /// </summary>
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox6;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox7;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox1;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox5;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox4;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox6;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel19;
        private System.Windows.Forms.PictureBox pictureBox6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
        private System.Windows.Forms.PictureBox pictureBox5;
        public ComponentFactory.Krypton.Toolkit.KryptonRichTextBox richTextBox1;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_city;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_provence;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox5;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox4;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox3;
        public System.Windows.Forms.CheckedListBox checkedListBox1;
        public System.Windows.Forms.Label label20;
        public System.Windows.Forms.Panel panel_edu;
        public System.Windows.Forms.Panel panel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
        public System.Windows.Forms.Panel panel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel22;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;
        public System.Windows.Forms.Panel panel_work;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel35;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel34;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel33;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel31;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel30;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel29;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel28;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel27;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel26;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel25;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel24;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel23;
        /// <summary>
        /// Being private, these buttons can only have handlers attached from inside the NewResume
        /// class.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddEdu;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClear;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnUpLoad;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnScan;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemove;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddWork;
        /// <summary>
        /// The head and the bottom, left and right panels are plain Panels, and picMinbtn and
        /// picColsebtn are PictureBoxes rather than buttons, so any minimize or close behaviour
        /// needs Click handlers; PictureBox gives neither focus nor keyboard activation.
        /// </summary>
        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Panel pnlFrmBottom;
        private System.Windows.Forms.Panel pnlFrmLeft;
        private System.Windows.Forms.Panel pnlFrmRight;
        private System.Windows.Forms.PictureBox picMinbtn;
        private System.Windows.Forms.PictureBox picColsebtn;
        public System.Windows.Forms.PictureBox picHead;
        /// <summary>
        /// Unlike the other buttons, kryptonButton7 and kryptonButton6 are public, so outside code
        /// can attach handlers or change their state.
        /// </summary>
        public ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton7;
        public ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton6;
        public System.Windows.Forms.Panel pnlEdu;
        public System.Windows.Forms.Panel pnlWork;
        private System.Windows.Forms.Panel pnlStars;
        /// <summary>
        /// The star pictures differ in access: picStar1 and picStar2 are private while picStar3 to
        /// picStar5 are public, so only the last three can be reached from outside the form.
        /// </summary>
        private System.Windows.Forms.PictureBox picStar2;
        private System.Windows.Forms.PictureBox picStar1;
        public System.Windows.Forms.PictureBox picStar5;
        public System.Windows.Forms.PictureBox picStar4;
        public System.Windows.Forms.PictureBox picStar3;
        private System.Windows.Forms.PictureBox picLine1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg1;
        /// <summary>
        /// The two resume user controls are typed with full namespace paths even though that
        /// namespace is imported, and are public so callers can reach their members directly.
        /// </summary>
        public VELNOLIA.UserControls.ManageUC.ResumeUC.WorkexperienceUC workexperienceUC1;
        public VELNOLIA.UserControls.ManageUC.ResumeUC.EducationUC educationUC1;
        private System.Windows.Forms.PictureBox pictureBox7;
        #endregion

        #region 声明信息
        /// <summary>
        /// true窗体为打开状态 false 窗体为关闭状态
        /// </summary>
        public bool bolFlag = true;

        /// <summary>
        /// 简历新编号
        /// </summary>

        string ReaumeNewId = null;
        /// <summary>
        /// Like ReaumeNewId, this identifier starts as null, so any method called on it before a
        /// value is assigned throws a NullReferenceException.
        /// </summary>
        string ReaumeId = null;
        /// <summary>
        /// 判断鼠标是否按下
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// 设置鼠标的起始点
        /// </summary>
        private System.Drawing.Point startPoint = new System.Drawing.Point(0, 0);

        /// <summary>
        /// 简历
        /// </summary>
        private string[] resume;
        /// <summary>
        /// 更改简历
        /// </summary>
        private string[] strUpdate;
        /// <summary>
        /// 追加简历
        /// </summary>
        private string[] strAdd;
        /// <summary>
        /// 删除简历
        /// </summary>
        private string[] strDelete;
        /// <summary>
        /// 简历列表
        /// </summary>
        List<string> ll = new List<string>();
        /// <summary>
        /// 更改简历列表
        /// </summary>
        List<string> lstUpdate = new List<string>();
        /// <summary>
        /// 追加简历列表
        /// </summary>
        List<string> lstAdd = new List<string>();
        /// <summary>
        /// 删除简历列表
        /// </summary>
        List<string> lstDelete = new List<string>();
        /// <summary>
        ///更改教育经历列表
        /// </summary>
        List<string> lstUpEdu = new List<string>();

        /// <summary>
        /// 更改工作经历列表
        /// </summary>
        List<string> lstUpWork = new List<string>();

        #endregion

        #region 窗体生命周期

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, meaning Dispose was
            // called explicitly rather than from the finalizer, where other managed objects may
            // already have been finalized; the null check covers forms whose designer never
            // created the container.
            if (disposing && components != null)
            {
                // Disposing the container disposes every component registered with it, so those
                // components need no separate cleanup.
                components.Dispose();
            }
            // The base call must run in both cases; it releases the window handle and disposes the
            // child controls, and without it the form's native resources would stay in use until
            // finalization.
            base.Dispose(disposing);
        }
        #endregion
    }
}
