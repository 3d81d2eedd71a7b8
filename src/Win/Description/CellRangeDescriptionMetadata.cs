/*
 * Registers CellRangeDescription's metadata, four entries typed "Number:int", and its factory on a
 * TypeDescriptionContext under "CellRange". The dictionary is filled once per process, and the
 * same dictionary object is handed to each context. EnsureMetadata only marks it seen, because
 * this type pulls in no other descriptions.
 */
using System.Collections.Generic;


namespace Infragistics.Win.Description
{
    public class CellRangeDescriptionMetadata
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
            metadata["StartColumn"] = "Number:int";
            metadata["EndColumn"] = "Number:int";
            metadata["StartRow"] = "Number:int";
            metadata["EndRow"] = "Number:int";
        }
        #endregion //Metadata

        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            
            // Runs on every call, including after EnsureMetadata returned early for a context that
            // already had the table.
            context.RegisterDescriptionConstructor("CellRange", () => new CellRangeDescription());
            context.Register("CellRange", _metadata);
        }
    }
}
