using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.DataSource.Implementation
{
	/// <summary>
	/// Handles the start of a batch of edits sent by a virtual data source.
	/// </summary>
	[Widget]
	public delegate void DataSourceBatchStartedEventHandler(object sender, DataSourceBatchStartedEventArgs args);
}
