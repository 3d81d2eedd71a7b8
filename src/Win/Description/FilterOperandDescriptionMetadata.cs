/*
 * Builds one shared name-to-kind dictionary for FilterOperand properties and hands it, with a
 * factory for FilterOperandDescription, to a TypeDescriptionContext. Register calls EnsureMetadata
 * first. That fills the dictionary on first use in the process and, for a context that has not yet
 * seen it, marks it and pulls in the GridCustomFilterRequestedEventArgs metadata.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    
    public class FilterOperandDescriptionMetadata {
        
        /// <summary>
        /// Static, so a single dictionary is shared by every context; it is null until the first
        /// EnsureMetadata call.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(Infragistics.Win.Description.TypeDescriptionContext context) {
            if ((_metadata == null)) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            // Marking comes before the nested registration, so a call that leads back here finds
            // the mark and returns early at the HasMetadata check.
            context.MarkSeen(_metadata);
            Infragistics.Win.Description.GridCustomFilterRequestedEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["ID"] = "String";
            metadata["DisplayName"] = "String";
            metadata["Icon"] = "String";
            metadata["IsInputRequired"] = "Boolean";
            metadata["EditorType"] = "ExportedType:string:EditorType";
            // The value lists five semicolon-separated names for the EditorType entry above.
            metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
            metadata["FilterRequestedRef"] = "EventRef::filterRequested";
        }
        
        public static void Register(Infragistics.Win.Description.TypeDescriptionContext context) {
            EnsureMetadata(context);
            // The constructor and dictionary are registered on every call, even when
            // EnsureMetadata returned early for a context that had already seen the dictionary.
            context.RegisterDescriptionConstructor("FilterOperand", delegate () {
                return new FilterOperandDescription();
            });
            context.Register("FilterOperand", _metadata);
        }
    }
}
