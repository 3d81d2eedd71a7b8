namespace Infragistics.Portable
{
	/// <summary>
	/// Handles a change of a container's size; receives the new width and height.
	/// </summary>
	internal delegate void ContainerSizeChangedEventHandler(double width, double height);
}
