namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A move by (<see cref="X"/>, <see cref="Y"/>).
	/// </summary>
	public class TranslateTransform : Transform
	{
		/// <summary>
		/// The horizontal offset.
		/// </summary>
		public double X { get; set; }

		/// <summary>
		/// The vertical offset.
		/// </summary>
		public double Y { get; set; }
	}
}
