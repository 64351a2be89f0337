/*
 * Shows a borderless settings dialog in which the user picks which named columns to display by
 * ticking up to nine checkboxes. The caller can hand in a list through LstShowColnames. On load,
 * the form styles its controls, paints its close and minimize buttons from image strips, and ticks
 * each checkbox whose text matches an entry in that list. Submit rebuilds the same list from the
 * ticked boxes and returns OK, while Cancel leaves the list untouched. Dragging the header image
 * moves the window, since the form has no system title bar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace VELNOLIA.Forms.OtherFrms
{
    public partial class FrmJobattentionSetting : Form
    {
        public FrmJobattentionSetting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set while the left header image is held down, and read by pnlHead_MouseMove so the
        /// window follows the cursor only during a drag.
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// Holds the negated cursor offset inside the header at the moment of the press, so that
        /// adding it to the screen cursor position gives the new window location.
        /// </summary>
        private Point startPoint;
        /// <summary>
        /// Doubles as input (names to pre-tick) and output (names ticked on submit).
        /// </summary>
        private List<string> lstShowColnames = new List<string>();
        /// <summary>
        /// The setter stores the caller's list object itself, so btnSubmit_Click clears and refills
        /// that same list in place.
        /// </summary>
        public List<string> LstShowColnames
        {
            get
            {
                return lstShowColnames;
            }
            set
            {
                lstShowColnames = value;
            }
        }
        /// <summary>
        /// Fonts must be applied before the checkboxes are ticked. The default names are only added
        /// when the caller supplied an empty list.
        /// </summary>
        private void FrmJobattentionSetting_Load(object sender, EventArgs e)
        {
            _setControlFont();
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + ResEmbed.FrmJobattentionSetting_3));
            Image image = Image.FromFile(Application.StartupPath + ResEmbed.FrmJobattentionSetting_4);

            // The strip image is drawn scaled into a 118x28 rectangle at x = 0 inside a 30x30
            // bitmap, so only the strip's first 30 pixels show. The mouse handlers shift x to -42
            // or -84 to show other 42-pixel-wide frames.
            System.Drawing.Rectangle recct = new System.Drawing.Rectangle(0, 0, 118, 28);
            Bitmap bm1 = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bm1);
            g.Clear(Color.Transparent);
            g.DrawImage(image, recct);
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            picColsebtn.Image = bm1;


            image = Image.FromFile(Application.StartupPath + ResEmbed.FrmJobattentionSetting_1);
            recct = new System.Drawing.Rectangle(0, 0, 118, 28);
            bm1 = new Bitmap(30, 30);
            g = Graphics.FromImage(bm1);
            g.Clear(Color.Transparent);
            g.DrawImage(image, recct);
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = bm1;

            // With no names given, three ResPan strings are used. They only tick a box if they
            // equal some checkbox's Text exactly.
            if (lstShowColnames.Count == 0)
            {
                lstShowColnames.Add(ResPan.yddz);
                lstShowColnames.Add(ResPan.kssj);
                lstShowColnames.Add(ResPan.jssj);

            }
            _showCheckboxes();

        }
        #region 设置控件字体
        /// <summary>
        /// Both checkbox branches assign the same font. chkitem1 is also kept DimGray, which
        /// matches its click handler forcing it to stay ticked.
        /// </summary>
        public void _setControlFont()
        {
            this.lblMsg1.StateNormal.ShortText.Font = Program.frmTitleFont;
            foreach (Control ctrl in pnlCheckboxes.Controls)
            {
                if (ctrl is ComponentFactory.Krypton.Toolkit.KryptonCheckBox)
                {
                    if (ctrl.Name != "chkitem1")
                    {
                        ((ComponentFactory.Krypton.Toolkit.KryptonCheckBox)ctrl).StateNormal.ShortText.Font = Program.lblShowpnlItemFont;

                    }
                    else if (ctrl.Name == "chkitem1")
                    {
                        ((ComponentFactory.Krypton.Toolkit.KryptonCheckBox)ctrl).StateNormal.ShortText.Font = Program.lblShowpnlItemFont;
                        ((ComponentFactory.Krypton.Toolkit.KryptonCheckBox)ctrl).StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;

                    }

                }
            }
            lblDiscription1.Font = Program.lblitemFont;
            btnSubmit.StateNormal.Content.ShortText.Font = Program.btnFont;
            btnSubmit.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            btnSubmit.StateTracking.Content.ShortText.Font = Program.btnFont;
            btnSubmit.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            btnSubmit.StatePressed.Content.ShortText.Font = Program.btnFont;
            btnSubmit.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);

            btnCansel.StateNormal.Content.ShortText.Font = Program.btnFont;
            btnCansel.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            btnCansel.StateTracking.Content.ShortText.Font = Program.btnFont;
            btnCansel.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            btnCansel.StatePressed.Content.ShortText.Font = Program.btnFont;
            btnCansel.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
        }
        #endregion
        private void picColsebtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// With x = -84, pixels 84 to 113 of the 118-wide strip land in the visible area, which is
        /// the third frame.
        /// </summary>
        private void picColsebtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + ResEmbed.FrmJobattentionSetting_2);
            System.Drawing.Rectangle recct = new System.Drawing.Rectangle(-84, 0, 118, 28);
            Bitmap bm1 = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bm1);
            g.Clear(Color.Transparent);
            g.DrawImage(image, recct);
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            picColsebtn.Image = bm1;
        }

        /// <summary>
        /// With x = -42, pixels 42 to 71 of the strip are shown. This handler also disposes the
        /// Graphics, the loaded file image and the previously shown bitmap.
        /// </summary>
        private void picColsebtn_MouseMove(object sender, MouseEventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + ResEmbed.FrmJobattentionSetting_3);
            System.Drawing.Rectangle recct = new System.Drawing.Rectangle(-42, 0, 118, 28);
            Bitmap bm1 = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bm1);
            g.Clear(Color.Transparent);
            g.DrawImage(image, recct);
            g.Dispose();
            image.Dispose();
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            Image oldImage = picColsebtn.Image;
            picColsebtn.Image = bm1;
            if (oldImage != null) oldImage.Dispose();
        }

        private void picColsebtn_MouseLeave(object sender, EventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + ResEmbed.FrmJobattentionSetting_4);
            System.Drawing.Rectangle recct = new System.Drawing.Rectangle(0, 0, 118, 28);
            Bitmap bm1 = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bm1);
            g.Clear(Color.Transparent);
            g.DrawImage(image, recct);
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            picColsebtn.Image = bm1;
        }


        /// <summary>
        /// Wired to picHead's mouse events, because picHead fills the header panel and receives the
        /// clicks. For example, a click at (40, 10) stores (-40, -10).
        /// </summary>
        private void pnlHead_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            startPoint = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// With startPoint (-40, -10) and the cursor at screen (500, 300), Location becomes (460,
        /// 290), so the grabbed pixel stays under the cursor.
        /// </summary>
        private void pnlHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(startPoint.X, startPoint.Y);
                Location = mousePos;
            }
        }

        private void pnlHead_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        private void picMinbtn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Uses the same strip layout as the close button: x = -42 selects the second frame.
        /// </summary>
        private void picMinbtn_MouseMove(object sender, MouseEventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + ResEmbed.FrmJobattentionSetting_5);
            System.Drawing.Rectangle recct = new System.Drawing.Rectangle(-42, 0, 118, 28);
            Bitmap bm1 = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bm1);
            g.Clear(Color.Transparent);
            g.DrawImage(image, recct);
            g.Dispose();
            image.Dispose();
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            Image oldImage = picMinbtn.Image;
            picMinbtn.Image = bm1;
            if (oldImage != null) oldImage.Dispose();
        }

        private void picMinbtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + ResEmbed.FrmJobattentionSetting_0);
            System.Drawing.Rectangle recct = new System.Drawing.Rectangle(-84, 0, 118, 28);
            Bitmap bm1 = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bm1);
            g.Clear(Color.Transparent);
            g.DrawImage(image, recct);
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = bm1;
        }

        private void picMinbtn_MouseLeave(object sender, EventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + ResEmbed.FrmJobattentionSetting_1);
            System.Drawing.Rectangle recct = new System.Drawing.Rectangle(0, 0, 118, 28);
            Bitmap bm1 = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bm1);
            g.Clear(Color.Transparent);
            g.DrawImage(image, recct);
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = bm1;
        }

        /// <summary>
        /// For each name in order, the first control in pnlCheckboxes whose Text equals it is
        /// ticked. Names with no matching control are skipped silently, and boxes are never
        /// unticked here. The cast assumes every matching control is a KryptonCheckBox.
        /// </summary>
        public void _showCheckboxes()
        {
            ComponentFactory.Krypton.Toolkit.KryptonCheckBox tempchk = null;
            for (int i = 0; i < lstShowColnames.Count; i++)
            {
                string colname = lstShowColnames[i];
                foreach (Control ctrl in pnlCheckboxes.Controls)
                {
                    if (ctrl.Text == colname)
                    {

                        tempchk = ctrl as ComponentFactory.Krypton.Toolkit.KryptonCheckBox;
                        tempchk.CheckState = CheckState.Checked;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Re-ticks chkitem1 on every click, so the user cannot leave it unticked.
        /// </summary>
        private void chkitem1_Click(object sender, EventArgs e)
        {
            ((ComponentFactory.Krypton.Toolkit.KryptonCheckBox)sender).Checked = true;
        }

        /// <summary>
        /// Names are collected in chkitem1 to chkitem9 order, not in the controls' collection
        /// order. So the result follows the checkbox numbering, and any incoming names that matched
        /// no box are dropped.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            lstShowColnames.Clear();
            for (int i = 1; i <= 9; i++)
            {
                string chkName = "chkitem" + i.ToString();

                foreach (Control ctrl in pnlCheckboxes.Controls)
                {
                    // The break only fires for a ticked box. An unticked match lets the loop
                    // continue harmlessly, because control names are unique.
                    if (ctrl.Name == chkName)
                    {
                        if (((ComponentFactory.Krypton.Toolkit.KryptonCheckBox)ctrl).Checked)
                        {
                            lstShowColnames.Add(ctrl.Text);
                            break;
                        }

                    }
                }
            }
            // DialogResult must be set before Close so a ShowDialog caller can tell OK from
            // Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The list is left exactly as it was loaded, including any defaults added in
        /// FrmJobattentionSetting_Load.
        /// </summary>
        private void btnCansel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }





}
