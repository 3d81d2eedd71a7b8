/*
 * Registers FormatSpecifier description support by forwarding the context to
 * FormatSpecifierDescriptionMetadata.Register, with nothing else added.
 */
namespace Infragistics.Win.Description {
    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class FormatSpecifierDescriptionModule {
        
        public static void Register(Infragistics.Win.Description.TypeDescriptionContext context) {
            FormatSpecifierDescriptionMetadata.Register(context);
        }
    }
}
