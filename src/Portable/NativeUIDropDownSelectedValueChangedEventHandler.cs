using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// Represents a method that handles the SelectedValueChanged event of a <see cref="NativeUIDropDown"/>.
	/// </summary>
	/// <param name="sender">The element raising the event.</param>
	/// <param name="newValue">The newly selected value.</param>
	internal delegate void NativeUIDropDownSelectedValueChangedEventHandler(NativeUIComponent sender, string newValue);
}
