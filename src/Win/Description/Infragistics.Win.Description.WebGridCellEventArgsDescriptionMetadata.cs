/*
 * Builds the cell event arguments' metadata dictionary once and shares it across calls, then
 * registers it with a TypeDescriptionContext. Register first runs EnsureMetadata. That method
 * fills the dictionary on first use and, when context.HasMetadata reports false, marks it and
 * registers the detail type's metadata. Register then adds the constructor and metadata under
 * WebGridCellEventArgs.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class WebGridCellEventArgsDescriptionMetadata
{
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

                // After this early return, Register still adds the constructor and metadata, so a
                // repeat call registers them again on the same context.
                if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);

            WebGridCellEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridCellEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebGridCellEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridCellEventArgs", () => new WebGridCellEventArgsDescription());
            context.Register("WebGridCellEventArgs", _metadata);
        }
    }
}
