namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// Cubic Bezier curves; every three points are two control points and an end point.
	/// </summary>
	public class PolyBezierSegment : PathSegment
	{
		private PointCollection _points = new PointCollection();

		/// <summary>
		/// Always <see cref="PathSegmentType.PolyBezier"/>.
		/// </summary>
		public override PathSegmentType Type
		{
			get { return PathSegmentType.PolyBezier; }
		}

		/// <summary>
		/// The control and end points.
		/// </summary>
		public PointCollection Points
		{
			get { return _points; }
			set { _points = value; }
		}
	}
}
