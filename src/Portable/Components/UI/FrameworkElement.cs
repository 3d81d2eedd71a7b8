namespace Infragistics.Portable.Components.UI
{
	/// <summary>
	/// An element with a size and a position on its canvas.
	/// </summary>
	public class FrameworkElement : UIElement
	{
		/// <summary>
		/// Creates an element with no size set (NaN width and height).
		/// </summary>
		public FrameworkElement()
		{
			Width = double.NaN;
			Height = double.NaN;
		}

		/// <summary>
		/// The width; NaN when not set.
		/// </summary>
		public double Width { get; set; }

		/// <summary>
		/// The height; NaN when not set.
		/// </summary>
		public double Height { get; set; }

		/// <summary>
		/// The distance from the left of the canvas.
		/// </summary>
		public double CanvasLeft { get; set; }

		/// <summary>
		/// The distance from the top of the canvas.
		/// </summary>
		public double CanvasTop { get; set; }

		/// <summary>
		/// The style applied when the element is drawn; null for none.
		/// </summary>
		public Style Style { get; set; }
	}
}
