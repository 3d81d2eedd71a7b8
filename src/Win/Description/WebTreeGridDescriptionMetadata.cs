/*
 * Builds and registers the metadata for the "WebTreeGrid" description. FillMetadata starts from
 * the entries written by WebGridBaseDirectiveDescriptionMetadata.FillMetadata and then overwrites
 * or adds tree-grid keys, so the later write wins for any shared key. EnsureMetadata caches the
 * dictionary in a static field. The first time it runs for a context, it also registers the grid
 * toolbar types and the tree-grid record type. Register then adds the WebTreeGridDescription
 * factory and the dictionary under "WebTreeGrid".
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class WebTreeGridDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// Runs last in FillMetadata, so its four entries replace any earlier values for the same
		/// keys. That includes three import and module keys also set directly in FillMetadata. It
		/// also adds __deferAttachWC.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["__deferAttachWC"] = "Boolean";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
		}

		/// <summary>
		/// Called only on a context's first pass through EnsureMetadata, after MarkSeen.
		/// </summary>
		private static void RegisterOtherTypes(TypeDescriptionContext context)
		{
			WebGridToolbarDescriptionMetadata.Register(context);
			WebGridToolbarActionsDescriptionMetadata.Register(context);
			WebGridToolbarTitleDescriptionMetadata.Register(context);
			WebGridToolbarExporterDescriptionMetadata.Register(context);
			WebGridToolbarHidingDescriptionMetadata.Register(context);
			WebGridToolbarPinningDescriptionMetadata.Register(context);
			WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);
			WebGridToolbarBaseActionDescriptionMetadata.Register(context);
			WebGridToolbarContentDescriptionMetadata.Register(context);
		}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// After the first pass for a context, neither the toolbar types nor the record type is
			// registered again from here.
			if (context.HasMetadata(_metadata)) return;
			context.MarkSeen(_metadata);

			RegisterOtherTypes(context);

			// A context that registers the tree grid also gets the TreeGridRecord entries
			// referenced by RootRecords and ProcessedRootRecords.
			WebTreeGridRecordDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first; each assignment below replaces a base value that has the
			// same key.
			WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:TreeGrid";
			metadata["__tagNameWC"] = "String:igc-tree-grid";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// Drops a __skipSuffix flag the base fill may have written; if the base had set it,
			// the final "WebTreeGrid" dictionary has no such key, while the record type keeps its
			// own.
			if (metadata.ContainsKey("__skipSuffix")) { metadata.Remove("__skipSuffix"); }
			metadata["ChildDataKey"] = "String";
			metadata["ForeignKey"] = "String";
			metadata["HasChildrenKey"] = "String";
			metadata["CascadeOnDelete"] = "Boolean";
			metadata["Id"] = "String";
			// The last segment, TreeGridRecord, equals the record description's
			// __marshalByValueAlias.
			metadata["RootRecords"] = "Array:WebTreeGridRecordDescription:TreeGridRecord";
			metadata["ProcessedRootRecords"] = "Array:WebTreeGridRecordDescription:TreeGridRecord";
			metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
			metadata["ExpansionDepth"] = "Number:double";
			// Properties that hold references, such as data and templates, are described by a
			// parenthesized prefix followed by a Ref kind, not by a plain type name.
			metadata["RowLoadingIndicatorTemplateRef"] = "(w:RowLoadingIndicatorTemplate,wf:RowLoadingIndicatorTemplate)TemplateRef::object";
			RegisterOtherMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTreeGrid", () => new WebTreeGridDescription());
			context.Register("WebTreeGrid", _metadata);
		}
	}
}

#pragma warning restore 1591
