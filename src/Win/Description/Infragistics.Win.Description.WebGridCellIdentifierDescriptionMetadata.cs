/*
 * Builds the grid cell identifier's metadata once into a shared dictionary and registers it, with
 * a constructor for the description, under WebGridCellIdentifier. Its entries hold only String and
 * Number values. Unlike the event metadata classes, EnsureMetadata registers no other types after
 * marking the dictionary seen.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class WebGridCellIdentifierDescriptionMetadata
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
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridCellIdentifier";
            metadata["RowID"] = "String";
            // Both integer properties are tagged Number:int, matching their int declarations in
            // the description class.
            metadata["ColumnID"] = "Number:int";
            metadata["RowIndex"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridCellIdentifier", () => new WebGridCellIdentifierDescription());
            context.Register("WebGridCellIdentifier", _metadata);
        }
    }
}
