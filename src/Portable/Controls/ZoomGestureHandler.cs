namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Handles a zoom gesture at a point with its scales along each axis and its isotropic scale change.
	/// </summary>
	internal delegate void ZoomGestureHandler(Point point, double scaleX, double scaleY, double isoScaleDelta);
}
