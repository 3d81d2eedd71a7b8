/*
 * Registers the financial price series, then the financial core module with its axes and chart
 * core.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartFinancialDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            FinancialPriceSeriesDescriptionModule.Register(context);
            DataChartFinancialCoreDescriptionModule.Register(context);
        }
    }
}
