/*
 * Registers the pie chart core types, loading the number and date-time format specifier modules
 * before the pie chart metadata itself.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class PieChartCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
		{
			NumberFormatSpecifierDescriptionModule.Register(context);
			DateTimeFormatSpecifierDescriptionModule.Register(context);
			PieChartDescriptionMetadata.Register(context);
		}
    }
}
