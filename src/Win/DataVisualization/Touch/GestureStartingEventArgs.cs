using System.Drawing;

namespace Infragistics.Win.DataVisualization.Touch
{
	/// <summary>
	/// Raised when a gesture starts; a listener may cancel it.
	/// </summary>
	public class GestureStartingEventArgs : GestureEventArgs
	{
		/// <summary>
		/// Initializes a new instance for <paramref name="gesture"/> starting at <paramref name="location"/>.
		/// </summary>
		public GestureStartingEventArgs(Point location, Gesture gesture)
			: base(gesture, location)
		{
		}

		/// <summary>
		/// Set to true to cancel the gesture.
		/// </summary>
		public bool Cancel { get; set; }
	}
}
