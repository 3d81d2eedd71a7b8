using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// How a data source shows the headers of nested sections.
	/// </summary>
	[DontHide]
	[TSWidget]
	public enum DataSourceSectionHeaderDisplayMode
	{
		/// <summary>
		/// One header per section, holding the values of every group level.
		/// </summary>
		Combined,
		/// <summary>
		/// One header per group level.
		/// </summary>
		Split
	}
}
