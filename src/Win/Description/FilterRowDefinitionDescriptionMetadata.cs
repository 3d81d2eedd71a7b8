/*
 * Supplies the property kind table for FilterRowDefinition: first the base definition entries,
 * then four Number:int padding entries. The table is built once into a static dictionary and
 * registered with a factory for FilterRowDefinitionDescription. EnsureMetadata marks the
 * dictionary as seen on a context but, unlike the FilterOperand metadata, registers nothing
 * further.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    
    public class FilterRowDefinitionDescriptionMetadata {
        
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(Infragistics.Win.Description.TypeDescriptionContext context) {
            if ((_metadata == null)) {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // The base entries go in first, so if the base writes one of the padding keys, the
            // indexer assignments below overwrite it.
            Infragistics.Win.Description.DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
        }
        
        public static void Register(Infragistics.Win.Description.TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FilterRowDefinition", delegate () {
                return new FilterRowDefinitionDescription();
            });
            context.Register("FilterRowDefinition", _metadata);
        }
    }
}
