namespace Infragistics.Controls.Charts
{
    using System;
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Available header time modes for data legend.
    /// </summary>
    [DontHide]
    [XamWidget]
    [SwiftWidget]
    [DartWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    internal enum DataLegendHeaderTimeMode
    {
        /// <summary>
        /// A header time will be determined automatically.
        /// </summary>
        Auto,
        /// <summary>
        /// ShortTimePattern DateTime format will be applied to the time.
        /// </summary>
        ShortStyle,
        /// <summary>
        /// LongTimePattern DateTime format will be applied to the time.
        /// </summary>
        LongStyle,
        /// <summary>
        /// MediumTimePattern DateTime format will be applied to the time.
        /// </summary>
        MediumStyle,
        /// <summary>
        /// FullTimePattern DateTime format will be applied to the time.
        /// </summary>
        FullStyle,
        /// <summary>
        /// A header time will not be shown.
        /// </summary>
        None
    }
}
