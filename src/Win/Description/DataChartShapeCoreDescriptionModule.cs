/*
 * Registers numeric X and Y axes, then the chart core, in the same order as the scatter core
 * module.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartShapeCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericXAxisDescriptionModule.Register(context);
            NumericYAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
