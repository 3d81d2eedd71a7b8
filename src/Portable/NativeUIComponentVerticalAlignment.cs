namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies the vertical alignment of a native UI element or its content.
	/// </summary>
	internal enum NativeUIComponentVerticalAlignment
	{
		/// <summary>
		/// Aligned to the top.
		/// </summary>
		Top,

		/// <summary>
		/// Centered.
		/// </summary>
		Center,

		/// <summary>
		/// Aligned to the bottom.
		/// </summary>
		Bottom,

		/// <summary>
		/// Stretched to the full height.
		/// </summary>
		Stretch
	}
}
