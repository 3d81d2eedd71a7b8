using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// Represents a method that handles the Change event of a <see cref="NativeUICheckbox"/>.
	/// </summary>
	/// <param name="sender">The element raising the event.</param>
	/// <param name="isChecked">Whether the check box is now checked.</param>
	internal delegate void NativeUICheckboxChangeEventHandler(NativeUIComponent sender, bool isChecked);
}
