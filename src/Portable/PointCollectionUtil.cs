/*
 * Extension methods that compute axis-aligned bounding rectangles for point sequences. The nested
 * overload bounds each inner sequence with the flat overload and unions the results. Both return
 * Rectangle.Empty when there is nothing to bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Portable
{
    /// <summary>
    /// Utility class for manipulating point collections
    /// </summary>
	public static class PointCollectionUtil
	{
        /// <summary>
        /// Gets the bounding rectangle for a collection of collections of points.
        /// </summary>
        /// <param name="points">The points.</param>
        /// <returns>The bounds.</returns>
	    public static Win.DataVisualization.Rectangle GetBounds(this IEnumerable<IEnumerable<Win.DataVisualization.Point>> points)
        {
            // Null means no inner sequence has been seen yet. The first inner sequence seeds the
            // result directly instead of being unioned with Empty.
            Win.DataVisualization.Rectangle? maxRect = null;
            foreach (var collection in points)
            {
                if (maxRect == null)
                {
                    maxRect = GetBounds(collection);
                }
                else
                {
                    maxRect = Win.DataVisualization.Rectangle.Union(maxRect.Value, GetBounds(collection));
                }
            }

            // Only an outer sequence with no inner sequences at all reaches the null branch. An
            // inner sequence that is itself empty contributes an Empty rectangle to the union
            // instead.
            if (maxRect == null)
            {
                return Win.DataVisualization.Rectangle.Empty;
            }
            else
            {
                return maxRect.Value;
            }
	    }

        /// <summary>
        /// Gets the bounds of a collection of points
        /// </summary>
        /// <param name="points">The points.</param>
        /// <returns>The bounding rectangle.</returns>
	    public static Win.DataVisualization.Rectangle GetBounds(this IEnumerable<Win.DataVisualization.Point> points)
	    {
	        // The extremes start at the opposite infinities, so the first point replaces all of
	        // them. With no points they stay infinite and the Empty branch below is taken.
	        double minX = double.PositiveInfinity, minY = double.PositiveInfinity, maxX = double.NegativeInfinity, maxY = double.NegativeInfinity;
	        foreach (var point in points)
	        {
                minX = Math.Min(minX, point.X);
                minY = Math.Min(minY, point.Y);

                maxX = Math.Max(maxX, point.X);
                maxY = Math.Max(maxY, point.Y);
	        }

            if (double.IsInfinity(minX) || 
                double.IsInfinity(minY) ||
                double.IsInfinity(minY) ||
                double.IsInfinity(maxY))
            {
                return Win.DataVisualization.Rectangle.Empty;
            }

            // Width and height are spans between extremes. For example, points (1,2) and (4,7)
            // give a rectangle at (1,2) with size 3×5, and a single point gives size 0×0.
            return new Win.DataVisualization.Rectangle(minX, minY, maxX - minX, maxY - minY);
	    }

	}
}
