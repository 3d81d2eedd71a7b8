namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// The widths of the four sides of a frame.
	/// </summary>
	public struct Thickness
	{
		/// <summary>
		/// Creates a thickness from its four sides.
		/// </summary>
		public Thickness( double left, double top, double right, double bottom )
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		/// <summary>The left side.</summary>
		public double Left { get; set; }

		/// <summary>The top side.</summary>
		public double Top { get; set; }

		/// <summary>The right side.</summary>
		public double Right { get; set; }

		/// <summary>The bottom side.</summary>
		public double Bottom { get; set; }
	}
}
