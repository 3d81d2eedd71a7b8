/*
 * Keeps the last five centroid samples in a ring buffer and derives a velocity from the oldest and
 * newest samples taken within 300 time units of a query. TouchGestureRecognizer feeds it on every
 * touch update and clears it when a pan or zoom begins or a zoom ends.
 */
namespace Infragistics.Portable.Controls
{
	internal class TouchHistoryItem
	{
		public double X { get; set; }
		public double Y { get; set; }
		public long Time { get; set; }
	}

	internal class TouchVelocityReading
	{
		public double X { get; set; }
		public double Y { get; set; }
	}

	internal class TouchVelocityTracker
	{	
		/// <summary>
		/// Slots fill in order and wrap around, so the array is not sorted by time. GetVelocity
		/// therefore looks at timestamps instead of positions.
		/// </summary>
		private TouchHistoryItem[] _history = new TouchHistoryItem[5];
		private const int TouchHistoryLength = 5;
		private int _touchHistoryPosition = 0;
		internal const double MinimumMovement = 5;
		public void TrackPoint(double x, double y, long time)
		{
			// NaN positions are dropped without taking a slot.
			if (double.IsNaN(x) || double.IsNaN(y)) return;
			TouchHistoryItem newItem = new TouchHistoryItem()
			{
				X = x,
				Y = y,
				Time = time
			};

			_history[_touchHistoryPosition] = newItem;
			_touchHistoryPosition++;

			if (_touchHistoryPosition > TouchHistoryLength - 1)
			{
				_touchHistoryPosition = 0;
			}
		}

		public void Clear()
		{
			this._touchHistoryPosition = 0;

			for (int i = 0; i < TouchHistoryLength; i++)
			{
				_history[i] = null;
			}
		}

		public TouchVelocityReading GetVelocity(long time)
		{
			long testTime = time;

			double maxX = double.NaN;
			double minX = double.NaN;
			double maxY = double.NaN;
			double minY = double.NaN;

			long maxTime = 0;
			long minTime = 0;

			bool firstItem = true;

			for (int i = 0; i < TouchHistoryLength; i++)
			{
				if (_history[i] == null)
				{
					continue;
				}

				// This skips samples more than 300 ms before the query time, so stale movement is
				// not used.
				if (testTime - _history[i].Time > 300)
				{
					continue;
				}

				if (firstItem)
				{
					firstItem = false;
					maxX = _history[i].X;
					minX = _history[i].X;
					maxY = _history[i].Y;
					minY = _history[i].Y;
					maxTime = _history[i].Time;
					minTime = _history[i].Time;
				}
				else
				{
					if (_history[i].Time < minTime)
					{
						minTime = _history[i].Time;
						minX = _history[i].X;
						minY = _history[i].Y;
					}
					if (_history[i].Time > maxTime)
					{
						maxTime = _history[i].Time;
						maxX = _history[i].X;
						maxY = _history[i].Y;
					}
				}
			}

			// With no usable samples, or a single timestamp, both axes are NaN.
			if (minTime == maxTime || double.IsNaN(maxX) || double.IsNaN(minX) || double.IsNaN(maxY) || double.IsNaN(minY))
			{
				return new TouchVelocityReading() { X = double.NaN, Y = double.NaN };
			}

			// Example: x = 100 at time 1000 and x = 150 at time 1100 give 50 / 0.1 = 500 units per
			// second.
			return new TouchVelocityReading() { X = (maxX - minX) / ((maxTime - minTime) / 1000.0), Y = (maxY - minY) / ((maxTime - minTime) / 1000.0) };
		}
	}
}
