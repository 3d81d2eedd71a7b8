/*
 * Registers the full pie chart set: the core module first, then the data chart interactivity
 * module.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class PieChartDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
		{
			PieChartCoreDescriptionModule.Register(context);
			DataChartInteractivityDescriptionModule.Register(context);
		}
    }
}
