/*
 * Registration entry point that passes the context straight to
 * StackedSplineSeriesDescriptionMetadata.Register.
 */
using Infragistics;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscate]
    public class StackedSplineSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            StackedSplineSeriesDescriptionMetadata.Register(context);
            
        }
    }
}
