namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Handles a pinch gesture at a point with its scale.
	/// </summary>
	internal delegate void GestureHandler(Point point, double scale);
}
