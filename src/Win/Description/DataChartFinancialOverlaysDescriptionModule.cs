/*
 * Registers the overlay descriptions through their module, then the financial core axes and chart
 * core.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartFinancialOverlaysDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            OverlaysDescriptionModule.Register(context);
            DataChartFinancialCoreDescriptionModule.Register(context);
        }
    }
}
