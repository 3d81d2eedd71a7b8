using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a cartesian point using floating point coordinates.
	/// </summary>
	[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.PointConverter))]
	[Serializable]
	public struct Point
	{
		// Property values
		double x, y;

		/// <summary>
		/// Returns a cartesian point for the specified X and Y offset.
		/// </summary>
		/// <param name="x">The floating point X offset value.</param>
		/// <param name="y">The floating point Y offset value.</param>
		public Point(int x, int y) : this((double)x, (double)y) { }

		/// <summary>
		/// Returns a cartesian point for the specified X and Y offset.
		/// </summary>
		/// <param name="x">The floating point X offset value.</param>
		/// <param name="y">The floating point Y offset value.</param>
		public Point(float x, float y) : this((double)x, (double)y) { }

		/// <summary>
		/// Returns a cartesian point for the specified X and Y offset.
		/// </summary>
		/// <param name="x">The floating point X offset value.</param>
		/// <param name="y">The floating point Y offset value.</param>
		public Point(double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		const double Zero = 0;
		static Point empty = new Point(0, 0);

		/// <summary>
		/// Gets a Point that represents a zero offset.
		/// </summary>
		public static Point Empty
		{
			get
			{
				return Point.empty;
			}
		}

		/// <summary>
		/// Gets or sets the x-offset of this <see cref="T:Infragistics.Win.DataVisualization.Point"></see> structure.
		/// </summary>
		public double X
		{
			get
			{
				return x;
			}
			set
			{
				this.x = value;
			}
		}

		/// <summary>
		/// Returns a value representing whether to serialize the value.
		/// </summary>
		public bool ShouldSerializeX()
		{
			return this.x != 0;
		}

		/// <summary>
		/// Resets the X property value to its default.
		/// </summary>
		public void ResetX()
		{
			this.X = 0;
		}

		/// <summary>
		/// Gets or sets the y-offset of this <see cref="T:Infragistics.Win.DataVisualization.Point"></see> structure.
		/// </summary>
		public double Y
		{
			get
			{
				return y;
			}
			set
			{
				this.y = value;
			}
		}

		/// <summary>
		/// Returns a value representing whether to serialize the value.
		/// </summary>
		public bool ShouldSerializeY()
		{
			return this.y != 0;
		}

		/// <summary>
		/// Resets the Y property value to its default.
		/// </summary>
		public void ResetY()
		{
			this.Y = 0;
		}

		/// <summary>
		/// Indicates whether this <see cref="T:Infragistics.Win.DataVisualization.Point"></see> is empty.
		/// </summary>
		[Browsable(false)]
		public bool IsEmpty
		{
			get
			{
				// Empty means both coordinates are exactly zero; a negative zero also compares
				// equal to 0.
				return x == 0 && y == 0;
			}
		}

		/// <summary>
		/// Resets this instance to its initial state.
		/// </summary>
		public void Reset()
		{
			this.ResetX();
			this.ResetY();
		}

		#region Methods

		/// <summary>
		/// Represents if this object is equal to another.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Comparison against a GDI Point truncates both coordinates toward zero first, so
			// (1.9, 2.7) equals System.Drawing.Point(1, 2).
			if (obj is System.Drawing.Point)
			{
				System.Drawing.Point point = (System.Drawing.Point)obj;
				return (int)this.X == (int)point.X && (int)this.Y == (int)point.Y;
			}
			else if (obj is System.Drawing.PointF)
			{
				System.Drawing.PointF point = (System.Drawing.PointF)obj;
				// Compares at float precision, so doubles differing only beyond float precision
				// are equal here.
				return (float)this.X == (float)point.X && (float)this.Y == (float)point.Y;
			}
			else if (obj is Infragistics.Portable.Point)
			{
				Infragistics.Portable.Point point = (Infragistics.Portable.Point)obj;
				return this.X == point.X && this.Y == point.Y;
			}
			else
				return base.Equals(obj);
		}

		/// <summary>
		/// Gets an integer representing a hash code for this object.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Hashes at float precision; points that differ only beyond float precision share a
			// hash code.
			return ToGDIPointF(this).GetHashCode();
		}

		#endregion // Methods

		#region Operators

		/// <summary>
		/// Represents the equivalence test on two Cartesian points.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator ==(Point a, Point b)
		{
			// Both the Point and GDI overloads route through Equals, so the same truncation and
			// precision rules apply.
			return a.Equals(b);
		}

		/// <summary>
		/// Represents the non equivalence test on two Cartesian points.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator !=(Point a, Point b)
		{
			return !a.Equals(b);
		}

		/// <summary>
		/// Represents the equivalence test on a Cartesian points and Point.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator ==(Point a, System.Drawing.Point b)
		{
			return a.Equals(b);
		}

		/// <summary>
		/// Represents the non equivalence test on a Cartesian point and Point.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator !=(Point a, System.Drawing.Point b)
		{
			return !a.Equals(b);
		}

		/// <summary>
		/// Represents the equivalence test on a Cartesian point and PointF.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator ==(Point a, System.Drawing.PointF b)
		{
			return a.Equals(b);
		}

		/// <summary>
		/// Represents the non equivalence test on a Cartesian point and PointF.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator !=(Point a, System.Drawing.PointF b)
		{
			return !a.Equals(b);
		}

		#endregion // Operators

		#region Overrides

		/// <summary>
		/// Represents the string representation of this object.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The empty point prints the localized token rather than "(X=0, Y=0)".
			if (this.IsEmpty)
				return SR.GetString("Token_Empty");

			return String.Format("(X={0}, Y={1})", this.X, this.Y);
		}

		#endregion // Overrides

		#region Conversion

		// PointConverterBase needs to convert a struct to Point. We need internal methods
		// rather than do implicit conversions so we don't start using Point casts internally
		// in our struct conversion code.
		internal static System.Drawing.Point ToGDIPoint(Point point)
		{
			// Casting truncates toward zero: (-1.5, 2.9) becomes (-1, 2).
			return new System.Drawing.Point((int)point.X, (int)point.Y);
		}

		internal static System.Drawing.PointF ToGDIPointF(Point point)
		{
			return new System.Drawing.PointF((float)point.X, (float)point.Y);
		}

		/// <summary>
		/// Converts from Point to Infragistics.Win.DataVisualization.Point.
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		public static implicit operator Point(System.Drawing.Point source)
		{
			return new Point(source.X, source.Y);
		}

		/// <summary>
		/// Converts from PointF to Infragistics.Win.DataVisualization.Point.
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		public static implicit operator Point(System.Drawing.PointF source)
		{
			return new Point(source.X, source.Y);
		}

		internal Infragistics.Portable.Point ToPoint()
		{
			return new Infragistics.Portable.Point(this.X, this.Y);
		}

		internal static Point FromPortablePoint(Infragistics.Portable.Point point)
		{
			return new Point(point.X, point.Y);
		}

		/// <summary>
		/// Converts from Point to Infragistics.Win.DataVisualization.Point.
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		public static implicit operator System.Drawing.Point(Point source)
		{
			// Same truncation as ToGDIPoint, so a round trip loses any fraction.
			return new System.Drawing.Point((int)source.X, (int)source.Y);
		}
		#endregion // Conversion
	}
}
