/*
 * Builds the metadata table for the editing-actions directive on top of the actions base
 * directive's table, then registers it with a factory for WebGridEditingActionsDescription.
 * FillMetadata copies the base entries, overwrites the name and package entries, adds a
 * __tagNameWC element tag, drops any inherited __skipSuffix and adds four Boolean property
 * entries. EnsureMetadata registers no dependent types.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// <br>Provides API for change management actions of the IgApiGrid.</br>
    /// <br>NOTE: This constraint is experimental.</br>
    /// </summary>
    public class WebGridEditingActionsDescriptionMetadata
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
            //Metadata from other types
            WebGridActionsBaseDirectiveDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:GridEditingActions";
            metadata["__tagNameWC"] = "String:igc-grid-editing-actions";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // The removal must follow the base fill: if the base table sets __skipSuffix, the key
            // is copied in above and deleted here, so this type's table never carries it.
            if(metadata.ContainsKey("__skipSuffix"))
            {
                metadata.Remove("__skipSuffix");
            }


            //Metadata for this type
            metadata["AddRow"] = @"Boolean";
            metadata["EditRow"] = @"Boolean";
            metadata["DeleteRow"] = @"Boolean";
            metadata["AddChild"] = @"Boolean";

        }
        /// <summary>
        /// Base directive metadata is not registered here; WebGridEditingActionsDescriptionModule
        /// does that before calling this method.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridEditingActions", () => new WebGridEditingActionsDescription());
            context.Register("WebGridEditingActions", _metadata);

        }


    }
}
