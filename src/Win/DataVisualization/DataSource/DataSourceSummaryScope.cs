using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// Where a data source calculates its summaries.
	/// </summary>
	[DontHide]
	[TSWidget]
	public enum DataSourceSummaryScope
	{
		/// <summary>
		/// Summaries for all the data and for each section.
		/// </summary>
		Both,
		/// <summary>
		/// Summaries for all the data only.
		/// </summary>
		Root,
		/// <summary>
		/// Summaries for each section only.
		/// </summary>
		Groups,
		/// <summary>
		/// No summaries.
		/// </summary>
		None
	}
}
