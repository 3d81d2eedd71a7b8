using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// Builds a filter expression with the given factory.
	/// </summary>
	[Widget]
	public delegate FilterExpression DataSourceFilterBuilderBuildCallback(FilterFactory factory);
}
