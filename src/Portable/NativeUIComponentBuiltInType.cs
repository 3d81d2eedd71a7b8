namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies the kind of native UI element a factory creates.
	/// </summary>
	internal enum NativeUIComponentBuiltInType
	{
		/// <summary>
		/// An element not created by a factory.
		/// </summary>
		External,

		/// <summary>
		/// A push button.
		/// </summary>
		Button,

		/// <summary>
		/// A check box.
		/// </summary>
		Checkbox,

		/// <summary>
		/// A drop-down list.
		/// </summary>
		DropDown,

		/// <summary>
		/// An icon.
		/// </summary>
		Icon,

		/// <summary>
		/// A button showing an icon.
		/// </summary>
		IconButton,

		/// <summary>
		/// A host for one content element.
		/// </summary>
		Content,

		/// <summary>
		/// A drawing surface.
		/// </summary>
		Renderer
	}
}
