namespace Infragistics.Controls.Charts
{
    using System;
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Available value modes for data legend.
    /// </summary>
    [DontHide]
    [XamWidget]
    [SwiftWidget]
    [DartWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    internal enum DataLegendValueMode
    {
        /// <summary>
        /// A value will be determined automatically.
        /// </summary>
        Auto,
        /// <summary>
        /// A value with a N2 format will be displayed.
        /// </summary>
        Decimal,
        /// <summary>
        /// A value with a C format will be displayed.
        /// </summary>
        Currency
    }
}
