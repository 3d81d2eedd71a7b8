/*
 * Registers the numeric angle axis, the numeric radius axis and then the chart core, all with the
 * given context.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartPolarCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericAngleAxisDescriptionModule.Register(context);
            NumericRadiusAxisDescriptionModule.Register(context);
            DataChartCoreDescriptionModule.Register(context);
        }
    }
}
