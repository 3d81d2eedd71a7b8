using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// An axis-aligned rectangle with WPF semantics: <see cref="Empty"/> has an infinite position
	/// and a negative infinite size, contains nothing and leaves a union unchanged.
	/// </summary>
	public struct Rect : IEquatable<Rect>
	{
		private double _x;
		private double _y;
		private double _width;
		private double _height;

		/// <summary>
		/// Creates a rectangle from its left, top, width and height.
		/// </summary>
		public Rect( double left, double top, double width, double height )
		{
			_x = left;
			_y = top;
			_width = width;
			_height = height;
		}

		/// <summary>
		/// Creates a rectangle at location with the given size; an empty size gives <see cref="Empty"/>.
		/// </summary>
		public Rect( Point location, Size size )
		{
			if ( size.IsEmpty )
			{
				this = Empty;
			}
			else
			{
				_x = location.X;
				_y = location.Y;
				_width = size.Width;
				_height = size.Height;
			}
		}

		/// <summary>
		/// The empty rectangle.
		/// </summary>
		public static Rect Empty
		{
			get { return new Rect( double.PositiveInfinity, double.PositiveInfinity, double.NegativeInfinity, double.NegativeInfinity ); }
		}

		/// <summary>
		/// True for <see cref="Empty"/> (a negative width).
		/// </summary>
		public bool IsEmpty
		{
			get { return _width < 0; }
		}

		/// <summary>
		/// The left edge.
		/// </summary>
		public double X
		{
			get { return _x; }
			set { _x = value; }
		}

		/// <summary>
		/// The top edge.
		/// </summary>
		public double Y
		{
			get { return _y; }
			set { _y = value; }
		}

		/// <summary>
		/// The width.
		/// </summary>
		public double Width
		{
			get { return _width; }
			set { _width = value; }
		}

		/// <summary>
		/// The height.
		/// </summary>
		public double Height
		{
			get { return _height; }
			set { _height = value; }
		}

		/// <summary>
		/// The left edge (same as <see cref="X"/>).
		/// </summary>
		public double Left
		{
			get { return _x; }
		}

		/// <summary>
		/// The top edge (same as <see cref="Y"/>).
		/// </summary>
		public double Top
		{
			get { return _y; }
		}

		/// <summary>
		/// The right edge; negative infinity when empty.
		/// </summary>
		public double Right
		{
			get { return IsEmpty ? double.NegativeInfinity : _x + _width; }
		}

		/// <summary>
		/// The bottom edge; negative infinity when empty.
		/// </summary>
		public double Bottom
		{
			get { return IsEmpty ? double.NegativeInfinity : _y + _height; }
		}

		/// <summary>
		/// True when point lies inside or on the edge of this rectangle.
		/// </summary>
		public bool Contains( Point point )
		{
			return Contains( point.X, point.Y );
		}

		private bool Contains( double x, double y )
		{
			if ( IsEmpty )
			{
				return false;
			}

			return x >= _x && x - _width <= _x && y >= _y && y - _height <= _y;
		}

		/// <summary>
		/// True when rect lies wholly inside this rectangle (edges may touch). Nothing contains an
		/// empty rectangle, and an empty rectangle contains nothing.
		/// </summary>
		public bool Contains( Rect rect )
		{
			if ( IsEmpty || rect.IsEmpty )
			{
				return false;
			}

			return _x <= rect._x && _y <= rect._y && _x + _width >= rect._x + rect._width && _y + _height >= rect._y + rect._height;
		}

		/// <summary>
		/// Grows this rectangle to the smallest one that also covers rect. An empty rect changes
		/// nothing; unioning into an empty rectangle takes rect.
		/// </summary>
		public void Union( Rect rect )
		{
			if ( IsEmpty )
			{
				this = rect;
				return;
			}

			if ( rect.IsEmpty )
			{
				return;
			}

			double left = Math.Min( Left, rect.Left );
			double top = Math.Min( Top, rect.Top );
			double right = Math.Max( Right, rect.Right );
			double bottom = Math.Max( Bottom, rect.Bottom );

			_x = left;
			_y = top;
			_width = right - left;
			_height = bottom - top;
		}

		/// <summary>
		/// True when all four values are equal.
		/// </summary>
		public bool Equals( Rect other )
		{
			return _x.Equals( other._x ) && _y.Equals( other._y ) && _width.Equals( other._width ) && _height.Equals( other._height );
		}

		/// <summary>
		/// True when obj is a rectangle with the same values.
		/// </summary>
		public override bool Equals( object obj )
		{
			return obj is Rect && Equals( (Rect)obj );
		}

		/// <summary>
		/// A hash code combining all four values.
		/// </summary>
		public override int GetHashCode()
		{
			return _x.GetHashCode() ^ ( _y.GetHashCode() * 397 ) ^ ( _width.GetHashCode() * 7919 ) ^ ( _height.GetHashCode() * 104729 );
		}

		/// <summary>
		/// Value equality.
		/// </summary>
		public static bool operator ==( Rect a, Rect b )
		{
			return a.Equals( b );
		}

		/// <summary>
		/// Value inequality.
		/// </summary>
		public static bool operator !=( Rect a, Rect b )
		{
			return !a.Equals( b );
		}

		/// <summary>
		/// Returns "x,y,width,height" in the invariant culture, or "Empty".
		/// </summary>
		public override string ToString()
		{
			if ( IsEmpty )
			{
				return "Empty";
			}

			return string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2},{3}", _x, _y, _width, _height );
		}
	}
}
