/*
 * Registers ChartGroupDescriptionDescription's factory and metadata under "ChartGroupDescription"
 * on a TypeDescriptionContext. Its table is built by
 * ChartSortDescriptionDescriptionMetadata.FillMetadata, so it holds the same Field, SortDirection
 * and SortDirection@names entries as the sort description. Those entries live in this class's own
 * static dictionary, filled once per process.
 */
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    public class ChartGroupDescriptionDescriptionMetadata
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
            // Writes the sort entries into this class's dictionary, so any change to the sort
            // table's keys also changes this one.
            ChartSortDescriptionDescriptionMetadata.FillMetadata(metadata);
        }
        #endregion //Metadata

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("ChartGroupDescription", () => new ChartGroupDescriptionDescription());
            context.Register("ChartGroupDescription", _metadata);
        }
    }
}
