/*
 * Registers the form-group-created detail type with a context. FillMetadata builds a shared table
 * with name, package, import and flag entries, plus an Owner entry of exported type
 * WebGridBaseDirective. EnsureMetadata fills it once, marks it seen and registers the grid base
 * directive metadata that the Owner entry refers to. Register then binds the detail name to the
 * table and to a factory for the description.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Detail object for the form group creation.
    /// </summary>
    public class WebGridFormGroupCreatedEventArgsDetailDescriptionMetadata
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

            //Metadata from other types

            WebGridBaseDirectiveDescriptionMetadata.Register(context);

        }


        /// <summary>
        /// Keys are assigned with the indexer, so filling a dictionary that already has entries
        /// overwrites them instead of throwing.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridFormGroupCreatedEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";


            //Metadata for this type
            metadata["Owner"] = @"ExportedType:WebGridBaseDirective";

        }
        /// <summary>
        /// EnsureMetadata runs before context.Register so that _metadata is never null when passed
        /// in.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridFormGroupCreatedEventArgsDetail", () => new WebGridFormGroupCreatedEventArgsDetailDescription());
            context.Register("WebGridFormGroupCreatedEventArgsDetail", _metadata);

        }


    }
}
