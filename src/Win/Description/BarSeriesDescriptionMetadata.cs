/*
 * Registers the "BarSeries" name with a factory for BarSeriesDescription and a type table. The
 * table holds every entry of the vertical anchored category series table plus the two radius
 * entries.
 */
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using System.Windows;

namespace Infragistics.Win.Description
{
	public class BarSeriesDescriptionMetadata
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

            // For a context that already reports this table, only MarkSeen is skipped; Register
            // continues either way.
            if (context.HasMetadata(_metadata))
            {
			    return;
            }

            context.MarkSeen(_metadata);


        }
        #endregion // Metadata

        #region Internal methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so a key assigned below with the same name overwrites the
            // inherited one through the indexer.
            VerticalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["RadiusX"] = "Number:double";
            metadata["RadiusY"] = "Number:double";
        }

        #endregion // Internal methods

		/// <summary>
        /// Registers the provided description
		/// </summary>
        /// <param name="context">The description context to be used.</param>
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor("BarSeries", () => new BarSeriesDescription());
			context.Register("BarSeries", _metadata);
		}
	}
}
