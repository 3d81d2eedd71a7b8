/*
 * Registers the number and date-time format specifier modules, then the DataChart metadata itself.
 * The axis-group core modules call this after registering their axes.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumberFormatSpecifierDescriptionModule.Register(context);
            DateTimeFormatSpecifierDescriptionModule.Register(context);
            DataChartDescriptionMetadata.Register(context);
        }
    }
}
