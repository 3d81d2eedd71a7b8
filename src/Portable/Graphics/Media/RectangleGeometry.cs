namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A rectangle.
	/// </summary>
	public class RectangleGeometry : Geometry
	{
		/// <summary>
		/// Always <see cref="GeometryType.Rectangle"/>.
		/// </summary>
		public override GeometryType Type
		{
			get { return GeometryType.Rectangle; }
		}

		/// <summary>
		/// The bounds of the rectangle.
		/// </summary>
		public Rect Rect { get; set; }
	}
}
