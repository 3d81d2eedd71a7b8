/*
 * Registers the SummaryRowRoot description with a context by forwarding directly to
 * SummaryRowRootDescriptionMetadata.Register.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontObfuscate]
    public class SummaryRowRootDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            
            SummaryRowRootDescriptionMetadata.Register(context);
        }
    }
}
