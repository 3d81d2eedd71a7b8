using System.Drawing;

namespace Infragistics.Win.DataVisualization.Touch
{
	/// <summary>
	/// Raised while a zoom (pinch) gesture moves.
	/// </summary>
	public class ZoomGestureEventArgs : GestureEventArgs
	{
		/// <summary>
		/// Initializes a new instance centred at <paramref name="center"/>.
		/// </summary>
		public ZoomGestureEventArgs(Point center, int distance)
			: base(Gesture.Zoom, center)
		{
			this.Distance = distance;
		}

		/// <summary>
		/// The point between the two fingers, in client coordinates.
		/// </summary>
		public Point Center
		{
			get { return this.Location; }
		}

		/// <summary>
		/// The distance between the two fingers, in pixels.
		/// </summary>
		public int Distance { get; private set; }
	}
}
