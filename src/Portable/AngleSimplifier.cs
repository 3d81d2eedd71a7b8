/*
 * Wraps a degree angle into 0 to 360 by adding or subtracting 360; 360 itself stays 360, and NaN
 * or infinity is returned unchanged.
 */
using System;

namespace Infragistics.Portable
{
    internal static class AngleSimplifier
    {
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
    }
}
