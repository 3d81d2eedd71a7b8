/*
 * Registers a category X axis, a numeric Y axis and the chart core; these are the same three calls
 * the category core module makes.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartFinancialCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CategoryXAxisDescriptionModule.Register(context);
            NumericYAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
