/*
 * Fills one shared dictionary on first use, merging the base detail's entries with this type's
 * own. It then registers the dictionary with a TypeDescriptionContext, together with a constructor
 * for the detail description. When the context does not yet have the dictionary, EnsureMetadata
 * also registers WebCellType metadata, so the type named by the Cell entry is registered with the
 * same context.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class WebGridCellEventArgsDetailDescriptionMetadata
{
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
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

            WebCellTypeDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries are written first, so any key also set below ends with this type's
            // value, since a later write through the Dictionary indexer replaces an earlier one.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridCellEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Cell"] = "ExportedType:WebCellType";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridCellEventArgsDetail", () => new WebGridCellEventArgsDetailDescription());
            context.Register("WebGridCellEventArgsDetail", _metadata);
        }
    }
}
