/*
 * Abstract stacked-series description that adds X and Y axis references to the stacked base
 * settings and reports VerticalStackedSeriesBase as its Type.
 */
using Infragistics;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHide]
    [Infragistics.Portable.Runtime.DontObfuscate]
    public abstract class VerticalStackedSeriesBaseDescription : StackedSeriesBaseDescription
    {
        public override string Type
        {
            get
            {
                return "VerticalStackedSeriesBase";
            }
        }
        string _xAxisRef;
        [Infragistics.Portable.Runtime.ClientName("xAxisRef")]
        public string XAxisRef
        {
            get
            {
                return _xAxisRef;
            }
            set
            {
                _xAxisRef = value;
                MarkDirty("XAxisRef");
            }
        }
        string _yAxisRef;
        [Infragistics.Portable.Runtime.ClientName("yAxisRef")]
        public string YAxisRef
        {
            get
            {
                return _yAxisRef;
            }
            set
            {
                _yAxisRef = value;
                MarkDirty("YAxisRef");
            }
        }
}
}
