namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A scale about the origin; the identity by default.
	/// </summary>
	public class ScaleTransform : Transform
	{
		/// <summary>
		/// Creates the identity scale.
		/// </summary>
		public ScaleTransform()
		{
			ScaleX = 1;
			ScaleY = 1;
		}

		/// <summary>
		/// The horizontal factor.
		/// </summary>
		public double ScaleX { get; set; }

		/// <summary>
		/// The vertical factor.
		/// </summary>
		public double ScaleY { get; set; }
	}
}
