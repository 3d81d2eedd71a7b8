/*
 * Registers FilterOperand description support by forwarding the context to
 * FilterOperandDescriptionMetadata.Register, with nothing else added.
 */
namespace Infragistics.Win.Description {
   
    [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class FilterOperandDescriptionModule {
        
        public static void Register(Infragistics.Win.Description.TypeDescriptionContext context) {
            FilterOperandDescriptionMetadata.Register(context);
        }
    }
}
