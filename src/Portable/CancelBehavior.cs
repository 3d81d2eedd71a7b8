namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies what happens to the animated value when an animation is cancelled.
	/// </summary>
	internal enum CancelBehavior
	{
		/// <summary>
		/// The value stays where the last tick left it.
		/// </summary>
		KeepCurrent,

		/// <summary>
		/// One last tick sets the start value.
		/// </summary>
		ToBeginning,

		/// <summary>
		/// One last tick sets the end value.
		/// </summary>
		ToEnd
	}
}
