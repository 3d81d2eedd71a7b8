namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A colour at an offset (0..1) along a gradient.
	/// </summary>
	public class GradientStop
	{
		/// <summary>
		/// The colour at this stop.
		/// </summary>
		public Color Color { get; set; }

		/// <summary>
		/// The position along the gradient, from 0 to 1.
		/// </summary>
		public double Offset { get; set; }
	}
}
