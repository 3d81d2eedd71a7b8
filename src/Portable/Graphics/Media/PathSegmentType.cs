namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// The kind of a <see cref="PathSegment"/>.
	/// </summary>
	public enum PathSegmentType
	{
		/// <summary>A <see cref="LineSegment"/>.</summary>
		Line,
		/// <summary>A <see cref="PolyLineSegment"/>.</summary>
		PolyLine,
		/// <summary>An <see cref="ArcSegment"/>.</summary>
		Arc,
		/// <summary>A <see cref="BezierSegment"/>.</summary>
		Bezier,
		/// <summary>A <see cref="PolyBezierSegment"/>.</summary>
		PolyBezier
	}
}
