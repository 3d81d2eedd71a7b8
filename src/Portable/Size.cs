using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// A width and a height, compared by value.
	/// </summary>
	public struct Size : IEquatable<Size>
	{
		private double _width;
		private double _height;

		/// <summary>
		/// Creates a size.
		/// </summary>
		public Size( double width, double height )
		{
			_width = width;
			_height = height;
		}

		/// <summary>
		/// The empty size: both dimensions are negative infinity, as in WPF.
		/// </summary>
		public static Size Empty
		{
			get { return new Size( double.NegativeInfinity, double.NegativeInfinity ); }
		}

		/// <summary>
		/// True for <see cref="Empty"/> (a negative width).
		/// </summary>
		public bool IsEmpty
		{
			get { return _width < 0; }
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
		/// True when both dimensions are equal.
		/// </summary>
		public bool Equals( Size other )
		{
			return _width.Equals( other._width ) && _height.Equals( other._height );
		}

		/// <summary>
		/// True when obj is a size with the same dimensions.
		/// </summary>
		public override bool Equals( object obj )
		{
			return obj is Size && Equals( (Size)obj );
		}

		/// <summary>
		/// A hash code combining both dimensions.
		/// </summary>
		public override int GetHashCode()
		{
			return _width.GetHashCode() ^ ( _height.GetHashCode() * 397 );
		}

		/// <summary>
		/// Value equality.
		/// </summary>
		public static bool operator ==( Size a, Size b )
		{
			return a.Equals( b );
		}

		/// <summary>
		/// Value inequality.
		/// </summary>
		public static bool operator !=( Size a, Size b )
		{
			return !a.Equals( b );
		}

		/// <summary>
		/// Returns "width,height" in the invariant culture.
		/// </summary>
		public override string ToString()
		{
			return string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", _width, _height );
		}
	}
}
