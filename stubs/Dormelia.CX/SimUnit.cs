/* Stand-in for the CX sensors: the simulated units, read once per process from
 * the file named by CX_DEVICES, else from devices.txt beside this assembly.
 * One unit a line, '#' starts a comment:
 * model serial ip-address auto|manual firmware manufactured calibrated samples-file name...
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Dormelia.CX
{
	internal class SimUnit
	{
		public const int BootSeconds = 3;

		public string Model;
		public string SerialNumber;
		public string IPAddress;
		public string NextIPAddress;
		public bool Auto;
		public string Firmware;
		public DateTime Manufactured;
		public DateTime Calibrated;
		public string SamplesFile;
		public string Name;
		public int BootCount = 1;
		public DateTime BootTime = DateTime.Now;

		private static List<SimUnit> units;

		public static List<SimUnit> All
		{
			get
			{
				if (units == null)
					units = Load();
				return units;
			}
		}

		/* Offline while it reboots */
		public bool Online
		{
			get { return DateTime.Now >= BootTime; }
		}

		public void Reboot()
		{
			BootTime = DateTime.Now.AddSeconds(BootSeconds);
			IPAddress = NextIPAddress;
			BootCount++;
		}

		public CXDevice NewDevice()
		{
			CXDevice device = new CXDevice();
			device.Model = Model;
			device.SerialNumber = SerialNumber;
			device.DeviceInterface = CXDevice.enDeviceInterface.Ethernet;
			device.Ethernet_IPAddress = IPAddress;
			return device;
		}

		public static bool IsIPv4(string address)
		{
			string[] parts = address.Split('.');
			byte b;
			if (parts.Length != 4)
				return false;
			foreach (string part in parts)
			{
				if (!Byte.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out b))
					return false;
			}
			return true;
		}

		private static List<SimUnit> Load()
		{
			string path = Environment.GetEnvironmentVariable("CX_DEVICES");
			if (String.IsNullOrEmpty(path))
				path = Path.Combine(Path.GetDirectoryName(typeof(SimUnit).Assembly.Location), "devices.txt");
			string folder = Path.GetDirectoryName(Path.GetFullPath(path));

			List<SimUnit> list = new List<SimUnit>();
			foreach (string line in File.ReadAllLines(path))
			{
				string[] f = line.Split('#')[0].Split(new char[] { ' ', '\t' }, 9, StringSplitOptions.RemoveEmptyEntries);
				if (f.Length == 0)
					continue;

				SimUnit unit = new SimUnit();
				unit.Model = f[0];
				unit.SerialNumber = f[1];
				unit.IPAddress = f[2];
				unit.NextIPAddress = f[2];
				unit.Auto = f[3] == "auto";
				unit.Firmware = f[4];
				unit.Manufactured = DateTime.Parse(f[5], CultureInfo.InvariantCulture);
				unit.Calibrated = DateTime.Parse(f[6], CultureInfo.InvariantCulture);
				unit.SamplesFile = Path.Combine(folder, f[7]);
				unit.Name = f.Length > 8 ? f[8].Trim() : "";
				list.Add(unit);
			}
			return list;
		}
	}
}
