using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
    /// <summary>
    /// An enum that specifies the attribute type for the SVG file.
    /// </summary>
    internal enum SVGAttributeType
    {
        /// <summary>
        /// The fill attribute.
        /// </summary>
        Fill,
        /// <summary>
        /// The stroke attribute.
        /// </summary>
        Stroke
    }
}
