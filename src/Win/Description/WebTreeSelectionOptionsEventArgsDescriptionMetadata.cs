/*
 * Builds and registers the "WebTreeSelectionOptionsEventArgs" metadata from a static dictionary
 * that is filled once. The first time per context, it also registers its detail type.
 * WebTreeDescriptionMetadata calls this when it registers the tree, so the tree's selection event
 * types reach the context through this chain.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class WebTreeSelectionOptionsEventArgsDescriptionMetadata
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

			// Runs only on a context's first pass, and registers the type named in the Detail
			// entry below.
			WebTreeSelectionOptionsEventDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:TreeSelectionOptionsEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Detail"] = "ExportedType:WebTreeSelectionOptionsEventDetail";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTreeSelectionOptionsEventArgs", () => new WebTreeSelectionOptionsEventArgsDescription());
			context.Register("WebTreeSelectionOptionsEventArgs", _metadata);
		}
	}
}

#pragma warning restore 1591
