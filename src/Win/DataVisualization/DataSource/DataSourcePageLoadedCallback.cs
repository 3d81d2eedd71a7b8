using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// Called by a virtual data provider when a requested page has loaded.
	/// </summary>
	[Widget]
	public delegate void DataSourcePageLoadedCallback(IDataSourcePage page, int currentFullCount, int actualPageSize);
}
