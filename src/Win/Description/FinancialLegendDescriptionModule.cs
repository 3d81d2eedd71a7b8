/*
 * Registers financial legend description support by forwarding the context to
 * FinancialLegendDescriptionMetadata.Register, with nothing else added.
 */
namespace Infragistics.Win.Description {
    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class FinancialLegendDescriptionModule {
        
        public static void Register(Infragistics.Win.Description.TypeDescriptionContext context) {
            FinancialLegendDescriptionMetadata.Register(context);
        }
    }
}
