using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    /// <summary>
    /// The kind of marker suggested for a DataSeries.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public enum DataSeriesMarker
    {
        /// <summary>
        /// The chart chooses the marker.
        /// </summary>
        Smart
    }
}
