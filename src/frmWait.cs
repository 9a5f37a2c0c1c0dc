using System;
using System.Windows.Forms;


namespace CXDisplay
{
	public partial class frmWait : Form
	{
		public frmWait()
		{
			InitializeComponent();
		}

		/* The timer fills the bar over the 10 seconds a device takes to boot,
		 * then the form closes itself.
		 */
		private void tmrWait_Tick(object sender, EventArgs e)
		{
			progWait.PerformStep();
			if (progWait.Value >= progWait.Maximum)
			{
				tmrWait.Enabled = false;
				Close();
			}
		}
	}
}
