using System;

namespace Dormelia.Utils
{
	/* A moving average over up to maxSamples values that gives a result
	 * as soon as minSamples values have come in.
	 */
	public class SNFilter : MovingAverageFilter
	{
		public SNFilter()
			: base(0)
		{
		}

		public void Init(int minSamples, int maxSamples)
		{
			Minimum = minSamples;
			Length = maxSamples;
			Reset();
		}
	}
}
