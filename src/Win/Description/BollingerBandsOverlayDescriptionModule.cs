/*
 * Entry point for the Bollinger Bands overlay description; it forwards the context to
 * BollingerBandsOverlayDescriptionMetadata.Register and does nothing else.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class BollingerBandsOverlayDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            BollingerBandsOverlayDescriptionMetadata.Register(context);
        }

    }

}
