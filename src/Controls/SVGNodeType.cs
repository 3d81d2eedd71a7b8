using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
    /// <summary>
    /// An enum of specifying the node type for the SVG file.
    /// </summary>
    internal enum SVGNodeType
    {
        /// <summary>
        /// An unknown node type.
        /// </summary>
        Unknown,

        /// <summary>
        /// The root node.
        /// </summary>
        Root,

        /// <summary>
        /// A group node.
        /// </summary>
        Group,

        /// <summary>
        /// A line node.
        /// </summary>
        Line,

        /// <summary>
        /// A rectangle node.
        /// </summary>
        Rect,

        /// <summary>
        /// A circle node.
        /// </summary>
        Circle,

        /// <summary>
        /// An ellipse node.
        /// </summary>
        Ellipse,

        /// <summary>
        /// A path node.
        /// </summary>
        Path
    }
}
