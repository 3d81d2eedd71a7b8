using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// Receives the data change notifications of a data provider, for the data source that uses it.
	/// </summary>
	[DontHide]
	[TSWidget]
	public interface IDataSourceDataProviderUpdateNotifier : ISupportsDataChangeNotifications
	{
	}
}
