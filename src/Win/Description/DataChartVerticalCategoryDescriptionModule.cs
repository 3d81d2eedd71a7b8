/*
 * Registers the bar series, then the vertical category core module with its numeric X and category
 * Y axes.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartVerticalCategoryDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            BarSeriesDescriptionModule.Register(context);
            DataChartVerticalCategoryCoreDescriptionModule.Register(context);
        }
    }
}
