/*
 * Stateless geometry helpers for angles, ellipses, radial offsets, line-circle intersection and
 * point-to-segment tests on Point and Rect values. The distance tests share one method: they
 * project the target onto the segment and clamp the projection parameter to 0..1 so the nearest
 * point stays on the segment. They then compare squared distances with closeness squared, which
 * avoids square roots. Angle units differ: SimplifyAngle and FindRadialPoint work in degrees,
 * while PointOnEllipse and GetAngleTo use radians. Eccentricity produces the value that
 * PointOnEllipse takes as its eccentricity argument.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    /// <summary>Represents utility methods for geometry</summary>
    internal static class GeometryUtil
    {
        /// <summary>
        /// Wraps by whole turns of 360: 725 becomes 5 and -30 becomes 330, but 360 is kept;
        /// infinity is returned as is, since subtracting 360 would never bring it into range.
        /// </summary>
        public static Double SimplifyAngle(Double angle)
        {
            if (double.IsNaN(angle) || double.IsInfinity(angle))
            {
                return angle;
            }
            while (angle > 360.0)
            {
                angle -= 360.0;
            }
            while (angle < 0)
            {
                angle += 360.0;
            }
            return angle;
        }

        /// <summary>
        /// Returns radians in the open range -π/2 to π/2, so a direction and its reverse give the
        /// same angle.
        /// </summary>
        public static Double AngleFromSlope(Double slope)
        {
            return Math.Atan(slope);
        }

        /// <summary>
        /// Equal X values make the denominator zero, which under double division gives an infinite
        /// slope, or NaN when the points coincide.
        /// </summary>
        public static Double Slope(Point point1, Point point2)
        {
            return (point2.Y - point1.Y) / (point2.X - point1.X);
        }

        /// <summary>
        /// Returns 1 - (height/width) squared, with no square root; for a 200 by 100 rect this is 1
        /// - 0.25 = 0.75.
        /// </summary>
        public static Double Eccentricity(Rect bounds)
        {
            return 1 - Math.Pow(bounds.Height / 2, 2) / Math.Pow(bounds.Width / 2, 2);
        }

        /// <summary>
        /// Uses the polar radius of an ellipse about its center, r = halfHeight / sqrt(1 -
        /// eccentricity·cos²θ), scaled by extent, with theta in radians from the X axis. Example:
        /// halfHeight 50 and eccentricity 0.75 give r = 50 / 0.5 = 100 at theta 0, which is the
        /// half width, and 50 at theta π/2.
        /// </summary>
        public static Point PointOnEllipse(Double theta, Double eccentricity, Point center, Double halfHeight, Double extent)
        {
            var ct = Math.Cos(theta);
            var st = Math.Sin(theta);
            var r = Math.Sqrt((halfHeight * halfHeight) / (1 - eccentricity * Math.Pow(ct, 2)));
            r *= extent;
            return new Point(r * ct + center.X, r * st + center.Y);
        }

        /// <summary>
        /// Returns the center of a width by height box; when exploded, the center is moved outward
        /// by radius along angle in degrees.
        /// </summary>
        public static Point FindCenter(Double width, Double height, Boolean exploded, Double angle, Double radius)
        {
            Point radialPoint;
            if (exploded)
            {
                radialPoint = GeometryUtil.FindRadialPoint(new Point(width / 2, height / 2), angle, radius);
            }
            else
            {
                radialPoint = new Point(width / 2, height / 2);
            }

            return radialPoint;
        }

        public static Point FindRadialPoint(Point center, Double angle, Double radius)
        {
            // Converts degrees to radians; Y grows with the sine, so center (50,50) with angle 90
            // and radius 10 gives about (50,60).
            angle = angle / 180 * Math.PI;
            var y = center.Y + radius * Math.Sin(angle);
            return new Point(center.X + radius * Math.Cos(angle), y);
        }

        public static Point PointAtDistance(Point p1, Point p2, Double distance)
        {
            Double dx = p2.X - p1.X;
            Double dy = p2.Y - p1.Y;
            // Scales the unit direction from p1 to p2 by distance; a negative distance moves away
            // from p2, and coincident points divide zero by zero and give NaN coordinates.
            Double mag = Math.Sqrt(dx * dx + dy * dy);
            dx = dx / mag * distance;
            dy = dy / mag * distance;
            return new Point(p1.X + dx, p1.Y + dy);
        }

        public static Double GetSegmentLength(Point p1, Point p2)
        {
            var dx = Math.Abs(p2.X - p1.X);
            var dy = Math.Abs(p2.Y - p1.Y);
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// Passes its arguments unchanged to CoreGeometryUtil.GetCenterFromArcSegment.
        /// </summary>
        public static Point GetCenterFromArcSegment(Point startPoint, Point endPoint, Double radius, Boolean isCounter, Boolean isLargeArc)
        {
            return CoreGeometryUtil.GetCenterFromArcSegment(startPoint, endPoint, radius, isCounter, isLargeArc);
        }

        /// <summary>
        /// Gets the angle (in radians) of the <tt>toPoint</tt> to a given <tt>center</tt>
        /// </summary>
        /// <param name="center">the point around which the <tt>toPoint</tt> forms an angle</param>
        /// <param name="toPoint">the point to find the angle of</param>
        /// <returns>the angle along the horizontal axis in radians from the given <tt>toPoint</tt> to the <tt>center</tt></returns>
        public static Double GetAngleTo(Point center, Point toPoint)
        {
            // h is the distance between the points; when they coincide h is zero and the result is
            // NaN.
            var h = Math.Sqrt(Math.Pow(toPoint.X - center.X, 2) + Math.Pow(toPoint.Y - center.Y, 2));
            var angle = Math.Acos((toPoint.X - center.X) / h);
            // Acos yields only 0..π, so points with smaller Y than center are mirrored to 2π -
            // angle, giving a result in [0, 2π). Example: center (0,0) and toPoint (0,-1) give
            // 3π/2.
            if (toPoint.Y - center.Y < 0)
            {
                angle = 2 * Math.PI - angle;
            }

            return angle;
        }

        /// <summary>
        /// Returns the intersection points of a line 
        /// </summary>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        /// <param name="circleCenter"></param>
        /// <param name="circleRadius"></param>
        public static Tuple<Point, Point> GetCircleIntersection(Point startPoint, Point endPoint, Point circleCenter, Double circleRadius)
        {
            // Works relative to the circle center and intersects the infinite line through both
            // points, not just the segment between them; the results are shifted back by the
            // center at the end.
            var p1x = startPoint.X - circleCenter.X;
            var p1y = startPoint.Y - circleCenter.Y;

            var p2x = endPoint.X - circleCenter.X;
            var p2y = endPoint.Y - circleCenter.Y;

            var dx = p2x - p1x;
            var dy = p2y - p1y;

            var dr = Math.Sqrt(dx * dx + dy * dy);

            var d = p1x * p2y - p2x * p1y;

            double r2 = circleRadius * circleRadius;
            double dr2 = dr * dr;
            double d2 = d * d;

            // det is r²·dr² - d², where d is the cross product of the two shifted points. A
            // negative det means the line misses the circle and both returned points are NaN; zero
            // means a tangent and both points coincide.
            var det = r2 * dr2 - d2;

            if (det < 0)
            {
                return new Tuple<Point, Point>(new Point(double.NaN, double.NaN), new Point(double.NaN, double.NaN));
            }

            // sgn is the sign of dy with zero counted as positive, so a horizontal line still gets
            // two distinct x roots.
            var sgn = 1;
            if (dy < 0)
            {
                sgn = -1;
            }

            // Example: points (-2,0) and (2,0) with a unit circle at the origin give dx 4, dy 0, d
            // 0 and det 16, so the intersections are (1,0) and (-1,0).
            double x1 = (d * dy + sgn * dx * Math.Sqrt(det)) / dr2;
            double x2 = (d * dy - sgn * dx * Math.Sqrt(det)) / dr2;
            double y1 = (-d * dx + Math.Abs(dy) * Math.Sqrt(det)) / dr2;
            double y2 = (-d * dx - Math.Abs(dy) * Math.Sqrt(det)) / dr2;
            return
                new Tuple<Point, Point>
                    (new Point(x1 + circleCenter.X, y1 + circleCenter.Y),
                    new Point(x2 + circleCenter.X, y2 + circleCenter.Y));
        }

        /// <summary>
        /// Checks if a point is close to a line segment within a certain distance (closeness)
        /// </summary>
        /// <param name="targetPoint"></param>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        /// <returns></returns>
        public static Boolean IsPointNearLineSegment(Point targetPoint, Point startPoint, Point endPoint, Double closeness)
        {
            // http://stackoverflow.com/questions/849211/shortest-distance-between-a-point-and-a-line-segment/1501725

            // project the target point onto the line segment within clientBounds

            // sqrt is extremely slow, store value of length instead
            var length = closeness * closeness;

            var x1 = startPoint.X;
            var y1 = startPoint.Y;

            var x2 = endPoint.X;
            var y2 = endPoint.Y;

            var x = targetPoint.X;
            var y = targetPoint.Y;

            // 0 length line segment is a point
            if (y1 == y2)
            {
                // horizontal line
                var nearbyX = Math.Abs(y1 - y) < closeness;
                // Horizontal segments use a box test instead of projection: the point must be
                // within closeness vertically and inside the x-span widened by closeness. The ends
                // are therefore square, not rounded, and the vertical case below mirrors this.
                var nearbyY = x >= Math.Min(x1, x2) - closeness && x <= Math.Max(x1, x2) + closeness;

                if (nearbyX && nearbyY)
                {
                    return true;
                }

                return false;
            }
            if (x1 == x2)
            {
                // vertical line
                var nearbyX = Math.Abs(x1 - x) < closeness;
                var nearbyY = y >= Math.Min(y1, y2) - closeness && y <= Math.Max(y1, y2) + closeness;

                if (nearbyX && nearbyY)
                {
                    return true;
                }

                return false;
            }

            var vx = x2 - x1;
            var vy = y2 - y1;

            var len = vx * vx + vy * vy;
            if (len == 0)
            {
                return (x - x1) * (x - x1) + (y - y1) * (y - y1) < length;
            }

            // t places the projection along the segment, 0 at startPoint and 1 at endPoint;
            // clamping makes an endpoint the nearest point when the projection falls outside.
            // Example: segment (0,0)-(4,4) and target (2,0) give t = 8/32 = 0.25, projection (1,1)
            // and squared distance 2.
            var t = ((x - x1) * vx + (y - y1) * vy) / len;
            t = t < 0 ? 0 : (t > 1 ? 1 : t);

            var projX = x1 + vx * t;
            var projY = y1 + vy * t;

            // The comparison is strict, so a point exactly closeness away does not count as near.
            if ((projX - x) * (projX - x) + (projY - y) * (projY - y) < length)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the squared distance from a point to a line segment
        /// </summary>
        /// <param name="targetPoint"></param>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        /// <returns></returns>
        public static Double DistSquaredToLineSegment(Point targetPoint, Point startPoint, Point endPoint)
        {
            // http://stackoverflow.com/questions/849211/shortest-distance-between-a-point-and-a-line-segment/1501725

            // project the target point onto the line segment within clientBounds

            var x1 = startPoint.X;
            var y1 = startPoint.Y;

            var x2 = endPoint.X;
            var y2 = endPoint.Y;

            var x = targetPoint.X;
            var y = targetPoint.Y;

            var vx = x2 - x1;
            var vy = y2 - y1;

            var len = vx * vx + vy * vy;
            // A zero-length segment reduces to its start point.
            if (len == 0)
            {
                return (x - x1) * (x - x1) + (y - y1) * (y - y1);
            }

            // Uses the same clamped projection as IsPointNearLineSegment, with no horizontal or
            // vertical shortcut, and returns the squared distance itself.
            var t = ((x - x1) * vx + (y - y1) * vy) / len;
            t = t < 0 ? 0 : (t > 1 ? 1 : t);

            var projX = x1 + vx * t;
            var projY = y1 + vy * t;

            return (projX - x) * (projX - x) + (projY - y) * (projY - y);
        }


        /// <summary>
        /// Projects the targetPoint on the line segment formed by startPoint and endPoint
        /// </summary>
        /// <param name="targetPoint">The target point.</param>
        /// <param name="startPoint">The start point.</param>
        /// <param name="endPoint">The end point.</param>
        /// <returns></returns>
        public static Double ProjectPointToLineSegment(Point targetPoint, Point startPoint, Point endPoint)
        {
            // http://stackoverflow.com/questions/849211/shortest-distance-between-a-point-and-a-line-segment/1501725
            // project the target point onto the line segment within clientBounds
            var x1 = startPoint.X;
            var y1 = startPoint.Y;

            var x2 = endPoint.X;
            var y2 = endPoint.Y;

            var x = targetPoint.X;
            var y = targetPoint.Y;

            var vx = x2 - x1;
            var vy = y2 - y1;

            var len = vx * vx + vy * vy;
            if (len == 0)
            {
                return 0;
            }

            // Returns the clamped parameter, not a point. Example: segment (0,0)-(10,0) and target
            // (15,3) give t = 150/100 = 1.5, clamped to 1; a zero-length segment returns 0.
            var t = ((x - x1) * vx + (y - y1) * vy) / len;
            t = t < 0 ? 0 : (t > 1 ? 1 : t);

            return t;
        }

        /// <summary>
        /// Checks if a point is close to any line segment of a polyline within a certain distance (closeness)
        /// </summary>
        /// <param name="targetPoint"></param>
        /// <param name="firstPoint"></param>
        /// <param name="linePoints"></param>
        /// <param name="closeness"></param>
        public static Boolean IsPointNearPolyline(Point targetPoint, Point firstPoint, IList<Point> linePoints, Double closeness)
        {
            // http://stackoverflow.com/questions/849211/shortest-distance-between-a-point-and-a-line-segment/1501725


            // project the target point onto the line segment within clientBounds

            // sqrt is extremely slow, store value of length instead
            var length = closeness * closeness;

            // 0 length line is a point

            Point p2;
            Point p1;
            var pointCount = linePoints.Count;

            // With no line points, the polyline is just firstPoint, tested by squared distance.
            if (pointCount == 0)
            {
                return (targetPoint.X - firstPoint.X) * (targetPoint.X - firstPoint.X) + 
                    ((targetPoint.Y - firstPoint.Y) * (targetPoint.Y - firstPoint.Y)) < length;
            }

            var x = targetPoint.X;
            var y = targetPoint.Y;
            for (var i = 0; i < pointCount; ++i)
            {
                // The first segment runs from firstPoint to linePoints[0], and each later one from
                // the previous line point to the current one.
                if (i == 0)
                {
                    p1 = linePoints[i];
                    p2 = firstPoint;
                }
                else
                {
                    p1 = linePoints[i];
                    p2 = linePoints[i - 1];
                }

                var x1 = p2.X;
                var y1 = p2.Y;

                var x2 = p1.X;
                var y2 = p1.Y;

                // Each segment gets the same horizontal, vertical or projected test as
                // IsPointNearLineSegment, and the first near segment returns true at once.
                if (y1 == y2)
                {
                    // horizontal line
                    var nearbyX = Math.Abs(y1 - y) < closeness;
                    var nearbyY = x >= Math.Min(x1, x2) - closeness && x <= Math.Max(x1, x2) + closeness;

                    if (nearbyX && nearbyY)
                    {
                        return true;
                    }
                }
                else if (x1 == x2)
                {
                    // vertical line
                    var nearbyX = Math.Abs(x1 - x) < closeness;
                    var nearbyY = y >= Math.Min(y1, y2) - closeness && y <= Math.Max(y1, y2) + closeness;

                    if (nearbyX && nearbyY)
                    {
                        return true;
                    }
                }
                else
                {
                    var vx = x2 - x1;
                    var vy = y2 - y1;

                    var len = vx * vx + vy * vy;
                    if (len == 0)
                    {
                        return (x - x1) * (x - x1) + (y - y1) * (y - y1) < length;
                    }

                    var t = ((x - x1) * vx + (y - y1) * vy) / len;
                    t = t < 0 ? 0 : (t > 1 ? 1 : t);

                    var projX = x1 + vx * t;
                    var projY = y1 + vy * t;

                    if ((projX - x) * (projX - x) + (projY - y) * (projY - y) < length)
                    {
                        return true;
                    }
                }
            }

            // No segment came within closeness.
            return false;
        }
    }
}
