/*
 * Registration entry point that passes the context straight to
 * StackedLineSeriesDescriptionMetadata.Register.
 */
using Infragistics;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscate]
    public class StackedLineSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            StackedLineSeriesDescriptionMetadata.Register(context);
            
        }
    }
}
