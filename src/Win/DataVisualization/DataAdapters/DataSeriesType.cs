using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    /// <summary>
    /// The kind of chart series suggested for a DataSeries.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public enum DataSeriesType
    {
        /// <summary>
        /// A category line series.
        /// </summary>
        Line,
        /// <summary>
        /// A category column series.
        /// </summary>
        Column,
        /// <summary>
        /// A category area series.
        /// </summary>
        Area,
        /// <summary>
        /// A category spline series.
        /// </summary>
        Spline,
        /// <summary>
        /// A category spline area series.
        /// </summary>
        SplineArea,
        /// <summary>
        /// A category step line series.
        /// </summary>
        StepLine,
        /// <summary>
        /// A category step area series.
        /// </summary>
        StepArea,
        /// <summary>
        /// A category point series.
        /// </summary>
        Point,
        /// <summary>
        /// A category waterfall series.
        /// </summary>
        Waterfall,
        /// <summary>
        /// A scatter series drawn as separate points.
        /// </summary>
        ScatterPoint,
        /// <summary>
        /// A scatter series whose points are joined by a line.
        /// </summary>
        ScatterLine,
        /// <summary>
        /// A financial price series built from open, high, low and close values.
        /// </summary>
        FinancialPrice
    }
}
