using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// Handles a change of a data source's schema.
	/// </summary>
	[Widget]
	public delegate void DataSourceSchemaChangedHandler(object sender, DataSourceSchemaChangedEventArgs args);
}
