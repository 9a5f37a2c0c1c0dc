/* Stand-in for the maker's CX device library: boot count and calibration of a simulated unit. */
using System;

namespace Dormelia.CX
{
	public class CXFactory : CXCom
	{
		public class DeviceInfo
		{
			public int BootCount;
		}

		public class Calibration
		{
			public DateTime CalibrationDate;
		}

		public DeviceInfo GetDeviceInfo()
		{
			DeviceInfo info = new DeviceInfo();
			info.BootCount = Need(false).BootCount;
			return info;
		}

		public Calibration GetCalibration()
		{
			Calibration calibration = new Calibration();
			calibration.CalibrationDate = Need(false).Calibrated;
			return calibration;
		}
	}
}
