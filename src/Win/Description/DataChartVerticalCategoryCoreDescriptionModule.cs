/*
 * Registers a numeric X axis and a category Y axis, the reverse of the category core pairing, then
 * the chart core.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartVerticalCategoryCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericXAxisDescriptionModule.Register(context);
            CategoryYAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
