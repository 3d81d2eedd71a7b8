/*
 * Interpolates linearly between a start and an end value at progress p, computing from + p * (to -
 * from). At p = 0 the result is the start value and at p = 1 the end value; p is not clamped, so
 * values outside that range extrapolate. The list and array variants pair elements by index. When
 * one side is shorter, each missing element is replaced by that side's last element, or by zero or
 * an empty value when that side is empty. The list variants write into, and return, a
 * caller-supplied output list, resized to the longer input's length.
 */
namespace Infragistics.Portable.Controls
{
    using Infragistics.Portable.Graphics.Media;
    using Infragistics.Portable.Runtime;
    using System;
    using System.Collections.Generic;

    [TSImportModule("igniteui-core/type", "IEnumerable$1")]
    class InterpolationUtil
    {
        /// <summary>
        /// Example: Left going from 0 to 10 at p = 0.25 gives 0 + 0.25 * 10 = 2.5; each side is
        /// interpolated independently.
        /// </summary>
        public static Thickness InterpolateThickness(double p, Thickness from, Thickness to)
        {
            return new Thickness(from.Left + p * (to.Left - from.Left),
                                     from.Top + p * (to.Top - from.Top),
                                     from.Right + p * (to.Right - from.Right),
                                     from.Bottom + p * (to.Bottom - from.Bottom));
        }


        public static CornerRadius InterpolateCornerRadius(double p, CornerRadius from, CornerRadius to)
        {
            return new CornerRadius(from.TopLeft + p * (to.TopLeft - from.TopLeft),
                                        from.TopRight + p * (to.TopRight - from.TopRight),
                                        from.BottomRight + p * (to.BottomRight - from.BottomRight),
                                        from.BottomLeft + p * (to.BottomLeft - from.BottomLeft));
        }

        public static Rect InterpolateRect(double p, Rect from, Rect to)
        {
            // Interpolates Width and Height rather than the right and bottom edges; from
            // (0,0,10,10) to (10,0,20,10) at p = 0.5 gives (5,0,15,10).
            return new Rect(from.Left + p * (to.Left - from.Left),
                            from.Top + p * (to.Top - from.Top),
                            from.Width + p * (to.Width - from.Width),
                            from.Height + p * (to.Height - from.Height));
        }

        /// <summary>
        /// Overwrites interpolatedPoints in place and returns it, or a new list when it is null.
        /// maxPoints must be non-null, while a null minPoints is treated as empty.
        /// </summary>
        public static List<Point> InterpolatePoints([SwiftMutableParameter] List<Point> interpolatedPoints, double p, [SwiftMutableParameter] List<Point> minPoints, List<Point> maxPoints)
        {
            // on is the weight of the start value; p = 0.25 gives on = 0.75.
            var on = 1 - p;

            if (interpolatedPoints == null)
            {
                interpolatedPoints = new List<Point>();
            }
            if (minPoints == null)
            {
                minPoints = new List<Point>();
            }

            var countMin = minPoints.Count;
            var countMax = maxPoints.Count;
            var maxCount = Math.Max(countMin, countMax);
            var countCurrent = interpolatedPoints.Count;

            if(countCurrent < maxCount)
            {
                // The padding holds default Points, and every one of them is overwritten by the
                // loops below.
                interpolatedPoints.InsertRange(countCurrent, new Point[maxCount - countCurrent]);
            }

            if(countCurrent > maxCount)
            {
                // Extra entries left over from a longer earlier result are trimmed so that the
                // count matches the longer input.
                interpolatedPoints.RemoveRange(maxCount, countCurrent - maxCount);
            }

            for (int i = 0; i < Math.Min(countMin, countMax); i++)
            {
                interpolatedPoints[i] = new Point(minPoints[i].X * on + maxPoints[i].X * p, minPoints[i].Y * on + maxPoints[i].Y * p);
            }

            if (countMin < countMax)
            {
                // Example: min [(0,0),(2,2)] and max [(4,4),(6,6),(8,8)] at p = 0.5 give (2,2) and
                // (4,4) for the paired indices. Index 2 uses lastMin (2,2) and gives (5,5). An
                // empty min list grows every point from (0,0).
                var lastMin = countMin > 0 ? minPoints[countMin - 1] : new Point(0, 0);
                for (int i = countMin; i < countMax; i++)
                {
                    interpolatedPoints[i] = new Point(lastMin.X * on + maxPoints[i].X * p, lastMin.Y * on + maxPoints[i].Y * p);
                }
            }

            if (countMin > countMax)
            {
                var lastMax = countMax > 0 ? maxPoints[countMax - 1] : new Point(0, 0);
                for (int i = countMax; i < countMin; i++)
                {
                    interpolatedPoints[i] = new Point(minPoints[i].X * on + lastMax.X * p, minPoints[i].Y * on + lastMax.Y * p);
                }
            }

            return interpolatedPoints;
        }

        /// <summary>
        /// Works like InterpolatePoints for any T. interpolate receives (p, on, start, end), and
        /// createEmpty is called only when one input is empty while the other is not.
        /// </summary>
        public static List<T> InterpolateValues<T>([SwiftMutableParameter] List<T> interpolatedValues, double p, [SwiftMutableParameter] List<T> minValues, List<T> maxValues, Func<T> createEmpty, Func<double, double, T, T, T> interpolate)
        {
            var on = 1 - p;

            if (interpolatedValues == null)
            {
                interpolatedValues = new List<T>();
            }
            if (minValues == null)
            {
                minValues = new List<T>();
            }

            var countMin = minValues.Count;
            var countMax = maxValues.Count;
            var maxCount = Math.Max(countMin, countMax);

            if (interpolatedValues.Count < maxCount)
            {
                // The padding holds default(T) values; each one is replaced by an interpolate
                // result before the method returns.
                T[] list = new T[maxCount - interpolatedValues.Count];
                interpolatedValues.InsertRange(interpolatedValues.Count, list);
            }

            if (interpolatedValues.Count > maxCount)
            {
                interpolatedValues.RemoveRange(maxCount, interpolatedValues.Count - maxCount);
            }

            for (int i = 0; i < Math.Min(countMin, countMax); i++)
            {
                interpolatedValues[i] = interpolate(p, on, minValues[i], maxValues[i]);
            }

            if (countMin < countMax)
            {
                // The last start value stands in for every missing start element, so the extra end
                // elements animate out of it.
                var lastMin = countMin > 0 ? minValues[countMin - 1] : createEmpty();
                for (int i = countMin; i < countMax; i++)
                {
                    interpolatedValues[i] = interpolate(p, on, lastMin, maxValues[i]);
                }
            }

            if (countMin > countMax)
            {
                var lastMax = countMax > 0 ? maxValues[countMax - 1] : createEmpty();
                for (int i = countMax; i < countMin; i++)
                {
                    interpolatedValues[i] = interpolate(p, on, minValues[i], lastMax);
                }
            }

            return interpolatedValues;
        }

        /// <summary>
        /// Always returns a newly allocated array, with no output reuse. endValue must be non-null,
        /// while a null startValue is treated as empty.
        /// </summary>
        public static double[] InterpolateDashArrays(double p, [SwiftMutableParameter] double[] startValue, double[] endValue)
        {
            if (startValue == null)
            {
                startValue = new double[0];
            }

            var countMin = startValue.Length;
            var countMax = endValue.Length;
            var interpolatedValues = new double[Math.Max(countMin, countMax)];

            for (int i = 0; i < Math.Min(countMin, countMax); i++)
            {
                interpolatedValues[i] = startValue[i] + p * (endValue[i] - startValue[i]);
            }

            if (countMin < countMax)
            {
                // Example: start [4] and end [4,2] at p = 0.5 give 4, then 4 + 0.5 * (2 - 4) = 3,
                // so the result is [4,3]. With an empty start, missing values begin at 0.0.
                var lastMin = countMin > 0 ? startValue[countMin - 1] : 0.0;
                for (int i = countMin; i < countMax; i++)
                {
                    interpolatedValues[i] = lastMin + p * (endValue[i] - lastMin);
                }
            }

            if (countMin > countMax)
            {
                var lastMax = countMax > 0 ? endValue[countMax - 1] : 0.0;
                for (int i = countMax; i < countMin; i++)
                {
                    interpolatedValues[i] = startValue[i] + p * (lastMax - startValue[i]);
                }
            }

            return interpolatedValues;
        }


    }

}
