using System;
using System.Collections.Generic;

namespace Dormelia.Utils
{
	/* Returns the mean of the last Length values given, or NaN until Minimum
	 * values have been given since construction or Reset.
	 */
	public class MovingAverageFilter
	{
		protected int Minimum;
		protected int Length;
		private Queue<double> values = new Queue<double>();

		public MovingAverageFilter(int length)
		{
			Minimum = length;
			Length = length;
		}

		public double Filter(double x)
		{
			values.Enqueue(x);
			if (values.Count > Length)
				values.Dequeue();
			if (values.Count < Minimum)
				return Double.NaN;

			double sum = 0.0;
			foreach (double v in values)
				sum += v;
			return sum / values.Count;
		}

		public void Reset()
		{
			values.Clear();
		}
	}
}
