/*
 * Registers the StandardDeviationIndicator description with a type description context. The static
 * dictionary gets the strategy-based indicator entries plus Period once, and Register adds a
 * factory and the dictionary under that name.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class StandardDeviationIndicatorDescriptionMetadata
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
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			// Period is described as an int number. It is added after the base entries, so it
			// overrides any Period key they hold.
			metadata["Period"] = "Number:int";

        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run first so that _metadata is not null when it is passed to context.Register.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("StandardDeviationIndicator", () => new StandardDeviationIndicatorDescription());

            context.Register("StandardDeviationIndicator", _metadata);
        }
    }
}
