using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// Handles a change of a data provider's schema.
	/// </summary>
	[Widget]
	public delegate void DataSourceDataProviderSchemaChangedHandler(object sender, DataSourceDataProviderSchemaChangedEventArgs args);
}
