namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies the cursor shown over a native UI element.
	/// </summary>
	internal enum NativeUICursor
	{
		/// <summary>
		/// The default arrow.
		/// </summary>
		Default,

		/// <summary>
		/// A hand, for something that can be clicked.
		/// </summary>
		Pointer,

		/// <summary>
		/// A text caret.
		/// </summary>
		Text,

		/// <summary>
		/// A four-way arrow.
		/// </summary>
		Move,

		/// <summary>
		/// A cross hair.
		/// </summary>
		Crosshair,

		/// <summary>
		/// A busy cursor.
		/// </summary>
		Wait,

		/// <summary>
		/// A sign that the action is not allowed.
		/// </summary>
		NotAllowed
	}
}
