using System;
using System.ComponentModel;
using System.Globalization;

namespace Infragistics.Win.DataVisualization.Design
{
	/// <summary>
	/// Shows a <see cref="Style"/> in a property grid as an expandable object whose Fill, Stroke,
	/// StrokeThickness and Opacity can be edited in place. Its text is empty when no value is set
	/// and "(Style)" otherwise.
	/// </summary>
	public class StyleConverter : ExpandableObjectConverter
	{
		/// <summary>
		/// Writes a style as text: an empty string for null, "(Style)" otherwise.
		/// </summary>
		public override object ConvertTo( ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType )
		{
			if ( destinationType == typeof( string ) && ( value == null || value is Style ) )
			{
				return value == null ? string.Empty : "(Style)";
			}

			return base.ConvertTo( context, culture, value, destinationType );
		}
	}
}
