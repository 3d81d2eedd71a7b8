/*
 * Register has an empty body and registers nothing with the context.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartVisualDataDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {

        }
    }
}
