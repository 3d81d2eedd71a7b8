/*
 * Builds the ValueOverlay metadata table once, starting from the Series entries and adding one
 * entry per ValueOverlayDescription property. It then registers the table with a description
 * factory under "ValueOverlay".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class ValueOverlayDescriptionMetadata
	{
		// metadata
		static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Nothing else is registered after MarkSeen, so SeriesDescription's own metadata is
			// not registered from here.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Series entries come first, so the overlay-specific keys below can override any that
			// share a name.
			SeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["AxisRef"] = "(w:Axis,wf:Axis)DataRef::object";
			// An extra key beside AxisRef; its value is the string "true", not a boolean.
			metadata["AxisRef@nameBinding"] = "true";
			metadata["Value"] = "Number:double";
			metadata["IsAxisAnnotationEnabled"] = "Boolean";
			// Typed MethodRef, the only method reference in this table, with the same name for w
			// and wf.
			metadata["AxisAnnotationFormatLabelRef"] = "(w:AxisAnnotationFormatLabel,wf:AxisAnnotationFormatLabel)MethodRef";
			metadata["AxisAnnotationTextColor"] = "Brush";
			metadata["AxisAnnotationBackground"] = "Brush";
			metadata["AxisAnnotationBackgroundCornerRadius"] = "Number:double";
			metadata["AxisAnnotationInterpolatedValuePrecision"] = "Number:int";
			metadata["AxisAnnotationOutline"] = "Brush";
			metadata["AxisAnnotationPaddingLeft"] = "Number:double";
			metadata["AxisAnnotationPaddingTop"] = "Number:double";
			metadata["AxisAnnotationPaddingRight"] = "Number:double";
			metadata["AxisAnnotationPaddingBottom"] = "Number:double";
			metadata["AxisAnnotationStrokeThickness"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ValueOverlay", () => new ValueOverlayDescription());
			context.Register("ValueOverlay", _metadata);
		}
	}
}
