/*
 * Registers WebGridRowEditTextTemplateContext. On first use it builds a static dictionary of
 * type-level keys plus one property entry; then the context is checked and marked, and Register
 * adds the factory and the dictionary. No dependency is registered, because the only property is a
 * number.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    public class WebGridRowEditTextTemplateContextDescriptionMetadata {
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
            metadata["__qualifiedNameTS"] = "String:GridRowEditTextTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Number:double is the tag Number with the payload double, which matches the C# type
            // of the Implicit property.
            metadata["Implicit"] = "Number:double";
        }

        /// <summary>
        /// EnsureMetadata must run first so _metadata is not null when it is passed to
        /// context.Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor(
				"WebGridRowEditTextTemplateContext",
				() => new WebGridRowEditTextTemplateContextDescription()
			);

            context.Register("WebGridRowEditTextTemplateContext", _metadata);
        }
    }
}
