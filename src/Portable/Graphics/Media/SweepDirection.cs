namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// The direction in which an arc is drawn.
	/// </summary>
	public enum SweepDirection
	{
		/// <summary>Decreasing angles.</summary>
		Counterclockwise,
		/// <summary>Increasing angles.</summary>
		Clockwise
	}
}
