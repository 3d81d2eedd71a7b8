using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// Represents a method that handles the Clicked event of a <see cref="NativeUIButton"/>.
	/// </summary>
	/// <param name="sender">The element raising the event.</param>
	/// <param name="args">The event data.</param>
	internal delegate void NativeUIButtonClickedEventHandler(NativeUIComponent sender, EventArgs args);
}
