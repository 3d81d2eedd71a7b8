/*
 * Builds a one-entry static dictionary that gives TargetRef a DataRef-kind value, and registers it
 * under FocusEventArgs together with a FocusEventArgsDescription factory. The dictionary is filled
 * once per process; EnsureMetadata only marks it as seen on each new context.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    
    public class FocusEventArgsDescriptionMetadata {
        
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
            metadata["TargetRef"] = "(w:Target,wf:Target)DataRef";
        }
        
        public static void Register(Infragistics.Win.Description.TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FocusEventArgs", delegate () {
                return new FocusEventArgsDescription();
            });
            // Registration runs on every call, even for a context that already had the dictionary
            // marked.
            context.Register("FocusEventArgs", _metadata);
        }
    }
}
