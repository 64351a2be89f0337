/*
 * Shows the custom MessageBoxExs dialog through an API shaped like the standard MessageBox and
 * returns the DialogResult of ShowDialog. The standard enums become integer codes.
 * MessageBoxButtons.OK becomes 0, and any other button set becomes 1. The icon becomes 0 for
 * Asterisk (same value as Information), 1 for Question, 2 for Exclamation (Warning) and 3 for Hand
 * (Error, Stop). Any other icon, such as None, keeps 0.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace VELNOLIA
{
    class MessageBoxEx
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult Show(MessageBoxButtons MessageBoxButtonsType, string titlte, string context, MessageBoxIcon MessageBoxIconType)
        {
            #region 类型转化
            int i = 0;
            if (MessageBoxButtonsType == MessageBoxButtons.OK)
                i = 0;
            else
                i = 1;
            int j = 0;
            if (MessageBoxIconType == MessageBoxIcon.Asterisk)
                j = 0;
            if (MessageBoxIconType == MessageBoxIcon.Question)
                j = 1;
            if (MessageBoxIconType == MessageBoxIcon.Exclamation)
                j = 2;
            if (MessageBoxIconType == MessageBoxIcon.Hand)
                j = 3;
            #endregion
            return new MessageBoxExs(i, titlte, context, j).ShowDialog();
        }
        /// <summary>
        /// Same mapping as the four-argument overload, with CloseIsCancel passed straight on to the
        /// dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult Show(MessageBoxButtons MessageBoxButtonsType, string titlte, string context, MessageBoxIcon MessageBoxIconType, bool CloseIsCancel)
        {
            #region 类型转化
            int i = 0;
            if (MessageBoxButtonsType == MessageBoxButtons.OK)
                i = 0;
            else
                i = 1;
            int j = 0;
            if (MessageBoxIconType == MessageBoxIcon.Asterisk)
                j = 0;
            if (MessageBoxIconType == MessageBoxIcon.Question)
                j = 1;
            if (MessageBoxIconType == MessageBoxIcon.Exclamation)
                j = 2;
            if (MessageBoxIconType == MessageBoxIcon.Hand)
                j = 3;
            #endregion
            return new MessageBoxExs(i, titlte, context, j, CloseIsCancel).ShowDialog();
        }
        /// <summary>
        /// Uses the OK-only code and icon code 0, with the fixed title "提示".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult Show(string text)
        {
            int i = 0;
            int j = 0;
            string titlte = "提示";
            return new MessageBoxExs(i, titlte, text, j).ShowDialog();
        }
    }
}
