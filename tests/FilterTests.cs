/*
 * Checks two averaging filters by feeding fixed sequences and asserting the NaN warm-up outputs
 * and the resulting means, with tests run one at a time.
 */
using System;
using Dormelia.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CXDisplay.Tests
{
	public class FilterTests
	{
		[Fact]
		public void MovingAverageFilterAveragesTheLastLengthValues()
		{
			MovingAverageFilter filter = new MovingAverageFilter(3);
			Assert.True(Double.IsNaN(filter.Filter(1)));
			Assert.True(Double.IsNaN(filter.Filter(2)));
			Assert.Equal(2.0, filter.Filter(3));
			// (2+3+10)/3 = 5, because the oldest value 1 has left the three-value window.
			Assert.Equal(5.0, filter.Filter(10));

			filter.Reset();
			// Reset empties the window, so it must refill before a mean appears.
			Assert.True(Double.IsNaN(filter.Filter(4)));
			Assert.True(Double.IsNaN(filter.Filter(4)));
			Assert.Equal(4.0, filter.Filter(4));
		}

		[Fact]
		public void SNFilterStartsAtMinSamplesAndAveragesUpToMaxSamples()
		{
			SNFilter filter = new SNFilter();
			filter.Init(2, 4);
			Assert.True(Double.IsNaN(filter.Filter(1)));
			// With a minimum of two samples, output starts at (1+2)/2.
			Assert.Equal(1.5, filter.Filter(2));
			Assert.Equal(2.0, filter.Filter(3));
			Assert.Equal(2.5, filter.Filter(4));
			// The cap of four samples gives (2+3+4+11)/4 = 5.
			Assert.Equal(5.0, filter.Filter(11));

			filter.Reset();
			Assert.True(Double.IsNaN(filter.Filter(8)));
			// (8+6)/2 = 7 shows Reset discarded the earlier samples.
			Assert.Equal(7.0, filter.Filter(6));
		}
	}
}
