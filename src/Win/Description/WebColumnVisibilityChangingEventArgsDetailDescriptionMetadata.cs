/*
 * Builds and registers the string-keyed metadata for the column-visibility detail description with
 * a TypeDescriptionContext. Register first runs EnsureMetadata, which fills the shared static
 * dictionary on first use and calls MarkSeen on the context unless HasMetadata already reports it.
 * Register then adds a constructor delegate and the dictionary under the same key the
 * description's Type returns.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class WebColumnVisibilityChangingEventArgsDetailDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata = null;      
 
		private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // The dictionary is built once per process and reused for every context; only the
            // HasMetadata check and the MarkSeen call repeat per context.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// Runs first so the inherited cancelable entries are present; any key set below with
			// the same name overwrites the inherited value, because the indexer replaces an
			// existing entry rather than adding another.
			WebCancelableEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:ColumnVisibilityChangingEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";

			metadata["__isPlainObject"] = "Boolean";

			metadata["__skipSuffix"] = "Boolean";
        }

		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebColumnVisibilityChangingEventArgsDetail", delegate() { return new WebColumnVisibilityChangingEventArgsDetailDescription(); });
            context.Register("WebColumnVisibilityChangingEventArgsDetail", _metadata);
        }
    }
}
