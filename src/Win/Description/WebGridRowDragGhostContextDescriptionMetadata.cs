/*
 * Registers WebGridRowDragGhostContext. The first time a context sees this dictionary, it also
 * registers WebGridBaseDirective, the type its Grid entry refers to. EnsureMetadata builds the
 * static dictionary once, checks the context, marks the dictionary as seen, and only then
 * registers that dependency. Register adds the factory and the dictionary under the same name.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    public class WebGridRowDragGhostContextDescriptionMetadata {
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
            // Runs after MarkSeen. If registering the dependency leads back to this type, the
            // HasMetadata check is therefore reached with the mark already set.
            WebGridBaseDirectiveDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridRowDragGhostContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Implicit and Data are object properties and get the tag Unknown. Grid's ExportedType
            // payload, WebGridBaseDirective, matches the WebGridBaseDirectiveDescription type of
            // that property.
            metadata["Implicit"] = "Unknown";
            metadata["Data"] = "Unknown";
            metadata["Grid"] = "ExportedType:WebGridBaseDirective";
        }

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor(
				"WebGridRowDragGhostContext",
				() => new WebGridRowDragGhostContextDescription()
			);

            context.Register("WebGridRowDragGhostContext", _metadata);
        }
    }
}
