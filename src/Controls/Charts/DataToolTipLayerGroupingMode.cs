namespace Infragistics.Controls.Charts
{
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Available options for combining multiple data series item's tooltip layers into a single layer.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [TSWidget]
    internal enum DataToolTipLayerGroupingMode
    {
        /// <summary>
        /// Multiple data series item's tooltip layers will be combined into groups where applicable.
        /// Category scatter will be grouped by DataToolTipGroupMode.Item members.
        /// Category bar, column, area, line, rue filled, stacked bar, stacked column, stacked area, range column, range area and
        /// synchronized stacked category will be grouped by DataToolTipGroupMode.Category members.
        /// Other elements (e.g. tiles) will not be grouped.
        /// </summary>
        Auto,
        /// <summary>
        /// Multiple data series item's tooltip layers will be combined into a single layer.
        /// </summary>
        Grouped,
        /// <summary>
        /// Each data series item's tooltip layer will not be grouped with other item's layers.
        /// </summary>
        Individual
    }
}
