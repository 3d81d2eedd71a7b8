/*
 * Describes one group section: its start and end row indexes, the grouping key properties with
 * their values, and its summary results.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [DontHide]
    [JsonAPIIgnore]
    [JsonAPIRedirect("DefaultSectionInformation")]
    public interface ISectionInformation
    {
        int StartIndex { get; }
        int EndIndex { get; }
        string[] GroupKeyProperties { get; }
        object[] GroupKeyValues { get; }

        ISummaryResult[] SummaryResults { get; }
    }
}
