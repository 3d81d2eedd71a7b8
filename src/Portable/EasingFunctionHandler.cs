namespace Infragistics.Portable
{
	/// <summary>
	/// Represents a function that maps the linear progress of an animation to eased progress.
	/// </summary>
	/// <param name="time">The linear progress, from 0 to 1.</param>
	/// <returns>The eased progress.</returns>
	public delegate double EasingFunctionHandler(double time);
}
