namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// How images are coloured when drawn.
	/// </summary>
	public enum ColorRenderMode
	{
		/// <summary>In their own colours.</summary>
		Color,
		/// <summary>In shades of grey.</summary>
		GrayScale,
		/// <summary>In black and white.</summary>
		Monochrome
	}
}
