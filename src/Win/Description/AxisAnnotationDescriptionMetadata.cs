/*
 * Builds the property-to-type-string table for the "AxisAnnotation" description and registers it
 * with a TypeDescriptionContext, along with a factory for AxisAnnotationDescription. Register
 * calls EnsureMetadata first. EnsureMetadata fills the shared static table on first use. If the
 * context does not yet report that table, it marks the table seen and registers the
 * FormatSpecifier metadata that the LabelFormatSpecifiers entry refers to.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using System.Windows;

namespace Infragistics.Win.Description
{
	public class AxisAnnotationDescriptionMetadata
	{
        #region Members

        /// <summary>
        /// Shared by every context: it is filled once, and the same instance is then handed to each
        /// context's Register call.
        /// </summary>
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

            // The early return skips only MarkSeen and the dependent registration below; Register
            // still adds the constructor and the table afterwards.
            if (context.HasMetadata(_metadata))
            {
			    return;
            }

            context.MarkSeen(_metadata);
            FormatSpecifierDescriptionMetadata.Register(context);

        }
        #endregion // Metadata

        #region Internal methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Each key matches the property name that AxisAnnotationDescription passes to
            // MarkDirty when that property is set.
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            metadata["Text"] = "String";
            metadata["BackgroundCornerRadius"] = "Number:double";
            metadata["LabelFormat"] = "String";
            metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
            metadata["TextColor"] = "Brush";
            metadata["Background"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["StrokeThickness"] = "Number:double";
            metadata["BackgroundPaddingLeft"] = "Number:double";
            metadata["BackgroundPaddingTop"] = "Number:double";
            metadata["BackgroundPaddingRight"] = "Number:double";
            metadata["BackgroundPaddingBottom"] = "Number:double";
        }

        #endregion // Internal methods

		/// <summary>
        /// Registers the provided description
		/// </summary>
        /// <param name="context">The description context to be used.</param>
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor("AxisAnnotation", () => new AxisAnnotationDescription());
			context.Register("AxisAnnotation", _metadata);
		}
	}
}
