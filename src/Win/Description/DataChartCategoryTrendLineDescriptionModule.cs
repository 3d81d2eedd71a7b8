/*
 * Register has an empty body, so calling it registers nothing with the context.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartCategoryTrendLineDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {

        }
    }
}
