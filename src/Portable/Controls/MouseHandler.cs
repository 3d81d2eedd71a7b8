namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Handles a mouse event at a point.
	/// </summary>
	internal delegate void MouseHandler(Point point);
}
