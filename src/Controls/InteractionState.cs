using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
    /// <summary>
    /// Available options for chart interaction.
    /// </summary>
    [DontHide]
    [XamWidget]
    [SwiftWidget]
    [DartWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    internal enum InteractionState
    {
        /// <summary>
        /// A state where no zoom or pan is allowed.
        /// </summary>
        None,

        /// <summary>
        /// A state where zooming is allowed.
        /// </summary>
        DragZoom,

        /// <summary>
        /// A state where panning is allowed.
        /// </summary>
        DragPan,

        /// <summary>
        /// A state where pan position is updated based on pointer wheel events and zoom level is based on a zoom rectangle
        /// </summary>
        Auto,
    }
}
