namespace Infragistics.Controls.Charts
{
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Available options for setting vertical alignment of the composite layer edge to bound edge.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    internal enum DataTooltipGroupedPositionY
    {
        /// <summary>
        /// The vertical alignment will be determined based on the settings of other composite layers in the chart.
        /// </summary>
        Auto,
        /// <summary>
        /// The top edge of every grouped layer will be vertically aligned to the top edge of data series element
        /// it represents.
        /// </summary>
        SnapTop,
        /// <summary>
        /// The bottom edge of every grouped layer will be vertically aligned to the bottom edge of data series element
        /// it represents.
        /// </summary>
        SnapBottom,
        /// <summary>
        /// The middle part of every grouped layer will be vertically aligned to the middle part of data series element
        /// it represents.
        /// </summary>
        SnapMiddle,
        /// <summary>
        /// The top edge of composite layer will be vertically aligned to the top edge of bound edge. This
        /// composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        TopEdgeSnapTop,
        /// <summary>
        /// The top edge of composite layer will be vertically aligned to the bottom edge of bound edge. This
        /// composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        TopEdgeSnapBottom,
        /// <summary>
        /// The top edge of composite layer will be vertically aligned to the middle part of bound edge. This
        /// composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        TopEdgeSnapMiddle,
        /// <summary>
        /// The bottom edge of composite layer will be vertically aligned to the top edge of bound edge. This
        /// composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        BottomEdgeSnapTop,
        /// <summary>
        /// The bottom edge of composite layer will be vertically aligned to the bottom edge of bound edge. This
        /// composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        BottomEdgeSnapBottom,
        /// <summary>
        /// The bottom edge of composite layer will be vertically aligned to the middle part of bound edge. This
        /// composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        BottomEdgeSnapMiddle,
        /// <summary>
        /// The top edge of composite layer will be vertically aligned to the mouse or touch pointer position.
        /// This composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        TrackTop,
        /// <summary>
        /// The bottom edge of composite layer will be vertically aligned to the mouse or touch pointer position.
        /// This composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        TrackBottom,
        /// <summary>
        /// The middle part of composite layer will be vertically aligned to the mouse or touch pointer position.
        /// This composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        TrackMiddle,
        /// <summary>
        /// The top edge of composite layer will be vertically pinned to the top edge of the chart viewport.
        /// This composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        PinTop,
        /// <summary>
        /// The bottom edge of composite layer will be vertically pinned to the bottom edge of the chart viewport.
        /// This composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        PinBottom,
        /// <summary>
        /// The middle part of composite layer will be vertically pinned to the middle part of the chart viewport.
        /// This composite layer will calculate alignment individually of other composite layer setting.
        /// </summary>
        PinMiddle
    }
}
