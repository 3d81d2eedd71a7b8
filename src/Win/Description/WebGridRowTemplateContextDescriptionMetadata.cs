/*
 * Registers WebGridRowTemplateContext. The first time a context sees its dictionary, it also
 * registers WebRowType, because the Implicit entry refers to that exported type. The dictionary is
 * built once, shared across contexts, and passed together with a factory under one name.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    public class WebGridRowTemplateContextDescriptionMetadata {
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
            // Called only after MarkSeen and only on a context's first pass, so repeated Register
            // calls do not register WebRowType again from here.
            WebRowTypeDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridRowTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The ExportedType payload WebRowType matches the WebRowTypeDescription type of the
            // property. It is the reason WebRowTypeDescriptionMetadata.Register runs above.
            metadata["Implicit"] = "ExportedType:WebRowType";
        }

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor(
				"WebGridRowTemplateContext",
				() => new WebGridRowTemplateContextDescription()
			);

            context.Register("WebGridRowTemplateContext", _metadata);
        }
    }
}
