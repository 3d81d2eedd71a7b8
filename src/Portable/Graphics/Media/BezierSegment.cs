namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// One cubic Bezier curve.
	/// </summary>
	public class BezierSegment : PathSegment
	{
		/// <summary>
		/// Always <see cref="PathSegmentType.Bezier"/>.
		/// </summary>
		public override PathSegmentType Type
		{
			get { return PathSegmentType.Bezier; }
		}

		/// <summary>
		/// The first control point.
		/// </summary>
		public Point Point1 { get; set; }

		/// <summary>
		/// The second control point.
		/// </summary>
		public Point Point2 { get; set; }

		/// <summary>
		/// The end point.
		/// </summary>
		public Point Point3 { get; set; }
	}
}
