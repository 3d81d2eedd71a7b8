namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Handles a mouse wheel turn at a point; returns true when the turn was used.
	/// </summary>
	internal delegate bool MouseWheelHandler(Point point, double delta);
}
