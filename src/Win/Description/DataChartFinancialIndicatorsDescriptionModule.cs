/*
 * Registers the indicator descriptions through their module, then the financial core axes and
 * chart core.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartFinancialIndicatorsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            IndicatorsDescriptionModule.Register(context);
            DataChartFinancialCoreDescriptionModule.Register(context);
        }
    }
}
