/*
 * Registers the category angle axis, the numeric radius axis, then the chart core. It differs from
 * the polar core only in the angle axis.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartRadialCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CategoryAngleAxisDescriptionModule.Register(context);
            NumericRadiusAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
