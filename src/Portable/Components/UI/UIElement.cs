using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
	/// <summary>
	/// The base of the drawable portable elements.
	/// </summary>
	public class UIElement : DependencyObject
	{
		/// <summary>
		/// Creates a visible, opaque element.
		/// </summary>
		public UIElement()
		{
			Visibility = Visibility.Visible;
			Opacity = 1.0;
		}

		/// <summary>
		/// Whether the element is drawn.
		/// </summary>
		public Visibility Visibility { get; set; }

		/// <summary>
		/// The opacity, from 0 (transparent) to 1 (opaque).
		/// </summary>
		public double Opacity { get; set; }

		/// <summary>
		/// The transform applied when the element is drawn; null for none.
		/// </summary>
		public Transform RenderTransform { get; set; }
	}
}
