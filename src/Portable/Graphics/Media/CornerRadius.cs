namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// The radii of the four corners of a rectangle.
	/// </summary>
	public struct CornerRadius
	{
		/// <summary>
		/// Creates corner radii, clockwise from the top left.
		/// </summary>
		public CornerRadius( double topLeft, double topRight, double bottomRight, double bottomLeft )
		{
			TopLeft = topLeft;
			TopRight = topRight;
			BottomRight = bottomRight;
			BottomLeft = bottomLeft;
		}

		/// <summary>The top-left radius.</summary>
		public double TopLeft { get; set; }

		/// <summary>The top-right radius.</summary>
		public double TopRight { get; set; }

		/// <summary>The bottom-right radius.</summary>
		public double BottomRight { get; set; }

		/// <summary>The bottom-left radius.</summary>
		public double BottomLeft { get; set; }
	}
}
