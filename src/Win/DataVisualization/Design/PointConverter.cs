/*
 * Converts between Point and strings for design-time property editing, and describes a Point as a
 * two-double constructor call so a serializer can recreate it. Strings go through ParsePoint,
 * which passes the text and the inherited RegexNum to ParseDoubles and asks for two values. Any
 * parse failure ends as Point.Empty rather than an error. CreateInstance rebuilds a Point from X
 * and Y entries.
 */
using System;
#region Infragistics Using Directives
#endregion 

namespace Infragistics.Win.DataVisualization.Design
{
	
	public class PointConverter : DoubleBasedStructConverter
	{
		#region Base Class Overrides

			#region CanConvertFrom
		public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
		{
			// String sources are accepted here; every other source type is left to the base
			// converter's decision.
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
			#endregion //CanConvertFrom

			#region ConvertFrom
		public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			// A non-string value makes s null, so ParsePoint returns Point.Empty; an unparsable
			// string gives null, which is also mapped to Point.Empty, so this method never defers
			// to the base.
			Point? pt = ParsePoint(value as string, this.RegexNum);
			return pt == null ? Point.Empty : pt.Value; 
		}
			#endregion //ConvertFrom

			#region CanConvertTo
		public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string) || destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
				return true;
			return base.CanConvertTo(context, destinationType);
		}
			#endregion //CanConvertTo

			#region ConvertTo
		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			// A value that is not a boxed Point skips both special targets and goes to the base
			// converter.
			Point? pt = value is Point ? (Point?)(Point)value : (Point?)null;

			if (pt != null)
			{
				if (destinationType == typeof(string))
					return pt.Value.ToString();

				if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
				{

					// The descriptor names the (double, double) constructor and supplies the
					// current X and Y as its arguments.
					return new System.ComponentModel.Design.Serialization.InstanceDescriptor(typeof(Point).GetConstructor(new Type[] { typeof(double), typeof(double) }), new object[] { pt.Value.X, pt.Value.Y });
				}
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
			#endregion //ConvertTo

		#endregion //Base Class Overrides

		#region Methods

			#region Private Methods

				#region ParsePoint
		private static Point? ParsePoint(string s, System.Text.RegularExpressions.Regex r)
		{
			if (string.IsNullOrEmpty(s))
				return Point.Empty;

			double[] values = ParseDoubles(s, r, 2);

			if (values != null)
				return new Point(values[0], values[1]);

			return null;
		}
		#endregion //ParsePoint

			#endregion //Private Methods

		#endregion //Methods

		#region ICreateInstance

		public override bool GetCreateInstanceSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;
		}

		public override object CreateInstance(System.ComponentModel.ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
		{
			// Each entry must be a boxed double or the unboxing cast throws.
			double x = (double)propertyValues["X"];
			double y = (double)propertyValues["Y"];
			return new Point( x, y);
		}
		#endregion //ICreateInstance
	}
}
