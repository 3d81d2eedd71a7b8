namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// Specifies the gesture a <see cref="TouchGestureRecognizer"/> is currently recognising.
	/// </summary>
	internal enum TouchGestureState
	{
		/// <summary>
		/// No touch is in progress.
		/// </summary>
		None,

		/// <summary>
		/// A finger is down but has not moved far enough to pan.
		/// </summary>
		PendingPan,

		/// <summary>
		/// One finger is panning.
		/// </summary>
		Pan,

		/// <summary>
		/// Two or more fingers are zooming.
		/// </summary>
		Zoom,

		/// <summary>
		/// A finger is held still.
		/// </summary>
		Hold,

		/// <summary>
		/// The content keeps moving after a pan was released.
		/// </summary>
		Flinging
	}
}
