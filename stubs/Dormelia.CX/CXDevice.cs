/* Stand-in for the maker's CX device library: a unit found by a search. */
namespace Dormelia.CX
{
	public class CXDevice
	{
		public enum enDeviceInterface { Ethernet }

		public string Model;
		public string SerialNumber;
		public enDeviceInterface DeviceInterface;
		public string Ethernet_IPAddress;
	}
}
