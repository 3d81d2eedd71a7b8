/*
 * Registers FormatSpecifier with an empty kind table and a FormatSpecifierDescription factory,
 * using the same fill-once, mark-per-context steps as the other metadata classes.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    
    public class FormatSpecifierDescriptionMetadata {
        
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
        
        /// <summary>
        /// Adds nothing, so the registered dictionary has zero entries; the type is still
        /// registered with its constructor.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata) {
        }
        
        public static void Register(Infragistics.Win.Description.TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FormatSpecifier", delegate () {
                return new FormatSpecifierDescription();
            });
            context.Register("FormatSpecifier", _metadata);
        }
    }
}
