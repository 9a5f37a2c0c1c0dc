/*
 * Dialog that shows a device's identity and edits its name and IP address. The caller must set
 * DevConfig, DeviceName and DevID before showing it, because Load reads all three; OK writes the
 * edits back into the caller's DevConfig object and DeviceName, while Cancel leaves them
 * untouched.
 */
using System;
using System.Windows.Forms;
using Dormelia.CX;


namespace CXDisplay
{
	public partial class frmConfig : Form
	{
		public CXCom.DeviceConfiguration DevConfig { get; set; }
		public string DeviceName { get; set; }
		public CXBaseCom.DeviceIdentify DevID { get; set; }

		/* Set by OK when the IP address changed: the device takes it at its next boot */
		public bool RebootRequired { get; private set; }

		public frmConfig()
		{
			InitializeComponent();
		}

		private void frmConfig_Load(object sender, EventArgs e)
		{
			labIdentity.Text = String.Format("Model: {0}\nSerial number: {1}\nFirmware: {2}",
				DevID.Model, DevID.SerialNumber, DevID.FirmwareVersion);
			txtName.Text = DeviceName;
			txtIPAddress.Text = DevConfig.Ethernet_IPAddress;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			RebootRequired = txtIPAddress.Text != DevConfig.Ethernet_IPAddress;
			DevConfig.Ethernet_IPAddress = txtIPAddress.Text;
			DeviceName = txtName.Text;
		}
	}
}
