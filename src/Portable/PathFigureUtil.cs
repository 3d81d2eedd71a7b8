/*
 * Copies path figures so the copy has its own figure and segment objects. The collection overload
 * duplicates each figure in order into a new collection. The figure overload rebuilds every Arc,
 * Line and PolyLine segment as a new object, assigning its properties from the original. It then
 * wraps them in a new PathFigure with the same IsClosed, IsFilled and StartPoint.
 */
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Point = Infragistics.Portable.Point;

namespace Infragistics.Portable
{
    internal static class PathFigureUtil
    {
        public static PathFigureCollection Duplicate(this PathFigureCollection pathFigureCollection)
        {
            PathFigureCollection newCollection = new PathFigureCollection();

            foreach (var pathFigure in pathFigureCollection)
            {
                newCollection.Add(pathFigure.Duplicate());
            }

            return newCollection;
        }

        public static PathFigure Duplicate(this PathFigure pathFigure)
        {
            // A null figure gives null rather than an exception.
            if (pathFigure == null)
            {
                return null;
            }

            PathSegmentCollection pathSegmentCollection = new PathSegmentCollection();

            foreach (var pathSegment in pathFigure.Segments)
            {
                // Only these three segment types are rebuilt; a segment whose Type matches none of
                // them is left out of the copy.
                switch (pathSegment.Type)
                {
                    case PathSegmentType.Arc:
                        {
                            var originalArcSegment = pathSegment as ArcSegment;
                            var arcSegment = new ArcSegment();
                            arcSegment.IsLargeArc = originalArcSegment.IsLargeArc;
                            arcSegment.Point = originalArcSegment.Point;
                            arcSegment.RotationAngle = originalArcSegment.RotationAngle;
                            arcSegment.Size = originalArcSegment.Size;
                            arcSegment.SweepDirection = originalArcSegment.SweepDirection;
                            pathSegmentCollection.Add(arcSegment);
                        }
                        break;

                    case PathSegmentType.Line:
                        {
                            var originalLineSegment = pathSegment as LineSegment;
                            var lineSegment = new LineSegment();
                            lineSegment.Point = originalLineSegment.Point;
                            pathSegmentCollection.Add(lineSegment);
                        }
                        break;

                    case PathSegmentType.PolyLine:
                        {
                            var originalLineSegment = pathSegment as PolyLineSegment;
                            var lineSegment = new PolyLineSegment();
                            // Points are added one at a time into the new segment's own Points
                            // collection instead of reusing the original collection.
                            foreach (var point in originalLineSegment.Points)
                            {
                                lineSegment.Points.Add(point);
                            }

                            pathSegmentCollection.Add(lineSegment);
                        }
                        break;
                }
            }

            return new PathFigure()
            {
                IsClosed = pathFigure.IsClosed,
                IsFilled = pathFigure.IsFilled,
                StartPoint = pathFigure.StartPoint,
                Segments = pathSegmentCollection
            };
        }
    }
}
