namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A clockwise rotation by <see cref="Angle"/> degrees about (<see cref="CenterX"/>, <see cref="CenterY"/>).
	/// </summary>
	public class RotateTransform : Transform
	{
		/// <summary>
		/// The angle in degrees.
		/// </summary>
		public double Angle { get; set; }

		/// <summary>
		/// The horizontal coordinate of the centre of rotation.
		/// </summary>
		public double CenterX { get; set; }

		/// <summary>
		/// The vertical coordinate of the centre of rotation.
		/// </summary>
		public double CenterY { get; set; }
	}
}
