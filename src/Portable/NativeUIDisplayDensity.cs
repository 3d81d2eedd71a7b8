namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies how much space a native UI element takes around its content.
	/// </summary>
	internal enum NativeUIDisplayDensity
	{
		/// <summary>
		/// The platform decides.
		/// </summary>
		Auto,

		/// <summary>
		/// The least space.
		/// </summary>
		Minimal,

		/// <summary>
		/// Little space.
		/// </summary>
		Compact,

		/// <summary>
		/// Medium space.
		/// </summary>
		Cosy,

		/// <summary>
		/// The most space.
		/// </summary>
		Comfortable
	}
}
