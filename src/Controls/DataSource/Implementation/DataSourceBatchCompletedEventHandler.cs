using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.DataSource.Implementation
{
	/// <summary>
	/// Handles the completion of a batch of edits sent by a virtual data source.
	/// </summary>
	[Widget]
	public delegate void DataSourceBatchCompletedEventHandler(object sender, DataSourceBatchCompletedEventArgs args);
}
