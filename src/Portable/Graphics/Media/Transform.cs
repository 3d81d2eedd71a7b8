namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// The base of the portable 2-D transforms.
	/// </summary>
	public abstract class Transform
	{
	}
}
