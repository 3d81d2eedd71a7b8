using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// A point in two-dimensional space, compared by value.
	/// </summary>
	public struct Point : IEquatable<Point>
	{
		private double _x;
		private double _y;

		/// <summary>
		/// Creates a point at the given coordinates.
		/// </summary>
		public Point( double x, double y )
		{
			_x = x;
			_y = y;
		}

		/// <summary>
		/// The horizontal coordinate.
		/// </summary>
		public double X
		{
			get { return _x; }
			set { _x = value; }
		}

		/// <summary>
		/// The vertical coordinate.
		/// </summary>
		public double Y
		{
			get { return _y; }
			set { _y = value; }
		}

		/// <summary>
		/// True when both coordinates are equal; NaN coordinates equal each other, so a point can
		/// be found again in a hash set.
		/// </summary>
		public bool Equals( Point other )
		{
			return _x.Equals( other._x ) && _y.Equals( other._y );
		}

		/// <summary>
		/// True when obj is a point with the same coordinates.
		/// </summary>
		public override bool Equals( object obj )
		{
			return obj is Point && Equals( (Point)obj );
		}

		/// <summary>
		/// A hash code combining both coordinates.
		/// </summary>
		public override int GetHashCode()
		{
			return _x.GetHashCode() ^ ( _y.GetHashCode() * 397 );
		}

		/// <summary>
		/// Value equality.
		/// </summary>
		public static bool operator ==( Point a, Point b )
		{
			return a.X == b.X && a.Y == b.Y;
		}

		/// <summary>
		/// Value inequality.
		/// </summary>
		public static bool operator !=( Point a, Point b )
		{
			return !( a == b );
		}

		/// <summary>
		/// Returns "x,y" in the invariant culture.
		/// </summary>
		public override string ToString()
		{
			return string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", _x, _y );
		}
	}
}
