/*
 * Registers the core radial gauge descriptions and then the interactivity module on the given
 * context.
 */
namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    public class RadialGaugeDescriptionModule
    {
        public static void Register(TypeDescriptionContext context) 
        {
            RadialGaugeCoreDescriptionModule.Register(context);
            DVInteractivityDescriptionModule.Register(context);
        }
    }
}
