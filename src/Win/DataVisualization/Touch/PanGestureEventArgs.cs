using System.Drawing;

namespace Infragistics.Win.DataVisualization.Touch
{
	/// <summary>
	/// Raised while a pan gesture moves.
	/// </summary>
	public class PanGestureEventArgs : GestureEventArgs
	{
		/// <summary>
		/// Initializes a new instance at <paramref name="location"/>.
		/// </summary>
		public PanGestureEventArgs(Point location, bool isInertial)
			: base(Gesture.Pan, location)
		{
			this.IsInertial = isInertial;
		}

		/// <summary>
		/// True for a message of the inertia phase, after the finger has lifted.
		/// </summary>
		public bool IsInertial { get; private set; }
	}
}
