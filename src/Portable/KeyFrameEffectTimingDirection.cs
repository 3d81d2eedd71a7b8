namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies the direction in which the iterations of a key-frame effect play.
	/// </summary>
	internal enum KeyFrameEffectTimingDirection
	{
		/// <summary>
		/// Every iteration plays forwards.
		/// </summary>
		Normal,

		/// <summary>
		/// Every iteration plays backwards.
		/// </summary>
		Reverse,

		/// <summary>
		/// Iterations alternate, starting forwards.
		/// </summary>
		Alternate,

		/// <summary>
		/// Iterations alternate, starting backwards.
		/// </summary>
		AlternateReverse
	}
}
