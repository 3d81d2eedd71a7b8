/*
 * Builds the metadata table for the edit-done detail type by copying the base event-args detail
 * table and then adding grid package entries and one entry per property. EnsureMetadata registers
 * the three types that the table names as ExportedType values, so a context that registers this
 * detail also knows the cell identifier, column and grid directive types. Register then binds the
 * name WebGridEditDoneEventArgsDetail to both the table and a factory.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Detail object for the interactive edit mode ending.
    /// </summary>
    public class WebGridEditDoneEventArgsDetailDescriptionMetadata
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

            WebGridCellIdentifierDescriptionMetadata.Register(context);
            // Together with the call above, these cover the ExportedType entries CellID, Column
            // and Owner set in FillMetadata.
            WebColumnDescriptionMetadata.Register(context);
            WebGridBaseDirectiveDescriptionMetadata.Register(context);

        }


        /// <summary>
        /// The base fill runs first so that keys set below, such as __qualifiedNameTS, overwrite
        /// any inherited value under the same key.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            //Metadata from other types
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:GridEditDoneEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";


            //Metadata for this type
            metadata["RowID"] = @"Unknown";
            // Properties typed object in the description class (RowID, PrimaryKey, RowData,
            // OldValue and NewValue) all get Unknown.
            metadata["PrimaryKey"] = @"Unknown";
            metadata["CellID"] = @"ExportedType:WebGridCellIdentifier";
            metadata["RowData"] = @"Unknown";
            metadata["OldValue"] = @"Unknown";
            metadata["NewValue"] = @"Unknown";
            metadata["Column"] = @"ExportedType:WebColumn";
            metadata["Owner"] = @"ExportedType:WebGridBaseDirective";
            metadata["IsAddRow"] = @"Boolean";
            metadata["Valid"] = @"Boolean";

        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridEditDoneEventArgsDetail", () => new WebGridEditDoneEventArgsDetailDescription());
            context.Register("WebGridEditDoneEventArgsDetail", _metadata);

        }


    }
}
