/*
 * Builds the type metadata for the "WebTree" description and registers it on a
 * TypeDescriptionContext, together with a factory that creates WebTreeDescription. The dictionary
 * is filled once and kept in a static field that every context shares. For each context,
 * EnsureMetadata registers the two event-argument types used by the tree's events, guarded by
 * HasMetadata and MarkSeen. Register calls EnsureMetadata before context.Register, so the cached
 * dictionary is never null when it is handed over.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class WebTreeDescriptionMetadata
	{
		/// <summary>
		/// Created on the first EnsureMetadata call and reused afterwards; Register passes this
		/// same instance to every context.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Once the context reports this dictionary as present, the dependent event-args types
			// are skipped. Register still adds the constructor and the metadata on every call.
			if (context.HasMetadata(_metadata)) return;
			context.MarkSeen(_metadata);

			// Registering the selection-options args also registers its detail type. Registering
			// the item component args also registers WebTreeItem, so one tree registration brings
			// in all the types its events refer to.
			WebTreeSelectionOptionsEventArgsDescriptionMetadata.Register(context);
			WebTreeItemComponentEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:Tree";
			metadata["__tagNameWC"] = "String:igc-tree";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["SingleBranchExpand"] = "Boolean";
			metadata["Selection"] = "ExportedType:string:TreeSelection";
			// A key with an @ suffix adds detail to the property named before it; the values here
			// are separated by semicolons.
			metadata["Selection@stringUnion"] = "WebComponents;React";
			metadata["Selection@names"] = "Multiple;None;Cascade";
			metadata["Dir"] = "ExportedType:string:Direction";
			metadata["Dir@stringUnion"] = "WebComponents;React";
			metadata["Dir@names"] = "Ltr;Rtl;Auto";
			// Size has a names list but no stringUnion entry, unlike Selection and Dir.
			metadata["Size"] = "ExportedType:string:SizableComponentSize";
			metadata["Size@names"] = "Large;Small;Medium";
			metadata["SelectionChangedRef"] = "EventRef::selectionChanged";
			metadata["ItemExpandingRef"] = "EventRef::itemExpanding";
			metadata["ItemExpandedRef"] = "EventRef::itemExpanded";
			metadata["ItemCollapsingRef"] = "EventRef::itemCollapsing";
			metadata["ItemCollapsedRef"] = "EventRef::itemCollapsed";
			metadata["ActiveItemRef"] = "EventRef::activeItem";
		}

		public static void Register(TypeDescriptionContext context)
		{
			// Must run first, because on the first call _metadata is still null until
			// EnsureMetadata fills it.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTree", () => new WebTreeDescription());
			context.Register("WebTree", _metadata);
		}
	}
}

#pragma warning restore 1591
