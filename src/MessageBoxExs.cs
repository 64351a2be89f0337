using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA
{
    /// <summary>
    /// 自定义消息框：MessageBoxEx 背后的窗体。
    /// Button code 0 shows 确定 only; 1 shows 确定 and 取消 (MessageBoxEx maps every other
    /// MessageBoxButtons value to 1, and its callers compare the result with DialogResult.OK).
    /// Icon code: 0 information, 1 question, 2 exclamation, 3 error.
    /// ShowDialog() returns the DialogResult of the button pressed.
    /// </summary>
    public class MessageBoxExs : Form
    {
        public enum MessageButtons
        {
            OK = 0
        }

        private PictureBox picIcon;
        private Label lblText;
        private Button btnOK;
        private Button btnCancel;

        public MessageBoxExs(int buttons, string title, string text, int icon)
            : this(buttons, title, text, icon, false)
        {
        }

        /// <summary>
        /// With closeIsCancel the window keeps its close box, and closing it counts as 取消.
        /// Without it the box is left only through its buttons.
        /// </summary>
        public MessageBoxExs(int buttons, string title, string text, int icon, bool closeIsCancel)
        {
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ControlBox = closeIsCancel;

            picIcon = new PictureBox();
            picIcon.Location = new Point(16, 16);
            picIcon.Size = new Size(32, 32);
            picIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            picIcon.Image = IconFor(icon).ToBitmap();
            this.Controls.Add(picIcon);

            lblText = new Label();
            lblText.AutoSize = true;
            lblText.MaximumSize = new Size(360, 0);
            lblText.Location = new Point(60, 22);
            lblText.Text = text;
            this.Controls.Add(lblText);

            Size textSize = lblText.PreferredSize;
            int buttonTop = Math.Max(22 + textSize.Height, 48) + 18;
            this.ClientSize = new Size(Math.Max(60 + textSize.Width + 20, 260), buttonTop + 40);

            btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Size = new Size(75, 26);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;

            if (buttons == 0)
            {
                btnOK.Location = new Point(this.ClientSize.Width - 87, buttonTop);
                this.CancelButton = btnOK;
            }
            else
            {
                btnCancel = new Button();
                btnCancel.Text = "取消";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Size = new Size(75, 26);
                btnCancel.Location = new Point(this.ClientSize.Width - 87, buttonTop);
                btnOK.Location = new Point(this.ClientSize.Width - 170, buttonTop);
                this.Controls.Add(btnCancel);
                this.CancelButton = btnCancel;
            }
        }

        /// <summary>
        /// Used by FrmShowstepsRight: text comes before title here, and the buttons are named by
        /// the enum.
        /// </summary>
        public MessageBoxExs(int icon, string text, string title, MessageButtons buttons)
            : this((int)buttons, title, text, icon, false)
        {
        }

        private static Icon IconFor(int icon)
        {
            switch (icon)
            {
                case 1: return SystemIcons.Question;
                case 2: return SystemIcons.Exclamation;
                case 3: return SystemIcons.Error;
                default: return SystemIcons.Information;
            }
        }
    }
}
