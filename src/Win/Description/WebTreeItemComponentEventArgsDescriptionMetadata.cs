/*
 * Builds and registers the metadata for "WebTreeItemComponentEventArgs", reusing one static
 * dictionary across contexts. On a context's first pass through EnsureMetadata, it also registers
 * WebTreeItemDescriptionMetadata. This is needed because its only property, Detail, is typed as an
 * exported WebTreeItem.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class WebTreeItemComponentEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata)) return;
			context.MarkSeen(_metadata);

			// WebTreeDescriptionMetadata reaches this method for its item events, so the tree item
			// type arrives on the context through this path even without
			// WebTreeItemDescriptionModule.
			WebTreeItemDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:TreeItemComponentEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Detail"] = "ExportedType:WebTreeItem";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTreeItemComponentEventArgs", () => new WebTreeItemComponentEventArgsDescription());
			context.Register("WebTreeItemComponentEventArgs", _metadata);
		}
	}
}

#pragma warning restore 1591
