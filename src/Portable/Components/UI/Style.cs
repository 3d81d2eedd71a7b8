using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
	/// <summary>
	/// Fill, stroke and opacity settings applied to a shape. Unset values are null or NaN.
	/// </summary>
	public class Style
	{
		/// <summary>
		/// Creates a style with nothing set.
		/// </summary>
		public Style()
		{
			StrokeThickness = double.NaN;
			Opacity = double.NaN;
		}

		/// <summary>
		/// The fill brush.
		/// </summary>
		public Brush Fill { get; set; }

		/// <summary>
		/// The stroke brush.
		/// </summary>
		public Brush Stroke { get; set; }

		/// <summary>
		/// The stroke thickness.
		/// </summary>
		public double StrokeThickness { get; set; }

		/// <summary>
		/// The opacity, from 0 to 1.
		/// </summary>
		public double Opacity { get; set; }
	}
}
