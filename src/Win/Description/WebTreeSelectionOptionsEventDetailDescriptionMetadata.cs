/*
 * Builds and registers the "WebTreeSelectionOptionsEventDetail" metadata from a static dictionary
 * that is filled once. Its EnsureMetadata registers no dependent type; apart from filling the
 * cached dictionary, it only marks that dictionary as seen on the context.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class WebTreeSelectionOptionsEventDetailDescriptionMetadata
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
			// Nothing follows this mark, so the return just above only skips MarkSeen on later
			// calls.
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:TreeSelectionOptionsEventDetail";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			// The entry names WebTreeItem but this class does not register it; that type reaches
			// the context through the tree item event-args metadata or the item module.
			metadata["NewSelection"] = "Collection:WebTreeItem:WebTreeItemCollection:WebTreeItem";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTreeSelectionOptionsEventDetail", () => new WebTreeSelectionOptionsEventDetailDescription());
			context.Register("WebTreeSelectionOptionsEventDetail", _metadata);
		}
	}
}

#pragma warning restore 1591
