using System;
using System.Drawing;

namespace Infragistics.Win.DataVisualization.Touch
{
	/// <summary>
	/// Raised when a touch begins, so listeners can say which gestures they want there.
	/// </summary>
	public class GestureQueryStatusEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance at <paramref name="location"/> with the starting <paramref name="mode"/>.
		/// </summary>
		public GestureQueryStatusEventArgs(Point location, GestureModes mode)
		{
			this.Location = location;
			this.Mode = mode;
		}

		/// <summary>
		/// Where the touch began, in client coordinates.
		/// </summary>
		public Point Location { get; private set; }

		/// <summary>
		/// The gestures wanted.
		/// </summary>
		public GestureModes Mode { get; set; }

		/// <summary>
		/// The delay in milliseconds before a press-and-hold is raised; zero raises none.
		/// </summary>
		public int PressAndHoldDelay { get; set; }
	}
}
