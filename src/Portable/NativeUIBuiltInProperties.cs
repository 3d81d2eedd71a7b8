namespace Infragistics.Portable
{
	/// <summary>
	/// Identifies a property that is specific to one kind of native UI element.
	/// </summary>
	internal enum NativeUIBuiltInProperties
	{
		/// <summary>
		/// The text of a button.
		/// </summary>
		Label,

		/// <summary>
		/// The content of a button.
		/// </summary>
		Content,

		/// <summary>
		/// Whether a check box is checked.
		/// </summary>
		IsChecked,

		/// <summary>
		/// The selected value of a drop-down.
		/// </summary>
		SelectedValue,

		/// <summary>
		/// The items of a drop-down.
		/// </summary>
		DataSource,

		/// <summary>
		/// The display density.
		/// </summary>
		Density,

		/// <summary>
		/// The display type of a button.
		/// </summary>
		DisplayType,

		/// <summary>
		/// Whether the element is disabled.
		/// </summary>
		IsDisabled,

		/// <summary>
		/// Whether the ripple effect is off.
		/// </summary>
		DisableRipple,

		/// <summary>
		/// Whether the hover style is off.
		/// </summary>
		DisableHover,

		/// <summary>
		/// Whether the focus style is off.
		/// </summary>
		DisableFocusStyle,

		/// <summary>
		/// Whether the pointer cursor is off.
		/// </summary>
		DisablePointer,

		/// <summary>
		/// Whether clicks pass through to the content.
		/// </summary>
		ClickTunneling,

		/// <summary>
		/// The background brush while hovered.
		/// </summary>
		HoverBackground,

		/// <summary>
		/// The padding around the content.
		/// </summary>
		ContentPadding,

		/// <summary>
		/// Whether the element stretches to the available space.
		/// </summary>
		FillAvailableSpace,

		/// <summary>
		/// The corner radius of a check box.
		/// </summary>
		CornerRadius,

		/// <summary>
		/// The collection of an icon.
		/// </summary>
		CollectionName,

		/// <summary>
		/// The name of an icon.
		/// </summary>
		IconName,

		/// <summary>
		/// The left of the icon's view box.
		/// </summary>
		ViewBoxLeft,

		/// <summary>
		/// The top of the icon's view box.
		/// </summary>
		ViewBoxTop,

		/// <summary>
		/// The width of the icon's view box.
		/// </summary>
		ViewBoxWidth,

		/// <summary>
		/// The height of the icon's view box.
		/// </summary>
		ViewBoxHeight,

		/// <summary>
		/// The width of the icon.
		/// </summary>
		IconWidth,

		/// <summary>
		/// The height of the icon.
		/// </summary>
		IconHeight,

		/// <summary>
		/// The base theme.
		/// </summary>
		BaseTheme
	}
}
