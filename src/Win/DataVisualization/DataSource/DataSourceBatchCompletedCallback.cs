using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// Called by a virtual data provider when a batch of edits has been sent.
	/// </summary>
	[Widget]
	public delegate void DataSourceBatchCompletedCallback(bool success, bool requiresRefresh, string[] messages);
}
