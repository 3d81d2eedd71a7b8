namespace Infragistics.Controls.Charts
{
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Available options for displaying value labels in a data legend.
    /// </summary>
    [DontHide]
    [XamWidget]
    [SwiftWidget]
    [DartWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    internal enum DataLegendLabelMode
    {
        /// <summary>
        /// A value label will be visible or hidden based on the data legend context(s).
        /// </summary>
        Auto,
        /// <summary>
        /// A value label will be visible.
        /// </summary>
        Visible,
        /// <summary>
        /// A value label will be hidden.
        /// </summary>
        Hidden
    }
}
