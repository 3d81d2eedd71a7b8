using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource.Implementation
{
	/// <summary>
	/// Receives the pages a page prediction engine wants loaded, and those it no longer wants.
	/// </summary>
	internal interface IPageCandidatesSink
	{
		/// <summary>
		/// Asks for a page to be loaded with the given priority. Returns whether the page was taken as a candidate.
		/// </summary>
		bool AddCandidate(int page, DataSourcePageRequestPriority priority);

		/// <summary>
		/// Withdraws a page that is no longer wanted.
		/// </summary>
		void RemoveCandidate(int page);
	}
}
