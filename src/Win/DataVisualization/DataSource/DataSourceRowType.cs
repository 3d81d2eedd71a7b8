using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// The kind of row a data source shows at an index.
	/// </summary>
	[DontHide]
	[TSWidget]
	public enum DataSourceRowType
	{
		/// <summary>
		/// A row holding a data item.
		/// </summary>
		Normal,
		/// <summary>
		/// The header row of a section (group).
		/// </summary>
		SectionHeader,
		/// <summary>
		/// The footer row of a section (group).
		/// </summary>
		SectionFooter,
		/// <summary>
		/// A pinned row shown shifted to the top of the view.
		/// </summary>
		ShiftedRow,
		/// <summary>
		/// A row holding the summaries of all the data.
		/// </summary>
		SummaryRowRoot,
		/// <summary>
		/// A row holding the summaries of a section.
		/// </summary>
		SummaryRowSection,
		/// <summary>
		/// A row of a custom kind.
		/// </summary>
		Custom
	}
}
