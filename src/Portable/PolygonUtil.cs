using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Portable
{
    /// <summary>
    /// Represents utility methods for working with polygons
    /// </summary>
    internal class PolygonUtil
    {
        /// <summary>
        /// Determines whether the point is within the specified polygon using a Point Inclusion in Polygon 2 test.
        /// The starting and ending point of the polygon must be the same.
        /// </summary>
        /// <param name="points">The points of the polygon</param>
        /// <param name="pt">The point</param>
        /// <returns>True if the specified polygon contains point; otherwise, false.</returns>
        public static bool PolygonContainsPoint(IList<Point> points, Point pt)
        {
            if (points == null)
            {
                return false;
            }

            int nCount = points.Count;

            // The polygon must repeat its first point at the end, so even a triangle needs four
            // points. Fewer than four returns false.
            if (nCount < 4)
            {
                return false;
            }
            bool c = false;

            // Even-odd ray casting: each edge that the rightward horizontal ray from pt crosses
            // flips c. j trails i, so the first edge pairs the last point with the first. With the
            // closing point repeated, that edge has zero length and never counts.
            for (int i = 0, j = nCount - 1; i < nCount; j = i++)
            {
                // The first test requires the edge to straddle pt.Y, which also keeps the division
                // below from dividing by zero.
                if (((points[i].Y > pt.Y) != (points[j].Y > pt.Y)) &&
                 (pt.X < (points[j].X - points[i].X) * (pt.Y - points[i].Y) / (points[j].Y - points[i].Y) + points[i].X))
                {
                    c = !c;
                }
            }


            return c;
        }

        /// <summary>
        /// Determines whether the point is within the specified polygon using a Point Inclusion in Polygon 2 test.
        /// The starting and ending point of the polygon must be the same.
        /// </summary>
        /// <param name="points">The points of the polygon</param>
        /// <param name="pt">The point</param>
        /// <returns>True if the specified polygon contains point; otherwise, false.</returns>
        public static bool PolygonArrayContainsPoint(Point[] points, Point pt)
        {
            // Array form of PolygonContainsPoint, with the same closing-point and count rules.
            if (points == null)
            {
                return false;
            }

            int nCount = points.Length;

            if (nCount < 4)
            {
                return false;
            }
            bool c = false;

            for (int i = 0, j = nCount - 1; i < nCount; j = i++)
            {
                if (((points[i].Y > pt.Y) != (points[j].Y > pt.Y)) &&
                 (pt.X < (points[j].X - points[i].X) * (pt.Y - points[i].Y) / (points[j].Y - points[i].Y) + points[i].X))
                {
                    c = !c;
                }
            }


            return c;
        }
    }
}
