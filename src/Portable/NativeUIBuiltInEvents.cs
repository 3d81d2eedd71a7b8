namespace Infragistics.Portable
{
	/// <summary>
	/// Identifies an event that a native UI element raises.
	/// </summary>
	internal enum NativeUIBuiltInEvents
	{
		/// <summary>
		/// A button was clicked.
		/// </summary>
		Clicked,

		/// <summary>
		/// A check box was checked or unchecked.
		/// </summary>
		Change,

		/// <summary>
		/// The selected value of a drop-down changed.
		/// </summary>
		SelectedValueChanged,

		/// <summary>
		/// The element received focus.
		/// </summary>
		GotFocus,

		/// <summary>
		/// The element lost focus.
		/// </summary>
		LostFocus,

		/// <summary>
		/// The pointer entered the element.
		/// </summary>
		MouseEnter,

		/// <summary>
		/// The pointer left the element.
		/// </summary>
		MouseLeave
	}
}
