namespace Infragistics.Controls.Charts
{
    using System;
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Available header date modes for data legend.
    /// </summary>
    [DontHide]
    [XamWidget]
    [SwiftWidget]
    [DartWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    internal enum DataLegendHeaderDateMode
    {
        /// <summary>
        /// A header date will be determined automatically.
        /// </summary>
        Auto,
        /// <summary>
        /// ShortPattern DateTime format will be applied to the date.
        /// </summary>
        ShortStyle,
        /// <summary>
        /// LongPattern DateTime format will be applied to the date.
        /// </summary>
        LongStyle,
        /// <summary>
        /// MediumPattern DateTime format will be applied to the date.
        /// </summary>
        MediumStyle,
        /// <summary>
        /// FullPattern DateTime format will be applied to the date.
        /// </summary>
        FullStyle,
        /// <summary>
        /// A header date will not be shown.
        /// </summary>
        None
    }
}
