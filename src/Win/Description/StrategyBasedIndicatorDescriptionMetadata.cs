/*
 * Passes the financial indicator metadata through unchanged, since FillMetadata adds nothing
 * beyond FinancialIndicatorDescriptionMetadata. The standard deviation and StochRSI indicator
 * metadata classes call it before adding Period. Register stores the dictionary under
 * StrategyBasedIndicator with no constructor.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class StrategyBasedIndicatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // The dictionary is static, so every context receives the same instance. This check
            // skips MarkSeen when the context already reports having it.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(
            Dictionary<string, string> metadata)
        {
			FinancialIndicatorDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register("StrategyBasedIndicator", _metadata);
        }
    }
}
