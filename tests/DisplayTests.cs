/*
 * xUnit tests that drive the real main window, as Program starts it, over the simulated units
 * listed in test-devices.txt. Each test builds and shows a fresh window and presses its buttons;
 * dialogs opened by a press are answered by ClickWithDialogs from a timer, while Pump lets timers
 * and streaming advance between checks. The unit list is loaded once per process and kept in a
 * static field, so a rename or new address made by one test stays for the tests that run after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CXDisplay.Tests
{
	/* The main window as Program starts it, over the units of test-devices.txt */
	public class DisplayTests : IDisposable
	{
		private frmCXDisplay main;

		/// <summary>
		/// Runs before the first window is built, so the variable is in place before the unit list
		/// is first loaded; set later it would have no effect, since the list is read only once.
		/// </summary>
		static DisplayTests()
		{
			Environment.SetEnvironmentVariable("CX_DEVICES", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-devices.txt"));
		}

		public DisplayTests()
		{
			main = new frmCXDisplay();
			main.Show();
			// Processes the window's pending messages for 100 ms so its startup work is done
			// before a test reads the device list.
			Pump(100);
		}

		public void Dispose()
		{
			main.Dispose();
		}

		private static Control Find(Form form, string name)
		{
			// Searches nested controls too; a name that is not found throws
			// IndexOutOfRangeException rather than returning null.
			return form.Controls.Find(name, true)[0];
		}

		private static void Click(Form form, string name)
		{
			((Button)Find(form, name)).PerformClick();
		}

		/// <summary>
		/// Waits on the test's own UI thread: DoEvents runs due timer ticks and queued messages
		/// every 10 ms, which a plain Sleep would hold back.
		/// </summary>
		private static void Pump(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		private ComboBox Devices
		{
			get { return (ComboBox)Find(main, "listDevices"); }
		}

		/* Clicks a button of the main window and hands each dialog that opens over it
		 * to the next step. Returns what opened: a form's type name, or a message box's text.
		 */
		private List<string> ClickWithDialogs(string button, params Action<Form>[] steps)
		{
			List<string> seen = new List<string>();
			Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
			List<Form> handled = new List<Form>();
			// A Windows Forms timer, so its tick runs on the UI thread and can reach a dialog that
			// the click has opened.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					// Handles at most one new visible form per tick, and only while steps remain,
					// so steps are matched to dialogs in the order they appear; a form already
					// handled is skipped even if it stays open.
					if (form != main && form.Visible && !handled.Contains(form) && queue.Count > 0)
					{
						handled.Add(form);
						// A form with a non-public msgbox_text field is recorded by that text, any
						// other by its type name.
						FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						seen.Add(text == null ? form.GetType().Name : (string)text.GetValue(form));
						queue.Dequeue()(form);
						break;
					}
				}
			};
			timer.Start();
			try
			{
				Click(main, button);
			}
			finally
			{
				// Disposed in finally so the timer stops even when the click throws.
				timer.Dispose();
			}
			return seen;
		}

		private static void Dismiss(Form form)
		{
			form.Close();
		}

		/// <summary>
		/// Leaves the form to close itself, as frmWait does when its bar fills, while it still
		/// counts as seen.
		/// </summary>
		private static void Wait(Form form)
		{
		}

		[Fact]
		public void StartListsAutoUnitsBySerialAndRefreshKeepsTheSelection()
		{
			Assert.Equal(3, Devices.Items.Count);
			Assert.Equal("CX1_30100 - Ethernet:127.0.0.21", Devices.Items[0]);
			Assert.Equal("CX1_30200 - Ethernet:127.0.0.22", Devices.Items[1]);

			// Refresh rebuilds the list, and the selected index must survive it.
			Devices.SelectedIndex = 1;
			Click(main, "btnRefresh");
			Assert.Equal(1, Devices.SelectedIndex);
		}

		[Fact]
		public void StartStreamsTheSelectedUnitAndTheTemperatureSwitchesUnits()
		{
			Click(main, "btnStartStop");
			// Gives the stream time to deliver samples and the labels time to update before they
			// are read.
			Pump(1500);
			Assert.Equal(" 0.500g", Find(main, "labX").Text);
			Assert.Equal("-0.250g", Find(main, "labY").Text);
			Assert.Equal(" 1.000g", Find(main, "labZ").Text);
			Assert.Equal(" 10.000°", Find(main, "labTX").Text);
			Assert.Equal("-20.000°", Find(main, "labTY").Text);
			Assert.Equal("77.0°F", Find(main, "labTemp").Text);
			Assert.False(Find(main, "btnRefresh").Enabled);

			Click(main, "btnStartStop");
			Assert.True(Find(main, "btnRefresh").Enabled);
			Assert.Equal("Start", Find(main, "btnStartStop").Text);

			// Label has no PerformClick, so the protected OnClick is called by reflection to raise
			// its Click event; the same reading of 77 °F then shows as 25 °C, since (77 - 32) × 5
			// / 9 = 25.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find(main, "labTemp"), new object[] { EventArgs.Empty });
			Assert.Equal("25.0°C", Find(main, "labTemp").Text);
		}

		[Fact]
		public void ManualAddListsTheTypedUnitAndReportsABadAddress()
		{
			List<string> seen = ClickWithDialogs("btnManualAdd", delegate(Form form)
			{
				// The spaces check the trimming in frmManualAdd; the address then finds a fourth
				// unit beside the three already listed.
				Find(form, "txtIPAddress").Text = " 127.0.0.23 ";
				Click(form, "btnAdd");
				Click(form, "btnOK");
			});
			Assert.Equal(new string[] { "frmManualAdd" }, seen);
			Assert.Equal(4, Devices.Items.Count);
			Assert.Equal("CX2_30300 - Ethernet:127.0.0.23", Devices.Items[2]);

			seen = ClickWithDialogs("btnManualAdd", delegate(Form form)
			{
				// A malformed address makes the search fail, so the second dialog seen is the
				// error message, closed by Dismiss, and the list ends empty.
				Find(form, "txtIPAddress").Text = "127.0.0";
				Click(form, "btnAdd");
				Click(form, "btnOK");
			}, Dismiss);
			Assert.Equal(2, seen.Count);
			Assert.StartsWith("Could not find device: ", seen[1]);
			Assert.Empty(Devices.Items);
		}

		[Fact]
		public void InfoShowsTheSelectedUnit()
		{
			string info = null;
			List<string> seen = ClickWithDialogs("btnInfo", delegate(Form form)
			{
				// The text is read inside the step because the dialog has closed by the time
				// ClickWithDialogs returns.
				info = Find(form, "txtInfo").Text;
				Click(form, "btnClose");
			});
			Assert.Equal(new string[] { "frmInfo" }, seen);
			Assert.Contains("Serial number: 30100", info);
			Assert.Contains("127.0.0.21", info);
			Assert.Contains("Firmware: 3.0.1", info);
			Assert.Contains("Manufacture date: 2010-04-03", info);
		}

		/* Fills the Configure dialog, reading what it showed first, and presses the button */
		private static Action<Form> Configure(string[] shown, string name, string address, string button)
		{
			// The shown array is filled when the dialog opens, after this method has returned,
			// which is why it is passed in rather than returned.
			return delegate(Form form)
			{
				shown[0] = Find(form, "txtName").Text;
				shown[1] = Find(form, "txtIPAddress").Text;
				Find(form, "txtName").Text = name;
				Find(form, "txtIPAddress").Text = address;
				Click(form, button);
			};
		}

		[Fact]
		public void ConfigureRenamesAndReaddressesThroughTheRebootAndRefusesABadAddress()
		{
			string[] shown = new string[2];
			Devices.SelectedIndex = 2;

			// 127.0.0.x is not a valid address, so saving fails with a message box that Dismiss
			// closes.
			List<string> seen = ClickWithDialogs("btnConfigure", Configure(shown, "Bad", "127.0.0.x", "btnOK"), Dismiss);
			Assert.Equal("frmConfig", seen[0]);
			Assert.StartsWith("Could not configure device: ", seen[1]);

			seen = ClickWithDialogs("btnConfigure", Configure(shown, "Cancelled", "127.0.0.26", "btnCancel"));
			Assert.Equal(new string[] { "frmConfig" }, seen);
			Assert.Equal("CX1_30400 - Ethernet:127.0.0.24", Devices.Items[2]);

			// A changed address needs a reboot, so a wait form follows; what this dialog showed
			// first proves that neither the failed nor the cancelled round changed the name or
			// address.
			seen = ClickWithDialogs("btnConfigure", Configure(shown, "Renamed", "127.0.0.25", "btnOK"), Wait);
			Assert.Equal(new string[] { "frmConfig", "frmWait" }, seen);
			Assert.Equal(new string[] { "Configured", "127.0.0.24" }, shown);
			Assert.Equal("CX1_30400 - Ethernet:127.0.0.25", Devices.Items[2]);
			Assert.Equal(2, Devices.SelectedIndex);

			// Opens the dialog only to read what it shows after the reboot, then cancels.
			ClickWithDialogs("btnConfigure", Configure(shown, "", "", "btnCancel"));
			Assert.Equal(new string[] { "Renamed", "127.0.0.25" }, shown);
		}
	}
}
