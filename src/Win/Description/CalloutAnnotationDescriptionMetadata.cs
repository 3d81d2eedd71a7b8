/*
 * Builds a map from callout annotation property names to type descriptor strings and registers it,
 * with a factory for CalloutAnnotationDescription, under "CalloutAnnotation" on a
 * TypeDescriptionContext. Register runs EnsureMetadata first, so the map exists before it is
 * passed to the context.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	public class CalloutAnnotationDescriptionMetadata {
		#region Metadata
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// The static map is filled on the first call and reused for every later context. The
		/// series metadata is registered only when HasMetadata is false, and MarkSeen is called
		/// before that registration.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) {
				return;
			}

			context.MarkSeen(_metadata);

			SeriesDescriptionMetadata.Register(context);

		}
		#endregion //Metadata
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["XValueRef"] = "(w:XValue,wf:XValue)DataRef";
			metadata["YValueRef"] = "(w:YValue,wf:YValue)DataRef";
			metadata["Text"] = "String";
			metadata["KeyRef"] = "(w:Key,wf:Key)DataRef";
			metadata["ContentRef"] = "(w:Content,wf:Content)DataRef";
			// Series holds a SeriesDescription, which is why EnsureMetadata also registers
			// SeriesDescriptionMetadata.
			metadata["Series"] = "ExportedType:Series";
			metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
			metadata["TextColor"] = "Brush";
			metadata["Background"] = "Brush";
			metadata["Outline"] = "Brush";
			metadata["LeaderBrush"] = "Brush";
			metadata["StrokeThickness"] = "Number:double";
			metadata["BackgroundPaddingLeft"] = "Number:double";
			metadata["BackgroundPaddingTop"] = "Number:double";
			metadata["BackgroundPaddingRight"] = "Number:double";
			metadata["BackgroundPaddingBottom"] = "Number:double";
			metadata["BackgroundCornerRadius"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CalloutAnnotation", () => new CalloutAnnotationDescription());
			context.Register("CalloutAnnotation", _metadata);
		}
	}
}
