/*
 * Provides a Register method whose empty body leaves the given context unchanged.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontObfuscate]
    public class SummaryChooserDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            
        }
    }
}
