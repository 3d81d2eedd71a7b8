namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies the horizontal alignment of a native UI element or its content.
	/// </summary>
	internal enum NativeUIComponentHorizontalAlignment
	{
		/// <summary>
		/// Aligned to the left.
		/// </summary>
		Left,

		/// <summary>
		/// Centered.
		/// </summary>
		Center,

		/// <summary>
		/// Aligned to the right.
		/// </summary>
		Right,

		/// <summary>
		/// Stretched to the full width.
		/// </summary>
		Stretch
	}
}
