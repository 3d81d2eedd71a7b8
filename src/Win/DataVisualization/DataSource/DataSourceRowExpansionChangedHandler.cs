using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// Handles a change of the expansion state of a data source row.
	/// </summary>
	[Widget]
	public delegate void DataSourceRowExpansionChangedHandler(object sender, DataSourceRowExpansionChangedEventArgs args);
}
