using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {

    /// <summary>
    /// A Metadata class for the DataGridSummaryResultDescription
    /// </summary>
    public class DataGridSummaryResultDescriptionMetadata {

        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
    
                if (context.HasMetadata(_metadata)) {
                    return;
                }
                context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Fills the metadata map with the property - metadata strings.
        /// </summary>
        /// <param name="metadata"></param>
        internal static void FillMetadata(Dictionary<String, String> metadata) {

            // Single colon here, unlike the "DataRef::object" form used by the pager and the
            // toolbar.
            metadata["GroupKeyRef"] = "(w:GroupKey,wf:GroupKey)DataRef:object";
            metadata["Value"] = "Unknown";
            metadata["SummaryIndex"] = "Number:int";
        }

        /// <summary>
        /// Registers the DataGridSummaryResultDescriptionMetadata with the TypeDescriptionContext so that the 
        /// DataGridSummaryResultDescription can be created by a ComponentDescription.
        /// </summary>
        /// <param name="context">The active TypeDescriptionContext</param>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridSummaryResult", () => {
                return new DataGridSummaryResultDescription();
            });

            // Registered under the same name that the Type property returns.
            context.Register("DataGridSummaryResult", _metadata);
        }
    }
}
