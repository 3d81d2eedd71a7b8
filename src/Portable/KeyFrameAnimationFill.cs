namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies whether a key-frame effect applies its values outside its active interval.
	/// </summary>
	internal enum KeyFrameAnimationFill
	{
		/// <summary>
		/// The effect applies nothing outside its active interval.
		/// </summary>
		Auto,

		/// <summary>
		/// The effect holds its last value after the active interval.
		/// </summary>
		Forwards,

		/// <summary>
		/// The effect applies its first value before the active interval.
		/// </summary>
		Backwards,

		/// <summary>
		/// The effect fills both before and after the active interval.
		/// </summary>
		Both
	}
}
