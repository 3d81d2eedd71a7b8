namespace Infragistics.Portable.Components.UI
{
	/// <summary>
	/// An element that draws its <see cref="Content"/> through a <see cref="DataTemplate"/>.
	/// </summary>
	public class ContentControl : FrameworkElement
	{
		/// <summary>
		/// The data handed to the template.
		/// </summary>
		public object Content { get; set; }

		/// <summary>
		/// The template that draws the content.
		/// </summary>
		public DataTemplate ContentTemplate { get; set; }
	}
}
