/*
 * Registers the radial gauge metadata, then the range module, then the number format specifier
 * module, in that order on one context.
 */
namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    public class RadialGaugeCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            RadialGaugeDescriptionMetadata.Register(context);
            RadialGaugeRangeDescriptionModule.Register(context);
            NumberFormatSpecifierDescriptionModule.Register(context);
        }
    }
}
