namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// An affine matrix: x' = M11 x + M21 y + OffsetX, y' = M12 x + M22 y + OffsetY. A new
	/// matrix is all zeros.
	/// </summary>
	public struct Matrix
	{
		/// <summary>Row 1, column 1.</summary>
		public double M11 { get; set; }

		/// <summary>Row 1, column 2.</summary>
		public double M12 { get; set; }

		/// <summary>Row 2, column 1.</summary>
		public double M21 { get; set; }

		/// <summary>Row 2, column 2.</summary>
		public double M22 { get; set; }

		/// <summary>The horizontal translation.</summary>
		public double OffsetX { get; set; }

		/// <summary>The vertical translation.</summary>
		public double OffsetY { get; set; }
	}
}
