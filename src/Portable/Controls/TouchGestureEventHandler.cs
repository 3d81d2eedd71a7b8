namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Represents a method that handles a gesture event of a <see cref="TouchGestureRecognizer"/>.
	/// </summary>
	/// <param name="sender">The recognizer raising the event.</param>
	/// <param name="args">The gesture state at the time of the event.</param>
	internal delegate void TouchGestureEventHandler(object sender, TouchGestureEventArgs args);
}
