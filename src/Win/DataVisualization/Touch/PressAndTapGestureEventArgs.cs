using System.Drawing;

namespace Infragistics.Win.DataVisualization.Touch
{
	/// <summary>
	/// Raised for a press-and-tap gesture.
	/// </summary>
	public class PressAndTapGestureEventArgs : GestureEventArgs
	{
		/// <summary>
		/// Initializes a new instance at <paramref name="location"/>.
		/// </summary>
		public PressAndTapGestureEventArgs(Point location)
			: base(Gesture.PressAndTap, location)
		{
		}
	}
}
