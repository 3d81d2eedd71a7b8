/*
 * Registration entry point that passes the context straight to
 * StackedFragmentSeriesDescriptionMetadata.Register.
 */
using Infragistics;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscate]
    public class StackedFragmentSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            StackedFragmentSeriesDescriptionMetadata.Register(context);
            
        }
    }
}
