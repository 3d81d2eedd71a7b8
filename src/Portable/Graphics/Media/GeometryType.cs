namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// The kind of a <see cref="Geometry"/>.
	/// </summary>
	public enum GeometryType
	{
		/// <summary>A <see cref="PathGeometry"/>.</summary>
		Path,
		/// <summary>A <see cref="LineGeometry"/>.</summary>
		Line,
		/// <summary>A <see cref="RectangleGeometry"/>.</summary>
		Rectangle,
		/// <summary>An <see cref="EllipseGeometry"/>.</summary>
		Ellipse,
		/// <summary>A <see cref="GeometryGroup"/>.</summary>
		Group
	}
}
