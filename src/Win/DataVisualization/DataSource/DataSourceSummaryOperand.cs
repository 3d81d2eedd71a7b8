using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// The operation a summary applies to the values of a property.
	/// </summary>
	[DontHide]
	[TSWidget]
	public enum DataSourceSummaryOperand
	{
		/// <summary>
		/// The smallest value.
		/// </summary>
		Min,
		/// <summary>
		/// The largest value.
		/// </summary>
		Max,
		/// <summary>
		/// The sum of the values.
		/// </summary>
		Sum,
		/// <summary>
		/// The average of the values.
		/// </summary>
		Average,
		/// <summary>
		/// The number of values.
		/// </summary>
		Count,
		/// <summary>
		/// A calculation supplied by the caller.
		/// </summary>
		Custom
	}
}
