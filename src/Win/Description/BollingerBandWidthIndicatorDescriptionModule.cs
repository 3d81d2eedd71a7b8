/*
 * Entry point for this indicator's description; it only forwards the context to
 * BollingerBandWidthIndicatorDescriptionMetadata.Register.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class BollingerBandWidthIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            BollingerBandWidthIndicatorDescriptionMetadata.Register(context);
        }

    }

}
