using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using DW = System.Drawing;
using DW2D = System.Drawing.Drawing2D;
using CDD = System.ComponentModel.Design.Serialization;
using CD = System.ComponentModel;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.DataVisualization.Design
{
	/// <summary>
	/// This class converts the System.Drawing brushes into the corresponding System.Windows.Media brush types.
	/// </summary>
	public class BrushConverter : CD.TypeConverter
	{
		/// <summary>
		/// Returns whether this converter can convert an object of one type into a Brush.
		/// </summary>
		/// <param name="context">An ITypeDescriptorContext that can be used extract additional information about the environment from which this converter is invoked.</param>
		/// <param name="sourceType">A Type that represents the type you want to convert from.</param>
		/// <returns>True if the converter can convert from the provided type to a Brush; otherwise false.</returns>
		public override bool CanConvertFrom(CD.ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(System.Drawing.Color) ||
				sourceType == typeof(DW.SolidBrush) ||
				sourceType == typeof(System.Drawing.Drawing2D.LinearGradientBrush))
			{
				return true;
			}

			return base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Converts the given object to the this Brush type.
		/// </summary>
		/// <param name="context">An ITypeDescriptorContext that can be used extract additional information about the environment from which this converter is invoked.</param>
		/// <param name="culture">The CultureInfo of the value being passed in.</param>
		/// <param name="value">The Object that is to be converted.</param>
		/// <returns>The converted object.</returns>
		public override object ConvertFrom(CD.ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null)
				return value;

			Type valueType = value.GetType();

			if (valueType == typeof(System.Drawing.Color))
			{
				// This relies on a SolidColorBrush constructor that takes a desktop Color.
				return new SolidColorBrush((DW.Color)value);
			}
			else if (valueType == typeof(DW.SolidBrush))
			{
				DW.SolidBrush solid = value as DW.SolidBrush;

				// A solid brush reduces to its colour and is converted through the Color branch.
				return this.ConvertFrom(context, culture, solid.Color);
			}
			else if (valueType == typeof(System.Drawing.Drawing2D.LinearGradientBrush))
			{
				// This cast only compiles if a conversion operator from the desktop gradient brush
				// is defined on LinearGradientBrush.
				return (LinearGradientBrush)(value as System.Drawing.Drawing2D.LinearGradientBrush);
			}

			return base.ConvertFrom(context, culture, value);
		}

		/// <summary>
		/// Returns whether this converter can convert the Brush to the given type.
		/// </summary>
		/// <param name="context">An ITypeDescriptorContext that can be used extract additional information about the environment from which this converter is invoked.</param>
		/// <param name="destinationType">A Type that represents the type you want to convert to.</param>
		/// <returns>True if the converter can convert from the provided type to the Brush; otherwise false.</returns>
		public override bool CanConvertTo(CD.ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string) ||
				destinationType == typeof(CDD.InstanceDescriptor) ||
				destinationType == typeof(DW.Color))
			{
				return true;
			}

			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Converts the given Brush to the given Type.
		/// </summary>
		/// <param name="context">An ITypeDescriptorContext that can be used extract additional information about the environment from which this converter is invoked.</param>
		/// <param name="culture">The CultureInfo of the Brush.</param>
		/// <param name="value">The Brush that is to be converted.</param>
		/// <param name="destinationType">The Type parameter is the type you want to convert to.</param>
		/// <returns>The converted object.</returns>
		public override object ConvertTo(CD.ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			Type valType = value == null ? null : value.GetType();

			if (destinationType == typeof(string))
			{
				// Only exact types match, so a subclass of either brush gets the empty string.
				if (valType == typeof(LinearGradientBrush)) return "Linear Gradient";
				if (valType == typeof(SolidColorBrush)) return "Solid Color";
				else return string.Empty;
			}

			if (destinationType == typeof(DW.Color))
			{
				var brush = value as SolidColorBrush;

				// Any value that is not a SolidColorBrush makes brush null here and falls through to
				// the base converter, which reports it as not supported.
				if (brush != null) return brush.Color;
			}

			if (destinationType == typeof(CDD.InstanceDescriptor))
			{
				// Builds a constructor call for designer code generation. If no matching
				// constructor is found, control falls through to the base converter.
				Type[] types = null;
				ConstructorInfo info = null;
				var brush = value as LinearGradientBrush;
				var solid = brush == null ? value as SolidColorBrush : null;

				if (brush != null)
				{
					types = new Type[]
                    {
                        typeof(Point?), typeof(Point?), 
                        typeof(DW.Color[]), typeof(double[])
                    };
					
					info = typeof(LinearGradientBrush).GetConstructor(types);
					if (info != null)
					{
						// A start or end point that does not need serializing is passed as null,
						// so the constructor's own default is used.
						object[] values = new object[]
                            {
                                brush.ShouldSerializeStartPoint() ? (Point?)brush.StartPoint : (Point?)null,
                                brush.ShouldSerializeEndPoint() ? (Point?)brush.EndPoint : (Point?)null,
                                brush.GradientStops.Colors, brush.GradientStops.Offsets
                            };

						return new CDD.InstanceDescriptor(info, values);
					}
				}
				else if (solid != null)
				{
					types = new Type[]
					{
						typeof(DW.Color)
					};

					info = typeof(SolidColorBrush).GetConstructor(types);
					if (info != null)
					{
						object[] values = new object[]
							{
								solid.Color
							};

						return new CDD.InstanceDescriptor(info, values);
					}
				}
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
	}


	/// <summary>
	/// Converts <see cref="System.Drawing.SizeF"/>/<see cref="System.Drawing.PointF"/> 
	/// structures to <see cref="Size"/>/<see cref="Point"/>
	/// </summary>
	public class DoubleBasedStructConverter : CD.ExpandableObjectConverter
	{
		/// <summary>
		/// Created on first use and then reused.
		/// </summary>
		private System.Text.RegularExpressions.Regex regexNum;
		protected System.Text.RegularExpressions.Regex RegexNum
		{
			get
			{
				if (regexNum == null)
				{
					// Matches decimals with an optional leading minus, so "-1.5" reads as -1.5 and
					// a negative coordinate survives the round trip through ToString; an exponent is
					// not part of a match.
					regexNum = new System.Text.RegularExpressions.Regex(@"(-?\d+(\.\d+)?)");
				}

				return regexNum;
			}
		}

		/// <summary>
		/// Returns whether this converter can convert an object of one type into a Point/Size.
		/// </summary>
		/// <param name="context">An ITypeDescriptorContext that can be used extract additional information about the environment from which this converter is invoked.</param>
		/// <param name="sourceType">A Type that represents the type you want to convert from.</param>
		/// <returns>True if the converter can convert from the provided type to a Point/Rect; otherwise false.</returns>
		public override bool CanConvertFrom(CD.ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
			{
				return true;
			}

			return base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Converts the given string to the instance of point/size.
		/// <list type="starter list">
		/// <item><description>Format for single item:  123 </description></item>
		/// <item><description>Format for both params: 123, 123</description></item>
		/// </list>
		/// </summary>
		/// <param name="s">The string that is to be converted.</param>
		/// <param name="r">Regex for parsing</param>
		/// <param name="length">Necessary length of result array</param>
		/// <returns>The converted array of doubles</returns>
		protected static double[] ParseDoubles(string s, System.Text.RegularExpressions.Regex r, int length)
		{
			// Returns null for empty input, no numbers, a bad first number, or a count other than
			// 1 or length. For example, "3" with length 2 gives {3, 3}, "3, 4" gives {3, 4}, and
			// "1, 2, 3" gives null.
			if (string.IsNullOrEmpty(s))
			{
				return null;
			}

			List<string> parsed = new List<string>(length);

			System.Text.RegularExpressions.Match m = r.Match(s);
			// Collects at most length + 1 matches, which is enough to detect too many values
			// without scanning the rest.
			while (m.Success && parsed.Count <= length)
			{
				parsed.Add(m.Value);
				m = m.NextMatch();
			}

			if (parsed.Count == 0)
			{
				return null;
			}

			double val = 0;
			if (!double.TryParse(parsed[0], NumberStyles.Float, CultureInfo.InvariantCulture, out val))
			{
				return null;
			}

			if (parsed.Count != length && parsed.Count != 1)
			{
				return null;
			}

			double[] res = new double[length];

			for (int i = 0; i < length; i++)
			{

				if (i == 0)
				{
					res[i] = val;
				}
				else
				{
					// when only a single value was given, it is used for every item
					string item = (i < parsed.Count) ? parsed[i] : null;
					if (item == null)
					{
						res[i] = val;
					}
					else
					{
						double p = 0;
						if (double.TryParse(item, NumberStyles.Float, CultureInfo.InvariantCulture, out p))
						{
							res[i] = p;
						}
						else
						{
							return null;
						}
					}
				}
			}

			return res;
		}
	}

}
