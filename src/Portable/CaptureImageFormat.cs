namespace Infragistics.Portable
{
	/// <summary>
	/// The image format of a captured image.
	/// </summary>
	public enum CaptureImageFormat
	{
		/// <summary>PNG.</summary>
		Png,
		/// <summary>JPEG.</summary>
		Jpeg
	}
}
