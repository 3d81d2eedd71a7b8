/*
 * Registers both overlay modules with one context, the price channel module before the Bollinger
 * bands module.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class OverlaysDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
		{
			PriceChannelOverlayDescriptionModule.Register(context);
			BollingerBandsOverlayDescriptionModule.Register(context);
		}
    }
}
