using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// An action run by a data source execution context.
	/// </summary>
	[Widget]
	public delegate void DataSourceExecutionContextExecuteCallback();
}
