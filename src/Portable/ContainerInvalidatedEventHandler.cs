namespace Infragistics.Portable
{
	/// <summary>
	/// Handles a container's invalidation; receives the renderer of the invalidated layer.
	/// </summary>
	internal delegate void ContainerInvalidatedEventHandler(IRenderer renderContext);
}
