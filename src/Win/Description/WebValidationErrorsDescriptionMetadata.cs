/*
 * Builds the "WebValidationErrors" metadata from type-level keys only, since the description has
 * no properties, and registers it with a WebValidationErrorsDescription factory. The dictionary is
 * filled once into a static field, and EnsureMetadata registers no dependent types.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class WebValidationErrorsDescriptionMetadata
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
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ValidationErrors";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// Like the tree-grid record type, this one keeps __skipSuffix, which
			// WebTreeGridDescriptionMetadata removes from its own entries.
			metadata["__skipSuffix"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			// Fills the cached dictionary on first use, so context.Register never receives null.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebValidationErrors", () => new WebValidationErrorsDescription());
			context.Register("WebValidationErrors", _metadata);
		}
	}
}

#pragma warning restore 1591
