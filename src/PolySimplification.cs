using System;
using Infragistics.Portable;

namespace Infragistics
{
    /// <summary>
    /// Radial-distance vertex reduction working in place on parallel x and y arrays.
    /// </summary>
    public static class PolySimplification
    {
        /// <summary>
        /// Compacts kept vertices to the front of both arrays and returns how many are kept; the
        /// entries after that count are left unchanged. The first point is always kept.
        /// </summary>
        public static int VertexReduction(Tuple<double[], double[]> points, double tolerance)
        {
            // accept two arrays of doubles rather than one array of points because performance of Point class is worse
            // than doubles and we need to update the data in the area series.

            var xArray = points.Item1;
            var yArray = points.Item2;

            if (xArray.Length == 0) return 0;

            int count = 0;
            int currentIndex = 0;
            double sqTolerance = tolerance * tolerance;

            count++;

            for (int i = 0; i < xArray.Length; i++)
            {
                var dx = xArray[i] - xArray[currentIndex];

                var dy = yArray[i] - yArray[currentIndex];

                // Squared distances avoid a square root; a point is kept only if it is farther
                // than tolerance from the last kept point, e.g. tolerance 2 keeps a step of (2,1)
                // since 5 is greater than 4.
                if (dx * dx + dy * dy > sqTolerance)
                {
                    xArray[count] = xArray[i];
                    yArray[count] = yArray[i];
                    count++;
                    currentIndex = i;
                }
            }

            return count;
        }

        private static double SquareDistance(Point p1, Point p2)
        {

            double dx = p2.X - p1.X,
                dy = p2.Y - p1.Y;


            return dx * dx + dy * dy;
        }
    }
}
