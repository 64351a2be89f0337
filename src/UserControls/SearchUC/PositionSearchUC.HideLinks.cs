/*
 * Click handlers for three hide labels; each hides one panel of the position search control and
 * sets all three first-click flags back to true.
 */
using System;
using System.Windows.Forms;


namespace VELNOLIA.UserControls.SearchUC
{
	public partial class PositionSearchUC : UserControl
	{
		private void lblHide1_Click(object sender, EventArgs e)
		{
			pnlNewJobsearch.Visible = false;
			// The flags are reset together, whichever panel was hidden.
			blnFirstclick1 = true;
			blnFirstclick2 = true;
			blnFirstclick3 = true;
		}

		private void lblHide2_Click(object sender, EventArgs e)
		{
			pnlNewAttention.Visible = false;
			blnFirstclick1 = true;
			blnFirstclick2 = true;
			blnFirstclick3 = true;
		}

		private void lblHide3_Click(object sender, EventArgs e)
		{
			pnlMyJobsearch.Visible = false;
			blnFirstclick1 = true;
			blnFirstclick2 = true;
			blnFirstclick3 = true;
		}
	}
}
