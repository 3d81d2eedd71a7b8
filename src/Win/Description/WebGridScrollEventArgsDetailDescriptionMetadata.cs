/*
 * Registers WebGridScrollEventArgsDetail by first copying the keys from
 * WebBaseEventArgsDetailDescriptionMetadata.FillMetadata, then writing its own type-level keys and
 * two property entries over them. No dependency is registered, because Direction and
 * ScrollPosition are String and Number tags.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    public class WebGridScrollEventArgsDetailDescriptionMetadata {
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
            // Runs before the assignments, so any base key with the same name ends up holding this
            // type's value. Unlike WebGridRowDescriptionMetadata, this class removes no key
            // afterwards.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridScrollEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Direction"] = "String";
            metadata["ScrollPosition"] = "Number:double";
        }

        /// <summary>
        /// Also reached from WebGridScrollEventArgsDescriptionMetadata's EnsureMetadata, which
        /// calls it on that context's first pass.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor(
				"WebGridScrollEventArgsDetail",
				() => new WebGridScrollEventArgsDetailDescription()
			);

            context.Register("WebGridScrollEventArgsDetail", _metadata);
        }
    }
}
