namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// A module supporting metadata-driven type registration.
	/// </summary>
	[DontObfuscate]
	public class MarketFacilitationIndexIndicatorDescriptionModule
	{
		/// <summary><para>Registers in the specified context all Description models needed for MarketFacilitationIndexIndicator.</para></summary>
		/// <param name="context">
        /// The context in which to register the types in.
        /// </param>
		public static void Register(TypeDescriptionContext context)
        {
            // Delegates to the metadata class, so calling this module twice on one context is
            // harmless because of the seen check.
            MarketFacilitationIndexIndicatorDescriptionMetadata.Register(context);
		}
	}
}
