namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Represents a method that handles a gesture event of a <see cref="TouchGestureRecognizer"/>
	/// and may cancel the gesture.
	/// </summary>
	/// <param name="sender">The recognizer raising the event.</param>
	/// <param name="args">The gesture state at the time of the event.</param>
	/// <returns>False to cancel the gesture; true to let it go on.</returns>
	internal delegate bool CancelableTouchGestureEventHandler(object sender, TouchGestureEventArgs args);
}
