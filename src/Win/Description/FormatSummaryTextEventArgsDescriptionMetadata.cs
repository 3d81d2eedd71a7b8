/*
 * Builds the FormatSummaryTextEventArgs kind table once into a static dictionary, marks it seen
 * per context, and registers it with a factory for FormatSummaryTextEventArgsDescription.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    
    public class FormatSummaryTextEventArgsDescriptionMetadata {
        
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
            metadata["Field"] = "String";
            metadata["DisplayName"] = "String";
            // Four of the five entries are plain String kinds. This one alone is a DataRef,
            // matching the Ref suffix on the property name.
            metadata["SummaryResultRef"] = "(w:SummaryResult,wf:SummaryResult)DataRef";
            metadata["FormattedResult"] = "String";
            metadata["FormattedText"] = "String";
        }
        
        public static void Register(Infragistics.Win.Description.TypeDescriptionContext context) {
            EnsureMetadata(context);
            // The delegate builds a new, empty description on each call; nothing is cached.
            context.RegisterDescriptionConstructor("FormatSummaryTextEventArgs", delegate () {
                return new FormatSummaryTextEventArgsDescription();
            });
            context.Register("FormatSummaryTextEventArgs", _metadata);
        }
    }
}
