/*
 * Registers the "BollingerBandsOverlay" name with a factory for BollingerBandsOverlayDescription
 * and a type table. The table holds the financial overlay entries plus Period as an int and
 * Multiplier as a double. EnsureMetadata builds that table once into a static field shared by all
 * contexts.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using System.Windows;

namespace Infragistics.Win.Description
{
	public class BollingerBandsOverlayDescriptionMetadata
	{
        #region Members

        private static Dictionary<string, string> _metadata;

        #endregion // Members

        #region Metadata
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
			    FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
			    return;
            }

            // Nothing else is registered after marking; the overlay's own entries are plain
            // numbers.
            context.MarkSeen(_metadata);


        }
        #endregion // Metadata

        #region Internal methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Fills the base entries first, so the overlay's own keys are written last and win on
            // a name clash.
            FinancialOverlayDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = "Number:int";
            metadata["Multiplier"] = "Number:double";
        }

        #endregion // Internal methods

		/// <summary>
        /// Registers the provided description
		/// </summary>
        /// <param name="context">The description context to be used.</param>
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor("BollingerBandsOverlay", () => new BollingerBandsOverlayDescription());
			context.Register("BollingerBandsOverlay", _metadata);
		}
	}
}
