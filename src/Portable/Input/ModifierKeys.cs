using System;

namespace Infragistics.Portable.Input
{
	/// <summary>
	/// The modifier keys held down.
	/// </summary>
	[Flags]
	public enum ModifierKeys
	{
		/// <summary>No modifier.</summary>
		None = 0,
		/// <summary>Alt.</summary>
		Alt = 1,
		/// <summary>Control.</summary>
		Ctrl = 2,
		/// <summary>Shift.</summary>
		Shift = 4
	}
}
