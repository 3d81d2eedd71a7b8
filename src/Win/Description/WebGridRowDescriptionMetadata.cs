/*
 * Registers WebGridRow by layering its own keys over those that
 * WebRowDirectiveDescriptionMetadata.FillMetadata writes. The result is handed to the context
 * together with a WebGridRowDescription factory. The static dictionary is built once and reused
 * for every context.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    public class WebGridRowDescriptionMetadata {
        private static Dictionary<string, string> _metadata;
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

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Runs first so the assignments below overwrite any base value stored under the same
            // key.
            WebRowDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridRow";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // Removes __skipSuffix if the base fill wrote it, so WebGridRow's dictionary lacks
            // that key whatever the base sets. The ContainsKey check only guards the Remove call.
            if (metadata.ContainsKey("__skipSuffix")) {
                metadata.Remove("__skipSuffix");
            }
        }

        /// <summary>
        /// EnsureMetadata must come first so the dictionary passed to context.Register is already
        /// filled.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor(
				"WebGridRow",
				() => new WebGridRowDescription()
			);

            context.Register("WebGridRow", _metadata);
        }
    }
}
