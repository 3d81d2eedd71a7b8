/*
 * Builds the shared type table for summary row descriptions: inherited DefinitionBase entries
 * first, then brush, font and integer padding keys. Register hands the table to a context under
 * SummaryRow but adds no factory, since SummaryRowDescription is abstract and cannot be
 * constructed. The root and section metadata classes call this FillMetadata to copy these entries
 * into their own tables.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    public class SummaryRowDescriptionMetadata
    {
        /// <summary>
        /// Separate from the root and section tables; each of those classes keeps its own static
        /// dictionary, even though their contents come from this FillMetadata.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                Infragistics.Win.Description.SummaryRowDescriptionMetadata.FillMetadata(_metadata);
            }

            // HasMetadata is checked on every call, so the dictionary is built only once, while
            // MarkSeen runs for each context that lacks it.
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Called first, so a key defined both in the base table and below ends up with the
            // value written here, because the indexer replaces existing entries.
            Infragistics.Win.Description.DefinitionBaseDescriptionMetadata.FillMetadata(metadata);


            //  SelectedBackground
            metadata["SelectedBackground"] = "Brush";

            //  ActualSelectedBackground
            metadata["ActualSelectedBackground"] = "Brush";

            //  SummaryLabelTextColor
            metadata["SummaryLabelTextColor"] = "Brush";

            //  ActualSummaryLabelTextColor
            metadata["ActualSummaryLabelTextColor"] = "Brush";

            //  SummaryLabelFontFamily
            metadata["SummaryLabelFontFamily"] = "(w:SummaryLabelFontFamily/FontFamilyTransform,xam:SummaryLabelFontFamily,wf:SummaryLabelFontFamily,web:summaryNameTextStyle/FontFamilyTransform)String";

            //  SummaryLabelFontSize
            metadata["SummaryLabelFontSize"] = "(w:SummaryLabelFontSize,xam:SummaryLabelFontSize,wf:SummaryLabelFontSize,web:summaryNameTextStyle/FontSizeTransform)Number:double";

            //  SummaryLabelFontStyle
            metadata["SummaryLabelFontStyle"] = "(w:SummaryLabelFontStyle/FontStyleTransform,xam:SummaryLabelFontFamily/FontStyleTransform,wf:SummaryLabelFontFamily/FontStyleTransform,web:summaryNameTextStyle/FontStyleTransform)String";

            //  SummaryLabelFontWeight
            metadata["SummaryLabelFontWeight"] = "(w:SummaryLabelFontWeight/FontWeightTransform,xam:SummaryLabelFontFamily/FontWeightTransform,wf:SummaryLabelFontFamily/FontWeightTransform,web:summaryNameTextStyle/FontWeightTransform)String";

            //  PaddingLeft
            metadata["PaddingLeft"] = "Number:int";

            //  PaddingTop
            metadata["PaddingTop"] = "Number:int";

            //  PaddingRight
            metadata["PaddingRight"] = "Number:int";

            //  PaddingBottom
            metadata["PaddingBottom"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context) 
        {
            EnsureMetadata(context);

            context.Register("SummaryRow", _metadata);
        }
    }
}
