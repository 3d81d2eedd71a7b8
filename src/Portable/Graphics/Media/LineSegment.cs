namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A straight line to <see cref="Point"/>.
	/// </summary>
	public class LineSegment : PathSegment
	{
		/// <summary>
		/// Always <see cref="PathSegmentType.Line"/>.
		/// </summary>
		public override PathSegmentType Type
		{
			get { return PathSegmentType.Line; }
		}

		/// <summary>
		/// The end point.
		/// </summary>
		public Point Point { get; set; }
	}
}
