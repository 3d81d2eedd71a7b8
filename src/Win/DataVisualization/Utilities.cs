namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Conversions between GDI+ values and this library's public value types.
	/// </summary>
	internal static class Utilities
	{
		/// <summary>
		/// Converts a GDI+ point to a <see cref="Point"/> with the same coordinates.
		/// </summary>
		/// <param name="point">The GDI+ point.</param>
		public static Point FromGdiPoint(System.Drawing.Point point)
		{
			return new Point(point.X, point.Y);
		}
	}
}
