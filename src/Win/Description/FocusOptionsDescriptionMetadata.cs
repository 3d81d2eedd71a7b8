/*
 * Registers the FocusOptions kind table with a factory for FocusOptionsDescription, filling the
 * static dictionary once and marking it seen per context.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    
    public class FocusOptionsDescriptionMetadata {
        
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
            // These two double-underscore keys match no property of FocusOptionsDescription. They
            // sit in the same table as PreventScroll and are registered with it, and the second
            // one names a package in its value.
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["PreventScroll"] = "Boolean";
        }
        
        public static void Register(Infragistics.Win.Description.TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FocusOptions", delegate () {
                return new FocusOptionsDescription();
            });
            context.Register("FocusOptions", _metadata);
        }
    }
}
