using System.Drawing;

namespace Infragistics.Win.DataVisualization.Touch
{
	/// <summary>
	/// Raised when a press-and-hold fires, and again when it is released.
	/// </summary>
	public class PressAndHoldGestureEventArgs : GestureEventArgs
	{
		/// <summary>
		/// Initializes a new instance at <paramref name="location"/>.
		/// </summary>
		/// <param name="location">Where the finger is held, in client coordinates.</param>
		/// <param name="timeElapsed">Milliseconds held since the press-and-hold fired; zero when it fires.</param>
		/// <param name="enablePanning">Whether a following pan becomes a drag.</param>
		public PressAndHoldGestureEventArgs(Point location, int timeElapsed, bool enablePanning)
			: base(Gesture.PressAndHold, location)
		{
			this.TimeElapsed = timeElapsed;
			this.EnablePanning = enablePanning;
		}

		/// <summary>
		/// Milliseconds held since the press-and-hold fired.
		/// </summary>
		public int TimeElapsed { get; private set; }

		/// <summary>
		/// Set by a listener so that a pan after the hold is raised as a drag.
		/// </summary>
		public bool EnablePanning { get; set; }
	}
}
