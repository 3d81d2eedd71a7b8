/*
 * Registers the property type map and a factory for CalloutContentUpdatingEventArgsDescription
 * under "CalloutContentUpdatingEventArgs", the same string the description's Type returns.
 */
using System.Collections.Generic;
using Infragistics;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
	public class CalloutContentUpdatingEventArgsDescriptionMetadata {
		#region Metadata
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Fills the static map once and reuses it. Unlike the other callout metadata classes here,
		/// it registers no further types, since none of its four DataRef entries names an exported
		/// type.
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

		}
		#endregion //Metadata
		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["XValueRef"] = "(w:XValue,j:xValue,wf:XValue)DataRef";
			metadata["YValueRef"] = "(w:YValue,j:yValue,wf:YValue)DataRef";
			metadata["ItemRef"] = "(w:Item,j:item,wf:Item)DataRef";
			metadata["ContentRef"] = "(w:Content,j:content,wf:Content)DataRef";
		}

		/// <summary>
		/// EnsureMetadata must come first, because _metadata is null until it has run once.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CalloutContentUpdatingEventArgs", () => new CalloutContentUpdatingEventArgsDescription());
			context.Register("CalloutContentUpdatingEventArgs", _metadata);
		}
	}
}
