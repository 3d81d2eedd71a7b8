namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Handles the start of a fling at a point with its velocities; returns true when the fling may go on.
	/// </summary>
	internal delegate bool FlingGestureHandler(Point point, double velocityX, double velocityY);
}
