using System.Drawing;

namespace Infragistics.Win.DataVisualization.Touch
{
	/// <summary>
	/// Raised for a two-finger tap.
	/// </summary>
	public class TwoFingerTapGestureEventArgs : GestureEventArgs
	{
		/// <summary>
		/// Initializes a new instance centred at <paramref name="location"/>.
		/// </summary>
		public TwoFingerTapGestureEventArgs(Point location, int distance)
			: base(Gesture.TwoFingerTap, location)
		{
			this.Distance = distance;
		}

		/// <summary>
		/// The distance between the two fingers, in pixels.
		/// </summary>
		public int Distance { get; private set; }
	}
}
