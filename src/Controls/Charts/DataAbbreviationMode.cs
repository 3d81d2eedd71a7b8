namespace Infragistics.Controls.Charts
{
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Available modes for creating a data abbreviation.
    /// </summary>
    [DontHide]
    [XamWidget]
    [SwiftWidget]
    [DartWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    internal enum DataAbbreviationMode
    {
        /// <summary>
        /// A data abbreviation will be determined automatically. Individual series abbreviations are calculated independently if they
        /// have different order of magnitude else a synchronized abbreviation is calculated using the combined order of magnitude.
        /// </summary>
        Auto,
        /// <summary>
        /// A data abbreviation will be determined for each series individually.
        /// </summary>
        Independent,
        /// <summary>
        /// A synchronized abbreviation will be determined for all applicable series.
        /// </summary>
        Shared,
        /// <summary>
        /// Data values will be abbreviated in the kilo range.
        /// </summary>
        Kilo,
        /// <summary>
        /// Data values will be abbreviated in the million range.
        /// </summary>
        Million,
        /// <summary>
        /// Data values will be abbreviated in the billion range.
        /// </summary>
        Billion,
        /// <summary>
        /// Data values will be abbreviated in the trillion range.
        /// </summary>
        Trillion,
        /// <summary>
        /// Data values will be abbreviated in the quadrillion range.
        /// </summary>
        Quadrillion,
        /// <summary>
        /// The mode is set to unset - this is the default setting as it will allow the chart to decide between ShowAbbreviations and
        /// HideAbbreviations. If ShowAbbreviations is True then the Mode value will be set to DataAbbreviationMode.Auto, else
        /// it will be set to DataAbbreviationMode.None. Setting this value will also cause ShowAbbreviations to return True.
        /// </summary>
        Unset,
        /// <summary>
        /// DataAbbreviations will not be used. This is synonymous with the ShowAbbreviations set to False.
        /// </summary>
        None
    }
}
