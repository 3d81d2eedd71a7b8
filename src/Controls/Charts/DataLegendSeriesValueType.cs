namespace Infragistics.Controls.Charts
{
    using System;
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Available types for data frame sections - may differ per series.
    /// </summary>
    [Widget]
    [DontHide]
    internal enum DataLegendSeriesValueType
    {
        /// <summary>
        /// The value of the data series item. Related to <b>Item</b>.<b>Value</b> of a data series.
        /// </summary>
        Value,
        /// <summary>
        /// The low value of the data series item. Related to a property of a data series that is range of direct type.
        /// </summary>
        Low,
        /// <summary>
        /// The high value of the data series item. Related to a property of a data series that is range of direct type.
        /// </summary>
        High,
        /// <summary>
        /// The open value of the data series item. Related to a property of a data series that is financial.
        /// </summary>
        Open,
        /// <summary>
        /// The close value of the data series item. Related to a property of a data series that is financial.
        /// </summary>
        Close,
        /// <summary>
        /// The typical price value of the data series item. Related to a property of a data series that is financial.
        /// </summary>
        TypicalPrice,
        /// <summary>
        /// The average value of the data series item. Related to a property of a data series that is financial.
        /// </summary>
        Average,
        /// <summary>
        /// The range value of the data series item. Related to a property of a data series that is range of indirect type.
        /// </summary>
        Range,
        /// <summary>
        /// The volume value of the data series item. Related to a property of a data series that is financial.
        /// </summary>
        Volume,
        /// <summary>
        /// The change value of the data series item. Related to a property of a data series that is financial.
        /// </summary>
        Change,
        /// <summary>
        /// The angle value of the data series item. Related to a property of a data series that is polar.
        /// </summary>
        Angle,
        /// <summary>
        /// The radius value of the data series item. Related to a property of a data series that is polar.
        /// </summary>
        Radius,
        /// <summary>
        /// The fill value of the data series item. Related to Item.FillValue of a shape or geographic data series.
        /// </summary>
        Fill,
        /// <summary>
        /// The X value of the data series item. Related to a property of a data series that is scatter.
        /// </summary>
        XValue,
        /// <summary>
        /// The Y value of the data series item. Related to a property of a data series that is scatter.
        /// </summary>
        YValue,
        /// <summary>
        /// The stacked summary in synchronized stacked category series.
        /// </summary>
        Summary
    }
}
