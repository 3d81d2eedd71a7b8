/*
 * Registers the StochRSIIndicator description. FillMetadata layers the strategy-based indicator
 * entries and an int Period into a static dictionary built once, and Register publishes a
 * StochRSIIndicatorDescription factory and that dictionary under the StochRSIIndicator name.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class StochRSIIndicatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(
            Dictionary<string, string> metadata)
        {
			// The base call comes first, so the Period entry written after it wins if the base
			// chain also defines Period.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			metadata["Period"] = "Number:int";

        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The constructor is registered before the metadata, under the same name string that
            // Register uses below.
            context.RegisterDescriptionConstructor("StochRSIIndicator", () => new StochRSIIndicatorDescription());

            context.Register("StochRSIIndicator", _metadata);
        }
    }
}
