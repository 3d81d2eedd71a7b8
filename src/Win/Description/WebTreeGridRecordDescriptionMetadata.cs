/*
 * Builds and registers the metadata for the "WebTreeGridRecord" description. The dictionary is
 * filled once into a static field and handed to every context. Its EnsureMetadata registers no
 * other type but calls this class's own Register, so the first Register on a context enters
 * Register a second time from inside EnsureMetadata.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class WebTreeGridRecordDescriptionMetadata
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

			// This recursion ends only if HasMetadata reports the dictionary once MarkSeen has run
			// just above. On a context's first call the constructor and metadata are therefore
			// registered twice: once from here and once after the outer EnsureMetadata returns.
			Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:TreeGridRecord";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			// Kept here, while WebTreeGridDescriptionMetadata removes the same key from the grid's
			// own dictionary.
			metadata["__skipSuffix"] = "Boolean";
			// Key and Data are typed Object in the description class and marked Unknown here, so
			// no element type is checked.
			metadata["Key"] = "Unknown";
			metadata["Data"] = "Unknown";
			metadata["Children"] = "Array:WebTreeGridRecordDescription:TreeGridRecord";
			metadata["RecordParent"] = "(wc:Parent)ExportedType:WebTreeGridRecord";
			metadata["Level"] = "Number:double";
			metadata["IsFilteredOutParent"] = "Boolean";
			metadata["Expanded"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTreeGridRecord", () => new WebTreeGridRecordDescription());
			context.Register("WebTreeGridRecord", _metadata);
		}
	}
}

#pragma warning restore 1591
