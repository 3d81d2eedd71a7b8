namespace Infragistics.Portable.Components.UI.Controls
{
	/// <summary>
	/// The measured size of a piece of text.
	/// </summary>
	public class TextFontMetrics
	{
		/// <summary>
		/// The width in pixels.
		/// </summary>
		public double Width { get; set; }

		/// <summary>
		/// The height in pixels.
		/// </summary>
		public double Height { get; set; }
	}
}
