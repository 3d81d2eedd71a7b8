using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// Represents a method that handles the MouseLeave event of a <see cref="NativeUIComponent"/>.
	/// </summary>
	/// <param name="sender">The element raising the event.</param>
	/// <param name="args">The event data.</param>
	internal delegate void NativeUIMouseLeaveEventHandler(NativeUIComponent sender, EventArgs args);
}
