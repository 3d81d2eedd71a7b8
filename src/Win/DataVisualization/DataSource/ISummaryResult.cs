/*
 * Holds one computed summary: the property and operand it aggregates, its value, the group key it
 * belongs to, and its summary index.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [DontHide]
    [JsonAPIIgnore]
    [JsonAPIRedirect("Infragistics.Controls.DataSource.DefaultSummaryResult")]
    public interface ISummaryResult
    {
        object[] GroupKey { get; set; }
        string PropertyName { get; }
        DataSourceSummaryOperand Operand { get; }
        object Value { get; set; }
        int SummaryIndex { get; set; }
    }
}
