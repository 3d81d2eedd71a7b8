/*
 * Converts Rectangle to and from strings, System.Drawing Rectangle and RectangleF, and an
 * InstanceDescriptor for serialization, and exposes X, Y, Width and Height as editable
 * sub-properties. Strings are split by ParseRectangle into four doubles using the inherited
 * RegexNum. Unlike the point converter, a string that fails to parse is passed on to the base
 * converter. GetProperties builds a descriptor collection once, caches it in the properties field,
 * and keeps it in insertion order through a collection whose Sort returns itself. CreateInstance
 * reassembles a Rectangle from the same four named values.
 */
using System;


using System.Collections;
using System.Collections.Generic;

#region Infragistics Using Directives
#endregion 

namespace Infragistics.Win.DataVisualization.Design
{
	

	public class RectangleConverter : DoubleBasedStructConverter
	{
		#region Member Variables

		/// <summary>
		/// Cached result of GetProperties, built on the first call and returned for every later
		/// context, value and attribute filter.
		/// </summary>
		System.ComponentModel.PropertyDescriptorCollection properties;

		#endregion //Member Variables

		#region Base Class Overrides

			#region CanConvertFrom
		public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
		{
			// String is not listed here, so whether strings are accepted is decided by the base
			// converter.
			if (sourceType == typeof(System.Drawing.Rectangle) ||
				sourceType == typeof(System.Drawing.RectangleF) ||
				sourceType == typeof(Infragistics.Portable.Rect))
				return true;

			return base.CanConvertFrom(context, sourceType);
		}
			#endregion //CanConvertFrom

			#region ConvertFrom
		public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			string s = value as string;

			if (s != null)
			{
				// Empty text yields Rectangle.Empty directly; any other text must produce four
				// numbers or rt is null.
				Rectangle? rt = s.Length == 0 ? Rectangle.Empty : ParseRectangle(s, this.RegexNum);

				// A parse failure falls back to the base converter instead of producing Empty.
				if (rt == null)
					return base.ConvertFrom(context, culture, value);

				return rt.Value;
			}

			if (value is System.Drawing.Rectangle)
			{
				System.Drawing.Rectangle r = (System.Drawing.Rectangle)value;
				// Integer coordinates convert to double exactly.
				return new Rectangle(r.X, r.Y, r.Width, r.Height); 
			}

			if (value is System.Drawing.RectangleF)
			{
				System.Drawing.RectangleF r = (System.Drawing.RectangleF)value;
				// Float coordinates widen to double without loss.
				return new Rectangle(r.X, r.Y, r.Width, r.Height); 
			}

			return base.ConvertFrom(context, culture, value);
		}
			#endregion //ConvertFrom

			#region CanConvertTo
		public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(System.Drawing.Rectangle) || 
				destinationType == typeof(System.Drawing.RectangleF) ||
				destinationType == typeof(Infragistics.Portable.Rect))
				return true;
			if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
				return true;
			return base.CanConvertTo(context, destinationType);
		}
			#endregion //CanConvertTo

			#region ConvertTo
		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			// Only a boxed Rectangle enables the three special targets; any other value or target
			// goes to the base.
			Rectangle? r = value is Rectangle ? (Rectangle?)(Rectangle)value : (Rectangle?)null;

			if (r != null && destinationType == typeof(System.Drawing.Rectangle))
			{
				return r.Value.ToGDIRectangle();
			}

			if (r != null && destinationType == typeof(System.Drawing.RectangleF))
			{
				return r.Value.ToGDIRectangleF();
			}

			if (r != null && destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
			{
				Type doubleType = typeof(double);
				// Reflection looks up the four-double constructor; if it is not found, the method
				// falls through to the base conversion.
				System.Reflection.ConstructorInfo ci = typeof(Rectangle).GetConstructor(new Type[] { doubleType, doubleType, doubleType, doubleType });

				if (null != ci)
				{
					object[] prms = new object[] { r.Value.X, r.Value.Y, r.Value.Width, r.Value.Height };
					return new System.ComponentModel.Design.Serialization.InstanceDescriptor(ci, prms);
				}
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
			#endregion //ConvertTo

		#endregion //Base Class Overrides

		#region Methods

			#region Private Methods

				#region ParseRectangle
		private static Rectangle? ParseRectangle(string s, System.Text.RegularExpressions.Regex r)
		{
			if (string.IsNullOrEmpty(s))
				return Rectangle.Empty;

			double[] values = ParseDoubles(s, r, 4);

			// values[0..3] map in order to X, Y, Width and Height, so [1, 2, 30, 40] gives a
			// rectangle at (1, 2) that is 30 wide and 40 high.
			if (values != null)
				return new Rectangle(values[0], values[1], values[2], values[3]);

			return null;
		}
				#endregion //ParseRectangle

			#endregion //Private Methods

		#endregion //Methods

		#region RectanglePropertyDescriptorCollection Class

			#region RectanglePropertyDescriptorCollection
		/// <summary>
		/// Simple override of PropertyDescriptorCollection that don't
		/// sort the collection.
		/// </summary>
		public class RectanglePropertyDescriptorCollection : System.ComponentModel.PropertyDescriptorCollection
		{
			#region Constructor
			internal RectanglePropertyDescriptorCollection(System.ComponentModel.PropertyDescriptor[] props)
				: base(props)
			{

			}
			#endregion //Constructor

			#region Sort

			/// <summary>
			/// Returns the property collection as is...don't sort the collection
			/// </summary>
			public override System.ComponentModel.PropertyDescriptorCollection Sort()
			{
				// Delegates to the two-argument overload, which ignores its arguments and returns
				// this collection unchanged.
				return Sort(null, null);
			}

			/// <summary>
			/// Returns the property collection as is...don't sort the collection
			/// </summary>
			public override System.ComponentModel.PropertyDescriptorCollection Sort(string[] names, System.Collections.IComparer comparer)
			{
				// Returning the same instance keeps the order X, Y, Width, Height in which
				// GetProperties inserted the descriptors.
				return this;
			}

			/// <summary>
			/// Returns the property collection as is...don't sort the collection
			/// </summary>
			public override System.ComponentModel.PropertyDescriptorCollection Sort(System.Collections.IComparer comparer)
			{
				// Ignores the comparer for the same reason and returns this collection through the
				// two-argument overload.
				return Sort(null, null);
			}
			#endregion //Sort
		}
			#endregion //RectanglePropertyDescriptorCollection

		#endregion RectanglePropertyDescriptorCollection Class

		#region Properties Methods
		public override System.ComponentModel.PropertyDescriptorCollection GetProperties(System.ComponentModel.ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			// The collection depends only on the Rectangle type, so context, value and attributes
			// are not consulted and one cached instance serves every call.
			if (this.properties == null)
			{
				System.ComponentModel.PropertyDescriptor[] properties = new System.ComponentModel.PropertyDescriptor[4];

				// Only four descriptors are taken by name from the type's full set, which limits
				// the exposed sub-properties to these four.
				System.ComponentModel.PropertyDescriptorCollection rectProps = System.ComponentModel.TypeDescriptor.GetProperties(typeof(Rectangle));

				properties[0] = rectProps["X"];
				properties[1] = rectProps["Y"];
				properties[2] = rectProps["Width"];
				properties[3] = rectProps["Height"];

				this.properties = new RectanglePropertyDescriptorCollection(properties);
			}

			return this.properties;
		}
		#endregion //Properties Methods

		#region ICreateInstance
		
		public override bool GetCreateInstanceSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Keys match the descriptor names chosen in GetProperties; each value must be a boxed
		/// double for the unboxing cast to succeed.
		/// </summary>
		public override object CreateInstance(System.ComponentModel.ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
		{
			double x = (double)propertyValues["X"];
			double y = (double)propertyValues["Y"];
			double width = (double)propertyValues["Width"];
			double height = (double)propertyValues["Height"];
			return new Rectangle(x, y, width, height);
		}
		#endregion //ICreateInstance
	}
}
