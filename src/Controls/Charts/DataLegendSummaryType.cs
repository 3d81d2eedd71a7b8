namespace Infragistics.Controls.Charts
{
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Available options for displaying data legend summary.
    /// </summary>
    [DontHide]
    [XamWidget]
    [SwiftWidget]
    [DartWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    internal enum DataLegendSummaryType
    {
        /// <summary>
        /// The type will be determined automatically. In case of a synchronized stacked category series, the default value is Total,
        /// otherwise the default value is Average.
        /// </summary>
        Auto,
        /// <summary>
        /// Synchronized stacked category series total of every data series item.
        /// </summary>
        Total,
        /// <summary>
        /// Synchronized stacked category series average of every data series item.
        /// </summary>
        Average,
        /// <summary>
        /// Synchronized stacked category series minimum of every data series item.
        /// </summary>
        Min,
        /// <summary>
        /// Synchronized stacked category series maximum of every data series item.
        /// </summary>
        Max,
        /// <summary>
        /// A summary will not be shown.
        /// </summary>
        None
    }
}
