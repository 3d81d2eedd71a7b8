/*
 * Builds the shared metadata table for WebGridDataBindable and registers it with a context,
 * together with a factory for WebGridDataBindableDescription. Besides its property entries, the
 * table carries name, package and import entries whose keys start with a double underscore.
 * EnsureMetadata fills the table once for the process and marks it seen for each context. This
 * type depends on no other registered types.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    public class WebGridDataBindableDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridDataBindable";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";


            //Metadata for this type
            metadata["DataRef"] = @"(w:Data,wf:Data)DataRef:object";
            // Both properties use the same kind, DataRef:object, each with its own parenthesised
            // prefix.
            metadata["FilteredDataRef"] = @"(w:FilteredData,wf:FilteredData)DataRef:object";

        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridDataBindable", () => new WebGridDataBindableDescription());
            context.Register("WebGridDataBindable", _metadata);


        }


    }
}
