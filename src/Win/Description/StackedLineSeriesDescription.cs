/*
 * Describes a stacked line series. It adds no properties of its own and only overrides Type to
 * report StackedLineSeries.
 */
using Infragistics;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHide]
    [Infragistics.Portable.Runtime.DontObfuscate]
    public class StackedLineSeriesDescription : HorizontalStackedSeriesBaseDescription
    {
        public override string Type
        {
            get
            {
                return "StackedLineSeries";
            }
        }
}
}
