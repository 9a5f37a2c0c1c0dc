/*
 * Dialog that edits a list of typed IP addresses. Load copies the caller's IPAddresses, which must
 * be set first, into the list box; Add and Remove change only the list box, so Cancel leaves the
 * caller's list as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace CXDisplay
{
	public partial class frmManualAdd : Form
	{
		/* The caller's list of typed addresses; OK writes the shown ones back into it. */
		public List<string> IPAddresses;

		public frmManualAdd()
		{
			InitializeComponent();
		}

		private void frmManualAdd_Load(object sender, EventArgs e)
		{
			foreach (string ip in IPAddresses)
				listIPAddresses.Items.Add(ip);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			string ip = txtIPAddress.Text.Trim();
			if (ip.Length > 0)
				listIPAddresses.Items.Add(ip);
			txtIPAddress.Clear();
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (listIPAddresses.SelectedIndex >= 0)
				listIPAddresses.Items.RemoveAt(listIPAddresses.SelectedIndex);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			IPAddresses.Clear();
			foreach (string ip in listIPAddresses.Items)
				IPAddresses.Add(ip);
		}
	}
}
