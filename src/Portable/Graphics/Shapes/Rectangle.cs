namespace Infragistics.Portable.Graphics.Shapes
{
	/// <summary>
	/// A rectangle of Width by Height at the canvas position, with optionally rounded corners.
	/// </summary>
	public class Rectangle : Shape
	{
		/// <summary>
		/// The horizontal corner radius.
		/// </summary>
		public double RadiusX { get; set; }

		/// <summary>
		/// The vertical corner radius.
		/// </summary>
		public double RadiusY { get; set; }
	}
}
