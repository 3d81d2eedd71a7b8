using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
	/// <summary>
	/// The base of the portable shapes: fill and stroke settings.
	/// </summary>
	public abstract class Shape : FrameworkElement
	{
		/// <summary>
		/// Creates a shape with a stroke thickness of 1, flat caps, miter joins and a miter limit of
		/// 10, as in WPF.
		/// </summary>
		protected Shape()
		{
			StrokeThickness = 1.0;
			StrokeMiterLimit = 10.0;
			StrokeLineJoin = PenLineJoin.Miter;
		}

		/// <summary>
		/// The brush that fills the shape; null for none.
		/// </summary>
		public Brush Fill { get; set; }

		/// <summary>
		/// The brush of the outline; null for none.
		/// </summary>
		public Brush Stroke { get; set; }

		/// <summary>
		/// The width of the outline.
		/// </summary>
		public double StrokeThickness { get; set; }

		/// <summary>
		/// Dash and gap lengths, in multiples of the stroke thickness; null for a solid line.
		/// </summary>
		public DoubleCollection StrokeDashArray { get; set; }

		/// <summary>
		/// The cap at the ends of each dash.
		/// </summary>
		public PenLineCap StrokeDashCap { get; set; }

		/// <summary>
		/// The cap at the start of the outline.
		/// </summary>
		public PenLineCap StrokeStartLineCap { get; set; }

		/// <summary>
		/// The cap at the end of the outline.
		/// </summary>
		public PenLineCap StrokeEndLineCap { get; set; }

		/// <summary>
		/// The join between segments of the outline.
		/// </summary>
		public PenLineJoin StrokeLineJoin { get; set; }

		/// <summary>
		/// The limit of a miter join, relative to half the stroke thickness.
		/// </summary>
		public double StrokeMiterLimit { get; set; }
	}
}
