/*
 * Registers numeric X and Y axes, then the chart core; the shape core module makes the same three
 * calls.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartScatterCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericXAxisDescriptionModule.Register(context);
            NumericYAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
