/*
 * Registers the category X axis, the numeric Y axis and then the shared chart core descriptions,
 * in that order, with the given context.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartCategoryCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CategoryXAxisDescriptionModule.Register(context);
            NumericYAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
