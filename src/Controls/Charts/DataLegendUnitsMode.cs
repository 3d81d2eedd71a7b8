namespace Infragistics.Controls.Charts
{
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Available options for displaying value units in a data legend.
    /// </summary>
    [DontHide]
    [XamWidget]
    [SwiftWidget]
    [DartWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    internal enum DataLegendUnitsMode
    {
        /// <summary>
        /// Value units will be visible or hidden based on the data legend context(s).
        /// </summary>
        Auto,
        /// <summary>
        /// Value units will be visible.
        /// </summary>
        Visible,
        /// <summary>
        /// Value units will be hidden.
        /// </summary>
        Hidden
    }
}
