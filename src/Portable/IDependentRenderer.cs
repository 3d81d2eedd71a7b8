namespace Infragistics.Portable
{
	/// <summary>
	/// Marks the renderer that an animation effect draws through. The effect only holds it; no
	/// members are called on it.
	/// </summary>
	internal interface IDependentRenderer
	{
	}
}
