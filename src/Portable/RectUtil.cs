using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// Area helpers for <see cref="Rect"/>.
	/// </summary>
	internal static class RectUtil
	{
		/// <summary>
		/// Width times height; 0 for an empty rectangle.
		/// </summary>
		public static double GetArea( Rect rect )
		{
			if ( rect.IsEmpty )
			{
				return 0;
			}

			return rect.Width * rect.Height;
		}

		/// <summary>
		/// The area two rectangles share; 0 when they do not overlap or either is empty.
		/// </summary>
		public static double IntersectionArea( Rect a, Rect b )
		{
			if ( a.IsEmpty || b.IsEmpty )
			{
				return 0;
			}

			double width = Math.Min( a.Right, b.Right ) - Math.Max( a.Left, b.Left );
			double height = Math.Min( a.Bottom, b.Bottom ) - Math.Max( a.Top, b.Top );
			if ( width <= 0 || height <= 0 )
			{
				return 0;
			}

			return width * height;
		}
	}
}
