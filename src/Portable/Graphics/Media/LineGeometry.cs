namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A straight line between two points.
	/// </summary>
	public class LineGeometry : Geometry
	{
		/// <summary>
		/// Always <see cref="GeometryType.Line"/>.
		/// </summary>
		public override GeometryType Type
		{
			get { return GeometryType.Line; }
		}

		/// <summary>
		/// The start of the line.
		/// </summary>
		public Point StartPoint { get; set; }

		/// <summary>
		/// The end of the line.
		/// </summary>
		public Point EndPoint { get; set; }
	}
}
