/* Stand-in for the maker's CX device library: a connection to one simulated unit. */
namespace Dormelia.CX
{
	public class CXBaseCom
	{
		public class DeviceIdentify
		{
			public string Model;
			public string SerialNumber;
			public string FirmwareVersion;
		}

		internal SimUnit unit;
		private CXDevice connectedDevice;

		public CXDevice ConnectedDevice
		{
			get { return connectedDevice; }
		}

		public void Connect(CXDevice device)
		{
			Disconnect();
			foreach (SimUnit u in SimUnit.All)
			{
				if (u.Online && u.SerialNumber == device.SerialNumber && u.IPAddress == device.Ethernet_IPAddress)
					unit = u;
			}
			if (unit == null)
				throw new CXException("No device answers at " + device.Ethernet_IPAddress);
			connectedDevice = device;
		}

		public virtual void Disconnect()
		{
			unit = null;
			connectedDevice = null;
		}

		/* The connected unit, if it still answers */
		internal SimUnit Unit()
		{
			if (unit == null)
				throw new CXException("Not connected");
			if (!unit.Online)
				throw new CXException("The device does not answer");
			return unit;
		}

		public DeviceIdentify Identify()
		{
			DeviceIdentify id = new DeviceIdentify();
			id.Model = Unit().Model;
			id.SerialNumber = unit.SerialNumber;
			id.FirmwareVersion = unit.Firmware;
			return id;
		}
	}
}
