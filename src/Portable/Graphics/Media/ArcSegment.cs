namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// An elliptical arc to <see cref="Point"/>.
	/// </summary>
	public class ArcSegment : PathSegment
	{
		/// <summary>
		/// Creates a counterclockwise arc.
		/// </summary>
		public ArcSegment()
		{
			SweepDirection = SweepDirection.Counterclockwise;
		}

		/// <summary>
		/// Always <see cref="PathSegmentType.Arc"/>.
		/// </summary>
		public override PathSegmentType Type
		{
			get { return PathSegmentType.Arc; }
		}

		/// <summary>
		/// The end point.
		/// </summary>
		public Point Point { get; set; }

		/// <summary>
		/// The radii of the ellipse.
		/// </summary>
		public Size Size { get; set; }

		/// <summary>
		/// True for the arc of more than 180 degrees.
		/// </summary>
		public bool IsLargeArc { get; set; }

		/// <summary>
		/// The direction the arc is drawn in.
		/// </summary>
		public SweepDirection SweepDirection { get; set; }

		/// <summary>
		/// The rotation of the ellipse's x axis, in degrees.
		/// </summary>
		public double RotationAngle { get; set; }
	}
}
