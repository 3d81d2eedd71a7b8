namespace Infragistics.Controls.Charts
{
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Available options for setting horizontal alignment of the composite layer edge to bound edge.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    internal enum DataTooltipGroupedPositionX
    {
        /// <summary>
        /// The horizontal alignment will be determined based on the settings of other composite layers in the chart.
        /// </summary>
        Auto,
        /// <summary>
        /// The left edge of every grouped layer will be horizontally aligned to the left edge of data series element
        /// it represents.
        /// </summary>
        SnapLeft,
        /// <summary>
        /// The right edge of every grouped layer will be horizontally aligned to the right edge of data series element
        /// it represents.
        /// </summary>
        SnapRight,
        /// <summary>
        /// The middle part of every grouped layer will be horizontally aligned to the middle part of data series element
        /// it represents.
        /// </summary>
        SnapMiddle,
        /// <summary>
        /// The left edge of composite layer will be horizontally aligned to the left edge of bound edge. This
        /// composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        LeftEdgeSnapLeft,
        /// <summary>
        /// The left edge of composite layer will be horizontally aligned to the right edge of bound edge. This
        /// composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        LeftEdgeSnapRight,
        /// <summary>
        /// The left edge of composite layer will be horizontally aligned to the middle part of bound edge. This
        /// composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        LeftEdgeSnapMiddle,
        /// <summary>
        /// The right edge of composite layer will be horizontally aligned to the left edge of bound edge. This
        /// composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        RightEdgeSnapLeft,
        /// <summary>
        /// The right edge of composite layer will be horizontally aligned to the right edge of bound edge. This
        /// composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        RightEdgeSnapRight,
        /// <summary>
        /// The right edge of composite layer will be horizontally aligned to the middle part of bound edge. This
        /// composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        RightEdgeSnapMiddle,
        /// <summary>
        /// The left edge of composite layer will be horizontally aligned to the mouse or touch pointer position.
        /// This composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        TrackLeft,
        /// <summary>
        /// The right edge of composite layer will be horizontally aligned to the mouse or touch pointer position.
        /// This composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        TrackRight,
        /// <summary>
        /// The middle part of composite layer will be horizontally aligned to the mouse or touch pointer position.
        /// This composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        TrackMiddle,
        /// <summary>
        /// The left edge of composite layer will be horizontally pinned to the left edge of the chart viewport.
        /// This composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        PinLeft,
        /// <summary>
        /// The right edge of composite layer will be horizontally pinned to the right edge of the chart viewport.
        /// This composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        PinRight,
        /// <summary>
        /// The middle part of composite layer will be horizontally pinned to the middle part of the chart viewport.
        /// This composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        PinMiddle
    }
}
