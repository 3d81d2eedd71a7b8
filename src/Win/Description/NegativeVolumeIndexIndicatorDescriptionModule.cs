namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// A module supporting metadata-driven type registration.
	/// </summary>
	[DontObfuscate]
	public class NegativeVolumeIndexIndicatorDescriptionModule
	{
		/// <summary><para>Registers in the specified context all Description models needed for NegativeVolumeIndexIndicator.</para></summary>
		/// <param name="context">
        /// The context in which to register the types in.
        /// </param>
		public static void Register(TypeDescriptionContext context)
        {
            // Delegates to the metadata registration, which skips contexts that have already seen
            // it.
            NegativeVolumeIndexIndicatorDescriptionMetadata.Register(context);
		}
	}
}
