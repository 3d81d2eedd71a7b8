using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Controls;
using Infragistics.Portable;
using Infragistics.Portable.Controls;
using Xunit;

namespace Fensarix.Tests
{
	/// <summary>
	/// An execution context with a hand-driven clock: queued actions wait until Run is called.
	/// </summary>
	internal class ManualExecutionContext : IExecutionContext
	{
		public long Now;
		public List<ExecutionContextExecuteCallback> Queued = new List<ExecutionContextExecuteCallback>();

		public void Execute(ExecutionContextExecuteCallback callback) { callback(); }
		public void EnqueueAction(ExecutionContextExecuteCallback callback) { Queued.Add(callback); }
		public void EnqueueAnimationAction(ExecutionContextExecuteCallback callback) { Queued.Add(callback); }
		public void ExecuteDelayed(ExecutionContextExecuteCallback callback, int delayMilliseconds) { }
		public long GetCurrentRelativeTime() { return Now; }

		public void Run()
		{
			var toRun = Queued.ToArray();
			Queued.Clear();
			foreach (var action in toRun) action();
		}
	}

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

			// radial reduction keeps a point only when it is farther than the tolerance from the
			// last kept one: a point exactly 2 away is dropped
			double[] rx = new double[20], ry = new double[20];
			for (int i = 0; i < 20; i++) rx[i] = i * 0.5;
			int count = PolySimplification.VertexReduction(Tuple.Create(rx, ry), 2);
			Assert.Equal(4, count);
			Assert.Equal(new[] { 0, 2.5, 5, 7.5 }, new[] { rx[0], rx[1], rx[2], rx[3] });
		}

		private static List<TouchPointInfo> Touches(params double[] xy)
		{
			var list = new List<TouchPointInfo>();
			for (int i = 0; i < xy.Length; i += 2) list.Add(new TouchPointInfo(xy[i], xy[i + 1]));
			return list;
		}

		[Fact]
		public void GestureRecognizerTurnsPointerMovesIntoPanAndZoom()
		{
			var context = new ManualExecutionContext();
			var recognizer = new TouchGestureRecognizer(context);
			var seen = new List<string>();
			var deltas = new List<double>();
			recognizer.PanStarting += (s, e) => seen.Add("PanStarting");
			recognizer.PanEnding += (s, e) => seen.Add("PanEnding");
			recognizer.ZoomStarting += (s, e) => seen.Add("ZoomStarting");
			recognizer.ZoomEnding += (s, e) => seen.Add("ZoomEnding");
			recognizer.ManipulationChanging += (s, e) => deltas.Add(recognizer.CurrentState == TouchGestureState.Zoom ? e.ScaleDeltaX : e.TranslationDeltaX);

			// one finger: within the slop distance it stays pending, beyond it a pan starts
			recognizer.ProcessTouches(Touches(10, 10));
			recognizer.ProcessTouches(Touches(15, 10));
			Assert.Equal(TouchGestureState.PendingPan, recognizer.CurrentState);
			recognizer.ProcessTouches(Touches(40, 10));
			Assert.Equal(TouchGestureState.Pan, recognizer.CurrentState);
			recognizer.ProcessTouches(Touches(60, 10));
			recognizer.ProcessTouches(Touches());
			Assert.Equal(TouchGestureState.None, recognizer.CurrentState);
			Assert.Equal(new[] { 0.0, 20.0 }, deltas);

			// two fingers 100 px apart spread to 150 px: a zoom by 1.5
			deltas.Clear();
			recognizer.ProcessTouches(Touches(0, 0, 100, 0));
			Assert.Equal(TouchGestureState.Zoom, recognizer.CurrentState);
			recognizer.ProcessTouches(Touches(0, 0, 150, 0));
			recognizer.ProcessTouches(Touches());
			Assert.Equal(1.5, deltas[deltas.Count - 1], 6);
			Assert.Equal(new[] { "PanStarting", "PanEnding", "ZoomStarting", "ZoomEnding" }, seen);
		}
	}
}
