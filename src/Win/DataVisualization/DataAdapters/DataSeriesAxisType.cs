using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    /// <summary>
    /// The kind of axis suggested for a DataSeries.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public enum DataSeriesAxisType
    {
        /// <summary>
        /// An axis of discrete categories.
        /// </summary>
        Category,
        /// <summary>
        /// A continuous numeric axis.
        /// </summary>
        Linear
    }
}
