/*
 * Read-only dialog that lists one device's identity, addresses, counters, status and dates as
 * lines of text. All eight properties must be set before the form loads, because Load reads each
 * of them and builds the whole text once; nothing is refreshed while the dialog stays open.
 */
using System;
using System.Windows.Forms;
using Dormelia.CX;


namespace CXDisplay
{
	public partial class frmInfo : Form
	{
		public CXCom.DeviceConfiguration DevConfig { get; set; }
		public CXDevice DevDevice { get; set; }
		public CXBaseCom.DeviceIdentify DevId { get; set; }
		public CXFactory.DeviceInfo DevInfo { get; set; }
		public CXCom.ManufactureInfo DevManInfo { get; set; }
		public CXCom.SensorInformation DevSensorInfo { get; set; }
		public CXCom.DeviceStatus DevStatus { get; set; }
		public CXFactory.Calibration DevCalibration { get; set; }

		public frmInfo()
		{
			InitializeComponent();
		}

		private void frmInfo_Load(object sender, EventArgs e)
		{
			// Dates use a fixed yyyy-MM-dd pattern so they read the same in any culture; Interface
			// shows the address the device was found at, while Configured IP address shows the one
			// stored in its configuration, which can differ until the device reboots.
			txtInfo.Lines = new string[]
			{
				"Model: " + DevId.Model,
				"Serial number: " + DevId.SerialNumber,
				String.Format("Interface: {0}:{1}", DevDevice.DeviceInterface, DevDevice.Ethernet_IPAddress),
				"Firmware: " + DevId.FirmwareVersion,
				"Configured IP address: " + DevConfig.Ethernet_IPAddress,
				"Boot count: " + DevInfo.BootCount,
				"Manufacture date: " + DevManInfo.ManufactureDate.ToString("yyyy-MM-dd"),
				"Sample rate: " + DevSensorInfo.SampleRate + " samples/s",
				"Uptime: " + DevStatus.Uptime,
				"Streaming: " + (DevStatus.Streaming ? "yes" : "no"),
				"Calibration date: " + DevCalibration.CalibrationDate.ToString("yyyy-MM-dd")
			};
		}
	}
}
