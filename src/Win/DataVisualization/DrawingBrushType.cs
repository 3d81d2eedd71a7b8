namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The kind of GDI+ brush made for a portable brush.
	/// </summary>
	internal enum DrawingBrushType
	{
		/// <summary>A single colour.</summary>
		Solid,
		/// <summary>A linear gradient.</summary>
		LinearGradient,
		/// <summary>A radial gradient.</summary>
		RadialGradient,
		/// <summary>An image.</summary>
		Image
	}
}
