/*
 * Symmetric ease-in-out curves that map a progress value in 0..1 to an eased value in 0..1. Each
 * curve is a base shape f, with f(0)=0 and f(1)=1, used on the first half and mirrored on the
 * second.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
    [DontHide]
    [DontObfuscate]
    [WidgetModule("Core")]
	public class EasingFunctions
	{
        private static double Cubic(double p)
        {
            return p * p * p;
        }

        private static double Exponential(double p)
        {
            return (Math.Exp(2 * p) - 1) / (Math.Exp(2) - 1);
        }

        private static double Circle(double p)
        {
            return 1 - Math.Sqrt(1 - p * p);
        }

        /// <summary>
        /// The first half of t is scaled onto the whole base curve and halved, giving results from
        /// 0 up to 0.5.
        /// </summary>
        private static double DoIn(double t, Func<double, double> f)
        {
            var p = t * 2;
            return 0.5 * f(p);
        }

        private static double DoOut(double t, Func<double, double> f)
        {
            // The second half runs the base curve backwards from the end and reflects it. For t =
            // 1, p = 0, so the result is 0.5·(1−0)+0.5 = 1.
            var p = (1 - t) * 2;
            var b = 1 - f(p);
            return 0.5 * b + 0.5;
        }

        public static double CubicEase(double t)
        {
            if (t < 0.5)
            {
                // For example, t = 0.25 gives p = 0.5, so 0.5·0.125 = 0.0625. Mirrored, t = 0.75
                // gives p2 = 0.5, b = 0.875 and a result of 0.9375. At t = 0.5 the result is
                // exactly 0.5.
                var p = t * 2;
                return 0.5 * Cubic(p);
            }

            var p2 = (1 - t) * 2;
            var b = 1 - Cubic(p2);
            return 0.5 * b + 0.5;
        }

        public static double ExponentialEase(double t)
        {
            if (t < 0.5)
            {
                return DoIn(t, Exponential);
            }

            return DoOut(t, Exponential);
        }

        public static double CircleEase(double t)
        {
            if (t < 0.5)
            {
                return DoIn(t, Circle);
            }

            return DoOut(t, Circle);
        }
	}
}
