/*
 * Registers the DataChart default tooltips metadata directly, then the shared interactivity
 * module, with one context.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartInteractivityDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            DataChartDefaultTooltipsDescriptionMetadata.Register(context);
            DVInteractivityDescriptionModule.Register(context);
        }
    }
}
