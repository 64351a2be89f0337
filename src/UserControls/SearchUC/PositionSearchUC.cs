using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.ServiceJob;
using System.Web.Services;

namespace VELNOLIA.UserControls.SearchUC
{
    public partial class PositionSearchUC : UserControl
    {
        /// <summary>
        /// Container that holds the designer-created components which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PictureBox picLine1;
        private KryptonLabel lblJobSearchTitle;
        private KryptonTextBox txtKeyword;
        private Label lblmsgtitle3;
        private KryptonButton btnSearch;
        private KryptonComboBox cbox_province;
        private KryptonComboBox cbox_city;
        private KryptonComboBox cbox_jobStyle;
        private KryptonComboBox cbox_monthSalary;
        private KryptonComboBox cbox_workYear;
        private KryptonComboBox cbox_eduDegree;
        private KryptonComboBox cbox_companyNature;
        private KryptonComboBox cbox_publishedTime;
        private KryptonButton btnSelectJobindustry;
        private KryptonButton btnSelectJobtype;
        private Label lblmsgtitle12;
        private Label lblmsgtitle9;
        private Label lblmsgtitle8;
        private Label lblmsgtitle7;
        private Label lblmsgtitle6;
        private Label lblmsgtitle5;
        private Label lblmsgtitle4;
        private Label lblmsgtitle2;
        private Label lblmsgtitle1;
        private KryptonTextBox txtSearchname;
        private Label lblmsgtitle10;
        private PictureBox picLine2;
        private KryptonLabel lblMsg;
        private Panel pnlHangtitle;
        private Label lblMsg3;
        private Label lblMsg2;
        private Label lblMsg1;
        private PictureBox picHanghead3;
        private PictureBox picHanghead2;
        private PictureBox picHanghead1;
        private PictureBox picyline3;
        private PictureBox picyline2;
        private PictureBox picyline1;
        private LinkLabel llblNewresearch6;
        private LinkLabel llblNewresearch10;
        private PictureBox pic1;
        private LinkLabel llblNewresearch9;
        private LinkLabel llblNewresearch8;
        private LinkLabel llblNewresearch1;
        private LinkLabel llblNewresearch7;
        private LinkLabel llblNewresearch2;
        private LinkLabel llblNewresearch3;
        private LinkLabel llblNewresearch4;
        private LinkLabel llblNewresearch5;
        private Label lblNewsearchtitle;
        private LinkLabel llblNewatt6;
        private LinkLabel llblNewatt10;
        private PictureBox pic2;
        private LinkLabel llblNewatt9;
        private LinkLabel llblNewatt8;
        private LinkLabel llblNewatt1;
        private LinkLabel llblNewatt7;
        private LinkLabel llblNewatt2;
        private LinkLabel llblNewatt3;
        private LinkLabel llblNewatt4;
        private LinkLabel llblNewatt5;
        private Label lblNewAttention;
        private LinkLabel llblSearchname6;
        private LinkLabel llblSearchname10;
        private PictureBox pic3;
        private LinkLabel llblSearchname9;
        private LinkLabel llblSearchname8;
        private LinkLabel llblSearchname1;
        private LinkLabel llblSearchname7;
        private LinkLabel llblSearchname2;
        private LinkLabel llblSearchname3;
        private LinkLabel llblSearchname4;
        private LinkLabel llblSearchname5;
        private Label lblMysearchtitle;
        private KryptonButton btnSaveAsPersonal;
        private LinkLabel llblMoreattention;
        private LinkLabel llblMorenewsearch;
        private LinkLabel llblMoremysearchname;
        /// <summary>
        /// Unlike the other controls, these three panels are public, so code outside this control
        /// can reach them directly.
        /// </summary>
        public Panel pnlNewJobsearch;
        public Panel pnlNewAttention;
        public Panel pnlMyJobsearch;
        private Label lblHide1;
        private Label lblHide2;
        private Label lblHide3;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when no designer-added component needed a container, so it is
            // checked before use. It is only disposed when disposing is true, because on the
            // finalizer path other managed objects may already be gone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs on both paths and after components, so the base control still releases its
            // own resources once the container has been freed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// This field starts null, so code that reads it must handle null until the caller sets it.
        /// </summary>
        public UserControl currentUC;    //将调用PositionSearchUC的UserControl，注意赋值
        /// <summary>
        /// This field is never assigned here, so it stays null until some other code sets it.
        /// </summary>
        JobService client;
    }
}
