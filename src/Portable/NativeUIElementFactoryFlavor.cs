namespace Infragistics.Portable
{
	/// <summary>
	/// Specifies the flavor of native UI elements a factory creates.
	/// </summary>
	internal enum NativeUIElementFactoryFlavor
	{
		/// <summary>
		/// The platform's plain elements.
		/// </summary>
		None
	}
}
