/*
 * Registers ChartSortDescriptionDescription's factory and property table under
 * "ChartSortDescription" on a TypeDescriptionContext. FillMetadata is internal so that
 * ChartGroupDescriptionDescriptionMetadata can fill its own dictionary with the same entries.
 * EnsureMetadata builds this class's dictionary once per process and registers no other types.
 */
using System;
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    public class ChartSortDescriptionDescriptionMetadata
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
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["Field"] = "String";
            // A string-typed export whose allowed names sit under the "@names" key below,
            // separated by semicolons; "Ascending;Descending" splits into two names.
            metadata["SortDirection"] = "ExportedType:string:ListSortDirection";
            metadata["SortDirection@names"] = "Ascending;Descending";
        }
        #endregion //Metadata

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("ChartSortDescription", () => new ChartSortDescriptionDescription());
            context.Register("ChartSortDescription", _metadata);
        }
    }
}
