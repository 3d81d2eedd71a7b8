/*
 * Registration entry point that passes the context straight to
 * StackedSplineAreaSeriesDescriptionMetadata.Register.
 */
using Infragistics;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscate]
    public class StackedSplineAreaSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            StackedSplineAreaSeriesDescriptionMetadata.Register(context);
            
        }
    }
}
