using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// The priority of a page request.
	/// </summary>
	[DontHide]
	[TSWidget]
	public enum DataSourcePageRequestPriority
	{
		/// <summary>
		/// A page that may be needed later.
		/// </summary>
		Low,
		/// <summary>
		/// A page next to the visible range.
		/// </summary>
		Normal,
		/// <summary>
		/// A page in the visible range.
		/// </summary>
		High
	}
}
