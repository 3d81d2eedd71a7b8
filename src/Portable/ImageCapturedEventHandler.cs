namespace Infragistics.Portable
{
	/// <summary>
	/// Handles a captured image of a container.
	/// </summary>
	internal delegate void ImageCapturedEventHandler(object sender, ImageCapturedEventArgs args);
}
