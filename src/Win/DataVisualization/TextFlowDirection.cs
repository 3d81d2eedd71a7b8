namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The direction text runs in.
	/// </summary>
	public enum TextFlowDirection
	{
		/// <summary>Left to right, possibly rotated.</summary>
		Horizontal,
		/// <summary>Top to bottom, one character under the other.</summary>
		Vertical
	}
}
