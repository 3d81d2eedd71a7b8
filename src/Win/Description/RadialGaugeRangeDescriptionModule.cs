/*
 * Registers the radial gauge range metadata, and this module makes only that single call.
 */
namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    public class RadialGaugeRangeDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            RadialGaugeRangeDescriptionMetadata.Register(context);
        }
    }
}
