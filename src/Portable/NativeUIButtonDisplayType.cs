namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies how a native button is drawn.
	/// </summary>
	internal enum NativeUIButtonDisplayType
	{
		/// <summary>
		/// A flat button.
		/// </summary>
		Flat,

		/// <summary>
		/// A raised button.
		/// </summary>
		Raised,

		/// <summary>
		/// A button with an outline.
		/// </summary>
		Outlined,

		/// <summary>
		/// A floating action button.
		/// </summary>
		Fab,

		/// <summary>
		/// A button showing only an icon.
		/// </summary>
		Icon
	}
}
