/*
 * Describes a stacked spline series. It reports StackedSplineSeries as its Type and adds one flag,
 * IsSplineShapePartOfRange, to the horizontal stacked base settings.
 */
using Infragistics;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHide]
    [Infragistics.Portable.Runtime.DontObfuscate]
    public class StackedSplineSeriesDescription : HorizontalStackedSeriesBaseDescription
    {
        public override string Type
        {
            get
            {
                return "StackedSplineSeries";
            }
        }
        bool _isSplineShapePartOfRange;
        [Infragistics.Portable.Runtime.ClientName("isSplineShapePartOfRange")]
        public bool IsSplineShapePartOfRange
        {
            get
            {
                return _isSplineShapePartOfRange;
            }
            set
            {
                // Stores the value and marks it dirty even when it is unchanged. The field reads
                // false until it is first set.
                _isSplineShapePartOfRange = value;
                MarkDirty("IsSplineShapePartOfRange");
            }
        }
}
}
