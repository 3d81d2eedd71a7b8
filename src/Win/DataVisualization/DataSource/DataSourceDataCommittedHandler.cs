using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// Handles the commit of a data source's edits.
	/// </summary>
	[Widget]
	public delegate void DataSourceDataCommittedHandler(object sender, DataSourceDataCommittedEventArgs args);
}
