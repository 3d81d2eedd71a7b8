/*
 * Builds the "BubbleSeries" type table from the scatter base entries plus fourteen bubble entries,
 * and registers it with a factory for BubbleSeriesDescription. Two of those entries name exported
 * types, SizeScale and BrushScale. EnsureMetadata registers the metadata of both, but only for a
 * context that did not yet report this table. BrushScaleDescriptionMetadata in turn registers its
 * own event args dependency.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using System.Windows;

namespace Infragistics.Win.Description
{
	public class BubbleSeriesDescriptionMetadata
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

            // Marked before the two dependent registrations; the BrushScale registration also
            // calls EnsureMetadata on that class with the same context.
            context.MarkSeen(_metadata);

            SizeScaleDescriptionMetadata.Register(context);
            BrushScaleDescriptionMetadata.Register(context);
        }
        #endregion // Metadata

        #region Internal methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Scatter base entries go in first, so the fourteen assignments after this call
            // overwrite any base entry with the same key.
            ScatterBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["RadiusMemberPath"] = "String";
            // Matches the SizeScaleDescription type of the RadiusScale property.
            metadata["RadiusScale"] = "ExportedType:SizeScale";
            metadata["LabelMemberPath"] = "String";
            metadata["FillMemberPath"] = "String";
            metadata["FillScale"] = "ExportedType:BrushScale";
            metadata["FillScaleUseGlobalValues"] = "Boolean";
            metadata["MarkerOutlineUsesFillScale"] = "Boolean";
            metadata["MarkerOutlineBrightness"] = "Number:double";
            metadata["MarkerBrushBrightness"] = "Number:double";
            metadata["RadiusScaleUseGlobalValues"] = "Boolean";
            metadata["RadiusMemberAsLegendLabel"] = "String";
            metadata["FillMemberAsLegendLabel"] = "String";
            metadata["RadiusMemberAsLegendUnit"] = "String";
            metadata["FillMemberAsLegendUnit"] = "String";
        }

        #endregion // Internal methods

		/// <summary>
        /// Registers the provided description
		/// </summary>
        /// <param name="context">The description context to be used.</param>
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor("BubbleSeries", () => new BubbleSeriesDescription());
			context.Register("BubbleSeries", _metadata);
		}
	}
}
