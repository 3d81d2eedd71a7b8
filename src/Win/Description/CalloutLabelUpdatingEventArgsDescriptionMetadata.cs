/*
 * Registers a property type map and a factory for CalloutLabelUpdatingEventArgsDescription under
 * "CalloutLabelUpdatingEventArgs", which matches the description's Type.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	public class CalloutLabelUpdatingEventArgsDescriptionMetadata {
		#region Metadata
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) {
				return;
			}

			context.MarkSeen(_metadata);

			// This runs only when HasMetadata was false and comes after MarkSeen. It is needed
			// because the Series entry below is typed ExportedType:Series.
			SeriesDescriptionMetadata.Register(context);

		}
		#endregion //Metadata
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["XValueRef"] = "(w:XValue,j:xValue,wf:XValue)DataRef";
			metadata["YValueRef"] = "(w:YValue,j:yValue,wf:YValue)DataRef";
			metadata["ItemRef"] = "(w:Item,j:item,wf:Item)DataRef";
			metadata["Series"] = "ExportedType:Series";
			metadata["SeriesName"] = "String";
			metadata["LabelRef"] = "(w:Label,j:label,wf:Label)DataRef";
		}

		/// <summary>
		/// EnsureMetadata must run first: on the first call it creates _metadata, which
		/// context.Register would otherwise receive as null.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CalloutLabelUpdatingEventArgs", () => new CalloutLabelUpdatingEventArgsDescription());
			context.Register("CalloutLabelUpdatingEventArgs", _metadata);
		}
	}
}
