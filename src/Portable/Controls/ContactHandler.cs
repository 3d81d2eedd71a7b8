namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Handles a contact (press, move or release) at a point; isFinger tells touch from mouse.
	/// </summary>
	internal delegate void ContactHandler(Point point, bool isFinger);
}
