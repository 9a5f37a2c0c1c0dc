/* Stand-in for the maker's CX device library: login, configuration and
 * streaming of a simulated unit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Dormelia.CX
{
	public class CXCom : CXBaseCom
	{
		public enum LoginUserID { ADMIN, USER }
		public enum LoginStatus { OK, InvalidPassword }

		public class DeviceConfiguration
		{
			public string Ethernet_IPAddress;
		}

		public class Sample
		{
			public bool AccelerationValid;
			public double Acceleration_X;
			public double Acceleration_Y;
			public double Acceleration_Z;
			public bool TiltValid;
			public double Tilt_X;
			public double Tilt_Y;
			public bool TemperatureValid;
			public double Temperature;
		}

		public class ManufactureInfo
		{
			public DateTime ManufactureDate;
		}

		public class SensorInformation
		{
			public int SampleRate;
		}

		public class DeviceStatus
		{
			public TimeSpan Uptime;
			public bool Streaming;
		}

		private const int SampleRate = 100;
		private const string SearchPrefix = "ethernet.ipaddress=";

		private bool loggedIn;
		private bool admin;
		private List<Sample> stream;
		private int streamNext;
		private DateTime streamTime;

		public List<CXDevice> ListDevices(string search)
		{
			List<SimUnit> found = new List<SimUnit>();
			foreach (string part in search.Split(';'))
			{
				string item = part.Trim();
				if (item.StartsWith(SearchPrefix, StringComparison.OrdinalIgnoreCase))
					item = item.Substring(SearchPrefix.Length);
				if (item != "auto" && !SimUnit.IsIPv4(item))
					throw new CXException("Invalid search: " + part);

				foreach (SimUnit u in SimUnit.All)
				{
					if (u.Online && !found.Contains(u) && (item == "auto" ? u.Auto : u.IPAddress == item))
						found.Add(u);
				}
			}

			List<CXDevice> devices = new List<CXDevice>();
			foreach (SimUnit u in found)
				devices.Add(u.NewDevice());
			return devices;
		}

		public override void Disconnect()
		{
			base.Disconnect();
			loggedIn = false;
			stream = null;
		}

		public LoginStatus Login(LoginUserID user, string password)
		{
			Unit();
			admin = user == LoginUserID.ADMIN;
			loggedIn = password == (admin ? "admin" : "user");
			return loggedIn ? LoginStatus.OK : LoginStatus.InvalidPassword;
		}

		/* The connected unit, once the login allows the call */
		internal SimUnit Need(bool needAdmin)
		{
			SimUnit u = Unit();
			if (!loggedIn || (needAdmin && !admin))
				throw new CXException("Access denied");
			return u;
		}

		public DeviceConfiguration GetDeviceConfiguration()
		{
			DeviceConfiguration config = new DeviceConfiguration();
			config.Ethernet_IPAddress = Need(false).NextIPAddress;
			return config;
		}

		/* The new address is taken at the next boot */
		public void SetDeviceConfiguration(DeviceConfiguration config)
		{
			SimUnit u = Need(true);
			if (!SimUnit.IsIPv4(config.Ethernet_IPAddress))
				throw new CXException("Invalid IP address: " + config.Ethernet_IPAddress);
			u.NextIPAddress = config.Ethernet_IPAddress;
		}

		public string GetDeviceName()
		{
			return Need(false).Name;
		}

		public void SetDeviceName(string name)
		{
			Need(true).Name = name;
		}

		public void DeviceReboot()
		{
			Need(true).Reboot();
		}

		public ManufactureInfo GetManufactureInfo()
		{
			ManufactureInfo info = new ManufactureInfo();
			info.ManufactureDate = Need(false).Manufactured;
			return info;
		}

		public SensorInformation GetSensorInformation()
		{
			Need(false);
			SensorInformation info = new SensorInformation();
			info.SampleRate = SampleRate;
			return info;
		}

		public DeviceStatus GetDeviceStatus()
		{
			DeviceStatus status = new DeviceStatus();
			status.Uptime = TimeSpan.FromSeconds((int)(DateTime.Now - Need(false).BootTime).TotalSeconds);
			status.Streaming = stream != null;
			return status;
		}

		/* Reads the unit's samples file: rows of ax,ay,az,tiltX,tiltY,tempC, '#' lines
		 * skipped. An empty field makes that row's group invalid.
		 */
		public bool StreamEnable()
		{
			List<Sample> rows = new List<Sample>();
			try
			{
				foreach (string line in File.ReadAllLines(Need(false).SamplesFile))
				{
					if (line.Trim().Length == 0 || line.StartsWith("#"))
						continue;
					string[] f = line.Split(',');
					Sample s = new Sample();
					s.Acceleration_X = Field(f[0]);
					s.Acceleration_Y = Field(f[1]);
					s.Acceleration_Z = Field(f[2]);
					s.Tilt_X = Field(f[3]);
					s.Tilt_Y = Field(f[4]);
					s.Temperature = Field(f[5]);
					s.AccelerationValid = !Double.IsNaN(s.Acceleration_X + s.Acceleration_Y + s.Acceleration_Z);
					s.TiltValid = !Double.IsNaN(s.Tilt_X + s.Tilt_Y);
					s.TemperatureValid = !Double.IsNaN(s.Temperature);
					rows.Add(s);
				}
			}
			catch (IOException)
			{
				return false;
			}
			if (rows.Count == 0)
				return false;

			stream = rows;
			streamNext = 0;
			streamTime = DateTime.Now;
			return true;
		}

		private static double Field(string text)
		{
			if (text.Trim().Length == 0)
				return Double.NaN;
			return Double.Parse(text, CultureInfo.InvariantCulture);
		}

		/* The rows that came due since the previous call, in file order */
		public List<Sample> GetSamples()
		{
			Need(false);
			if (stream == null)
				throw new CXException("Streaming is not enabled");

			List<Sample> due = new List<Sample>();
			while (streamTime.AddMilliseconds(1000 / SampleRate) <= DateTime.Now)
			{
				streamTime = streamTime.AddMilliseconds(1000 / SampleRate);
				due.Add(stream[streamNext]);
				streamNext = (streamNext + 1) % stream.Count;
			}
			return due;
		}
	}
}
