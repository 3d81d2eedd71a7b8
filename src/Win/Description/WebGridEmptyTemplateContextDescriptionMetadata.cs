/*
 * Registers the empty template context type with a lazily built shared table and a factory for
 * WebGridEmptyTemplateContextDescription. The table holds only type-level entries: name, package,
 * imports and the __isPlainObject and __skipSuffix flags. There are no property entries and no
 * dependent types, so EnsureMetadata only builds the table and marks it seen.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// The default template context. The grid's containing object will be available as an implicit variable.
    /// </summary>
    public class WebGridEmptyTemplateContextDescriptionMetadata
    {

        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // If the context already has this table, MarkSeen is skipped; the table itself is
            // still passed to context.Register afterwards.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridEmptyTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";

        }
        /// <summary>
        /// The same name string keys both the constructor and the table.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridEmptyTemplateContext", () => new WebGridEmptyTemplateContextDescription());
            context.Register("WebGridEmptyTemplateContext", _metadata);

        }


    }
}
