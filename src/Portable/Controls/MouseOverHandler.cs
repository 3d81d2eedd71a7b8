namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Handles the pointer being over a point.
	/// </summary>
	internal delegate void MouseOverHandler(Point point, bool onMouseMove, bool isFinger);
}
