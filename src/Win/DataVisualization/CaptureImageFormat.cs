namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The image format of a captured image; the values match the portable
	/// <see cref="Infragistics.Portable.CaptureImageFormat"/>.
	/// </summary>
	public enum CaptureImageFormat
	{
		/// <summary>PNG.</summary>
		Png,

		/// <summary>JPEG.</summary>
		Jpeg
	}
}
