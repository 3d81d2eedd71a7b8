namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A connected run of segments starting at <see cref="StartPoint"/>.
	/// </summary>
	public class PathFigure
	{
		private PathSegmentCollection _segments = new PathSegmentCollection();

		/// <summary>
		/// Creates an open, filled figure with no segments.
		/// </summary>
		public PathFigure()
		{
			IsFilled = true;
		}

		/// <summary>
		/// The point the first segment starts from.
		/// </summary>
		public Point StartPoint { get; set; }

		/// <summary>
		/// True when the last point joins back to the start point.
		/// </summary>
		public bool IsClosed { get; set; }

		/// <summary>
		/// True when the figure's area is filled.
		/// </summary>
		public bool IsFilled { get; set; }

		/// <summary>
		/// The segments, each starting where the one before ends.
		/// </summary>
		public PathSegmentCollection Segments
		{
			get { return _segments; }
			set { _segments = value; }
		}
	}
}
