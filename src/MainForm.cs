/*
 * Declares the main window's panels, picture boxes, labels, link labels and timers, along with a
 * few state flags and a service client, and releases the component container when the form is
 * disposed. Several controls and flags are public, so other classes can read and change them
 * directly.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Web.Services.Protocols;
using VELNOLIA.Forms;
using VELNOLIA.Forms.Entrance;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls;
using ZIPCS;

namespace VELNOLIA
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Controls

        /// <summary>
        /// Container released in Dispose below; it can be null, which is why Dispose checks it
        /// first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.PictureBox picSearch;
        private System.Windows.Forms.PictureBox picCivil;
        private System.Windows.Forms.PictureBox picManage;
        private System.Windows.Forms.PictureBox picPosition;
        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.PictureBox picMinbox;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picSplit;
        private System.Windows.Forms.PictureBox picJob;
        private System.Windows.Forms.PictureBox picCollection;
        private System.Windows.Forms.PictureBox picResume;
        private System.Windows.Forms.PictureBox picEdu;
        private System.Windows.Forms.PictureBox picIns;
        private System.Windows.Forms.PictureBox picOthers;
        private System.Windows.Forms.PictureBox picOffice;
        private System.Windows.Forms.PictureBox picCil;
        private System.Windows.Forms.PictureBox picDes;
        private System.Windows.Forms.Panel pnlLogin;
        private System.Windows.Forms.PictureBox picBottom;
        private System.Windows.Forms.PictureBox picHead;
        public System.Windows.Forms.Panel pnlUC;
        private System.Windows.Forms.PictureBox picMainBtn;
        /// <summary>
        /// These labels, the two picture boxes below and intCivilFlag are public, so code outside
        /// the form can change them without going through MainForm methods.
        /// </summary>
        public KryptonLabel kryptonLabel1;
        public KryptonLabel lblWelcomne;
        public KryptonLabel kryptonLabel2;
        public System.Windows.Forms.PictureBox picSearchSet;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.LinkLabel lblReLogin;
        private System.Windows.Forms.LinkLabel llblSet;
        private System.Windows.Forms.LinkLabel lblLogin;
        private System.Windows.Forms.LinkLabel lblRegister;
        private System.Windows.Forms.LinkLabel llblActivate;
        public System.Windows.Forms.PictureBox picHotWeb;
        private System.Windows.Forms.LinkLabel llblNewTeacher;
        private System.Windows.Forms.Timer timer3;
        public int intCivilFlag = 1;
        public VELNOLIA.Forms.Entrance.FrmShowmsgReminder frmshowmsgR;
        public bool isOver = false; // 全局变量为是否为加急版用户
        private System.Windows.Forms.Timer tmrSendMessage;
        /// <summary>
        /// Static, so every MainForm instance shares this one value instead of each window holding
        /// its own.
        /// </summary>
        public static bool bolFlag;
        #endregion

        #region Client Variables
        /// <summary>
        /// Declared without a value here, so it stays null until something assigns it.
        /// </summary>
        private JobService client;
        private bool isMouseDown = false;
        private Point startPoint = new Point(0, 0);
        private bool blnIsresumeOk = false;

        private bool bolActivateFlag = true; //激活界面标志

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true, meaning Dispose was called
            // explicitly; on the finalizer path other managed objects may already be finalized and
            // must not be touched.
            if (disposing)
            {
                // Skipping a null container avoids a NullReferenceException during disposal.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whatever the value of disposing, so the base Form still releases its window
            // handle and child controls.
            base.Dispose(disposing);
        }


    }
}
