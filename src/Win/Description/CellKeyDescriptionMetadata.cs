/*
 * Builds CellKeyDescription's property-type table once per process and registers it, with a
 * factory, on a TypeDescriptionContext. EnsureMetadata fills the static dictionary on first use.
 * For a context that does not yet hold the table, it marks it seen and registers
 * PrimaryKeyValueDescriptionMetadata, the type behind PrimaryKey.
 */
using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    public class CellKeyDescriptionMetadata
    {

        #region Metadata

        static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            
            context.MarkSeen(_metadata);
            PrimaryKeyValueDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["PrimaryKey"] = "ExportedType:PrimaryKeyValue";
            metadata["RowItem"] = "Unknown";
            metadata["ColumnUniqueKey"] = "String";
        }
        #endregion //Metadata

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            
            // Runs even after EnsureMetadata's early return, so each call registers the factory
            // and table again.
            context.RegisterDescriptionConstructor("CellKey", () => new CellKeyDescription());
            context.Register("CellKey", _metadata);
        }
    }
}
