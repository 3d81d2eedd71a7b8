namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies the play state of a key-frame animation.
	/// </summary>
	internal enum KeyFrameAnimationPlayState
	{
		/// <summary>
		/// The animation has no current time.
		/// </summary>
		Idle,

		/// <summary>
		/// The animation is playing.
		/// </summary>
		Running,

		/// <summary>
		/// The animation is paused.
		/// </summary>
		Paused,

		/// <summary>
		/// The animation has reached an end of its effect.
		/// </summary>
		Finished
	}
}
