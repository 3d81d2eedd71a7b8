using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// Geometry that the portable path code relies on.
	/// </summary>
	internal static class CoreGeometryUtil
	{
		/// <summary>
		/// The centre of the circle of the given radius on which an arc runs from startPoint to
		/// endPoint. Of the two such circles, the one that gives the requested direction
		/// (isCounter: counterclockwise on screen, y pointing down) and size (isLargeArc) is chosen.
		/// A radius too small to reach both points gives the midpoint.
		/// </summary>
		public static Point GetCenterFromArcSegment( Point startPoint, Point endPoint, double radius, bool isCounter, bool isLargeArc )
		{
			double halfX = ( startPoint.X - endPoint.X ) / 2.0;
			double halfY = ( startPoint.Y - endPoint.Y ) / 2.0;
			double midX = ( startPoint.X + endPoint.X ) / 2.0;
			double midY = ( startPoint.Y + endPoint.Y ) / 2.0;
			double halfChordSquared = halfX * halfX + halfY * halfY;

			if ( halfChordSquared == 0 )
			{
				return new Point( midX, midY );
			}

			double factorSquared = ( radius * radius - halfChordSquared ) / halfChordSquared;
			double factor = factorSquared > 0 ? Math.Sqrt( factorSquared ) : 0;

			// As in the SVG arc rules: the sweep flag is set for a clockwise arc, and the centre
			// lies on the negative side when the large-arc and sweep flags agree.
			bool sweep = !isCounter;
			double sign = isLargeArc == sweep ? -1.0 : 1.0;

			return new Point( midX + sign * factor * halfY, midY - sign * factor * halfX );
		}
	}
}
