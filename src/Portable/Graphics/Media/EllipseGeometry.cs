namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// An ellipse given by its centre and radii.
	/// </summary>
	public class EllipseGeometry : Geometry
	{
		/// <summary>
		/// Always <see cref="GeometryType.Ellipse"/>.
		/// </summary>
		public override GeometryType Type
		{
			get { return GeometryType.Ellipse; }
		}

		/// <summary>
		/// The centre.
		/// </summary>
		public Point Center { get; set; }

		/// <summary>
		/// The horizontal radius.
		/// </summary>
		public double RadiusX { get; set; }

		/// <summary>
		/// The vertical radius.
		/// </summary>
		public double RadiusY { get; set; }
	}
}
