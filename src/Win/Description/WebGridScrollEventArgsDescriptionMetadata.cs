/*
 * Registers WebGridScrollEventArgs and, on a context's first pass, its detail type as well. The
 * dictionary's only type-level keys are __qualifiedNameTS, __isPlainObject and __skipSuffix; it
 * does not carry the package and import keys the grid context types have.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    public class WebGridScrollEventArgsDescriptionMetadata {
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
            // The Detail entry below names WebGridScrollEventArgsDetail, the same literal that the
            // detail type's Register passes to context.Register.
            WebGridScrollEventArgsDetailDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridScrollEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebGridScrollEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor(
				"WebGridScrollEventArgs",
				() => new WebGridScrollEventArgsDescription()
			);

            context.Register("WebGridScrollEventArgs", _metadata);
        }
    }
}
