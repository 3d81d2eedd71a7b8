namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies where the local time of a key-frame effect lies relative to its active interval.
	/// </summary>
	internal enum KeyFrameAnimationEffectPhase
	{
		/// <summary>
		/// The local time is before the active interval.
		/// </summary>
		Before,

		/// <summary>
		/// The local time is inside the active interval.
		/// </summary>
		Active,

		/// <summary>
		/// The local time is after the active interval.
		/// </summary>
		After,

		/// <summary>
		/// The effect has no local time.
		/// </summary>
		Idle
	}
}
