/*
 * Builds and registers the type table for the SummaryCellInfo description. A static dictionary
 * maps each property name to a type string; it is filled once from the CellInfo base table and
 * then gets seven summary-specific keys. Register first makes sure the dictionary exists and is
 * noted by the context. It then gives the context a factory for SummaryCellInfoDescription and the
 * dictionary, both under the same key.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    public class SummaryCellInfoDescriptionMetadata
    {
        /// <summary>
        /// Static, so every context shares it; it stays null until the first EnsureMetadata call,
        /// and the same instance is reused after that.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                Infragistics.Win.Description.SummaryCellInfoDescriptionMetadata.FillMetadata(_metadata);
            }

            // The context is marked only when it does not already hold this dictionary, so
            // repeated Register calls leave it as it is.
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base entries go in first, so any key repeated below replaces the inherited value
            // instead of being overwritten by it.
            Infragistics.Win.Description.CellInfoDescriptionMetadata.FillMetadata(metadata);


            //  ResolvedSummaryLabel
            metadata["ResolvedSummaryLabel"] = "String";

            //  ResolvedSummaryValue
            metadata["ResolvedSummaryValue"] = "String";

            //  SummaryLabelTextColor
            metadata["SummaryLabelTextColor"] = "Brush";

            //  SummaryLabelFontFamily
            metadata["SummaryLabelFontFamily"] = "(w:SummaryLabelFontFamily/FontFamilyTransform,xam:SummaryLabelFontFamily,wf:SummaryLabelFontFamily,web:font/FontFamilyTransform)String";

            //  SummaryLabelFontSize
            metadata["SummaryLabelFontSize"] = "(w:SummaryLabelFontSize,xam:SummaryLabelFontSize,wf:SummaryLabelFontSize,web:font/FontSizeTransform)Number:double";

            //  SummaryLabelFontStyle
            metadata["SummaryLabelFontStyle"] = "(w:SummaryLabelFontStyle/FontStyleTransform,xam:SummaryLabelFontFamily/FontStyleTransform,wf:SummaryLabelFontFamily/FontStyleTransform,web:font/FontStyleTransform)String";

            //  SummaryLabelFontWeight
            metadata["SummaryLabelFontWeight"] = "(w:SummaryLabelFontWeight/FontWeightTransform,xam:SummaryLabelFontFamily/FontWeightTransform,wf:SummaryLabelFontFamily/FontWeightTransform,web:font/FontWeightTransform)String";
        }

        public static void Register(TypeDescriptionContext context) 
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SummaryCellInfo", () => { return new Infragistics.Win.Description.SummaryCellInfoDescription(); });
            context.Register("SummaryCellInfo", _metadata);
        }
    }
}
