using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
    /// <summary>
    /// An enum that specifies the brush type.  Since the null value
    /// has meaning, this needs the None optoin.
    /// </summary>
    internal enum SVGBrushType
    {
        /// <summary>
        /// The brush type is None.
        /// </summary>
        None,
        /// <summary>
        /// The brush type is Inherits.
        /// </summary>
        Inherits,
        /// <summary>
        /// The brush type is Specified.
        /// </summary>
        Specified
    }
}
