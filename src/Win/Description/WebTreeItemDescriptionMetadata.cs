/*
 * Builds and registers the metadata for "WebTreeItem" from a static dictionary that is filled
 * once. Like the record metadata, its EnsureMetadata calls this class's own Register, so a first
 * Register on a context re-enters itself once.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class WebTreeItemDescriptionMetadata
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

			// The nested Register stops at the HasMetadata check only because MarkSeen has just
			// run. On a context's first call, the constructor and metadata are registered twice.
			Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:TreeItem";
			metadata["__tagNameWC"] = "String:igc-tree-item";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			// Parent refers to the same WebTreeItem type registered here, so no other type needs
			// registering first.
			metadata["Parent"] = "ExportedType:WebTreeItem";
			metadata["Level"] = "Number:double";
			metadata["Label"] = "String";
			metadata["Expanded"] = "Boolean";
			metadata["Active"] = "Boolean";
			metadata["Disabled"] = "Boolean";
			metadata["Selected"] = "Boolean";
			metadata["Loading"] = "Boolean";
			metadata["Value"] = "Unknown";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTreeItem", () => new WebTreeItemDescription());
			context.Register("WebTreeItem", _metadata);
		}
	}
}

#pragma warning restore 1591
