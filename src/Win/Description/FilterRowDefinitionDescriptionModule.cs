/*
 * Registers FilterRowDefinition description support by forwarding the context to
 * FilterRowDefinitionDescriptionMetadata.Register and doing nothing else.
 */
namespace Infragistics.Win.Description {
    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class FilterRowDefinitionDescriptionModule {
        
        public static void Register(Infragistics.Win.Description.TypeDescriptionContext context) {
            FilterRowDefinitionDescriptionMetadata.Register(context);
        }
    }
}
