namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// A module supporting metadata-driven type registration.
	/// </summary>
	[DontObfuscate]
	public class MassIndexIndicatorDescriptionModule
	{
		/// <summary><para>Registers in the specified context all Description models needed for MassIndexIndicator.</para></summary>
		/// <param name="context">
        /// The context in which to register the types in.
        /// </param>
		public static void Register(TypeDescriptionContext context)
        {
            // Delegates directly to the metadata registration, which handles repeated calls on the
            // same context.
            MassIndexIndicatorDescriptionMetadata.Register(context);
		}
	}
}
