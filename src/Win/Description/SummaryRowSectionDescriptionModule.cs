/*
 * Registers the SummaryRowSection description with a context by forwarding directly to
 * SummaryRowSectionDescriptionMetadata.Register.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontObfuscate]
    public class SummaryRowSectionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            
            SummaryRowSectionDescriptionMetadata.Register(context);
        }
    }
}
