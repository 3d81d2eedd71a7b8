namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// Straight lines through each of <see cref="Points"/>.
	/// </summary>
	public class PolyLineSegment : PathSegment
	{
		private PointCollection _points = new PointCollection();

		/// <summary>
		/// Always <see cref="PathSegmentType.PolyLine"/>.
		/// </summary>
		public override PathSegmentType Type
		{
			get { return PathSegmentType.PolyLine; }
		}

		/// <summary>
		/// The points, in drawing order.
		/// </summary>
		public PointCollection Points
		{
			get { return _points; }
			set { _points = value; }
		}
	}
}
