using Infragistics.Portable.Input;

namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Handles a key; returns true when the key was used.
	/// </summary>
	internal delegate bool KeyHandler(Key key);
}
