using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Shape type of a shapefile or of one of its records. The values are the ESRI shape type codes,
    /// because the type is cast straight from the integer stored in the file.
    /// </summary>
    [DontObfuscate]
    internal enum ShapeType
    {
        /// <summary>
        /// A null shape, with no geometry.
        /// </summary>
        None = 0,

        /// <summary>
        /// A single X, Y point.
        /// </summary>
        Point = 1,

        /// <summary>
        /// One or more parts, each an open run of points.
        /// </summary>
        PolyLine = 3,

        /// <summary>
        /// One or more rings of points.
        /// </summary>
        Polygon = 5,

        /// <summary>
        /// A set of unconnected points.
        /// </summary>
        MultiPoint = 8,

        /// <summary>
        /// A point with Z and M values.
        /// </summary>
        PointZ = 11,

        /// <summary>
        /// A polyline with Z and M values.
        /// </summary>
        PolyLineZ = 13,

        /// <summary>
        /// A polygon with Z and M values.
        /// </summary>
        PolygonZ = 15
    }
}
