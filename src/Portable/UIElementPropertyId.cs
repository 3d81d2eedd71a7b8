namespace Infragistics.Portable
{
	/// <summary>
	/// Identifies a property of a UI element that can be read, written or animated by id.
	/// </summary>
	internal enum UIElementPropertyId
	{
		/// <summary>
		/// The opacity, from 0 to 1.
		/// </summary>
		Opacity,

		/// <summary>
		/// The width.
		/// </summary>
		Width,

		/// <summary>
		/// The height.
		/// </summary>
		Height,

		/// <summary>
		/// The left position within the container.
		/// </summary>
		Left,

		/// <summary>
		/// The top position within the container.
		/// </summary>
		Top,

		/// <summary>
		/// The render transform.
		/// </summary>
		Transform,

		/// <summary>
		/// The background brush.
		/// </summary>
		BackgroundColor,

		/// <summary>
		/// The border brush.
		/// </summary>
		BorderColor,

		/// <summary>
		/// The border thickness.
		/// </summary>
		BorderWidth,

		/// <summary>
		/// The corner radius of the border.
		/// </summary>
		BorderRadius,

		/// <summary>
		/// The padding inside the border.
		/// </summary>
		Padding,

		/// <summary>
		/// The margin outside the element.
		/// </summary>
		Margin,

		/// <summary>
		/// The foreground (text) brush.
		/// </summary>
		Color,

		/// <summary>
		/// The font size.
		/// </summary>
		FontSize,

		/// <summary>
		/// The fill brush.
		/// </summary>
		Fill,

		/// <summary>
		/// The stroke brush.
		/// </summary>
		Stroke,

		/// <summary>
		/// The stroke thickness.
		/// </summary>
		StrokeWidth,

		/// <summary>
		/// The dash pattern of the stroke.
		/// </summary>
		StrokeDashArray,

		/// <summary>
		/// The offset into the dash pattern.
		/// </summary>
		StrokeDashOffset,

		/// <summary>
		/// The cap at the ends of the stroke.
		/// </summary>
		StrokeLineCap,

		/// <summary>
		/// The vertical scroll offset.
		/// </summary>
		VerticalOffset,

		/// <summary>
		/// The horizontal scroll offset.
		/// </summary>
		HorizontalOffset,

		/// <summary>
		/// The cursor shown over the element.
		/// </summary>
		Cursor,

		/// <summary>
		/// Whether the element receives pointer input.
		/// </summary>
		IsHitTestVisible,

		/// <summary>
		/// The visibility.
		/// </summary>
		Visibility
	}
}
