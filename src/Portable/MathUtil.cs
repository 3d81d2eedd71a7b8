using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// Small numeric helpers.
	/// </summary>
	internal static class MathUtil
	{
		/// <summary>
		/// value limited to [min, max]. Because the bounds are applied as Min(Max(value, min), max),
		/// Clamp(0, x, 1) also limits x to [0, 1].
		/// </summary>
		public static double Clamp( double value, double min, double max )
		{
			return Math.Min( Math.Max( value, min ), max );
		}

		/// <summary>
		/// The angle in degrees (clockwise from the x axis, with y pointing down) of the segment
		/// from (x1, y1) to (x2, y2).
		/// </summary>
		public static float LineSegmentToAngle( float x1, float y1, float x2, float y2 )
		{
			return (float)( Math.Atan2( y2 - y1, x2 - x1 ) * 180.0 / Math.PI );
		}
	}
}
