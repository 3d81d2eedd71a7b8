using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a rectangle using floating point values.
	/// </summary>
	[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.RectangleConverter))]
	[Serializable]
	public struct Rectangle
	{
		// Property values
		double x, y, width, height;

		/// <summary>
		/// Creates a rectangle from the specified integer values.
		/// </summary>
		/// <param name="x">The floating point X offset.</param>
		/// <param name="y">The floating point Y offset.</param>
		/// <param name="width">The floating point width.</param>
		/// <param name="height">The floating point height.</param>
		public Rectangle(int x, int y, int width, int height) : this((double)x, (double)y, (double)width, (double)height) { }

		/// <summary>
		/// Creates a rectangle from the specified float values.
		/// </summary>
		/// <param name="x">The floating point X offset.</param>
		/// <param name="y">The floating point Y offset.</param>
		/// <param name="width">The floating point width.</param>
		/// <param name="height">The floating point height.</param>
		public Rectangle(float x, float y, float width, float height) : this((double)x, (double)y, (double)width, (double)height) { }

		/// <summary>
		/// Creates a rectangle from the specified double values.
		/// </summary>
		/// <param name="x">The floating point X offset.</param>
		/// <param name="y">The floating point Y offset.</param>
		/// <param name="width">The floating point width.</param>
		/// <param name="height">The floating point height.</param>
		public Rectangle(double x, double y, double width, double height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// Creates a rectangle from the specified location and size.
		/// </summary>
		/// <param name="location">The offset for the rectangle.</param>
		/// <param name="size">The rectangle dimensions.</param>
		public Rectangle(Point location, System.Drawing.SizeF size) : this(location.X, location.Y, (double)size.Width, (double)size.Height) { }

		/// <summary>
		/// Creates a rectangle from the specified location and size.
		/// </summary>
		/// <param name="location">The offset for the rectangle.</param>
		/// <param name="size">The rectangle dimensions.</param>
		public Rectangle(System.Drawing.PointF location, System.Drawing.SizeF size) : this(location.X, location.Y, size.Width, size.Height) { }

		/// <summary>
		/// Creates a rectangle from the specified location and size.
		/// </summary>
		/// <param name="location">The offset for the rectangle.</param>
		/// <param name="size">The rectangle dimensions.</param>
		public Rectangle(System.Drawing.Point location, System.Drawing.Size size) : this(location.X, location.Y, size.Width, size.Height) { }

		internal const double Zero = 0;
		/// <summary>
		/// Left at its default, this is the all-zero rectangle.
		/// </summary>
		static Rectangle empty;

		/// <summary>
		/// Gets an empty rectangle.
		/// </summary>
		public static Rectangle Empty
		{
			get
			{
				return Rectangle.empty;
			}
		}

		/// <summary>
		/// Gets or sets the x-coordinate of the upper-left corner of the rectangular region defined by this Infragistics.Win.DataVisualization.Rectangle structure.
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
		/// Gets or sets the y-coordinate of the upper-left corner of the rectangular region defined by this Infragistics.Win.DataVisualization.Rectangle structure.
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
		/// Gets or sets the width of the rectangular region defined by this Infragistics.Win.DataVisualization.Rectangle structure.
		/// </summary>
		public double Width
		{
			get
			{
				return width;
			}
			set
			{
				this.width = value;
			}
		}

		/// <summary>
		/// Returns a value representing whether to serialize the value.
		/// </summary>
		public bool ShouldSerializeWidth()
		{
			return this.width != 0;
		}

		/// <summary>
		/// Resets the Width property value to its default.
		/// </summary>
		public void ResetWidth()
		{
			this.Width = 0;
		}

		/// <summary> 
		/// Gets or sets the height of the rectangular region defined by this Infragistics.Win.DataVisualization.Rectangle structure.
		/// </summary>
		public double Height
		{
			get
			{
				return height;
			}
			set
			{
				this.height = value;
			}
		}

		/// <summary>
		/// Returns a value representing whether to serialize the value.
		/// </summary>
		public bool ShouldSerializeHeight()
		{
			return this.height != 0;
		}

		/// <summary>
		/// Resets the Height property value to its default.
		/// </summary>
		public void ResetHeight()
		{
			this.Height = 0;
		}

		// Read only bounding extent properties
		/// <summary>
		/// Gets the x-coordinate of the left edge of this <see cref="T:Infragistics.Win.DataVisualization.Rectangle"></see> structure.
		/// </summary>
		[Browsable(false)]
		public double Left
		{
			get
			{
				return this.X;
			}
		}

		/// <summary>
		/// Gets the y-coordinate of the top edge of this <see cref="T:Infragistics.Win.DataVisualization.Rectangle" /> structure.
		/// </summary>
		[Browsable(false)]
		public double Top
		{
			get
			{
				return this.Y;
			}
		}

		/// <summary>
		/// Gets the x-coordinate that is the sum of the x and width property values of this <see cref="T:Infragistics.Win.DataVisualization.Rectangle"></see> structure.
		/// </summary>
		[Browsable(false)]
		public double Right
		{
			get
			{
				// Right and Bottom are computed each time, so they follow later changes to X, Y,
				// Width or Height.
				return this.X + this.Width;
			}
		}

		/// <summary>
		/// Gets the y-coordinate that is the sum of the y and height property values of this <see cref="T:Infragistics.Win.DataVisualization.Rectangle"></see> structure.
		/// </summary>
		[Browsable(false)]
		public double Bottom
		{
			get
			{
				return this.Y + this.Height;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="T:Infragistics.Win.DataVisualization.Rectangle">Rectangle</see> is empty.
		/// </summary>
		[Browsable(false)]
		public bool IsEmpty
		{
			get
			{
				// Empty requires all four fields to be zero; a zero-size rectangle at a nonzero
				// location is not empty.
				return x == 0 && y == 0 && width == 0 && height == 0;
			}
		}

		/// <summary>
		/// Resets this instance to its initial state.
		/// </summary>
		public void Reset()
		{
			this.ResetX();
			this.ResetY();
			this.ResetWidth();
			this.ResetHeight();
		}

		#region Methods

		/// <summary>
		/// Returns a <see cref="T:Infragistics.Win.DataVisualization.Rectangle"></see> structure that represents the intersection of two rectangles. If there is no intersection, and empty <see cref="T:Infragistics.Win.DataVisualization.Rectangle"></see> is returned.
		/// </summary>
		/// <param name="rect"></param>
		/// <returns></returns>
		public Rectangle Intersect(Rectangle rect)
		{
			return Rectangle.Intersect(this, rect);
		}

		/// <summary>
		/// Intersects rectangle a with rectangle b
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns>An Infragistics.Win.DataVisualization.Rectangle that represents the intersection of a and b</returns>
		public static Rectangle Intersect(Rectangle a, Rectangle b)
		{
			// The work runs in RectangleF, so results carry only float precision even though the
			// fields are doubles.
			System.Drawing.RectangleF a2 = ToGDIRectangleF(a);
			System.Drawing.RectangleF b2 = Rectangle.ToGDIRectangleF(b);

			// RectangleF.Intersect returns RectangleF.Empty when there is no overlap, which maps
			// to an all-zero, empty Rectangle.
			System.Drawing.RectangleF result = System.Drawing.RectangleF.Intersect(a2, b2);
			return new Rectangle(result.X, result.Y, result.Width, result.Height);
		}

		/// <summary>
		/// Returns a value indicating whether a specified rectangle intersects with the **Rectangle** instance.
		/// </summary>
		/// <param name="rect"></param>
		/// <returns></returns>
		public bool IntersectsWith(Rectangle rect)
		{
			System.Drawing.RectangleF r1 = ToGDIRectangleF(this);
			System.Drawing.RectangleF r2 = Rectangle.ToGDIRectangleF(rect);

			// RectangleF.IntersectsWith requires strict overlap, so rectangles that only share an
			// edge do not intersect.
			return r1.IntersectsWith(r2);
		}

		/// <summary>
		/// Unions rectangle a with rectangle b
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns>an Infragistics.Win.DataVisualization.Rectangle that represents the union of a and b.</returns>
		public static Rectangle Union(Rectangle a, Rectangle b)
		{
			System.Drawing.RectangleF a2 = ToGDIRectangleF(a);
			System.Drawing.RectangleF b2 = Rectangle.ToGDIRectangleF(b);

			// RectangleF.Union spans the extreme edges of both inputs and does not ignore an empty
			// one; unioning with Empty stretches to the origin.
			System.Drawing.RectangleF result = System.Drawing.RectangleF.Union(a2, b2);
			return new Rectangle(result.X, result.Y, result.Width, result.Height);
		}

		/// <summary>
		/// Represents if a point is contained within the rectangle.
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public bool Contains(Point point)
		{
			System.Drawing.PointF p = new System.Drawing.PointF((float)point.X, (float)point.Y);
			System.Drawing.RectangleF r = ToGDIRectangleF(this);

			// RectangleF.Contains includes the left and top edges but excludes the right and
			// bottom ones.
			return r.Contains(p);
		}

		/// <summary>
		/// Represents if a rectangle is contained within the other rectangle.
		/// </summary>
		/// <param name="rect"></param>
		/// <returns></returns>
		public bool Contains(Rectangle rect)
		{
			System.Drawing.RectangleF r1 = ToGDIRectangleF(this);
			System.Drawing.RectangleF r2 = Rectangle.ToGDIRectangleF(rect);

			// Containment uses float-converted bounds for both rectangles.
			return r1.Contains(r2);
		}

		#endregion // Methods

		#region Conversion

		internal static System.Drawing.RectangleF ToGDIRectangleF(Rectangle source)
		{
			return new System.Drawing.RectangleF((float)source.X, (float)source.Y, (float)source.Width, (float)source.Height);
		}

		internal System.Drawing.RectangleF ToGDIRectangleF()
		{
			return ToGDIRectangleF(this);
		}

		internal static System.Drawing.Rectangle ToGDIRectangle(Rectangle source)
		{
			// Each field is truncated independently, so a width of 2.9 becomes 2 and Right may not
			// be X + Width as doubles.
			return new System.Drawing.Rectangle((int)source.X, (int)source.Y, (int)source.Width, (int)source.Height);
		}

		internal System.Drawing.Rectangle ToGDIRectangle()
		{
			return ToGDIRectangle(this);
		}

		internal static Infragistics.Portable.Rect ToPortableRect(Rectangle source)
		{
			return new Infragistics.Portable.Rect(source.X, source.Y, source.Width, source.Height);
		}

		internal Infragistics.Portable.Rect ToPortableRect()
		{
			return ToPortableRect(this);
		}

		internal static Rectangle FromPortableRect(Infragistics.Portable.Rect rect)
		{
			// Reads Left and Top, which may differ from X and Y on the portable Rect.
			return new Rectangle(rect.Left, rect.Top, rect.Width, rect.Height);
		}

		#endregion // Conversion

		#region Overrides

		/// <summary>
		/// Returns a string representation of this object.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The empty rectangle prints the localized token instead of its four values.
			if (this.IsEmpty)
				return SR.GetString("Token_Empty");

			return String.Format("(X={0}, Y={1}, Width={2}, Height={3})", this.X, this.Y, this.Width, this.Height);
		}

		/// <summary>
		/// Tests whether two Infragistics.Win.DataVisualization.Rectangle structures are equal.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			if (obj is System.Drawing.Rectangle)
			{
				System.Drawing.Rectangle rect = (System.Drawing.Rectangle)obj;
				// Equality with an integer Rectangle compares the exact doubles against the int
				// fields, so a fractional value never matches.
				return this.X == rect.X && this.Y == rect.Y && this.Width == rect.Width && this.Height == rect.Height;
			}
			else if (obj is System.Drawing.RectangleF)
			{
				System.Drawing.RectangleF rect = (System.Drawing.RectangleF)obj;
				// Each component is narrowed to float before comparison, so values differing only
				// beyond float precision are equal.
				return (float)this.X == rect.X && (float)this.Y == rect.Y && (float)this.Width == rect.Width && (float)this.Height == rect.Height;
			}
			else if (obj is Infragistics.Win.DataVisualization.Rectangle)
			{
				Infragistics.Win.DataVisualization.Rectangle rect = (Infragistics.Win.DataVisualization.Rectangle)obj;
				// Direct field comparison at full double precision.
				return this.X == rect.X && this.Y == rect.Y && this.Width == rect.Width && this.Height == rect.Height;
			}
			else if (obj is Infragistics.Portable.Rect)
			{
				Infragistics.Portable.Rect rect = (Infragistics.Portable.Rect)obj;
				// Compares against the portable Rect's X and Y, while FromPortableRect reads Left
				// and Top.
				return this.X == rect.X && this.Y == rect.Y && this.Width == rect.Width && this.Height == rect.Height;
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
			// Hashes at float precision, consistent with the RectangleF comparison.
			return this.ToGDIRectangleF().GetHashCode();
		}

		#endregion // Overrides

		#region Operators

		/// <summary>
		/// Determine if two rectangles are equal by comparing their properties values.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator ==(Rectangle a, Rectangle b)
		{
			return a.Equals(b);
		}

		/// <summary>
		/// Determine if two rectangles are not equal by comparing their properties values.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator !=(Rectangle a, Rectangle b)
		{
			return !a.Equals(b);
		}

		/// <summary>
		/// Determine if an Infragistics.Win.DataVisualization.Rectangle is equal to a System.Drawing.Rectangle.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator ==(Rectangle a, System.Drawing.Rectangle b)
		{
			return a.Equals(b);
		}

		/// <summary>
		/// Determine if an Infragistics.Win.DataVisualization.Rectangle is not equal to a System.Drawing.Rectangle.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator !=(Rectangle a, System.Drawing.Rectangle b)
		{
			return !a.Equals(b);
		}

		/// <summary>
		/// Determine if an Infragistics.Win.DataVisualization.Rectangle is equal to a System.Drawing.RectangleF.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator ==(Rectangle a, System.Drawing.RectangleF b)
		{
			return a.Equals(b);
		}

		/// <summary>
		/// Determine if an Infragistics.Win.DataVisualization.Rectangle is not equal to a System.Drawing.RectangleF.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static bool operator !=(Rectangle a, System.Drawing.RectangleF b)
		{
			return !a.Equals(b);
		}

		// Remove implicit conversion from Infragistics rect because it would disallow us
		// from exposing a RectangleF property
		/// <summary>
		/// Defines an implicit conversion of a System.Drawing.Rectangle to a Infragistics.Win.DataVisualization.Rectangle
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		public static implicit operator Rectangle(System.Drawing.Rectangle source)
		{
			return new Rectangle(source.X, source.Y, source.Width, source.Height);
		}

		/// <summary>
		/// Defines an implicit conversion of a System.Drawing.RectangleF to a Infragistics.Win.DataVisualization.Rectangle
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		public static implicit operator Rectangle(System.Drawing.RectangleF source)
		{
			return new Rectangle(source.X, source.Y, source.Width, source.Height);
		}

		/// <summary>
		/// Defines an implicit conversion of an Infragistics.Win.DataVisualization.Rectangle to a System.Drawing.RectangleF
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		public static implicit operator System.Drawing.RectangleF(Rectangle source)
		{
			return new System.Drawing.RectangleF((float)source.X, (float)source.Y, (float)source.Width, (float)source.Height);
		}

		/// <summary>
		/// Defines an implicit conversion of an Infragistics.Win.DataVisualization.Rectangle to a System.Drawing.Rectangle
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		public static implicit operator System.Drawing.Rectangle(Rectangle source)
		{
			// Same truncation as ToGDIRectangle; the fractional parts are lost.
			return new System.Drawing.Rectangle((int)source.X, (int)source.Y, (int)source.Width, (int)source.Height);
		}

		#endregion // Operators
	}
}
