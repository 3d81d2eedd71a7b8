using System.Drawing;

namespace Infragistics.Win.DataVisualization.Touch
{
	/// <summary>
	/// Raised while a rotate gesture moves.
	/// </summary>
	public class RotateGestureEventArgs : GestureEventArgs
	{
		/// <summary>
		/// Initializes a new instance at <paramref name="location"/>.
		/// </summary>
		public RotateGestureEventArgs(Point location, double angle)
			: base(Gesture.Rotate, location)
		{
			this.Angle = angle;
		}

		/// <summary>
		/// The rotation since the gesture began, in degrees.
		/// </summary>
		public double Angle { get; private set; }
	}
}
