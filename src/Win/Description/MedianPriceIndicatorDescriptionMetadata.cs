namespace Infragistics.Win.Description
{
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// MedianPriceIndicator
	/// </summary>
    public class MedianPriceIndicatorDescriptionMetadata
    { 
	    /// <summary>
	    /// Built once per process and shared across contexts.
	    /// </summary>
	    private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

			// A context that has already seen this metadata is skipped.
			if(context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// Every entry is inherited, because this indicator declares no extra properties.
			ItemwiseStrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);

        }

		/// <summary><para>Registers in the specified context all Description models needed for MedianPriceIndicator.</para></summary>
		/// <param name="context">
        /// The context in which to register the types in.
        /// </param>
		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The key matches Type, so a serialized description can create an instance of this
            // class.
            context.RegisterDescriptionConstructor("MedianPriceIndicator", () => new MedianPriceIndicatorDescription());

            context.Register("MedianPriceIndicator", _metadata);
			
 	}
	}
}
