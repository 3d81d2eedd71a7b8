using Infragistics.Collections;
using Infragistics.Portable.Runtime;

namespace Infragistics
{
	#region GradientDirection

    /// <summary>
    /// Specifies the direction of a gradient.
    /// </summary>
    [WFWidget]
    internal enum GradientDirection
    {
        /// <summary>
        /// Vertical gradient that runs from top to bottom.
        /// </summary>
        TopBottom,

        /// <summary>
        /// Vertical gradient that runs from bottom to top.
        /// </summary>
        BottomTop,

        /// <summary>
        /// Horizontal gradient that runs from left to right.
        /// </summary>
        LeftRight,

        /// <summary>
        /// Horizontal gradient that runs from right to left.
        /// </summary>
        RightLeft,

        /// <summary>
        /// Radial gradient.
        /// </summary>
        Radial
    }
	#endregion // GradientDirection
}
