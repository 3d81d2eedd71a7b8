namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Handles a touch or drag event at a point.
	/// </summary>
	internal delegate void TouchHandler(Point point);
}
