/*
 * Entry point that registers the bar series description by passing the context to
 * BarSeriesDescriptionMetadata.Register.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class BarSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            BarSeriesDescriptionMetadata.Register(context);
        }

    }

}
