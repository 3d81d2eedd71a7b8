using System.Drawing;

namespace Infragistics.Win.DataVisualization.Touch
{
	/// <summary>
	/// Raised when a gesture ends.
	/// </summary>
	public class GestureCompletedEventArgs : GestureEventArgs
	{
		/// <summary>
		/// Initializes a new instance for <paramref name="gesture"/> that started at <paramref name="location"/>.
		/// </summary>
		public GestureCompletedEventArgs(Point location, Gesture gesture)
			: base(gesture, location)
		{
		}
	}
}
