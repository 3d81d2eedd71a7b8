using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Detail object for the edit mode.
    /// </summary>
    public class WebGridEditEventArgsDetailDescriptionMetadata
    {

        static Dictionary<string, string> _metadata;
        /// <summary>
        /// The table is filled once. The base type and its dependencies are registered with it.
        /// </summary>
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Only the first call made with each context marks the table.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            WebGridEditDoneEventArgsDetailDescriptionMetadata.Register(context);
        }


        /// <summary>
        /// The base table is copied first. Its dependencies are not registered here, because
        /// EnsureMetadata registers them for this type.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            //Metadata from other types
            WebGridEditDoneEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            // These keys replace the inherited ones with the same names. The property keys, such
            // as RowID, stay as inherited.
            metadata["__qualifiedNameTS"] = "String:GridEditEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }
        /// <summary>
        /// Registers under the name returned by WebGridEditEventArgsDetailDescription.Type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridEditEventArgsDetail", () => new WebGridEditEventArgsDetailDescription());
            context.Register("WebGridEditEventArgsDetail", _metadata);

        }


    }
}
