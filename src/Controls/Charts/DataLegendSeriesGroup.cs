namespace Infragistics.Controls.Charts
{
    using System;
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Available process options for single series in data legend.
    /// </summary>
    [Widget]
    [DontHide]
    internal enum DataLegendSeriesGroup
    {
        /// <summary>
        /// A series will be processed as a series with categorized value.
        /// </summary>
        Category,
        /// <summary>
        /// A series will be processed as a range series.
        /// </summary>
        Range,
        /// <summary>
        /// A series will be processed as a financial series.
        /// </summary>
        Financial,
        /// <summary>
        /// A series will be processed as a Fast Fourier Transform indicator series.
        /// </summary>
        Indicator,
        /// <summary>
        /// A series will be processed as a polar series.
        /// </summary>
        Polar,
        /// <summary>
        /// A series will be processed as a radial series.
        /// </summary>
        Radial,
        /// <summary>
        /// A series will be processed as a scatter series.
        /// </summary>
        Scatter,
        /// <summary>
        /// A series will be processed as a synchronized stacked series.
        /// </summary>
        Stacked,
        /// <summary>
        /// A series will be processed as a shape series.
        /// </summary>
        Shape,
        /// <summary>
        /// A series will be processed as a geographic series.
        /// </summary>
        Geographic,
    }
}
