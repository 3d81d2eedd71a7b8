namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies the easing applied to the progress of a key-frame effect.
	/// </summary>
	internal enum KeyFrameEffectEasing
	{
		/// <summary>
		/// Progress is not eased.
		/// </summary>
		Linear,

		/// <summary>
		/// Cubic ease in and out.
		/// </summary>
		CubicInOut,

		/// <summary>
		/// Circular ease in and out.
		/// </summary>
		CircleInOut,

		/// <summary>
		/// Exponential ease in and out.
		/// </summary>
		ExponentialInOut
	}
}
