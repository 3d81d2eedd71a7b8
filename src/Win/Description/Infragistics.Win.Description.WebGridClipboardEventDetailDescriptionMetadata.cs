/*
 * Registers clipboard event detail metadata with a TypeDescriptionContext. The shared dictionary
 * is created and filled on the first call to EnsureMetadata and reused afterwards. Register then
 * adds a constructor for the detail description and the dictionary under
 * WebGridClipboardEventDetail. The entries match those of the clipboard event metadata except for
 * the qualified name.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class WebGridClipboardEventDetailDescriptionMetadata
{
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null check makes the fill run once, so every context is given the same
            // dictionary instance.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

                if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridClipboardEventDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef:object";
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridClipboardEventDetail", () => new WebGridClipboardEventDetailDescription());
            context.Register("WebGridClipboardEventDetail", _metadata);
        }
    }
}
