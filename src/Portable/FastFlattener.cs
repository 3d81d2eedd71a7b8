/*
 * Reduces a run of points to the indexes that must be kept so that every dropped non-NaN point
 * lies closer than E to the segment between the kept points around it. Coordinates come either
 * from parallel X and Y arrays or from a list of per-point arrays, with the x and y columns picked
 * by index or by the point0/useX0AsX1 flags. Each entry point trims NaN points off both ends and
 * adds the first index. It then lets the recursive helper insert the farthest point and split
 * around it, and adds the last index, so indexes come out in ascending order. ChunkedFastFlatten
 * cuts long ranges into pieces of FlattenerSettings.Instance.ChunkingAmount and flattens each
 * piece separately into one shared list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace Infragistics.Portable
{
    /// <summary>
    /// Flattens a polyline (of NaN delimited buckets) into a list of indexes
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class FastFlattener
    {
        private FastFlattener() { }

        /// <summary>
        /// Works on the inclusive range b..e and appends the kept indexes to result, which it also
        /// returns; an empty range (b greater than e) leaves result unchanged.
        /// </summary>
        public static List<Int32> FastFlatten(List<Int32> result, double[] X, double[] Y, Int32 b, Int32 e, double E)
        {
            if (b > e) return result;
            double x1 = X[b], y1 = Y[b];
            // Skips NaN points at the start but stops at e; if every point is NaN, the two
            // trimming loops meet and that single index is still added.
            while ((double.IsNaN(x1) || double.IsNaN(y1)) && b < e)
            {
                b++;
                x1 = X[b];
                y1 = Y[b];
            }
            double x2 = X[e], y2 = Y[e];
            while ((double.IsNaN(x2) || double.IsNaN(y2)) && b < e)
            {
                e--;
                x2 = X[e];
                y2 = Y[e];
            }

            // A range that shrinks to one point yields just that index, with no recursion.
            if (b == e)
            {
                result.Add(b);
                return result;
            }

            // The endpoints are added around the recursive call because the helper inserts only
            // interior indexes; this order keeps the list sorted.
            result.Add(b);
            FastFlattenRecursive(result, X, Y, b, e, E);
            result.Add(e);

            return result;
        }

        /// <summary>
        /// Maps the flags to bucket columns: point0 reads columns 0 and 1, useX0AsX1 reads 0 and 2,
        /// and otherwise 2 and 3 are read; point0 wins when both flags are set.
        /// </summary>
        public static IList<Int32> FastFlatten(Int32 count, List<double[]> buckets, bool point0, bool useX0AsX1, double resolution)
        {
#pragma warning disable 219
            Int32 xIndex, yIndex;
            if (point0)
            {
                xIndex = 0;
                yIndex = 1;
            }
            else if (useX0AsX1)
            {
                xIndex = 0;
                yIndex = 2;
            }
            else
            {
                xIndex = 2;
                yIndex = 3;
            }
#pragma warning restore 219

            return FastFlatten(count, buckets, xIndex, yIndex, resolution);
        }

        /// <summary>
        /// Flattens indexes 0 through count-1; a count of 0 gives an empty list because the range
        /// is then empty.
        /// </summary>
        public static IList<Int32> ChunkedFastFlatten(Int32 count, List<double[]> buckets, bool point0, bool useX0AsX1, double resolution)
        {
            return ChunkedFastFlatten(new List<Int32>(), buckets, point0, useX0AsX1, 0, count - 1, resolution);
        }

        public static IList<Int32> FastFlatten(Int32 count, List<double[]> buckets, Int32 xIndex, Int32 yIndex, double resolution)
        {
            var result = new List<Int32>();
            FastFlatten(result, buckets, xIndex, yIndex, 0, count - 1, resolution);
            return result;
        }

        /// <summary>
        /// Each chunk is flattened on its own, so the first and last non-NaN index of every chunk
        /// is kept even where a single pass would drop it. Example: with ChunkingAmount 3000 and
        /// range 0..6999, the chunks are 0..2999, 3000..5999 and 6000..6999.
        /// </summary>
        public static IList<Int32> ChunkedFastFlatten(List<Int32> result, List<double[]> buckets, bool point0, bool useX0AsX1, Int32 b, Int32 e, double E)
        {
            var chunkingAmount = FlattenerSettings.Instance.ChunkingAmount;
            // The shared setting is read on every call, so changing it affects the next flatten.
            if ((e - b + 1) <= chunkingAmount)
            {
                return FastFlatten(result, buckets, point0, useX0AsX1, b, e, E);
            }

            var it = result;

            // A negative setting keeps every index in the range, NaN points included, with no
            // simplification.
            if (chunkingAmount < 0)
            {
                for (int i = b; i <= e; i++)
                {
                    it.Add(i);
                }
                return it;
            }
            Int32 itb;
            Int32 ite;
            Int32 remaining;
            itb = b;
            ite = e;

            remaining = ite - itb + 1;
            while (remaining > 0)
            {
                if (remaining <= chunkingAmount)
                {
                    FastFlatten(it, buckets, point0, useX0AsX1, itb, ite, E);
                    itb = ite + 1;
                }
                else
                {
                    // itb1 is the last index of a full chunk; the next chunk starts right after
                    // it, so chunks neither overlap nor leave gaps.
                    Int32 itb1 = itb + chunkingAmount - 1;
                    FastFlatten(it, buckets, point0, useX0AsX1, itb, itb1, E);
                    itb = itb1 + 1;
                }
                remaining = ite - itb + 1;
            }
            return it;
        }

        /// <summary>
        /// Uses the same column mapping as the count-based overload, but over an explicit range
        /// b..e that is appended to an existing result.
        /// </summary>
        public static List<Int32> FastFlatten(List<Int32> result, List<double[]> buckets, bool point0, bool useX0AsX1, Int32 b, Int32 e, double E)
        {
#pragma warning disable 219
            Int32 xIndex, yIndex;
            if (point0)
            {
                xIndex = 0;
                yIndex = 1;
            }
            else if (useX0AsX1)
            {
                xIndex = 0;
                yIndex = 2;
            }
            else
            {
                xIndex = 2;
                yIndex = 3;
            }
#pragma warning restore 219

            return FastFlatten(result, buckets, xIndex, yIndex, b, e, E);
        }

        /// <summary>
        /// Bucket form of the array overload: it reads x and y from columns xIndex and yIndex of
        /// buckets[k], with the same NaN trimming and endpoint handling.
        /// </summary>
        public static List<Int32> FastFlatten(List<Int32> result, List<double[]> buckets, Int32 xIndex, Int32 yIndex, Int32 b, Int32 e, double E)
        {
            if (b > e) return result;
            double[] xy1 = buckets[b];
            double x1 = xy1[xIndex], y1 = xy1[yIndex];
            while ((double.IsNaN(x1) || double.IsNaN(y1)) && b < e)
            {
                b++;
                double[] xy11 = buckets[b];
                x1 = xy11[xIndex];
                y1 = xy11[yIndex];
            }
            double[] xy2 = buckets[e];
            double x2 = xy2[xIndex], y2 = xy2[yIndex];
            while ((double.IsNaN(x2) || double.IsNaN(y2)) && b < e)
            {
                e--;
                double[] xy21 = buckets[e];
                x2 = xy21[xIndex];
                y2 = xy21[yIndex];
            }

            if (b == e)
            {
                result.Add(b);
                return result;
            }

            result.Add(b);
            FastFlattenRecursive(result, buckets, xIndex, yIndex, b, e, E);
            result.Add(e);

            return result;
        }

        /// <summary>
        /// Inserts, in ascending order, the indexes strictly between b and e that must be kept; the
        /// caller adds b and e themselves.
        /// </summary>
        private static void FastFlattenRecursive(List<Int32> result, double[] X, double[] Y, Int32 b, Int32 e, double E)
        {
            double x1 = X[b], y1 = Y[b];
            while ((double.IsNaN(x1) || double.IsNaN(y1)) && b < e)
            {
                b++;
                x1 = X[b];
                y1 = Y[b];
            }
            double x2 = X[e], y2 = Y[e];
            while ((double.IsNaN(x2) || double.IsNaN(y2)) && b < e)
            {
                e--;
                x2 = X[e];
                y2 = Y[e];
            }


            // With no point between b and e there is nothing to test.
            if (b + 1 >= e) return;

            Int32 i = -1;
            // m starts at E squared, so only a point at least E away can be selected; squared
            // distances avoid square roots. Example: E = 0.5 needs a squared distance of 0.25 or
            // more.
            double m = E * E;

            double dx = x2 - x1;
            double dy = y2 - y1;
            // When both ends coincide the segment is a single point, so distance is measured to
            // that endpoint.
            if (dx * dx + dy * dy == 0)
            {
                for (Int32 k = b + 1; k < e; ++k)
                {
#pragma warning disable 219
                    double x = X[k], y = Y[k];
#pragma warning restore 219
                    if (double.IsNaN(x) || double.IsNaN(y)) continue;

                    double deltaX = x2 - x, deltaY = y2 - y;
                    double t = deltaX * deltaX + deltaY * deltaY;
                    if (t >= m)
                    {
                        m = t;
                        i = k;
                    }
                }
            }
            else
            {
                double ax = x2 - x1, ay = y2 - y1;
                for (Int32 k = b + 1; k < e; ++k)
                {
                    double x = X[k], y = Y[k];
                    if (double.IsNaN(x) || double.IsNaN(y)) continue;

                    double t = double.NaN;

                    double bx = X[k] - x1, by = Y[k] - y1;
                    // d is the dot product of the segment vector and the vector to the point; d <=
                    // 0 means the point projects before the start, so the start is nearest.
                    double d = ax * bx + ay * by;

                    if (d <= 0)
                    {
                        double dx1 = x1 - x, dy1 = y1 - y;
                        t = dx1 * dx1 + dy1 * dy1;
                    }
                    else
                    {
                        double l = ax * ax + ay * ay;
                        // l is the squared segment length; d >= l means the projection falls past
                        // the end, so the end is nearest.
                        if (l <= d)
                        {
                            double dx2 = x2 - x, dy2 = y2 - y;
                            t = dx2 * dx2 + dy2 * dy2;
                        }
                        else
                        {
                            // Otherwise c = d/l lies between 0 and 1 and locates the foot of the
                            // perpendicular. Example: ends (0,0) and (4,0) with point (1,2) give d
                            // = 4, l = 16, c = 0.25, foot (1,0) and squared distance 4.
                            double c = d / l;
#pragma warning disable 219
                            dx = x1 + c * ax - x;
#pragma warning restore 219
                            dy = y1 + c * ay - y;
                            t = dx * dx + dy * dy;
                        }
                    }
                    // Using >= here and in the coincident-ends loop means that, among equally
                    // distant points, the one with the larger index wins.
                    if (t >= m)
                    {
                        m = t;
                        i = k;
                    }
                }
            }

            // The farthest point is kept and splits the run; recursing left, adding i, then
            // recursing right keeps the output sorted. If no point reaches E, every interior point
            // of this run is dropped.
            if (i != -1)
            {
                FastFlattenRecursive(result, X, Y, b, i, E);
                result.Add(i);
                FastFlattenRecursive(result, X, Y, i, e, E);
            }
        }

        /// <summary>
        /// Bucket form of the recursive helper, with the same selection and splitting; a NaN is
        /// detected by a value that does not equal itself.
        /// </summary>
        private static void FastFlattenRecursive(List<Int32> result, List<double[]> buckets, Int32 xIndex, Int32 yIndex, Int32 b, Int32 e, double E)
        {
            double[] xy1 = buckets[b];
            double x1 = xy1[xIndex], y1 = xy1[yIndex];
            while (x1 != x1 || y1 != y1 && b < e)
            {
                b++;
                double[] xy11 = buckets[b];
                x1 = xy11[xIndex];
                y1 = xy11[yIndex];
            }
            double[] xy2 = buckets[e];
            double x2 = xy2[xIndex], y2 = xy2[yIndex];
            while (x2 != x2 || y2 != y2 && b < e)
            {
                e--;
                double[] xy21 = buckets[e];
                x2 = xy21[xIndex];
                y2 = xy21[yIndex];
            }

            if (b + 1 >= e) return;

            Int32 i = -1;
            double m = E * E;

            double dx = x2 - x1;
            double dy = y2 - y1;
            if (dx * dx + dy * dy == 0)
            {
                for (Int32 k = b + 1; k < e; ++k)
                {
                    double[] xy = buckets[k];
                    double x = xy[xIndex], y = xy[yIndex];
                    if (double.IsNaN(x) || double.IsNaN(y)) continue;

                    double deltaX = x2 - x, deltaY = y2 - y;
                    double t = deltaX * deltaX + deltaY * deltaY;
                    if (t >= m)
                    {
                        m = t;
                        i = k;
                    }
                }
            }
            else
            {
                double ax = x2 - x1, ay = y2 - y1;
                for (Int32 k = b + 1; k < e; ++k)
                {
                    double[] xy = buckets[k];
                    double x = xy[xIndex], y = xy[yIndex];
                    if (double.IsNaN(x) || double.IsNaN(y)) continue;

                    double t = double.NaN;

                    double bx = x - x1, by = y - y1;
                    double d = ax * bx + ay * by;

                    if (d <= 0)
                    {
                        double dx1 = x1 - x, dy1 = y1 - y;
                        t = dx1 * dx1 + dy1 * dy1;
                    }
                    else
                    {
                        double l = ax * ax + ay * ay;
                        if (l <= d)
                        {
                            double dx2 = x2 - x, dy2 = y2 - y;
                            t = dx2 * dx2 + dy2 * dy2;
                        }
                        else
                        {
                            double c = d / l;
#pragma warning disable 219
                            dx = x1 + c * ax - x;
#pragma warning restore 219
                            dy = y1 + c * ay - y;
                            t = dx * dx + dy * dy;
                        }
                    }
                    if (t >= m)
                    {
                        m = t;
                        i = k;
                    }
                }
            }

            if (i != -1)
            {
                FastFlattenRecursive(result, buckets, xIndex, yIndex, b, i, E);
                result.Add(i);
                FastFlattenRecursive(result, buckets, xIndex, yIndex, i, e, E);
            }
        }
    }
}
