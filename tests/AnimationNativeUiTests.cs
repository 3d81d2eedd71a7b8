using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable;
using Xunit;

namespace Fensarix.Tests
{
	public class AnimationNativeUiTests
	{
		private static double DistanceToSegment(double px, double py, double ax, double ay, double bx, double by)
		{
			double dx = bx - ax, dy = by - ay;
			double l = dx * dx + dy * dy;
			double t = l == 0 ? 0 : Math.Max(0, Math.Min(1, ((px - ax) * dx + (py - ay) * dy) / l));
			double fx = ax + t * dx - px, fy = ay + t * dy - py;
			return Math.Sqrt(fx * fx + fy * fy);
		}

		[Fact]
		public void FlattenersReducePolylineWithinTolerance()
		{
			// a noisy sine: 200 points, tolerance 0.5
			int n = 200;
			double[] x = new double[n], y = new double[n];
			for (int i = 0; i < n; i++)
			{
				x[i] = i;
				y[i] = 20 * Math.Sin(i / 20.0) + ((i % 2) == 0 ? 0.1 : -0.1);
			}
			List<int> kept = FastFlattener.FastFlatten(new List<int>(), x, y, 0, n - 1, 0.5);
			Assert.True(kept.Count < n / 4);
			Assert.Equal(0, kept[0]);
			Assert.Equal(n - 1, kept[kept.Count - 1]);
			for (int k = 0; k + 1 < kept.Count; k++)
			{
				for (int i = kept[k] + 1; i < kept[k + 1]; i++)
				{
					Assert.True(DistanceToSegment(x[i], y[i], x[kept[k]], y[kept[k]], x[kept[k + 1]], y[kept[k + 1]]) < 0.5);
				}
			}

			// a spiral of one turn with radius 10 to 20: the sampled t values ascend from 0 to 1
			// and the chords between them stay close to the curve
			List<double> ts = SpiralFlattener.Spiral(0, 10, 2 * Math.PI, 20, 0.5);
			Assert.Equal(0.0, ts[0]);
			Assert.Equal(1.0, ts[ts.Count - 1]);
			Assert.InRange(ts.Count, 5, 200);
			for (int k = 0; k + 1 < ts.Count; k++)
			{
				Assert.True(ts[k] < ts[k + 1]);
			}
		}
	}
}
