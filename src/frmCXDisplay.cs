using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Dormelia.CX;
using Dormelia.Utils;


namespace CXDisplay
{
	public partial class frmCXDisplay : Form
	{
		private Timer tmrSampleTimer = new Timer();
		private CXCom cx = new CXCom();
		private bool connect = false;

		private List<string> ManualIPAddress = new List<string>();

		private List<CXDevice> FoundDevices = new List<CXDevice>();

		private bool TempFC = true;

		private SNFilter AccelX_Filter = new SNFilter();
		private SNFilter AccelY_Filter = new SNFilter();
		private SNFilter AccelZ_Filter = new SNFilter();
		private double AccelX = Double.NaN;
		private double AccelY = Double.NaN;
		private double AccelZ = Double.NaN;
		private MovingAverageFilter TiltX_Filter = new MovingAverageFilter(10);
		private MovingAverageFilter TiltY_Filter = new MovingAverageFilter(10);
		private double TiltX = Double.NaN;
		private double TiltY = Double.NaN;

		private double Temperature = Double.NaN;



		public frmCXDisplay()
		{
			InitializeComponent();

			tmrSampleTimer.Tick += new EventHandler(tmrSampleTimer_Tick);
			tmrSampleTimer.Interval = 100;
			tmrSampleTimer.Enabled = true;

			labVersion.Text = String.Format("CXDisplay ©2011 Dormelia v{0}", System.Windows.Forms.Application.ProductVersion);

			AccelX_Filter.Init(10, 50);
			AccelY_Filter.Init(10, 50);
			AccelZ_Filter.Init(10, 50);
		}

		private void frmCXDisplay_Load(object sender, EventArgs e)
		{
			ResetValues();
			UpdateGUI();
			UpdateDeviceList();
		}

		private void btnConfigure_Click(object sender, EventArgs e)
		{
			CXCom cx = new CXCom();
			CXCom.DeviceConfiguration devConfig;
			bool updateList = true;
			CXDevice device = GetSelectedDevice();
			if (device == null)
				return;

			try
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					/* Connect to the selected device and attemp to login
					 */
					cx.Connect(device);
					cx.Login(CXCom.LoginUserID.ADMIN, "admin");

					/* Get the device configuration and device name
					 */
					devConfig = cx.GetDeviceConfiguration();
					string devName = cx.GetDeviceName();
					CXBaseCom.DeviceIdentify devId = cx.Identify();

					frmConfig configForm = new frmConfig();
					configForm.DevConfig = devConfig;
					configForm.DeviceName = devName;
					configForm.DevID = devId;

					if (configForm.ShowDialog(this) == DialogResult.OK)
					{
						/* Set the configuration into the device */
						cx.SetDeviceConfiguration(configForm.DevConfig);
						cx.SetDeviceName(configForm.DeviceName);
					}
					else
					{
						/* The cancel was pressed, skip the update show device list */
						updateList = false;
					}


					/* See if we need to reboot the system. Note we do this no matter 
					 * if the user pressed Cancel or Exit.
					 */
					if (configForm.RebootRequired == true)
					{
						cx.DeviceReboot();
						cx.Disconnect();

						/* Display a wait form until the device boots up and returns a
						 * a list of devices on the network */
						frmWait waitForm = new frmWait();
						// The wait form is modal and holds this handler until it closes. Only
						// after that does the list refresh below run.
						waitForm.ShowDialog(this);
					}
				}
				catch (Exception err)
				{
					MessageBox.Show("Could not configure device: " + err.Message);
				}
				finally
				{
					// Disconnect may be called a second time after the reboot path has already
					// disconnected. Any error from it is ignored so it cannot hide the original
					// failure.
					try { cx.Disconnect(); }
					catch (Exception) { }
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}

			/* Unless the dialog was cancelled, update the device list */
			if (updateList)
				UpdateDeviceList();
		}

		private void btnInfo_Click(object sender, EventArgs e)
		{
			CXFactory cx = new CXFactory();
			frmInfo infoForm = new frmInfo();
			bool updateList = false;
			CXDevice device = GetSelectedDevice();
			if (device == null)
				return;

			try
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					/* Connect to the selected device and attemp to login
					 */
					cx.Connect(device);
					cx.Login(CXCom.LoginUserID.USER, "user");

					/* Get the device configuration and device name
					 */
					infoForm.DevConfig = cx.GetDeviceConfiguration();
					infoForm.DevDevice = cx.ConnectedDevice;
					infoForm.DevId = cx.Identify();
					infoForm.DevInfo = cx.GetDeviceInfo();
					infoForm.DevManInfo = cx.GetManufactureInfo();
					infoForm.DevSensorInfo = cx.GetSensorInformation();
					infoForm.DevStatus = cx.GetDeviceStatus();
					infoForm.DevCalibration = cx.GetCalibration();
					cx.Disconnect();

					infoForm.ShowDialog(this);
				}
				catch (Exception err)
				{
					MessageBox.Show("Could not get device information: " + err.Message);
					// After a failure, the list is searched again so devices that have gone away
					// drop out of it.
					updateList = true;
				}
				finally
				{
					try { cx.Disconnect(); }
					catch (Exception) { }
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}

			/* If an error was displayed, update the device list */
			if (updateList)
				UpdateDeviceList();
		}


		/* This function updates the device list that the user sees. It attempts to
		 * preserve the selected item's index.
		 */
		private void UpdateDeviceList()
		{
			CXCom cx = new CXCom();

			try
			{
				Cursor = Cursors.WaitCursor;

				/* Record the selected device object. After the search, 
				 * we'll re-select the device in the list as much as possible */
				CXDevice selDevice = null;
				// The list items and FoundDevices are filled in the same order, so the selected
				// index also indexes FoundDevices. The bound check covers an empty or out-of-step
				// list.
				if (listDevices.SelectedIndex >= 0 && listDevices.SelectedIndex < FoundDevices.Count)
				{
					selDevice = FoundDevices[listDevices.SelectedIndex];
				}

				/* Reset device list to empty. */
				listDevices.Items.Clear();
				FoundDevices.Clear();
				btnStartStop.Enabled = false;
				btnInfo.Enabled = false;
				btnConfigure.Enabled = false;

				/* Build search strings */
				StringBuilder searchString = new StringBuilder();
				// Automatic discovery always comes first, and each typed address is appended after
				// a ';'. With two manual addresses the string becomes
				// "ethernet.ipaddress=auto;a;b".
				searchString.Append("ethernet.ipaddress=auto");
				foreach (string ip in ManualIPAddress)
				{
					searchString.AppendFormat(";{0}", ip);
				}

				/* Get list of devices */
				try
				{
					// If the search throws, FoundDevices keeps the empty list cleared above. The
					// sort and display below then run over nothing and the buttons stay disabled.
					FoundDevices = cx.ListDevices(searchString.ToString());
				}
				catch (CXException err)
				{
					MessageBox.Show("Could not find device: " + err.Message);
				}

				/* Sort list of devices in serial number order */
				FoundDevices.Sort(
					delegate(CXDevice c1, CXDevice c2)
					{
						return Comparer<string>.Default.Compare(c1.SerialNumber, c2.SerialNumber);
					}
				);

				/* Display list of devices */
				StringBuilder listString = new StringBuilder();
				foreach (CXDevice dev in FoundDevices)
				{
					listString.Length = 0;
					listString.AppendFormat("{0}_{1} - ", dev.Model, dev.SerialNumber);
					listString.AppendFormat("{0}", dev.DeviceInterface);

					if (dev.DeviceInterface == CXDevice.enDeviceInterface.Ethernet)
					{
						listString.AppendFormat(":{0}", dev.Ethernet_IPAddress);
					}
					listDevices.Items.Add(listString.ToString());
				}

				/* If any device was found */
				if (listDevices.Items.Count > 0)
				{
					listDevices.SelectedIndex = 0;

					/* If an old device was selected and still listed in the current
					 * list, then re-select it if possible.
					 */
					if (selDevice != null)
					{
						for (int dev = 0; dev < FoundDevices.Count; dev++)
						{
							// Compares serial numbers: every search hands back new device objects.
							if (FoundDevices[dev].SerialNumber == selDevice.SerialNumber)
							{
								listDevices.SelectedIndex = dev;
								break;
							}
						}
					}

					btnStartStop.Enabled = true;
					btnInfo.Enabled = true;
					btnConfigure.Enabled = true;
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/* Get the current device that is selected on the list. */
		private CXDevice GetSelectedDevice()
		{
			if (listDevices.SelectedIndex < 0)
				return null;

			if (listDevices.SelectedIndex >= FoundDevices.Count)
				return null;

			return FoundDevices[listDevices.SelectedIndex];
		}


		private void btnRefresh_Click(object sender, EventArgs e)
		{
			UpdateDeviceList();
		}


		private void btnManualAdd_Click(object sender, EventArgs e)
		{
			frmManualAdd maf = new frmManualAdd();
			bool updateList = false;

			try
			{
				Cursor = Cursors.WaitCursor;

				maf.IPAddresses = ManualIPAddress;
				if (maf.ShowDialog(this) == DialogResult.OK)
					updateList = true;
			}
			finally
			{
				Cursor = Cursors.Default;
			}

			if (updateList)
				UpdateDeviceList();
		}


		/* This timer function is called every @Sample Period.
		 * It reads a batch of samples from the connected device
		 * and processes the samples received
		 */
		private void tmrSampleTimer_Tick(object sender, EventArgs e)
		{
			// The timer runs from construction onward at 100 ms. Samples are read only while
			// streaming has been started and connect is true.
			if (connect)
			{
				try
				{
					List<CXCom.Sample> samples = cx.GetSamples();
					foreach (CXCom.Sample s in samples)
					{
						if (s.AccelerationValid)
						{
							double x = AccelX_Filter.Filter(s.Acceleration_X);
							double y = AccelY_Filter.Filter(s.Acceleration_Y);
							double z = AccelZ_Filter.Filter(s.Acceleration_Z);


							// Each axis keeps its last good value while its filter returns NaN.
							// The display therefore shows "---" until the filter first yields a
							// number, and it never falls back to "---" once one has appeared.
							if (!Double.IsNaN(x)) AccelX = x;
							if (!Double.IsNaN(y)) AccelY = y;
							if (!Double.IsNaN(z)) AccelZ = z;
						}

						if (s.TiltValid)
						{
							// Unlike acceleration, the tilt result is stored even when it is NaN.
							TiltX = TiltX_Filter.Filter(s.Tilt_X);
							TiltY = TiltY_Filter.Filter(s.Tilt_Y);
						}

						if (s.TemperatureValid)
						{
							Temperature = s.Temperature;
						}
					}


				}
				catch (Exception err)
				{
					// SetStop clears connect before the message box opens. Timer ticks that fire
					// while the box is shown then skip reading.
					SetStop();
					MessageBox.Show(String.Format("{0}", err));
				}

				// The display is refreshed even after a failed read, so it shows the last stored
				// values.
				UpdateGUI();
			}
		}

		private void UpdateGUI()
		{
			if (Double.IsNaN(AccelX)) labX.Text = "---";
			else labX.Text = String.Format("{0,6:0.000}g", AccelX);

			if (Double.IsNaN(AccelY)) labY.Text = "---";
			else labY.Text = String.Format("{0,6:0.000}g", AccelY);

			if (Double.IsNaN(AccelZ)) labZ.Text = "---";
			else labZ.Text = String.Format("{0,6:0.000}g", AccelZ);

			if (Double.IsNaN(TiltX)) labTX.Text = "---";
			else labTX.Text = String.Format("{0,7:0.000}°", TiltX);

			if (Double.IsNaN(TiltY)) labTY.Text = "---";
			else labTY.Text = String.Format("{0,7:0.000}°", TiltY);

			UpdateGUI_Temp();
		}

		private void UpdateGUI_Temp()
		{
			if (Double.IsNaN(Temperature)) labTemp.Text = "---";
			else
			{
				if (TempFC)
				{
					labTemp.Text = String.Format("{0:0.0}°F", CtoF(Temperature));
				}
				else
				{
					labTemp.Text = String.Format("{0:0.0}°C", Temperature);
				}
			}
		}


		private double CtoF(double c)
		{
			// Example: 25 °C becomes 1.8 × 25 + 32 = 77 °F.
			return 1.8 * c + 32.0;
		}
		private double FtoC(double f)
		{
			return (f - 32.0) / 1.8;
		}


		private void SetStop()
		{
			connect = false;
			try
			{
				cx.Disconnect();
			}
			catch (Exception) { }

			btnStartStop.Text = "Start";
			btnManualAdd.Enabled = true;
			btnRefresh.Enabled = true;
			listDevices.Enabled = true;
			// Refreshing the list also turns the Start, Info and Configure buttons back on when
			// any device is found.
			UpdateDeviceList();
		}

		private void ResetValues()
		{
			AccelX = Double.NaN;
			AccelY = Double.NaN;
			AccelZ = Double.NaN;

			TiltX = Double.NaN;
			TiltY = Double.NaN;

			Temperature = Double.NaN;
		}

		private void btnStartStop_Click(object sender, EventArgs e)
		{
			try
			{
				if (connect)
				{
					SetStop();
				}
				else
				{
					CXDevice device = GetSelectedDevice();
					if (device == null)
						return;

					// A fresh CXCom is made for each session; the timer and SetStop use this
					// field.
					cx = new CXCom();
					cx.Connect(device);

					CXCom.LoginStatus status = cx.Login(CXCom.LoginUserID.USER, "user");
					if (status != CXCom.LoginStatus.OK)
					{
						// SetStop also refreshes the device list, which brings the buttons back.
						SetStop();
						MessageBox.Show(String.Format("Could not log into device: {0}", status));
						return;
					}

					if (cx.StreamEnable() == false)
					{
						SetStop();
						MessageBox.Show("Could not enable streaming");
						return;
					}

					// Filters and stored values are cleared before connect is set, so the first
					// tick starts from a clean state.
					AccelX_Filter.Reset();
					AccelY_Filter.Reset();
					AccelZ_Filter.Reset();
					TiltX_Filter.Reset();
					TiltY_Filter.Reset();
					ResetValues();
					UpdateGUI();

					btnManualAdd.Enabled = false;
					btnRefresh.Enabled = false;
					listDevices.Enabled = false;
					btnStartStop.Text = "Stop";
					btnInfo.Enabled = false;
					btnConfigure.Enabled = false;

					// Set last so the timer reads only after login and streaming have both
					// succeeded.
					connect = true;
				}
			}
			catch (Exception err)
			{
				SetStop();
				MessageBox.Show(String.Format("{0}", err));
			}
		}

		private void labTemp_Click(object sender, EventArgs e)
		{
			// TempFC true means Fahrenheit. The value is always stored in Celsius and converted
			// only for display.
			TempFC = !TempFC;
			UpdateGUI_Temp();
		}

	}
}
