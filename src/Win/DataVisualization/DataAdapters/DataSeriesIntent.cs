using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    /// <summary>
    /// The role a member path plays in a DataSeries. The analyzer matches data intents on schema
    /// properties against these member names, so the names are part of the contract.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public enum DataSeriesIntent
    {
        /// <summary>
        /// The main value plotted by a category series.
        /// </summary>
        PrimarySeriesValue,
        /// <summary>
        /// The value used as the label of a category axis.
        /// </summary>
        AxisLabelValue,
        /// <summary>
        /// The date value used by a time axis.
        /// </summary>
        AxisDateValue,
        /// <summary>
        /// The X value of a scatter series.
        /// </summary>
        SeriesX,
        /// <summary>
        /// The Y value of a scatter series.
        /// </summary>
        SeriesY,
        /// <summary>
        /// The value used as the title of a series.
        /// </summary>
        SeriesTitle,
        /// <summary>
        /// The open value of a financial series.
        /// </summary>
        OpenSeriesValue,
        /// <summary>
        /// The high value of a financial series.
        /// </summary>
        HighSeriesValue,
        /// <summary>
        /// The low value of a financial series.
        /// </summary>
        LowSeriesValue,
        /// <summary>
        /// The close value of a financial series.
        /// </summary>
        CloseSeriesValue,
        /// <summary>
        /// The volume value of a financial series.
        /// </summary>
        VolumeSeriesValue,
        /// <summary>
        /// A path used as input to generate the series rather than as a plotted value.
        /// </summary>
        GenerationInput
    }
}
