/*
 * Abstract description shared by stacked series, holding the child fragment series and three
 * stacking options. Each setter stores the value and then calls MarkDirty with the property name.
 * That name matches the key used in StackedSeriesBaseDescriptionMetadata, while ClientName gives
 * the lower-camel-case client name.
 */
using Infragistics;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontHide]
    [Infragistics.Portable.Runtime.DontObfuscate]
    public abstract class StackedSeriesBaseDescription : CategorySeriesDescription
    {
        public override string Type
        {
            get
            {
                // Derived descriptions override this, so this string is reported only by a
                // subclass that does not override Type.
                return "StackedSeriesBase";
            }
        }
        
        /// <summary>
        /// Holds the array it was given. Replacing one of its elements does not call MarkDirty;
        /// only assigning a new array does.
        /// </summary>
        StackedFragmentSeriesDescription[] _series;
        [Infragistics.Portable.Runtime.ClientName("series")]
        public StackedFragmentSeriesDescription[] Series
        {
            get
            {
                return _series;
            }
            set
            {
                _series = value;
                MarkDirty("Series");
            }
        }

        bool _autoGenerateSeries;
        [Infragistics.Portable.Runtime.ClientName("autoGenerateSeries")]
        public bool AutoGenerateSeries
        {
            get
            {
                return _autoGenerateSeries;
            }
            set
            {
                _autoGenerateSeries = value;
                MarkDirty("AutoGenerateSeries");
            }
        }

        bool _reverseLegendOrder;
        [Infragistics.Portable.Runtime.ClientName("reverseLegendOrder")]
        public bool ReverseLegendOrder
        {
            get
            {
                return _reverseLegendOrder;
            }
            set
            {
                _reverseLegendOrder = value;
                MarkDirty("ReverseLegendOrder");
            }
        }

        /// <summary>
        /// Named _seriesCreated although it backs SeriesCreatedRef. The metadata types that key as
        /// EventRef::seriesCreated.
        /// </summary>
        string _seriesCreated;
        [Infragistics.Portable.Runtime.NativeProperty]
        [Infragistics.Portable.Runtime.ClientName("seriesCreatedRef")]
        public string SeriesCreatedRef
        {
            get
            {
                return _seriesCreated;
            }
            set
            {
                _seriesCreated = value;
                MarkDirty("SeriesCreatedRef");
            }
        }
}
}
